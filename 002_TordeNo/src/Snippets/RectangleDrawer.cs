/*
 * Draws solid rectangles by stretching one white 8x8 texture over the target area and tinting it
 * with the requested color. createTexture must run with a non-null device before draw, because
 * draw uses rectTex unchecked; a null device leaves rectTex as it was.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace Snippets
{
    public static class RectangleDrawer
    {
        public static Texture2D rectTex;

        public static void createTexture(GraphicsDevice dev)
        {
            if (dev == null)
            { 
            return;
            }

            // Every pixel is white, so the color passed to Draw alone sets the rectangle's color.
            rectTex = new Texture2D(dev, 8, 8);
            int i;
            Color[] pixel = new Color[8 * 8];

            for (i = 0; i < 8 * 8; i++) {
            pixel[i] = Color.White;
            }

            rectTex.SetData(pixel);
        }

        public static void draw(SpriteBatch batch, Rectangle rect, Color col, float depth = -1.0f)
        {
            // -1 is the "no depth given" marker; any other depth is passed on to the batch.
            if (depth == -1.0f)
            batch.Draw(rectTex, rect, col);
            else
            batch.Draw(rectTex, rect, null, col, 0f, Vector2.Zero, SpriteEffects.None, depth);
        }
    }
}
