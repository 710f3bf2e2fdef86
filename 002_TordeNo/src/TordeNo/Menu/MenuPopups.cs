/*
 * A single menu class drives three modal popups chosen at construction: a rate-the-game prompt, a
 * pick-control-mode screen with an animated hint, and a keyboard-or-touch choice. Draw calls
 * drawPopupMenu to paint the screen for menuType, and Update calls updatePopupMenu to act on the
 * tapped option ID. The option switch is shared, so every ID is handled whichever popup is open. A
 * choice either sets g.cfg.controlMethod and opens the level start screen, records a rating event,
 * or simply closes the popup.
 */
using Microsoft.Xna.Framework;
using Snippets;

namespace TordeNo.Menu
{
	class MenuPopups : GenericMenu
	{
		MenuPopupType menuType;

		public MenuPopups(MenuPopupType type)
		{
			menuType = type;
		}


		public override void Initialize()
		{
		}

        public override void Draw(TordeNoTime gameTime)
        {
            drawPopupMenu(menuType);
        }

        public override void Update(TordeNoTime gameTime)
        {
            // The bool returned by updatePopupMenu is ignored here.
            updatePopupMenu(menuType);
            base.Update(gameTime);
        }

		#region Popup menu first logic

		/// <summary>
		/// Returns false when a recognised option was handled this frame and true otherwise; the
		/// type argument is never read.
		/// </summary>
		public bool updatePopupMenu(MenuPopupType type)
		{

			// Options that set backPressed close the popup at the start of the next Update, not
			// this one.
			if (TordeNo.g.backPressed) {
				TordeNo.g.backPressed = false;
				Sound.playSfx(Sound.back);
				TordeNo.g.menuManager.back();
			}

            string option;
            if (TordeNo.Gui.MenuGenerator.RtUpdate(out option))
            {
                switch (option)
                {
                    case "back":
                        TordeNo.g.backPressed = true;
                        return false;

                    case "dismissMessage":
                        TordeNo.g.backPressed = true;
                        return false;

                    case "rateGame":
                        // The rated flag is saved before the rating page opens, and this branch
                        // calls back() directly instead of setting the flag.
                        TordeNo.g.cfg.ratedUs = true;
                        // The event label records which prompt text was shown, using the same flag
                        // that picks the text in askRateUs.
                        if (g.sobRateUs)
                        {
                            TordeNo.g.googleTracker.trackEvent("rateUs", "yes(sob)", "");
                        }
                        else
                        {
                            TordeNo.g.googleTracker.trackEvent("rateUs", "yes", "");
                        }
                        GTools.rateGame();
                        Sound.playSfx(Sound.back);
                        TordeNo.g.menuManager.back();
                        return false;

                    case "noRateGame":
                        TordeNo.g.backPressed = true;
                        if (g.sobRateUs)
                        {
                            TordeNo.g.googleTracker.trackEvent("rateUs", "no(sob)", "");
                        }
                        else
                        {
                            TordeNo.g.googleTracker.trackEvent("rateUs", "no", "");
                        }
                        return false;

					// Each control choice stores its method and opens the level start screen on
					// top; the popup itself is not closed here.
					case "drag":
							TordeNo.g.cfg.controlMethod = ControlMethod.TouchControl2;
							Sound.playSfx(Sound.accept);
							TordeNo.g.menuManager.addMenu(new MenuStartLevel(true, false));
						return false;

					case "static":
							TordeNo.g.cfg.controlMethod = ControlMethod.TouchControl1;
							Sound.playSfx(Sound.accept);
							TordeNo.g.menuManager.addMenu(new MenuStartLevel(true, false));
						return false;
				case "mixed":
						TordeNo.g.cfg.controlMethod = ControlMethod.MixedControl;
						Sound.playSfx(Sound.accept);
						TordeNo.g.menuManager.addMenu(new MenuStartLevel(true, false));
						return false;
				// Keyboard stores its method and closes the popup, while touch closes it and
				// leaves the control method unchanged.
				case "keyboard":
						TordeNo.g.cfg.controlMethod = ControlMethod.Keyboard;
						Sound.playSfx(Sound.accept);
						TordeNo.g.backPressed = true;
						return false;
				case "touch":
						Sound.playSfx(Sound.accept);
						TordeNo.g.backPressed = true;
						return false;
                }
            }

			return true;

				
		}

		public void drawPopupMenu(MenuPopupType type)
		{
            Gui.MenuGenerator.RtDraw();

			switch (type) {
				case MenuPopupType.RateUs: askRateUs(); break;
				case MenuPopupType.PickControl: askPickControl(); break;
				case MenuPopupType.KeyboardOrTouch: askKeyboardOrTouch(); break;

			}


		}

        #endregion

