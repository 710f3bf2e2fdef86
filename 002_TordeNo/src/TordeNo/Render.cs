/*
 * Draws each frame of play with SpriteBatch calls through g.guiSpriteBatch. gameRender opens a
 * batch and calls drawLevel. drawLevel centres the camera (g.viewPos) on the living player and
 * paints dimmed background tiles. It then renders the scene twice through renderGameGfx, first as
 * a shifted translucent shadow and then in full colour. Within each pass, cells, broken-stone
 * animations, objects, enemies and the player are drawn in that order, so later ones cover earlier
 * ones. menuAndHUDRender draws on-screen controls, lives, the back button, the tutorial and menus
 * in separate batches.
 */
using System;
using System.Linq;
using System.Text;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TordeNo
{
	static class Render
	{     
        const int sz = g.GrSz;

        static System.Text.StringBuilder debugWorkSB = new StringBuilder(128);

        /// <summary>
        /// Draws one cell as a tile sz pixels wide at screen position x,y. Empty, broken and
        /// unlisted types draw nothing, and ropes are only 8 pixels tall, drawn from the top of the
        /// cell.
        /// </summary>
        static void renderCell(Cell cell, int x, int y, Color col)
        {
            DDSprite spriteToRender;
            int height = sz;
            int width = sz;

            switch (cell.cellType)
            {
                case CellType.NONE:
                    return;
                case CellType.BrokenStone:
                    return;

                case CellType.Stone:
                    spriteToRender = GameGfx.stone;
                    break;
                case CellType.Stairs:
                    spriteToRender = GameGfx.stair[0];
                    break;
                case CellType.SolidStone:
                    // gfxIndex picks among the solid stone variants and must fall inside
                    // GameGfx.solidStone.
                    spriteToRender = GameGfx.solidStone[cell.gfxIndex];
                    break;
                
                case CellType.Rope:
                    spriteToRender = GameGfx.rope;
                    height = 8;
                    break;

                default:
                    return;
            }

            var destRect = new Rectangle(x, y, width, height);
            g.guiSpriteBatch.Draw(spriteToRender.tex, destRect, spriteToRender.rect, col);
		}

        /// <summary>
        /// Draws a sprite at double size. The difference between originalRect's corner and the
        /// offset fields is also doubled and shifts the drawing away from x,y.
        /// </summary>
        static void drawAnimatedSprite(DDSprite sprite, int x, int y, Color col)
        {
            int leftOffset = sprite.originalRect.Left - sprite.offsetX;
            int topOffset = sprite.originalRect.Top - sprite.offsetY;
            var destRect = new Rectangle(x + (leftOffset * 2), y + topOffset * 2, sprite.rect.Width * 2, sprite.rect.Height * 2);
            g.guiSpriteBatch.Draw(sprite.tex, destRect, sprite.rect, col);
        }

        static void renderBrokenCell(Cell cell, int x, int y, Color col)
        {
            DDSprite spriteToRender;
            // Each animation frame lasts 5 counts of stoneFrameCount: a count of 12 shows crack
            // frame 12 / 5 = 2.
            int animationPassoSize = 25 / 5;
            {
                // Crack frames are drawn only while the count is below blockCrack.Length * 5.
                // Reappear frames start at DisappearingStonePeriod, and both are drawn where the
                // two ranges overlap.
                if (cell.stoneFrameCount < GameGfx.blockCrack.Length * animationPassoSize)
                {
                    spriteToRender = GameGfx.blockCrack[cell.stoneFrameCount / animationPassoSize];
                    drawAnimatedSprite(spriteToRender, x, y, col);
                }
                // Counts past DisappearingStonePeriod index blockReappear in the same way. The
                // caller must keep stoneFrameCount below the period plus blockReappear.Length * 5,
                // or the index runs past the array.
                int reappearing = cell.stoneFrameCount - g.DisappearingStonePeriod;
                if (reappearing >= 0)
                {
                    spriteToRender = GameGfx.blockReappear[reappearing / animationPassoSize];
                    drawAnimatedSprite(spriteToRender, x, y, col);
                }
            }
        }

        /// <summary>
        /// Number of extra cell columns the camera may scroll past each level edge, filled with
        /// stone bars. At 0 the camera stops exactly at the edges and no bars are drawn.
        /// </summary>
        static int borderExtraScroll = 0;
        static void drawLevel()
        {
			g.GraphicsDevice.Clear(new Color(0,0,0));
			// While the player is dead the camera stays where it was.
			if ( ! g.partida.player.isDead() )
			{
				// Centre on the player, then clamp. With borderExtraScroll 0, a player at X 100
				// and guiWidth 800 gives 100 - 400 = -300, which is clamped to 0.
				g.viewPos.X = g.partida.player.pos.X - (g.guiWidth / 2);
				g.viewPos.X = Math.Max(g.viewPos.X, - (sz * borderExtraScroll));
				g.viewPos.X = Math.Min(g.viewPos.X, (g.level.levelWidth * sz) - g.guiWidth + (sz * borderExtraScroll) );

				g.viewPos.Y = g.partida.player.pos.Y - (g.guiHeight / 2);
				g.viewPos.Y = Math.Max(g.viewPos.Y, - (sz * borderExtraScroll) );
				g.viewPos.Y = Math.Min(g.viewPos.Y, (g.level.levelHeight * sz) - g.guiHeight + (sz * borderExtraScroll) );
			}
			//Background
			for ( int y = 0; y < g.level.levelHeight; ++y )
			{
				for ( int x = 0; x < g.level.levelWidth; ++x )
				{
					// bgTileIndex is row-major: cell (x, y) is at x + y * levelWidth.
					DDSprite ddbg = GameGfx.bgTile[g.level.bgTileIndex[x + (y * g.level.levelWidth)]];
					var destRect = new Rectangle( (x * sz) - g.viewPos.X, (y * sz) - g.viewPos.Y, sz, sz);
                    // Culling is horizontal only. Tiles starting up to 34 pixels left of the
                    // screen still draw, so partly visible ones are not cut off.
                    if (destRect.X >= -34 && destRect.X <= g.guiWidth)
                    {
                        // A grey tint of 192 darkens the background to about 75% brightness.
                        Byte bv = 192;
                        g.guiSpriteBatch.Draw(ddbg.tex, destRect, ddbg.rect, new Color(bv, bv, bv));
                    }
				}

			}

			g.game.isGamePaused();

			// Shadow pass: the whole scene again in half-transparent black, shifted 16 pixels
			// right and down, before the full-colour pass draws over it.
			renderGameGfx(new Color(0, 0, 0, 128), 16 - g.viewPos.X, 16 - g.viewPos.Y);
			renderGameGfx(Color.White, -g.viewPos.X, -g.viewPos.Y);
		}
		
		

		/// <summary>
		/// Draws a column of 15 stone tiles at cell column i, used for the margin beyond each side
		/// of the level. Columns off screen horizontally are skipped.
		/// </summary>
		static void renderVerticalStoneBar(int i, Color color, int offsetX, int offsetY)
		{
			int xPos = (i * sz) +offsetX;
            if (xPos < -34)
            {
                return;
            }
			if ( xPos > g.guiWidth)
			{
				return;
			}
            
			for ( int j = 0; j < 15; ++j )
			{
				DDSprite ddsprite = GameGfx.stone;
				int yPos = (j * sz) +offsetY;
                var destRect = new Rectangle(xPos, yPos, sz, sz);
                g.guiSpriteBatch.Draw(ddsprite.tex, destRect, ddsprite.rect, color);
			}
		}

		static void renderGameGfx(Color color, int offsetX, int offsetY)
		{
			// Margin columns on both sides: i = 0 draws columns -1 and levelWidth.
			for ( int i = 0; i < borderExtraScroll; ++i )
			{
				renderVerticalStoneBar(-i - 1, color, offsetX, offsetY);
				renderVerticalStoneBar(g.level.levelWidth + i, color, offsetX, offsetY);
			}
            //Solid Stone vem antes, pois as vezes tem blocos quebrados por baixo do bloco, e ai gera problema, pois ele vai tentar desenhar o bloco quebrado
            //primeiro faz background
            for (int y = 0; y < g.level.levelHeight; ++y)
            {
                for (int x = 0; x < g.level.levelWidth; ++x)
                {
                    Cell cell = g.level.getCellAt(x, y);
                    if (cell != null && cell.cellType != CellType.BrokenStone)
                    {
                        int renderx = (x * sz) + offsetX;
                        int rendery = (y * sz) + offsetY;

                        if (renderx >= -34 && renderx <= g.guiWidth)
                        {
                            renderCell(cell, renderx, rendery, color);
                        }
                    }
                }

            }
            // Broken stones get their own later pass, so their crack and reappear frames draw over
            // the ordinary cells from the first pass.
            for (int y = 0; y < g.level.levelHeight; ++y)
            {
                for (int x = 0; x < g.level.levelWidth; ++x)
                {
                    Cell cell = g.level.getCellAt(x, y);
                    if (cell != null)
                    {
                        int renderx = (x * sz) + offsetX;
                        int rendery = (y * sz) + offsetY;
                        if (cell.cellType == CellType.BrokenStone)
                        {
                            renderBrokenCell(cell, renderx, rendery, color);
                        }
                    }
                }
            }

            printGameObjects(color, offsetX, offsetY);

			//Enemy
			for ( int i = 0; i < g.level.enemyList.Count(); ++i )
			{
				g.level.enemyList[i].draw(offsetX, offsetY, color);
			}

			//Player
            bool renderPlayer = true;
            // The player is left out of the scene while the explode effect runs.
            if (RenderTargetEffect.effectType == EffectType.Explode)
            {
                renderPlayer = false;
            }
			// While blinkingPause is set, the player is hidden whenever totalMilis % 500 is below
			// 250, so it blinks twice a second.
			if ( g.blinkingPause )
			{
                //To blink player when pausing level
				if ( (g.tordeNoTime.totalMilis % 500) < 250 )
				{
                    renderPlayer = false;
				}
			}
            if ( renderPlayer )
            {
                g.partida.player.draw( offsetX, offsetY, color );
            }
		}

        static void printGameObjects(Color color, int offsetX, int offsetY)
        {
                for (int i = 0; i < g.level.gameObjectList.Count(); ++i)
                {
                    g.level.gameObjectList[i].draw(offsetX, offsetY, color);
                }   
        }

        static System.Text.StringBuilder sbWork = new StringBuilder(128);

        static void drawHUD()
        {
            // The HUD is hidden while any in-game menu is visible.
            if (g.partida.ingameMenuStatus != IngameMenuStatus.Invisible)
            {
                return;
            }

            drawScoreAndLives();
            drawBackButton();
        }

        /// <summary>
        /// Screen x of the back button, where 0 means the left side. It moves to the right when the
        /// player is below column 9 and back to the left when the player passes levelWidth - 9.
        /// Between those zones it stays where it was.
        /// </summary>
        public static int backBtnPosX = 0;

        static void drawBackButton()
        {
            if (backBtnPosX == 0 && g.partida.player.getCellPos().X < 9)
            {
                backBtnPosX = g.guiWidth - 70;
            }
            if (backBtnPosX != 0 && g.partida.player.getCellPos().X > g.level.levelWidth - 9)
            {
                backBtnPosX = 0;
            }

            {
                var destRect = new Rectangle( backBtnPosX-8, -4, GUIGfx.backBtn.Width, GUIGfx.backBtn.Height);
                g.guiSpriteBatch.Draw(GUIGfx.tex, destRect, GUIGfx.backBtn, Color.White);
            }

        }

        public static void drawScoreAndLives()
        {
            // Lives text sits at the top (y -1) unless the player is in the top 4 rows, in which
            // case it moves 33 pixels above the bottom.
            int yPos = -1;
            if (g.partida.player.getCellPos().Y < 4)
            {
                yPos = g.guiHeight - 33;
            }
            // The translated label comes first: 3 lives prints as the LIVES text, a colon, then 3.
            string str = String.Format("{1}: {0}", g.interPartida.lives, g.t("LIVES") );
            g.defaultFont.print(g.guiSpriteBatch, g.guiWidth / 2, yPos, str, Snippets.PrintFlags.Centered);
        }

        static void drawControls()
        {
            if ( g.partida.ingameMenuStatus != IngameMenuStatus.Invisible )
            {
                return;
            }
            Rectangle destRect;
            // Blink cycle of 1200 ms. fadeColor is opaque for the first 900 ms and alpha 128 for
            // the last 300. fadeHalfColor is invisible for the first 900 ms and alpha 192 for the
            // last 300.
            Color fadeColor = new Color(255, 255, 255, 128);
            if (g.tordeNoTime.totalMilis % 1200 < 900)
            {
                fadeColor = new Color(255, 255, 255, 255);
            }
            Color fadeHalfColor = new Color(255, 255, 255, 192);
            if (g.tordeNoTime.totalMilis % 1200 < 900)
            {
                fadeHalfColor = new Color(255, 255, 255, 0);
            }
            Color currentFade;
            // Level 0 blinks the controls strongly, and levels 1 and 3 show them steadily at alpha
            // 192. All other levels show them only in the 300 ms flash.
            if (g.nLevel == 0)
            {
                currentFade = fadeColor;
            }
            else
            {
                if (g.nLevel == 1 || g.nLevel == 3)
                {
                    currentFade = new Color(255, 255, 255, 192);
                }
                else
                {
                    currentFade = fadeHalfColor;
                }
            }

            // fletxa[0] and fletxa[1] sit bottom-left only for pure touch control. fletxa[3] and
            // fletxa[2] stack bottom-right for both touch and mixed control.
            if (g.cfg.controlMethod == ControlMethod.TouchControl)
            {
                destRect = new Rectangle(16, g.guiHeight - 16 - 48, 64, 64);
                g.guiSpriteBatch.Draw(GUIGfx.tex, destRect, GUIGfx.fletxa[0], currentFade);

                destRect = new Rectangle(16 + 80, g.guiHeight - 16 - 48, 64, 64);
                g.guiSpriteBatch.Draw(GUIGfx.tex, destRect, GUIGfx.fletxa[1], currentFade);
            }

            if (g.cfg.controlMethod == ControlMethod.TouchControl || g.cfg.controlMethod == ControlMethod.MixedControl)
            {
                destRect = new Rectangle(g.guiWidth - 64 - 16, g.guiHeight - 16 - 56, 64, 64);
                g.guiSpriteBatch.Draw(GUIGfx.tex, destRect, GUIGfx.fletxa[3], currentFade);

                destRect = new Rectangle(g.guiWidth - 64 - 16, g.guiHeight - 16 - 56 - 64 - 16, 64, 64);
                g.guiSpriteBatch.Draw(GUIGfx.tex, destRect, GUIGfx.fletxa[2], currentFade);
            }


            // The dig button appears from level 1 on unless control is keyboard only. Level 1
            // swaps in digBtnFull with the strong blink.
            if (g.nLevel > 0 && g.cfg.controlMethod != ControlMethod.Keyboard )
            {
                var btnToUse = GUIGfx.digBtn;
                if ( g.nLevel == 1 )
                {
                    currentFade = fadeColor;
                    btnToUse = GUIGfx.digBtnFull;
                }
                destRect = new Rectangle(g.guiWidth - 64 - 16, 200, 64, 64);
                g.guiSpriteBatch.Draw(GUIGfx.tex, destRect, btnToUse, currentFade);
            }
        }




		public static void gameRender()
		{
            // Non-premultiplied blending and point sampling with clamp keep scaled pixel art
            // sharp. drawLevel and ParticleManager.draw share this one batch.
            GTools.beginGameSpriteBatch(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, null, null);

			drawLevel();

            ParticleManager.draw();

            g.guiSpriteBatch.End();
		}

        static void renderEmbeddedRealMenus()
        {
            g.menuManager.Draw(g.tordeNoTime);
        }

        public static void menuAndHUDRender()
        {
            // Controls get their own batch with point-wrap sampling. The second batch uses
            // SpriteBatch defaults for the HUD, tutorial and menus.
            Snippets.Tools.beginGuiSpriteBatch(SpriteSortMode.Deferred, null, SamplerState.PointWrap, null, null);
            drawControls();
            g.guiSpriteBatch.End();

            Snippets.Tools.beginGuiSpriteBatch(SpriteSortMode.Deferred, null, null, null, null);
            drawHUD();
            Tutorial.draw();

            // Either the embedded menus with their pad or the in-game menu is drawn, never both.
            if (g.partida.embeddedRealMenuMode)
            {
                renderEmbeddedRealMenus();
                Menu.MenuMain.drawMenuPad();
            }
            else
            {
                IngameMenu.draw();
            }
            g.guiSpriteBatch.End();
        }


    }
}
