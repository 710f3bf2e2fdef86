/*
 * Draws a square 88-pixel level button centred on x and registers the same square as its hit area;
 * grayed picks the menuBtn2b sprite instead. Returns the width, 88.
 */
namespace TordeNo.Gui {
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input.Touch;
    using Snippets;

    internal class LevelButton {

        public static int drawButton (string menuID, string text, int x, int y) {
            return drawButton(menuID, text, x, y, false);
        }
        public static int drawButton (string menuID, string text, int x, int y, bool grayed) {

            KFont4 font = g.defaultFont;

            Rectangle rect;

            rect = GUIGfx.menuBtn2;
            if (grayed) 
                rect = GUIGfx.menuBtn2b;

            int size = 88;
            x -= size / 2;

            Rectangle myRect = new Rectangle(x, y, size, size);
            g.spriteBatch.Draw (GUIGfx.tex, myRect , rect, Color.White);
		
            // These set colour and scale on the shared default font, and nothing resets them
            // afterwards.
            font.setDefaultColor (Color.White);
            font.setScale (1.2f);

            // The label is centred on y + 17, near the top rather than at the square's middle, y +
            // 44.
            font.print (g.spriteBatch, x+size/2 + 2-1, y+17, text, PrintFlags.XCentered|PrintFlags.YCentered);



            InvisibleButton.place (menuID, x, y, size, size, false);

            return size;


        }

    }
}
