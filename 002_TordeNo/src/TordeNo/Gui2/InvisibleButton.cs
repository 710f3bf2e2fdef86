/*
 * The coordinate overload of place packs x, y, width and height into a Rectangle and forwards it,
 * with the same menu ID, batch and draw flag, to the Rectangle overload.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;

namespace TordeNo.Gui2
{
	class InvisibleButton
	{
		public static void place(
			string menuID, 
			SpriteBatch spriteBatch, 
			Rectangle rect,
			bool draw = false)
		{
		}

		public static void place(
			string menuID, 
			SpriteBatch spriteBatch, 
			int x, int y, int width, int height, bool draw = false)
		{
			place(menuID, spriteBatch, new Rectangle(x, y, width, height), draw);
		}
	}
}
