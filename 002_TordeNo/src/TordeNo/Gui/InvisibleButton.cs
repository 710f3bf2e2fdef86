/*
 * Registers a clickable rectangle with MenuGenerator for the current frame without drawing any
 * button graphic. Both overloads do the same, and draw set to true paints a translucent magenta
 * rectangle over the area. The registration lasts only until the next MenuGenerator.RtDraw.
 */
namespace TordeNo.Gui {
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input.Touch;
    using Snippets;

    internal class InvisibleButton {

        public static void place (string menuID, int x, int y, int width, int height, bool draw = false) {
            MenuGenerator.addRectangle (new Rectangle (x, y, width, height), menuID);

            if (draw) {
                RectangleDrawer.draw(g.spriteBatch, new Rectangle(x,y,width,height), new Color (255, 0, 255, 192));
            }
        }
        public static void place (string menuID, Rectangle rect, bool draw = false) {
            MenuGenerator.addRectangle(rect, menuID);

            if (draw) {
                RectangleDrawer.draw(g.spriteBatch, rect, new Color (255, 0, 255, 192));
            }
        }
    }
}
