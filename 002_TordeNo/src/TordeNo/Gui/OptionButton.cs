/*
 * Draws a menu button sprite centred on x, with a scaled, width-limited label, and registers its
 * hit area. A width or height of -1 takes the sprite's own size, and the drawn width is returned.
 */
namespace TordeNo.Gui {
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input.Touch;
    using Snippets;

    internal class OptionButton {


        public static int drawButton (string menuID, string text, int x, int y) {
            return drawButton(menuID, text, x, y, Color.White, -1, -1);
        }

        public static int drawButton (string menuID, string text, int x, int y, Color color, int width = -1, int height = -1, float fontScale = 1.0f) {

            KFont4 font = g.defaultFont;

            Rectangle rect;


            rect = GUIGfx.menuBtn;

            if (width == -1)
                width = rect.Width;
            if (height == -1)
                height = rect.Height;
            x -= width / 2;

            
            g.spriteBatch.Draw (GUIGfx.tex, new Rectangle(x, y, width, height), 
                rect, color);
		
            font.setDefaultColor (color);
            font.setScale (1.3f*fontScale);

            // The label is limited to width - 80 and moves up 30 pixels per unit of extra
            // fontScale: fontScale 1.5 puts it at y + 26 - 15 = y + 11.
            font.withMaxWidth(width - 80).print (g.spriteBatch, x+width/2 + 2-1, y+26-(int)((fontScale-1.0f)*30), text, PrintFlags.XCentered|PrintFlags.YCentered);

            // The hit area starts at the top-left corner but is 8 pixels smaller in each
            // dimension, so the right and bottom strips do not respond.
            InvisibleButton.place (menuID, x, y, width-8, height-8, false);

            return width;


        }

    }
}
