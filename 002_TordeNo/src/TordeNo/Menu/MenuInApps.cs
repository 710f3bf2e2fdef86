/*
 * Shop screen that lists the remove-adverts product and up to four credit packs, each as a button
 * showing its description and store price. Draw lays out the buttons every frame. Update reads
 * which button was tapped, starts the purchase for that product ID and leaves the screen in the
 * same call. A looping animation of a running player is drawn along the bottom.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;

namespace TordeNo.Menu
{
	class MenuInApps : GenericMenu
	{
		MiniMovie1 movie;

		public override void Initialize()
		{
			movie = new MiniMovie1();
		}

		public override void Update(TordeNoTime gameTime)
		{
			base.Update(gameTime);

			string option;
			if (TordeNo.Gui.MenuGenerator.RtUpdate(out option))
			{
				if (option == "back")
				{
					g.backPressed = true;
				}
				else
				{
					Sound.playSfx(Sound.accept);
					g.inAppManager.purchaseProduct(option);
					// The screen closes right after the purchase starts, because backPressed is
					// handled a few lines below in this same Update.
					g.backPressed = true;
				}

			}

			if (g.backPressed) {
				g.backPressed = false;
				g.menuManager.back();
				Sound.playSfx(Sound.back);
			}

		}

		void renderOptions(TordeNoTime gameTime)
		{
			int startX = TordeNo.g.guiWidth/2;
			int dY=125;
			int y0 = 80;


			GTools.drawBackButton(10,60);

			// The remove-adverts button is hidden once that purchase is recorded, and also when
			// either info lookup returns null.
			if (!TordeNo.g.cfg.noAdvertsPurchased) {
				ManualInAppInfo manInfo = TordeNo.g.inAppManager.getInfoFromManualProductList("removeads.0");
				InAppInfo info = TordeNo.g.inAppManager.getInAppByID("removeads.0");

				if (manInfo != null && info != null) {
					var caption = string.Format("{0}\n{1}", manInfo.description, info.formattedPrice);
					TordeNo.Gui.OptionButton.drawButton("removeads.0", caption, startX, y0, Color.White, 440, 155);
				}

			}

			// The credit packs form a 2x2 grid at a quarter and three quarters of the width, with
			// rows at y 205 (80 + 125) and y 330 (80 + 250).
			printInAppAt("cred25", TordeNo.g.guiWidth / 4, y0+dY);
			printInAppAt("cred80", TordeNo.g.guiWidth * 3 / 4, y0+dY);
			printInAppAt("cred180", TordeNo.g.guiWidth / 4, y0+dY*2);
			printInAppAt("cred999", TordeNo.g.guiWidth * 3 / 4, y0+dY*2);
				
		
		}

		void printInAppAt(string masterKey, int x, int y)
		{

			// A group key resolves to the first available product ID, and a null or empty result
			// drops that button.
			string idKey = g.inAppManager.getFirstAvailableOf(masterKey);
			if (string.IsNullOrEmpty(idKey)) {
				return;
			}

			ManualInAppInfo manInfo = TordeNo.g.inAppManager.getInfoFromManualProductList(idKey);
			InAppInfo info = TordeNo.g.inAppManager.getInAppByID(idKey);

			if (manInfo != null && info != null) {
				var caption = string.Format("{0}\n{1}", manInfo.description, info.formattedPrice);
				TordeNo.Gui.OptionButton.drawButton(idKey, caption, x, y, Color.White, 430, 155);
			}


		}
		
		public override void Draw(TordeNoTime gt)
		{
			MenuMain.drawBackground(128);
			TordeNo.Gui.MenuGenerator.RtDraw();

			renderOptions(gt);
			// This must be drawn last, because it ends the GUI sprite batch and restarts it with
			// point sampling.
			movie.closeBatchAndRestartWithPointSamplingAndDraw(475);

		}
	}
}
