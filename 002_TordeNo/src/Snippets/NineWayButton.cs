/*
 * Draws a resizable frame from one texture region cut into a 3×3 grid: four corners at their own
 * size, four edges stretched or tiled along one axis, and a center stretched to fill.
 * createRectanglesFromCuttingPositions builds the grid relative to the region, the constructor
 * shifts it by the region's position in the texture, and draw places each piece inside the output
 * rectangle. The two public flags choose tiling instead of stretching for the top and bottom edges
 * and for the left and right edges.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Snippets
{
	//create a 9-way button recycling a part of another texture
	class NineWayButton
	{
		Rectangle[] rects; //stored in the order TL, T, TR, L, C, R, BL, B, BR
		Texture2D tex;

		public bool horizontalLimitIsTiled;
		public bool verticalLimitIsTiled;

		//create the array of 9 rectangles with the specified cutRects:
		public static Rectangle[] createRectanglesFromCuttingPositions(int x1Cut, int x2Cut, int y1Cut, int y2Cut, int width, int height)
		{ 
			Rectangle[] rects = new Rectangle[9];

			// A negative second cut counts back from the far edge: width 32 with x2Cut -8 gives
			// 24, so the right column is 8 pixels wide.
			if (x2Cut < 0)
				x2Cut = width + x2Cut;
			if (y2Cut < 0)
				y2Cut = height + y2Cut;
		
			// Example with width 32, height 32 and cuts 8, 24, 8, 24: columns start at 0, 8 and 24
			// with widths 8, 16 and 8, and rows follow the same pattern.
			rects[0].X = rects[3].X = rects[6].X = 0;
			rects[1].X = rects[4].X = rects[7].X = x1Cut;
			rects[2].X = rects[5].X = rects[8].X = x2Cut;

			rects[0].Y = rects[1].Y = rects[2].Y = 0;
			rects[3].Y = rects[4].Y = rects[5].Y = y1Cut;
			rects[6].Y = rects[7].Y = rects[8].Y = y2Cut;

			rects[0].Width = rects[3].Width = rects[6].Width = x1Cut;
			rects[1].Width = rects[4].Width = rects[7].Width = x2Cut - x1Cut;
			rects[2].Width = rects[5].Width = rects[8].Width = width - x2Cut;

			rects[0].Height = rects[1].Height = rects[2].Height = y1Cut;
			rects[3].Height = rects[4].Height = rects[5].Height = y2Cut - y1Cut;
			rects[6].Height = rects[7].Height = rects[8].Height = height - y2Cut;

			return rects;
		}
	

		//create the button using the texture and
		//the base rectangle position, with the array of 9 rectangles to cut this rectangle:
		public NineWayButton(Texture2D tex, Rectangle basePosition, Rectangle[] rectangleArray)
		{
			this.tex = tex;
			rects = new Rectangle[9];
		
			// rectangleArray needs at least nine entries; each is moved by basePosition, so with
			// basePosition (100, 50) the top-left piece starts at (100, 50) in the texture.
			for (int inx = 0; inx < rects.Length; inx++) {
				rects[inx] = new Rectangle();
				rects[inx].X = basePosition.X + rectangleArray[inx].X;
				rects[inx].Y = basePosition.Y + rectangleArray[inx].Y;
				rects[inx].Width = rectangleArray[inx].Width;
				rects[inx].Height = rectangleArray[inx].Height;
			}
		}

		/// <summary>
		/// x and y give the corner the piece is anchored to: for parts 2 and 8, x is the right
		/// edge, so the piece is moved left by its width, and for parts 6 and 8, y is the bottom
		/// edge, so it is moved up by its height.
		/// </summary>
		void drawUnresizablePart(SpriteBatch batch, int x, int y, int part, Color color)
		{
			Rectangle rectTex = rects[part];
			Rectangle rectOut = new Rectangle(x, y, rectTex.Width, rectTex.Height);
		
			if (part == 2 || part == 8)
				rectOut.X -= rectTex.Width;
		
			if (part == 6 || part == 8)
				rectOut.Y -= rectTex.Height;
			
			batch.Draw(tex, rectOut, rectTex, color);
		}

		void drawResizablePart(SpriteBatch batch, int x, int y, int w, int h, int part, Color color)
		{
			Rectangle rectTex = rects[part];
		
			// Empty pieces, such as a zero-width column when a cut sits on the region's edge, draw
			// nothing.
			if (rectTex.Width <= 0 || rectTex.Height <= 0)
				return;

			Rectangle rectOut = new Rectangle(x, y, w, h);
			batch.Draw(tex, rectOut, rectTex, color);
		}

		void drawResizablePartTiled(SpriteBatch batch, int x, int y, int w, int h, int part, Color color)
		{
			int inx, iny;
			Rectangle rectTex = rects[part];
		
			if (rectTex.Width <= 0 || rectTex.Height <= 0)
				return;

			// Tiles keep the piece's own size and start at x, y; the last tile in a row or column
			// is not cut, so with w 20 and an 8-pixel tile, tiles are drawn at offsets 0, 8 and
			// 16, ending at 24.
			for (iny = y; iny < y + h; iny += rectTex.Height)
				for (inx = x; inx < x + w; inx += rectTex.Width) {
					Rectangle rectOut = new Rectangle(inx, iny, rectTex.Width, rectTex.Height);
					batch.Draw(tex, rectOut, rectTex, color);
				}
		}

		public void draw(SpriteBatch batch, Rectangle rect, Color color)
		{
			this.draw(batch, rect.X, rect.Y, rect.Width, rect.Height, color);
		}

		public void draw(SpriteBatch batch, int x, int y, int width, int height, Color color)
		{
			//corners always have the same size:
			drawUnresizablePart(batch, x			, y		 , 0, color); 		//TL
			// With x 0, width 100 and 8-pixel corners, the top-right corner is drawn from 92 to
			// 100, while the center and edge spans below start at 8 with width 84.
			drawUnresizablePart(batch, x + width, y		 , 2, color); 		//TR
			drawUnresizablePart(batch, x			, y + height, 6, color); //BL
			drawUnresizablePart(batch, x + width, y + height, 8, color); //BR
		
			// The center size is the output size minus the corner sizes, taking the widths of
			// parts 0 and 2 and the heights of parts 0 and 6.
			int widthCenterDisplay = width - rects[0].Width - rects[2].Width;
			int heightCenterDisplay = height - rects[0].Height - rects[6].Height;
		
			int xCenterDisplay = x + rects[0].Width;
			int yCenterDisplay = y + rects[0].Height;
		
			if (verticalLimitIsTiled) {
				drawResizablePartTiled(batch, x, yCenterDisplay, rects[3].Width, heightCenterDisplay, 3, color); //L
				drawResizablePartTiled(batch, x + width - rects[2].Width, yCenterDisplay, rects[3].Width, heightCenterDisplay, 5, color); //R
			} else {
				drawResizablePart(batch, x, yCenterDisplay, rects[3].Width, heightCenterDisplay, 3, color); //L
				drawResizablePart(batch, x + width - rects[2].Width, yCenterDisplay, rects[3].Width, heightCenterDisplay, 5, color); //R
			}
		
			if (horizontalLimitIsTiled) {
				drawResizablePartTiled(batch, xCenterDisplay, y, widthCenterDisplay, rects[0].Height, 1, color); //T
				drawResizablePartTiled(batch, xCenterDisplay, y + height - rects[7].Height, widthCenterDisplay, rects[0].Height, 7, color); //B
			} else {
				drawResizablePart(batch, xCenterDisplay, y, widthCenterDisplay, rects[0].Height, 1, color); //T
				drawResizablePart(batch, xCenterDisplay, y + height - rects[7].Height, widthCenterDisplay, rects[0].Height, 7, color); //B
			}

			//center area:
			drawResizablePart(batch, xCenterDisplay, yCenterDisplay, widthCenterDisplay, heightCenterDisplay, 4, color); //C
		}

	}
}
