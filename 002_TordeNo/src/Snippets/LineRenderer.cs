using System;
using 	Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Snippets
{
	//Draw a line on the screen:
	static class LineRenderer
	{
		public static void DrawLine(SpriteBatch spriteBatch, Texture2D texture, Vector2 start, Vector2 end, Color? col = null)
		{
			spriteBatch.Draw(
				texture,
				start,
				null, // Source rectangle is null - we want the whole texture
				col == null ? Color.White : col.Value, // Tint the line white
				(float)Math.Atan2(end.Y - start.Y, end.X - start.X), // Find the rotation to set the end point
				new Vector2(0.00f, texture.Height / 2f), // Set the origin to mid on the left side of the texture
				new Vector2(Vector2.Distance(start, end), 1.00f), // Scale the texture to set its length
				SpriteEffects.None,
				0); // Use the default layer depth
		}

	}
}
