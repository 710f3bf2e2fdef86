/*
 * Base class for small looping animations drawn inside menus. Each call switches the GUI batch to
 * point sampling, advances the animation one step and draws it at row y.
 */
using Microsoft.Xna.Framework.Graphics;
using Snippets;

namespace TordeNo
{
	abstract class MiniMovie
	{
		public abstract void update();
		public abstract void draw(int y);

		public void closeBatchAndRestartWithPointSamplingAndDraw(int y)
		{

			g.guiSpriteBatch.End();
			Tools.beginGuiSpriteBatch(SpriteSortMode.Deferred, null, SamplerState.PointClamp);
			update();
			draw(y);
		}
	}

}