		void printText(int y, int dy, string str)
		{
			// str is a translation key. Each '\n'-separated line is printed centred on its own
			// row, dy pixels apart, with tabs and carriage returns removed. Example: y 90 and dy
			// 26 put the lines at 90, 116 and 142.
			str = TordeNo.g.t(str);
			string[] lines = str.Split('\n');

			TordeNo.g.defaultFont.setScale(1.2f);

			for (int i = 0; i < lines.Length; ++i)
			{
				string s = lines[i].Replace("\t", "").Replace("\r", "");
				TordeNo.g.defaultFont.print(TordeNo.g.spriteBatch, TordeNo.g.guiWidth/2, y + dy * i, s, PrintFlags.Center | PrintFlags.Middle);

			}
		}
	
		void variableWidthButton(int x, int y, string id, string text)
		{
			// Labels measuring wider than 200 get a 320-wide button, and shorter ones get the
			// default size.
			float w = g.defaultFont.getTextWidth(text, PrintFlags.None);

			if (w > 200) {
				TordeNo.Gui.OptionButton.drawButton(id, text, x, y, Color.White, 320);
			} else {
				TordeNo.Gui.OptionButton.drawButton(id, text, x, y);
			}
		}

		/// <summary>
		/// Places two buttons on the same row, at a quarter and three quarters of the width.
		/// </summary>
		void twoOptions(int y, string id1, string text1, string id2, string text2)
		{
			variableWidthButton(g.guiWidth/4, y, id1, text1);
			variableWidthButton(g.guiWidth*3/4, y, id2, text2);
		}

		void okButton(int y, string id1, string text1)
		{
			variableWidthButton(g.guiWidth/2, y, id1, text1);
		}

		/// <summary>
		/// Draws a message with a single OK button at y 630; the button's ID, dismissMessage,
		/// closes the popup.
		/// </summary>
		void drawTip2D(int yPos, string text)
		{
			MenuMain.drawBackground();

			printText(yPos, 30, text);

			okButton(630, "dismissMessage", "OK");
		}
		
		void askRateUs()
		{
			MenuMain.drawBackground();

			if (g.sobRateUs) {
				printText(110, 35, "rateUsFullText");
			} else {
				printText(190, 35, "rateUsIOSANDROID");
			}
            
			twoOptions(360, "rateGame", "rateUs", "noRateGame", "no");
		}

		void askPickControl()
		{
			MenuMain.drawBackground();
			printText(90, 26, "Choose control mode");
			variableWidthButton(190, 130, "drag", "Drag");
			variableWidthButton(190, 240, "static", "Touch");
			variableWidthButton(190, 350, "mixed", "Mixed (best)");

			// Four arrow frames spaced 80 pixels apart along one row.
			g.guiSpriteBatch.Draw (GUIGfx.tex, new Vector2(350,254), GUIGfx.fletxa [0], Color.White);
			g.guiSpriteBatch.Draw (GUIGfx.tex, new Vector2(430,254), GUIGfx.fletxa[1], Color.White);
			g.guiSpriteBatch.Draw (GUIGfx.tex, new Vector2(510,254), GUIGfx.fletxa[2], Color.White);
			g.guiSpriteBatch.Draw (GUIGfx.tex, new Vector2(590,254), GUIGfx.fletxa[3], Color.White);



			Rectangle r;
			r = new Rectangle ();

			// The finger sweeps 200 pixels to the right every 2 seconds and then jumps back. At
			// 500 ms it is at 320 + 50 = 370.
			r.X = (int)(320 + 200*(TordeNo.g.tordeNoTime.totalMilis % 2000)/2000f);
			r.Y=140;
			r.Width = 60;
			r.Height = 80;

			g.guiSpriteBatch.Draw (GUIGfx.tex, r, GUIGfx.finger, Color.White);

			var txt = TordeNo.g.t("Mixed") + ": "+ TordeNo.g.t("mixed_desc");
			var sc = new Vector2(0.7f, 0.7f);
			// The Mixed description is wrapped to a width of 420 at 0.7 scale and drawn in
			// 20-pixel rows starting at y 370.
			var strs = TordeNo.g.defaultFont.splitText(txt, 420, sc);

			for (int i=0; i<strs.Length; i++) {
				TordeNo.g.defaultFont.withScale(sc).print(TordeNo.g.guiSpriteBatch, 355, 370 + i*20, strs[i]);
			}

		}

		void askKeyboardOrTouch()
		{
			MenuMain.drawBackground();
			printText(90, 26, "Choose control mode");
			variableWidthButton(g.gw2/2, 330, "keyboard", "Mouse/Key/Pad");
			variableWidthButton(g.gw2*3/2, 330, "touch", "Touch");

		}
	
	}
        
}
