/*
 * Animates a player running back and forth across the screen, moving one pixel per call.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Snippets;

namespace TordeNo
{
	class MiniMovie1 : MiniMovie
	{
		Player pl = new Player();
		/// <summary>
		/// State 0 moves right until x passes guiWidth, and state 1 moves left until x drops below
		/// -40; then the cycle repeats.
		/// </summary>
		int fsmStatus = 0;

		public MiniMovie1()
		{
			// The player starts just off the left edge.
			pl.pos = new Point(-20, 0);
			pl.setAnimation(Anim.Run, false);
		}

		public override void update()
		{
			if (fsmStatus == 0) {
				pl.pos.X += 1;
				pl.setLookingLeft(false);
			} else {
				pl.pos.X -= 1;
				pl.setLookingLeft(true);
			}

			pl.updateAnim();

			if (fsmStatus == 0 && pl.pos.X > g.guiWidth) {
				fsmStatus = 1;
			}
			if (fsmStatus == 1 && pl.pos.X < -40) {
				fsmStatus = 0;
			}

		}

		public override void draw(int y)
		{
			pl.draw(0, y, Color.White);
		}

	}
}
