/*
 * Pre-level screen that loads the chosen level, shows its number, the credits left and paid helps
 * that remove half or all of its enemies, and then starts play. Levels with no enemies, and the
 * first four levels, skip the screen and start at once from Initialize. The help flags live on
 * g.interPartida, and startGame carries them into a fresh session when a new game starts, so they
 * must be set before it is called. Space, pad X or the play button start the level.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Snippets;

namespace TordeNo.Menu
{
	class MenuStartLevel : GenericMenu
	{
		MiniMovie movie;
		bool isGameStart;

		public MenuStartLevel(bool isGameStart, bool sentFromIngame)
		{
			this.isGameStart = isGameStart;

			// Coming from a menu clears any helps left from an earlier level; when sentFromIngame
			// is true, they are kept.
			if (!sentFromIngame) {
				g.interPartida.removeAllEnemies = false;
				g.interPartida.removeHalfEnemies = false;
			}
		}

		public override void Initialize()
		{
			movie = new MiniMovie1();

			// The level must be loaded here, because the enemy checks below and in Draw read
			// g.level.
			g.game.loadLevel();

			//No enemies or one of the first levels, just start right away
			if (g.level.enemyList.Count() <= 0 || g.nLevel<4 ) {
				// Adverts are paused before play starts, the same as on the play-button path.
				if (TordeNo.g.dorrarenAdvertManager != null) {
					TordeNo.g.dorrarenAdvertManager.pauseAndHideAdverts();
				}

				startGame();
			}
		}

		void startGame()
		{
			// A new game replaces the session with one that has three lives but copies both help
			// flags, which Update sets just before calling here. Otherwise the current session,
			// lives included, is kept.
			if (isGameStart) {
                InterPartida prevInterPartida = TordeNo.g.interPartida;

				g.interPartida = new InterPartida();
				g.interPartida.lives=3;

				g.interPartida.removeHalfEnemies = prevInterPartida.removeHalfEnemies;
				g.interPartida.removeAllEnemies = prevInterPartida.removeAllEnemies;

				// The first-game event fires only while no game has been counted and no level has
				// been reached.
				if (g.stats.offlineGamesPlayed == 0 && TordeNo.g.progress.maxReachedLevel == 0) {
					TordeNo.g.googleTracker.trackEvent("maxLevel", "played first game", "");
				}
				TordeNo.g.stats.offlineGamesPlayed++;
			}

			// Cheats are applied to the loaded level on every start, whether or not it is a new
			// game.
			TordeNo.g.level.applyCheats();
			g.mainFSM.initPlay();
		}

		public override void Update(TordeNoTime gameTime)
		{

			if (g.backPressed) {
				g.backPressed = false;
				g.menuManager.back();
				Sound.playSfx(Sound.back);
			}

			// Releasing Space or pressing pad X asks the menu generator to report "play" as the
			// chosen option.
			if (TordeNo.g.keyb.isKeyReleased(Keys.Space) || TordeNo.g.pad.buttonJustPressed(PadKey.X)) {
				Gui.MenuGenerator.setForcedNextOptionIfAvailable("play");
			}

			string option;
			
            if (TordeNo.Gui.MenuGenerator.RtUpdate(out option))
            {
                if (option == "back")
                {
                    g.backPressed = true;
                    return;
                }
                else if (option.StartsWith("play"))
                {
					if (TordeNo.g.dorrarenAdvertManager != null) {
						TordeNo.g.dorrarenAdvertManager.pauseAndHideAdverts();
					}

					startGame();

					Sound.playSfx(Sound.accept);

                }

				if (option.StartsWith("halfEnemies"))
				{
					// Half enemies costs 2 credits, matching the "(2 ...)" label drawn by
					// printHalfEnemies.
					int creditsToUse = 2;

					// Short on credits: open the shop when in-app purchases work, otherwise fall
					// back to the Beldarex offer wall.
					if(CurrencyManager.getRemainingCredits() < creditsToUse)
					{
						if(!TordeNo.g.inAppManager.isAvailable)
						{
							Sound.playSfx(Sound.back);
							BeldaRexHelper.showOfferWall();
							return;
						}

						Sound.playSfx(Sound.accept);
						TordeNo.g.menuManager.addMenu(new MenuInApps());
						return;
					}

					// Credits are taken before the flag is set and the level starts; this path
					// plays the end-level sound instead of accept.
					CurrencyManager.consumeCredits(2);

					Sound.playSfx(Sound.endLevel);
					g.interPartida.removeHalfEnemies = true;
					startGame();
				}

				if (option.StartsWith("noEnemies"))
                {
					// The shortage handling is the same as for half enemies, but here the price
					// depends on the level.
					int creditsToUse = creditsForNoEnemies();

					if(CurrencyManager.getRemainingCredits() < creditsToUse)
					{
						if(!TordeNo.g.inAppManager.isAvailable)
						{
							Sound.playSfx(Sound.back);
							BeldaRexHelper.showOfferWall();
							return;
						}

						Sound.playSfx(Sound.accept);
						TordeNo.g.menuManager.addMenu(new MenuInApps());
						return;
					}

					CurrencyManager.consumeCredits(creditsToUse);

					Sound.playSfx(Sound.endLevel);
					g.interPartida.removeAllEnemies = true;
					startGame();
				}

            }

			base.Update(gameTime);
		}

		void printHalfEnemies(int x, int y)
		{
			string cost;

			Microsoft.Xna.Framework.Color c = Microsoft.Xna.Framework.Color.White;

			TordeNo.Gui.OptionButton.drawButton("halfEnemies", "", x, y - 20, c);

			g.defaultFont.withMaxWidth(270).print(g.guiSpriteBatch, x, y, "HALF ENEMIES", PrintFlags.Centered);

			cost = string.Format("(2 {0})", g.t("credits"));
			g.defaultFont.withMaxWidth(270).withScale(0.7f).print(g.guiSpriteBatch, x, y + 35, cost, PrintFlags.Centered);
		}

        void printNoEnemies(int x, int y, int nCredits)
        {
            Microsoft.Xna.Framework.Color c = Microsoft.Xna.Framework.Color.White;

			TordeNo.Gui.OptionButton.drawButton("noEnemies", "", x, y - 20, c);

			g.defaultFont.withMaxWidth(270).print(g.guiSpriteBatch, x, y, "NO ENEMIES", PrintFlags.Centered);

            // The count is printed first, so 5 credits prints "(5 " followed by the translated
            // word and ")".
            string cost = string.Format("({1} {0})", g.t("credits"), nCredits);
            g.defaultFont.withMaxWidth(270).withScale(0.7f).print(g.guiSpriteBatch, x, y + 35, cost, PrintFlags.Centered);
        }

		/// <summary>
		/// Prices by g.level.enemyCount. Example: a count of 0 or 1 costs 2 credits, and 3 costs 5.
		/// </summary>
		int creditsForNoEnemies()
		{
			if (g.level.enemyCount <= 1) {
				return 2;
			}

			return 5;
		}

		public override void Draw(TordeNoTime gt)
		{   
            int y_enemies = 290;

            MenuMain.drawBackground(128);

            Gui.MenuGenerator.RtDraw();
			RectangleDrawer.draw(g.guiSpriteBatch, new Rectangle(0, 80, g.guiWidth, 450), new Color(32, 32, 32, 128));

			// The title prints the translated word followed by the one-based number, so nLevel 4
			// shows 5.
			g.defaultFont.withScale(2).print(g.guiSpriteBatch, g.guiWidth/2, 90, string.Format("{1} {0}", g.nLevel+ 1, g.tUP("level")), PrintFlags.Centered);

            // Both helps are shown for two or more enemies, only no enemies for exactly one, and
            // none for zero.
            if (g.level.enemyList.Count() > 1)
            {
                g.defaultFont.withScale(1.1f).print(g.guiSpriteBatch, 180, 230, "HELPS", PrintFlags.Centered);
                printHalfEnemies(180, y_enemies);
                printNoEnemies(180, y_enemies+100, creditsForNoEnemies());
            }
            else if (g.level.enemyList.Count() == 1)
            {
                g.defaultFont.withScale(1.1f).print(g.guiSpriteBatch, 180, 230, "HELPS", PrintFlags.Centered);
                printNoEnemies(180, y_enemies+50, creditsForNoEnemies());
            }

            TordeNo.Gui.OptionButton.drawButton("play", "PLAY", g.guiWidth - 180, y_enemies + 30);

            g.defaultFont.print(g.guiSpriteBatch, g.guiWidth - 40, 440, string.Format("{0}: {1}", g.t("Credits left"), CurrencyManager.getRemainingCredits()), PrintFlags.RightAlign);

			// This must come last, because it ends the GUI batch and restarts it with point
			// sampling.
			movie.closeBatchAndRestartWithPointSamplingAndDraw(220);
            
		}
	}
}
