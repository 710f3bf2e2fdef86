/*
 * Shows tutorial hints on levels 0, 1, 2, 3 and 34. Update moves a per-level step counter forward
 * from the player's animation or position, and draw chooses a message box and a blinking or
 * sliding finger, arrow or key image from that step and the control method. init must reset the
 * counter at level start because one counter serves all levels.
 */
using Microsoft.Xna.Framework;
using Snippets;
using Microsoft.Xna.Framework.Graphics;
namespace TordeNo
{
	static class Tutorial
	{
		/// <summary>
		/// 0 is the first hint. The counter only moves forward and is cleared only by init.
		/// </summary>
		static int fsmStatus;
		
		public static void init()
		{
			fsmStatus = 0;
		}
		
		/// <summary>
		/// Level 1 goes from 0 to 1 on digging and from 1 to 2 once y exceeds 160. Level 2 advances
		/// when x exceeds 500, and level 3 when y drops below 390. Levels 0 and 34 never advance.
		/// </summary>
		public static void update()
		{
			if(g.nLevel == 1)
			{
				if(fsmStatus == 0 && g.partida.player.getAnimation() == Anim.Dig)
				{
					fsmStatus = 1;
				}
				if(fsmStatus == 1 && g.partida.player.pos.Y > 160)
				{
					fsmStatus = 2;
				}
			}
			if(g.nLevel == 2)
			{
				if(fsmStatus == 0 && g.partida.player.pos.X > 500)
				{
					++fsmStatus;
				}
			}
			if(g.nLevel == 3)
			{
				if(fsmStatus == 0 && g.partida.player.pos.Y < 390)
				{
					++fsmStatus;
				}
			}
		}
		
		public static void draw()
		{
			Rectangle srcRect = new Rectangle();
			
			// All hints are hidden while any in-game menu is open.
			if(g.partida.ingameMenuStatus != IngameMenuStatus.Nothing)
			{
				return;
			}
			if(g.nLevel == 0)
			{
				if(g.partida.exitStairsReady)
				{
					GUIGfx.drawMessageBox("go_up", 240, 230, 290);
				}
				else
				{
					GUIGfx.drawMessageBox("pick_gifts", 240, 230, 290);
				}
				// The finger uses a 4-second cycle, sliding for 2 seconds and back for 2. At
				// offsFrame 1000 or 3000, X is 20+80*1000/2000 = 60, and it ranges from 20 to 100.
				int offsFrame = g.tordeNoTime.totalMilis % 4000;
				// The left horizontal finger appears for both touch-drag schemes. The right
				// vertical finger, with Y from 320 to 400, appears only for TouchControl2.
				if(g.cfg.controlMethod == ControlMethod.TouchControl2 || g.cfg.controlMethod == ControlMethod.MixedControl)
				{
					g.defaultFont.withMaxWidth(220).print(g.guiSpriteBatch, 110, 390, "DRAG HERE", PrintFlags.Centered);
					if(offsFrame < 2000)
					{
						srcRect.X = 20 + 80 * offsFrame / 2000;
					}
					else
					{
						srcRect.X = 20 + 80 * (4000-offsFrame) / 2000;
					}
					srcRect.Y = 410;
					srcRect.Width = 40;
					srcRect.Height = 60;
					g.guiSpriteBatch.Draw(GUIGfx.tex, srcRect, GUIGfx.finger, Color.White);
				}
				if(g.cfg.controlMethod == ControlMethod.TouchControl2)
				{	
					g.defaultFont.withMaxWidth(220).print(g.guiSpriteBatch, 680, 390, "DRAG HERE", PrintFlags.Centered);
					
					srcRect.X = 740;
					if(offsFrame < 2000)
					{
						srcRect.Y = 320 + 80 * offsFrame / 2000;
					}
					else
					{
						srcRect.Y = 320 + 80 * (4000-offsFrame) / 2000;
					}
					srcRect.Width = 40;
					srcRect.Height = 60;
					g.guiSpriteBatch.Draw(GUIGfx.tex, srcRect, GUIGfx.finger, Color.White);
				}
				if(g.cfg.controlMethod == ControlMethod.Keyboard)
				{
					srcRect.X = 620;
					srcRect.Y = 350;
					srcRect.Width = GUIGfx.cursors.Width;
					srcRect.Height = GUIGfx.cursors.Height;
				
					// Blinks, visible for 1400 ms of every 2000.
					if((g.tordeNoTime.totalMilis % 2000) < 1400)
					{
						g.guiSpriteBatch.Draw(GUIGfx.tex, srcRect, GUIGfx.cursors, Color.White);
					}
				}
				
			}
			else if(g.nLevel == 1)
			{
				if(fsmStatus == 0)
				{
					GUIGfx.drawMessageBox("press_dig", 540, 170, 290);
					if(g.cfg.controlMethod == ControlMethod.Keyboard)
					{
						if((g.tordeNoTime.totalMilis % 2000) < 1400)
						{
							g.guiSpriteBatch.Draw(GUIGfx.tex, new Vector2(460,300), GUIGfx.longKey, Color.White);
							g.defaultFont.print(g.guiSpriteBatch, 460 + GUIGfx.longKey.Width/2, 300 + 14, "SPACE", PrintFlags.Centered);
						}
					}
					else
					{
						// The arrow is visible for 1300 ms of every 2000.
						if((g.tordeNoTime.totalMilis % 2000) < 1300)
						{
							drawArrow(720, 90);
						}
					}
				}
				// Step 2 of level 1 draws nothing, so the hint is gone.
				if(fsmStatus == 1)
				{
					GUIGfx.drawMessageBox("go_down", 540, 170, 290);
					if((g.tordeNoTime.totalMilis % 2000) < 1300)
					{
						drawArrow(100, 150);
					}
				}
			}
			else if(g.nLevel == 2)
			{
				if(fsmStatus == 0)
				{
					GUIGfx.drawMessageBox("holes", 240, 170, 290);
				}
			}
			else if(g.nLevel == 3)
			{
				if(fsmStatus == 0)
				{
					GUIGfx.drawMessageBox("holes2", 240, 170, 290);
					if(g.cfg.controlMethod == ControlMethod.Keyboard)
					{
						if((g.tordeNoTime.totalMilis % 2000) < 1400)
						{
							g.guiSpriteBatch.Draw(GUIGfx.tex, new Vector2(460,300), GUIGfx.longKey, Color.White);
							g.defaultFont.print(g.guiSpriteBatch, 460 + GUIGfx.longKey.Width/2, 300 + 14, "SPACE", PrintFlags.Centered);
						}
					}
					else
					{
						if((g.tordeNoTime.totalMilis % 2000) < 1300)
						{
							drawArrow(720, 90);
						}
					}
				}
			}
			else if(g.nLevel == 34)
			{
				if(fsmStatus == 0)
				{
					GUIGfx.drawMessageBox("stairs", 380, 25, 290);
				}
			}
		}
		
		static void drawArrow(int x, int y)
		{
			// The fixed 80x110 destination stretches the downArrow source to that size.
			Rectangle rect = new Rectangle(x, y, 80, 110);
			g.guiSpriteBatch.Draw(GUIGfx.tex, rect, GUIGfx.downArrow, Color.White);
		}
	}
}
