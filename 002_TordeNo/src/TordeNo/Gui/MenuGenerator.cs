/*
 * Runs an immediate-mode menu. RtDraw clears the option list at the start of each frame, button
 * helpers call addRectangle while drawing, and RtUpdate then picks one option by id. A forced
 * option wins first, then pad navigation, then a tap inside a rectangle. Option objects come from
 * a fixed pool that is reused every frame.
 */
namespace TordeNo.Gui {
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input.Touch;
    using Snippets;

    public class RtMenuOption {
        public Rectangle rect;
        public string id;

        /// <summary>
        /// Uses integer division: a rectangle at X 10 with width 5 gives centre X 12, and vCenter
        /// rounds the same way before converting.
        /// </summary>
        public Point center { get { return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2); } }
        public Vector2 vCenter { get { return new Vector2(rect.X + rect.Width / 2, rect.Y + rect.Height / 2); } }
        public Vector2 vSize { get { return new Vector2(rect.Width, rect.Height); } }
    }

    internal class MenuGenerator {


        //Con esto consigo no tener que dar un valor "tag" a cada uno de los elementos, porque se chafan unos a otros (g!necesito un switch por seleccion)
        static private string forcedNextOption;
        /// <summary>
        /// Only takes effect when str is among the options added since the last RtDraw; otherwise
        /// the call is ignored.
        /// </summary>
        public static void setForcedNextOptionIfAvailable(string str) {

            foreach (RtMenuOption opt in optionList) {
                if (opt.id == str)  {
                    forcedNextOption = str;
                    return;
                }
            }
        }


        const int MaxMenuOptions = 64;

        static private List<RtMenuOption> optionList = new List<RtMenuOption>();

        static private RtMenuOption[] rtMenuOptionPool;
        static private int currentMenuOptionPool = 0;

        
        public static void addRectangle (Rectangle rect, string id) {
            // RtDraw must have run once to create the pool. A 65th addition between two RtDraw
            // calls throws IndexOutOfRangeException. Pooled objects are overwritten in the next
            // frame, so references kept from optionList change.
            RtMenuOption opt = rtMenuOptionPool[currentMenuOptionPool++];

            opt.rect = rect;
            opt.id = id;
            optionList.Add (opt);
        }
        public static void RtDraw () {
            if (rtMenuOptionPool == null) {
                rtMenuOptionPool = new RtMenuOption[MaxMenuOptions];

                for (int i = 0; i < MaxMenuOptions; ++i) {
                    rtMenuOptionPool[i] = new RtMenuOption ();
                }
            }
            optionList.Clear ();
            currentMenuOptionPool = 0;
        }
        public static bool RtUpdate (out string choosenOption ) {
            //Pre-empt...
            if (forcedNextOption != null) {
                choosenOption = forcedNextOption;
                // Cleared so the forced choice is returned only once.
                forcedNextOption = null;
                return true;
            }

            choosenOption = null;

            RtMenuOption opt = MenuPadControl.update (g.pad, optionList);
            if (opt != null) {
                choosenOption = opt.id;
                return true;
            }

            foreach (GestureSample sample in GestureManager.gestureList) {
                if (sample.GestureType == GestureType.Tap) {
                    foreach (RtMenuOption option in optionList) {
                        // Edges count as inside, and the first matching option in the order added
                        // wins.
                        if (option.rect.X > sample.Position.X)
                            continue;
                        if (option.rect.Y > sample.Position.Y)
                            continue;
                        if (option.rect.X + option.rect.Width < sample.Position.X)
                            continue;
                        if (option.rect.Y + option.rect.Height < sample.Position.Y)
                            continue;

                        choosenOption = option.id;
                        return true;
                    }

                }
            }
            return false;
        }
    }
}
