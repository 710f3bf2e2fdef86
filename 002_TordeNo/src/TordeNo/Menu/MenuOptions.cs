/*
 * Options screen where each tap on a button advances one setting by one step and wraps around:
 * music volume, sound-effect volume, snow level and control method. The values are stored in g.cfg
 * and shown on the buttons as the current value over the maximum. Draw rebuilds the labels from
 * the config every frame, so a change made in Update appears on the next draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;

namespace TordeNo.Menu
{
	class MenuOptions : GenericMenu
	{
		public override void Initialize()
		{
		}

		
		public override void Update(TordeNoTime gameTime)
		{
			// When back is tapped, the switch below only sets this flag, and it takes effect at
			// the start of the next Update.
			if (TordeNo.g.backPressed)
			{
				TordeNo.g.backPressed = false;
				TordeNo.g.menuManager.back();
				Sound.playSfx(Sound.back);
			}

            string option;
            if (TordeNo.Gui.MenuGenerator.RtUpdate(out option))
            {
                switch (option)
                {
                case "back":
                    TordeNo.g.backPressed = true;
                    break;
                case "music":
                    // Values run from 0 to 3, and 3 wraps to 0. The song volume is updated at
                    // once.
                    TordeNo.g.cfg.musicSetting = (TordeNo.g.cfg.musicSetting + 1) % 4;
                    Music.changeSongVolume();
                    Sound.playSfx(Sound.accept);
                    break;
                case "sfx":
                    TordeNo.g.cfg.soundSetting = (TordeNo.g.cfg.soundSetting + 1) % 4;
                    Sound.playSfx(Sound.accept);
                    break;
                case "snow":
                    // Three steps, 0 to 2, matching the "/2" shown on the label.
                    TordeNo.g.cfg.snowSetting = (TordeNo.g.cfg.snowSetting + 1) % 3;
                    Sound.playSfx(Sound.accept);
                    break;
                case "ctrl":
					Sound.playSfx(Sound.accept);
					// Only the first three ControlMethod values are reachable by cycling, so a
					// Keyboard setting (3) goes to value 1, DragControl, on the next tap.
					int maxControls = 3;
					TordeNo.g.cfg.controlMethod = (ControlMethod)(((int)TordeNo.g.cfg.controlMethod + 1) % maxControls);
                    break;
                }
            }

			base.Update(gameTime);
		}

		void renderOptions(TordeNoTime gameTime)
        {
			int startX = TordeNo.g.guiWidth/4;
			int dY=95;
			int y0 = 160;
			int mX = TordeNo.g.guiWidth*3/4;

			// p is the row number. The post-increment sits only on the right-hand button of each
			// pair, so music and sfx share y 160 and snow and control share y 255.
			int p = 0;
			
			GTools.drawBackButton(10,60);

			TordeNo.Gui.OptionButton.drawButton("music", string.Format("{0}: {1}/3", TordeNo.g.t("MUSIC"), TordeNo.g.cfg.musicSetting), startX, y0+dY*p);
			TordeNo.Gui.OptionButton.drawButton("sfx", string.Format("{0}: {1}/3", TordeNo.g.t("SFX"), TordeNo.g.cfg.soundSetting), mX, y0+dY*p++);
			TordeNo.Gui.OptionButton.drawButton("snow", string.Format("{0}: {1}/2", TordeNo.g.t("SNOW"), TordeNo.g.cfg.snowSetting), startX, y0+dY*p);
			string controlName;
			// Any value not listed here falls back to the Drag label.
			switch (TordeNo.g.cfg.controlMethod) {
				case ControlMethod.TouchControl1: controlName = TordeNo.g.tUP("Touch"); break;
				case ControlMethod.TouchControl2: controlName = TordeNo.g.tUP("Drag"); break;
				case ControlMethod.MixedControl: controlName = TordeNo.g.tUP("Mixed"); break;
				case ControlMethod.Keyboard: controlName = TordeNo.g.tUP("Keyboard"); break;
				default: controlName = TordeNo.g.tUP("Drag"); break;
			}

			TordeNo.Gui.OptionButton.drawButton("ctrl", string.Format("{0}: {1}", TordeNo.g.t("CONTROL"), controlName), mX, y0+dY*p++, Color.White, 400);


            // The extra description line appears only while Mixed is selected.
            if (TordeNo.g.cfg.controlMethod == ControlMethod.MixedControl)
            {
                TordeNo.g.defaultFont.withScale(0.7f).print(TordeNo.g.guiSpriteBatch, TordeNo.g.guiWidth / 2, 350, "mixed_desc", PrintFlags.Centered);
            }

			TordeNo.g.defaultFont.print(TordeNo.g.guiSpriteBatch, TordeNo.g.guiWidth/2, 415, "GFX by Morgan Ellery", PrintFlags.Centered);
			TordeNo.g.defaultFont.print(TordeNo.g.guiSpriteBatch, TordeNo.g.guiWidth/2, 445, "Music by Kevin MacLeod @incompetech.com", PrintFlags.Centered);

        }

		
		public override void Draw(TordeNoTime gt)
        {
			MenuMain.drawBackground(128);
           	TordeNo.Gui.MenuGenerator.RtDraw();

            renderOptions(gt);
        }
    }
}
