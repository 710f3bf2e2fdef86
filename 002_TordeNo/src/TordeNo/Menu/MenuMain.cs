/*
 * Main menu with play, options, an optional continue-game button, an offer-wall button and a
 * blinking remove-adverts button. Update turns the tapped option ID into an action: opening the
 * level picker or options, resuming a saved game, showing the offer wall or buying ad removal.
 * Back tries an interstitial ad first and exits the game only when no ad is shown. The other menus
 * also use drawBackground.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;

namespace TordeNo.Menu
{
	class MenuMain : GenericMenu
	{
        bool tombstoneAvailable;

		public override void Initialize()
		{
			// This is checked once when the menu is created, so the continue button does not
			// appear or disappear while the menu stays open.
			tombstoneAvailable = GameStorage.isTombstoneAvailable();
		}



		void handleEndOfGame()
		{
			// When an ad is shown, this press does not exit the game; a later back press exits
			// only if no ad is available then.
			if (g.intAdManager != null && g.intAdManager.isAdAvailable()) {
				g.intAdManager.displayAd(true);
				return;
			}
			
			g.mainFSM.Exit();
		}

		public override void Update(TordeNoTime gameTime)
		{

			if (g.backPressed) {
				g.backPressed = false;
				handleEndOfGame();
			}

			string option;

            if (TordeNo.Gui.MenuGenerator.RtUpdate(out option))
            {

				switch (option)
				{
				case "play":
					Sound.playSfx(Sound.accept);
					g.menuManager.addMenu(new MenuLevel());
					break;
				case "tombstone":
					Sound.playSfx(Sound.accept);
					g.mainFSM.initPlayTombstone();
					break;
				case "options":
					Sound.playSfx(Sound.accept);
					g.menuManager.addMenu(new MenuOptions());
					break;
                case "cash":
                    Sound.playSfx(Sound.accept);
                    BeldaRexHelper.showOfferWall();
					break;
				case "noAds":
					Sound.playSfx(Sound.accept);
					g.inAppManager.purchaseProduct("removeads.0");
					break;

				}

            }

			base.Update(gameTime);
		}

        void renderOptions(TordeNoTime gameTime)
        {
            int dy = 100;
            // y0 is the base y coordinate: CONTINUE sits at 240 and PLAY/OPTIONS at 340.
            int y0 = 240;
            int xp = TordeNo.g.guiWidth / 4;
            int xo = TordeNo.g.guiWidth * 3 / 4;

            if (tombstoneAvailable)
            {
				TordeNo.Gui.OptionButton.drawButton("tombstone", "CONTINUE GAME", xp, y0, Color.White, 430);
            }

            TordeNo.Gui.OptionButton.drawButton("play", "PLAY", xp, y0 + dy);
			TordeNo.Gui.OptionButton.drawButton("options", "OPTIONS", xo, y0 + dy);

            // The cash button appears only while the offer-wall helper reports that it is
            // connected.
            if (BeldaRexHelper.isConnected)
            {
                Rectangle r = new Rectangle(TordeNo.g.gw2 - GUIGfx.cashBtn.Width / 2, 140, GUIGfx.cashBtn.Width, GUIGfx.cashBtn.Height);
                TordeNo.g.guiSpriteBatch.Draw(GUIGfx.tex, r, GUIGfx.cashBtn, Color.White);
				// The tap area is made 16 pixels shorter than the drawn image, which trims its
				// bottom edge.
				r.Height = r.Height - 16;
                TordeNo.Gui.InvisibleButton.place("cash", r, false);
            }

        }
        
        /// <summary>
        /// Stretches the background over the whole GUI area. c is used for all three channels of
        /// the tint, so 128 darkens the image and 255 draws the plain texture.
        /// </summary>
        public static void drawBackground(int c = 128)
        {
            Color cBk = new Color(c, c, c);

            g.guiSpriteBatch.Draw(GUIGfx.tex, new Rectangle(0, 0, g.guiWidth, g.guiHeight), GUIGfx.bg, cBk);
			
        }

        public override void Draw(TordeNoTime gt)
        {
			drawBackground(128);

			Gui.MenuGenerator.RtDraw();
			
            renderOptions(gt);

			if (!g.cfg.noAdvertsPurchased && g.inAppManager.isAvailable) {
				Rectangle rect = new Rectangle(670, 60, 100, 100);

				// The button is visible for 1100 ms of every 1500 ms. At 1600 ms the remainder is
				// 100, so it shows; at 1200 ms it is hidden. Its tap area stays in place while it
				// is hidden.
				if (g.tordeNoTime.totalMilis % 1500 < 1100) {
					g.guiSpriteBatch.Draw (GUIGfx.tex, rect, GUIGfx.noAds, Color.White);
				}
				TordeNo.Gui.InvisibleButton.place("noAds", rect, false);
			}
        }

        public static void drawMenuPad()
        {
            
        }
    }
}
