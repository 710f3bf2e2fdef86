/*
 * Level picker that shows 15 level buttons per page in a 5x3 grid, with page arrows and a back
 * button. startPos is the index of the first level on the page and moves in steps of 15 between 0
 * and 45, so levels 0 to 59 can be reached. Tapping an unlocked level stores its index in g.nLevel
 * and opens the control-choice popup the first time, or the level start screen after that.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;

namespace TordeNo.Menu
{
	class MenuLevel : GenericMenu
	{
		int startPos;

		public override void Initialize()
		{
			startPos = 0;
		}

		public override void Update(TordeNoTime gameTime)
		{

			// The option branch below sets this flag and returns early, so back takes effect at
			// the start of the next Update.
			if (g.backPressed) {
				g.backPressed = false;
				g.menuManager.back();
				Sound.playSfx(Sound.back);
			}

			string option;

            if (TordeNo.Gui.MenuGenerator.RtUpdate(out option))
            {

				if (option == "back") {
					g.backPressed = true;
					return;
				}

				if (option.StartsWith("next")) {
					if (startPos >= 45) {
						Sound.playSfx(Sound.back);
						return;
					}
					Sound.playSfx(Sound.accept);
					startPos+=15;
				}

				if (option.StartsWith("prev")) {
					if (startPos == 0) {
						Sound.playSfx(Sound.back);
					} else {
						Sound.playSfx(Sound.accept);
						startPos-=15;
					}
				}

				if (option.StartsWith("lev")) {
					// Button IDs are "lev" followed by the zero-based index, so "lev22" selects
					// level 22.
					g.nLevel = cpp.atoi(option.Substring(3));

					if (g.progress.isLevelLocked(g.nLevel)) {
						Sound.playSfx(Sound.back);
						return;
					}

					Sound.playSfx(Sound.accept);
					// The control popup is shown once; after that, levels go straight to the start
					// screen.
					if (!g.cfg.askedToChangeControl) {
						g.menuManager.addMenu(new MenuPopups(MenuPopupType.PickControl));
						g.cfg.askedToChangeControl = true;
					} else {
						g.menuManager.addMenu(new MenuStartLevel(true, false));
					}
				}

            }

			base.Update(gameTime);
		}
		
		void renderOptions(TordeNoTime gameTime)
		{
			int x, y;
			int separ=100;
            int guiWidth = TordeNo.g.guiWidth;
			for (y=0; y<3; y++) {
				for (x=0; x<5; x++) {
					// Example: startPos 15, column 2, row 1 gives k = 2 + 5 + 15 = 22, which is
					// labelled "23".
					int k=x+y*5+startPos;

					string Tit = string.Format("{0}", k+1);
					string id = string.Format("lev{0}", k);

					// The columns sit at the centre -200, -100, 0, +100 and +200, so each row is
					// centred on the screen.
					int xPos = guiWidth/2 + x*separ -(4*separ/2);
					int yPos = 170+100*y;

					bool locked = false;

					if (TordeNo.g.progress.isLevelLocked(k)) {
						locked = true;
					}

					TordeNo.Gui.LevelButton.drawButton(id, Tit, xPos, yPos, locked);

				}
			}

			// The arrows are drawn locked at the page limits, the same limits Update checks.
			var locked2 = startPos >= 45;
			TordeNo.Gui.LevelButton.drawButton("next", ">>", TordeNo.g.guiWidth - 50, 270, locked2);
			
			locked2 = startPos==0;
			TordeNo.Gui.LevelButton.drawButton("prev", "<<", 50, 270, locked2);

			GTools.drawBackButton(10, 60);
		}

		
		public override void Draw(TordeNoTime gt)
		{
			MenuMain.drawBackground(128);
			TordeNo.Gui.MenuGenerator.RtDraw();

			renderOptions(gt);

		}
	}
}
