/*
 * Shows one promotional ad as a dimmed overlay with a set of buttons. startDisplayAd builds the
 * renderer and stores it in g.ownAdsControl, and dismissAd clears that reference. Draw paints the
 * menu background, then the menu, then the ad image and its buttons. The ad, isExitAd and
 * adShownCount members are inherited from OwnAdsControlHelper.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using TordeNo.Menu;
using TordeNo.Networking;
using Snippets;

using GV = TordeNo.g;

namespace TordeNo {
internal class OwnAdsRenderer : OwnAdsControlHelper {
	bool sentException = false;

	public OwnAdsRenderer(AdElement ad, bool _isExitAd) {
		this.ad = ad;
		this.isExitAd = _isExitAd;
		// The counter goes up once per constructed renderer, so each startDisplayAd call counts as
		// one showing.
		adShownCount++;
	}

	override protected void playBackSound() {
		Sound.playSfx(Sound.back);
	}

	public static OwnAdsRenderer startDisplayAd(AdElement ad, bool isExitAd) {
		OwnAdsRenderer ret = new OwnAdsRenderer(ad, isExitAd);
		g.ownAdsControl = ret;
		return ret;
	}

	override protected void dismissAd() {
		g.ownAdsControl = null;
	}

	void renderOptions(TordeNoTime gameTime) {
		try {
			RectangleDrawer.draw(g.guiSpriteBatch, new Rectangle(0, 0, GV.guiWidth, GV.guiHeight), new Color(0, 0, 0, 128));

			Rectangle imgRect = new Rectangle(0, 80, GV.guiWidth, GV.guiHeight - 56);

			if(ad.tex != null) {
				// With a texture, the image is drawn as a fixed 362-pixel square on the left and
				// doubles as an invisible button with the same "try" id as the TRY FREE GAME
				// button.
				imgRect = new Rectangle(34, 99, 362, 362);
				GV.guiSpriteBatch.Draw(ad.tex, imgRect, Color.White);
				Gui.InvisibleButton.place("try", imgRect);
			}

			// Buttons form a column centred at three quarters of the GUI width, starting at y 140
			// and spaced 100 pixels apart.
			int cx = GV.guiWidth * 3 / 4 - 5;
			int py = 140;
			int spacing = 100;

			Gui.OptionButton.drawButton("try", "TRY FREE GAME", cx, py);
			Gui.OptionButton.drawButton("moreGames", "MORE GAMES", cx, py + spacing);
			// An exit ad replaces the decline button with an EXIT button in the same slot.
			if(!isExitAd) {
				Gui.OptionButton.drawButton("back", "NO, THANKS", cx, py + spacing * 2);
			} else {
				Gui.OptionButton.drawButton("exit", "EXIT", cx, py + spacing * 2);
			}
		} catch(Exception e) {
			// Any failure while drawing sets backPressed. The stack trace is sent only once per
			// renderer, so a failure that repeats every frame does not flood the log.
			g.backPressed = true;
			if(!sentException) {
				sentException = true;
				NetSend.debugLog(-1, CrashReportHelper.getStackTrace(e), "DEBUG_LOG");
			}
		}
	}

	override public void Draw(TordeNoTime gt) {
		Tools.beginGuiSpriteBatch(SpriteSortMode.Deferred, null);
		// The background, then the menu, then the ad options are drawn in this order, so the ad
		// ends up on top.
		MenuMain.drawBackground(128);
		Gui.MenuGenerator.RtDraw();
		renderOptions(gt);
		GV.spriteBatch.End();
	}
}

} //namespace
