/*
 * Runs one level of play on the shared globals in g. loadLevel replaces partida, player and level
 * with fresh objects, and resets particles, pause, fade, tutorial and direction locks. update
 * handles the back key, advances the world only while isGamePaused is false, and drives the
 * tutorial and menus. draw renders the world into an 800x480 render target, draws it back through
 * RenderTargetEffect and adds the menus and HUD on top. The level ends in gameTopLogic when the
 * player climbs the stairs out of row 0; that step scores the level and opens the end-level menu.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;


namespace TordeNo
{
    class GameClass
    {
        int lastSpawnExitTime;
        /// <summary>
        /// Kept between frames and recreated in draw when it is missing or disposed.
        /// </summary>
        RenderTarget2D rt2d;

        public GameClass()
        {
          
        }

        public bool loadLevel()
        {
            RenderTargetEffect.initNormal();

            g.partida = new Partida();
            g.partida.player = new Player();
            g.partida.player.pos = new Point(70, 100);
            g.partida.player.setAnimation(Anim.Stay);

            g.level = new Level();
            g.level.loadLevel();

            ParticleManager.initialize();

            g.pauseMode = false;

            // The level starts in the blinking pause, which Control.update clears on the first
            // input.
            g.blinkingPause = true;

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();


            FadeoutManager.startInitialFadein();
            Tutorial.init();

            if ((g.nLevel == 1) || (g.nLevel == 3))
                g.partida.lockedDirections = true;
            else
                g.partida.lockedDirections = false;

            return true;
        }

        public void addCurrentLevelDataToPassedLevelInfo()
        {
            int n = g.interPartida.passedLevelData.Count();
            // A trailing entry for the same level is replaced, so finishing the level again leaves
            // one record for it; entries for other levels stay.
            if ((n > 0) && (g.interPartida.passedLevelData[n-1].nLevel == g.nLevel))
            {
                g.interPartida.passedLevelData.RemoveAt(n - 1);
            }

            PassedLevelInfo pli = new PassedLevelInfo();
            pli.nLevel = g.nLevel;
            pli.nKills = g.partida.killedThisLevel;
            pli.nTreasures = g.partida.pickedTreasures;
            g.interPartida.passedLevelData.Add(pli);
        }
        
        void gameTopLogic()
        {
            if (g.partida.spawnExitMode)
            {
                g.game.spawnExit();
            }

            // The level is won when the player stands in a Stairs cell in row 0 with pos.Y under 5
            // and no in-game menu is open. Opening the end-level menu below makes the menu check
            // fail on later frames, so this fires once.
            Cell uc = g.partida.player.getCurrentCell();
            if ((uc != null) &&
                (uc.y == 0) &&
                (g.partida.ingameMenuStatus == IngameMenuStatus.None) &&
                (uc.cellType == CellType.Stairs) &&
                (g.partida.player.pos.Y < 5))
            {
                g.progress.unlockNext(g.nLevel);

                RenderTargetEffect.initEndLevel();
                Sound.playSfx(Sound.endLevel);

                // Example: 3 kills and 2 treasures add 3 × 25 + 2 × 100 = 275 to the score.
                g.interPartida.score += g.partida.killedThisLevel * 25 + g.partida.pickedTreasures * 100;

                addCurrentLevelDataToPassedLevelInfo();

                IngameMenu.resetFlags();
                g.partida.ingameMenuStatus = IngameMenuStatus.EndLevelMenu;

                if (g.nLevel == 59)
                {
                    Networking.NetSend.sendRecord(g.interPartida.passedLevelData);
                    g.lastScoreSent = g.interPartida.score;
                }
            }
        }

        void handleBack()
        {
            // Back opens the pause menu during play and is consumed without effect on the
            // end-level and death menus. From any other menu it closes the menu and resumes
            // through the blinking pause.
            if (g.partida.ingameMenuStatus == IngameMenuStatus.None)
            {
                g.pauseMode = true;
                g.partida.ingameMenuStatus = IngameMenuStatus.PauseMenu;
                g.backPressed = false;
            }
            else if (g.partida.ingameMenuStatus == IngameMenuStatus.EndLevelMenu)
            {
                g.backPressed = false;
            }
            else if (g.partida.ingameMenuStatus == IngameMenuStatus.DeadMenu)
            {
                g.backPressed = false;
            } else
            {
                g.partida.ingameMenuStatus = IngameMenuStatus.None;
                g.pauseMode = false;
                g.backPressed = false;
                g.blinkingPause = true;
            }
        }

        public bool isGamePaused()
        {
            if (g.blinkingPause)
                return true;

            if (g.partida.ingameMenuStatus != IngameMenuStatus.None)
                return true;
            
            return g.pauseMode;
        }

        void realGameUpdate()
        {
            Control.update();

            g.partida.player.update();

            UpdatesOnDraw.updateBrokenCells();

            // Game objects keep updating after the player dies; enemy updates, object removal and
            // particles stop.
            for (int i = 0; i < g.level.gameObjectList.Count(); i++)
                if (g.level.gameObjectList[i] != null)
                    g.level.gameObjectList[i].update();

            if (!g.partida.player.isDead())
            {
                for (int i = 0; i < g.level.enemyList.Count(); i++)
                    g.level.enemyList[i].update();

                // Walking backwards lets RemoveAt drop items without skipping the one after each
                // removal.
                for (int i = g.level.gameObjectList.Count() - 1; i >= 0; i--)
                {
                    if (g.level.gameObjectList[i] != null && g.level.gameObjectList[i].removeFromGame)
                        g.level.gameObjectList.RemoveAt(i);
                }

                ParticleManager.update();
            }

            checkDead();
            gameTopLogic();
        }


        public void update(TordeNoTime kgt)
        {
            if (g.backPressed && !g.partida.embeddedRealMenuMode)
            {
                Sound.playSfx(Sound.back);
                handleBack();
            }

            // When paused with the blinking pause on, input is still read so the first key or
            // touch can clear it; other pauses read no game input.
            if (isGamePaused() == false)
                realGameUpdate();
            else if (g.blinkingPause)
                Control.update();

            Tutorial.update();

            if (g.partida.embeddedRealMenuMode)
                updateEmbeddedRealMenus();
            else
                IngameMenu.update();
        }

        void updateEmbeddedRealMenus()
        {
            g.menuManager.Update(g.tordeNoTime);
            if (g.menuManager.getCurrentMenu() == null)
                g.partida.embeddedRealMenuMode = false;
        }
      
        public void spawnExit()
        {
            bool allExitsOffMap = true;

            // Stairs grow at most once every 200 ms of game time. Each step turns the cell at
            // every exit point into Stairs and decrements that point's Y. Once no point falls on a
            // map cell, the list is cleared and spawnExitMode ends.
            if (g.tordeNoTime.totalMilis < lastSpawnExitTime + 200)
                return;
            lastSpawnExitTime = g.tordeNoTime.totalMilis;

            for (int i = 0; i < g.level.exitList.Count(); i++)
            {
                CPoint cp = g.level.exitList[i];
                Point p = new Point(cp.X, cp.Y);
                Cell c = g.level.getCellAt(p);
                if (c != null)
                {
                    c.cellType = CellType.Stairs;
                    cp.Y--;
                    allExitsOffMap = false;
                }
            }

            if (allExitsOffMap)
            {
                g.level.exitList.Clear();
                g.partida.spawnExitMode = false;
            }
        }

        void checkDead()
        {
            if (g.disableEnemy)
                return;

            Player p = g.partida.player;
            if (p.isDead())
                return;

            for (int i = 0; i < g.level.enemyList.Count(); i++)
            {
                Enemy e = g.level.enemyList[i];
                // Enemies stuck in a cell cannot kill. Any other enemy within 12 horizontally and
                // 6 vertically of the player kills at once, and the scan stops.
                if (e.getStuckInCell() != null)
                    continue;

                int dx = Math.Abs(e.pos.X - p.pos.X);
                int dy = Math.Abs(e.pos.Y - p.pos.Y);

                if ((dx <= 12) && (dy <= 6))
                {
                    p.killPlayer();
                    return;
                }
            }
        }

        public void draw(TordeNoTime kgt)
        {
            FramerateCalculator.newFrame(g.tordeNoTime);

            g.GraphicsDevice.Clear(Color.Black);
            g.GraphicsDevice.DepthStencilState = DepthStencilState.Default;
            g.GraphicsDevice.BlendState = BlendState.NonPremultiplied;
            g.GraphicsDevice.RasterizerState = RasterizerState.CullCounterClockwise;
            g.GraphicsDevice.SamplerStates[0] = SamplerState.LinearWrap;

            if ((rt2d == null) || (rt2d.IsDisposed == true))
            {
                rt2d = new RenderTarget2D(g.GraphicsDevice, 800, 480, false, SurfaceFormat.Color, DepthFormat.None);
            }

            // Only the first previous binding is restored, or the back buffer when there was none.
            RenderTargetBinding[] previousBindings = g.GraphicsDevice.GetRenderTargets();

            g.GraphicsDevice.SetRenderTarget(rt2d);
            Render.gameRender();

            if (previousBindings.Length > 0)
                g.GraphicsDevice.SetRenderTarget((RenderTarget2D)previousBindings[0].RenderTarget);
            else
                g.GraphicsDevice.SetRenderTarget(null);

            g.GraphicsDevice.Clear(Color.Black);
            Tools.beginGuiSpriteBatch(SpriteSortMode.Deferred, null, SamplerState.PointClamp);
            RenderTargetEffect.drawRenderTarget(rt2d);

            // During the Explode effect the player is drawn again over the scene, offset by the
            // negated view position.
            if (RenderTargetEffect.effectType == EffectType.Explode)
                g.partida.player.draw(-g.viewPos.X, -g.viewPos.Y, Color.White);

            g.guiSpriteBatch.End();

            Render.menuAndHUDRender();
        }
    }
}
