/*
 * Plays real levels through GameHarness, feeding input by writing into MonoGame's own list of held
 * keys. Hold, Choose, OpenLevel and StartLevel build on each other to bring a test from the main
 * menu into play on level n with keyboard control. Tests then move the player, gifts and enemies
 * directly, run frames until a state appears, and check game, progress and saved-file state. Two
 * tests run the game twice, and the second run is expected to see what the first saved.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using TordeNo.Gui;
using TordeNo.Menu;
using Xunit;

namespace TordeNo.Tests
{
    public class PlayTests
    {
        // The engine's own list of keys held down, the one its window events fill.
        static List<Keys> keys => (List<Keys>)typeof(Keyboard).GetField("_keys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        internal static void Hold(Keys k, int frames)
        {
            // The key is down for the given frames; the extra frame lets the game see it released.
            keys.Add(k);
            GameHarness.Frames(frames);
            keys.Remove(k);
            GameHarness.Frames(1);
        }

        internal static void Choose(string option)
        {
            // Two frames let the menu settle before an option is forced, and one more frame
            // carries the choice out.
            GameHarness.Frames(2);
            MenuGenerator.setForcedNextOptionIfAvailable(option);
            GameHarness.Frames(1);
        }

        /// <summary>Main menu, PLAY, the level button, PLAY on the start-level screen if shown.</summary>
        static void OpenLevel(int n)
        {
            GameHarness.ReachMenu();
            g.cfg.askedToChangeControl = true;
            g.cfg.controlMethod = ControlMethod.Keyboard;
            // Unlocks level n, since the level menu refuses locked levels.
            if (g.progress.maxReachedLevel < n)
                g.progress.maxReachedLevel = n;
            Choose("play");
            Choose("lev" + n);
            if (g.status != FSMStatus.FSM_PLAYING)
                Choose("play");
            Assert.Equal(FSMStatus.FSM_PLAYING, g.status);
            Assert.Equal(n, g.nLevel);
        }

        internal static void StartLevel(int n)
        {
            OpenLevel(n);
            // A key press clears blinkingPause before play is tested.
            Hold(Keys.Down, 1);
            Assert.False(g.blinkingPause);
        }

        /// <summary>
        /// Counts the game's Update calls, to compare with a value that changes once per update.
        /// </summary>
        class UpdateCounter : GameComponent
        {
            public int n;
            public UpdateCounter() : base(XNAMain.instance) { }
            public override void Update(GameTime gameTime) { n++; }
        }

        /// <summary>
        /// Cells are 32 pixels: x is the cell's centre and y its bottom pixel row, so (11, 13)
        /// gives (368, 447).
        /// </summary>
        static Point CellCentre(int x, int y) { return new Point(x * 32 + 16, y * 32 + 31); }

        /// <summary>
        /// Level 2, for example, is read from Content/levels/0002.zmp.
        /// </summary>
        static string LevelFile(int n) { return File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "Content", "levels", n.ToString("0000") + ".zmp")); }

        /// <summary>
        /// Splitting into k + 1 pieces means k matches; the newline keeps type 1 from matching type
        /// 10.
        /// </summary>
        static int Count(string text, string obj) { return text.Split("{type}" + obj + "\n").Length - 1; }

        [Fact]
        public void LevelFileLoadsItsGiftsEnemiesAndExits()
        {
            GameHarness.Run(() => {
                StartLevel(2);
                string file = LevelFile(2);
                // File entries of types 1, 3 and 4 are expected to match the loaded gifts, enemies
                // and exits.
                Assert.Equal(Count(file, "1"), g.level.treasuresInLevel);
                Assert.Equal(Count(file, "1"), g.level.gameObjectList.Count);
                Assert.Equal(Count(file, "3"), g.level.enemyList.Count);
                Assert.Equal(Count(file, "4"), g.level.exitList.Count);
                Assert.Equal(25, g.level.levelWidth);
            });
        }

        [Fact]
        public void EveryLevelFileLoadsWithGiftsAndAnExit()
        {
            GameHarness.Run(() => {
                GameHarness.ReachMenu();
                // Levels 0 to 59 load straight through loadLevel and initPlay, skipping the menus.
                for (g.nLevel = 0; g.nLevel < 60; g.nLevel++)
                {
                    g.game.loadLevel();
                    g.mainFSM.initPlay();
                    Assert.True(g.level.treasuresInLevel > 0, "gifts in level " + g.nLevel);
                    Assert.NotEmpty(g.level.exitList);
                    // Level 0 has no enemies, and every later level has some.
                    Assert.Equal(g.nLevel > 0, g.level.enemyList.Count > 0);
                    Hold(Keys.Left, 2);
                }
                // After two frames of play on each level, the private crashCount must still be 0.
                Assert.Equal(0, typeof(BaseXNAMain).GetField("crashCount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(XNAMain.instance));
            });
        }

        [Fact]
        public void KeyboardControlMovesThePlayer()
        {
            GameHarness.Run(() => {
                StartLevel(0);
                int x = g.partida.player.pos.X;
                Hold(Keys.Right, 20);
                Assert.True(g.partida.player.pos.X > x + 20);
            });
        }

        [Fact]
        public void LastGiftRaisesTheExitAndTheTopEndsTheLevel()
        {
            GameHarness.Run(() => {
                StartLevel(0);
                GoldObject glitter = (GoldObject)g.level.gameObjectList[1];
                // A timer of 100 in the Stay animation lets the test watch it count down.
                glitter.setAnimation(Anim.Stay);
                glitter.timeToGlitter = 100;
                UpdateCounter updates = new UpdateCounter();
                XNAMain.instance.Components.Add(updates);
                GameHarness.Frames(10);
                Assert.Equal(100 - updates.n, glitter.timeToGlitter);   // one update each game update
                GoldObject2 chest = new GoldObject2();   // a chest counts as a gift does
                // The chest takes gift 0's place and position.
                chest.pos = g.level.gameObjectList[0].pos;
                g.level.gameObjectList[0] = chest;
                // Iterates a copy so list changes during pickup can't break the loop; two frames
                // on each gift collect it.
                foreach (GameObject gift in g.level.gameObjectList.ToList())
                {
                    g.partida.player.pos = gift.pos;
                    GameHarness.Frames(2);
                }
                Assert.True(g.partida.exitStairsReady);
                CPoint exit = g.level.exitList[0];
                int exitX = exit.X;
                Assert.True(GameHarness.FramesUntil(() => g.level.getCellAt(exitX, 0).cellType == CellType.Stairs));
                // Row 9 of the exit column; holding Up climbs the new stairs to the end-level
                // menu.
                g.partida.player.pos = CellCentre(exitX, 9);
                keys.Add(Keys.Up);
                Assert.True(GameHarness.FramesUntil(() => g.partida.ingameMenuStatus == IngameMenuStatus.EndLevelMenu));
                keys.Remove(Keys.Up);
                Assert.Equal(400, g.interPartida.score);
                Assert.False(g.progress.isLevelLocked(1));
                // The end-level menu gets 150 frames before its option is forced.
                GameHarness.Frames(150);
                Choose("nextLevel");
                Assert.Equal(1, g.nLevel);
                Assert.Equal(FSMStatus.FSM_PLAYING, g.status);
            });
        }

        [Fact]
        public void DugHoleRefillsAndBuriesTheEnemyInIt()
        {
            GameHarness.Run(() => {
                StartLevel(2);
                // Facing right from (11, 13), Space digs the cell one right and one down, (12,
                // 14).
                g.partida.player.pos = CellCentre(11, 13);
                Hold(Keys.Right, 1);
                Hold(Keys.Space, 1);
                Cell hole = g.level.getCellAt(12, 14);
                Assert.True(GameHarness.FramesUntil(() => hole.cellType == CellType.BrokenStone, 60));
                g.partida.player.pos = CellCentre(2, 13);
                GameHarness.Frames(200);
                Enemy enemy = g.level.enemyList[0];
                // A single appear point fixes where the enemy reappears after burial.
                g.level.appearPoints = new List<Point> { new Point(3, 5) };
                enemy.pos = CellCentre(12, 13);
                enemy.initializeTargetCell();
                // Put at (12, 13), the enemy falls into the open hole. When the hole turns back to
                // stone, the enemy counts as killed and reappears at (3, 5).
                Assert.True(GameHarness.FramesUntil(() => enemy.getStuckInCell() == hole, 60));
                Assert.True(GameHarness.FramesUntil(() => hole.cellType == CellType.Stone, 300));
                Assert.Equal(1, g.partida.killedThisLevel);
                Assert.Equal(new Point(3, 5), enemy.getCellPos());
            });
        }

        [Fact]
        public void EnemyTouchingThePlayerCostsALifeAndTheLastEndsTheGame()
        {
            GameHarness.Run(() => {
                StartLevel(2);
                g.level.enemyList[0].pos = g.partida.player.pos;
                // Death comes within 3 frames and respawn within 200, with one life fewer: 2.
                Assert.True(GameHarness.FramesUntil(() => g.partida.player.isDead(), 3));
                Assert.True(GameHarness.FramesUntil(() => !g.partida.player.isDead(), 200));
                Assert.Equal(2, g.interPartida.lives);
                // With no lives left, the next death opens the dead menu instead.
                g.interPartida.lives = 0;
                Hold(Keys.Down, 1);
                g.level.enemyList[0].pos = g.partida.player.pos;
                Assert.True(GameHarness.FramesUntil(() => g.partida.ingameMenuStatus == IngameMenuStatus.DeadMenu, 200));
                Choose("menu");
                Assert.Equal(FSMStatus.FSM_MENU, g.status);
            });
        }

        [Fact]
        public void PauseStopsPlayAndContinueResumesIt()
        {
            GameHarness.Run(() => {
                StartLevel(0);
                // backPressed opens the pause menu on the next frame.
                g.backPressed = true;
                GameHarness.Frames(1);
                Assert.Equal(IngameMenuStatus.PauseMenu, g.partida.ingameMenuStatus);
                int x = g.partida.player.pos.X;
                Hold(Keys.Right, 10);
                // While paused, holding Right does not move the player.
                Assert.Equal(x, g.partida.player.pos.X);
                Hold(Keys.Space, 1);
                GameHarness.Frames(1);
                Assert.Equal(IngameMenuStatus.None, g.partida.ingameMenuStatus);
                Hold(Keys.Right, 10);
                Assert.True(g.partida.player.pos.X > x);
            });
        }

        [Fact]
        public void DeactivationPausesAndSavesTheLevelAndActivationBringsItBackPaused()
        {
            GameHarness.Run(() => {
                StartLevel(0);
                Hold(Keys.Right, 5);
                Point pos = g.partida.player.pos;
                // MonoGame keeps its platform in the private Game.Platform field; setting its
                // IsActive drives the game's deactivation and activation.
                object platform = typeof(Game).GetField("Platform", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(XNAMain.instance);
                PropertyInfo isActive = platform.GetType().GetProperty("IsActive");
                isActive.SetValue(platform, false);
                // Going inactive pauses, saves a tombstone and writes commonData.kml.
                Assert.Equal(IngameMenuStatus.PauseMenu, g.partida.ingameMenuStatus);
                Assert.True(GameStorage.isTombstoneAvailable());
                Assert.True(Snippets.FileIO.localFileExists("commonData.kml"));

                isActive.SetValue(platform, true);
                Hold(Keys.Right, 5);
                // Coming back uses up the tombstone but stays paused, so holding Right left the
                // player in place.
                Assert.False(GameStorage.isTombstoneAvailable());
                Assert.Equal(FSMStatus.FSM_PLAYING, g.status);
                Assert.Equal(IngameMenuStatus.PauseMenu, g.partida.ingameMenuStatus);
                Assert.Equal(pos, g.partida.player.pos);
            });
        }

        [Fact]
        public void TutorialOfTheFirstDigLevelMovesOnWhenThePlayerDigs()
        {
            GameHarness.Run(() => {
                OpenLevel(1);
                // The tutorial's step, held in a private static field.
                FieldInfo step = typeof(Tutorial).GetField("fsmStatus", BindingFlags.NonPublic | BindingFlags.Static);
                // Without StartLevel's key press, five frames of Down keep the tutorial at step 0;
                // digging moves it to 1.
                Hold(Keys.Down, 5);
                Assert.Equal(0, step.GetValue(null));
                Hold(Keys.Space, 2);
                Assert.Equal(1, step.GetValue(null));
            });
        }

        [Fact]
        public void TombstoneSavedMidLevelRestoresPositionGiftsAndEnemies()
        {
            Point pos = Point.Zero, enemyPos = Point.Zero;
            int gifts = 0;
            GameHarness.Run(() => {
                StartLevel(5);
                // Standing on gift 0 for 20 frames picks it up, so the restore must show one
                // picked gift.
                g.partida.player.pos = g.level.gameObjectList[0].pos;
                GameHarness.Frames(20);
                Hold(Keys.Right, 5);
                pos = g.partida.player.pos;
                enemyPos = g.level.enemyList[0].pos;
                gifts = g.level.gameObjectList.Count;
                g.backPressed = true;
                GameHarness.Frames(1);
                // Leaving mid-level for the menu leaves a tombstone for the second run.
                Choose("menu");
                Assert.Equal(FSMStatus.FSM_MENU, g.status);
            });
            // This run passes keepHome: true and is expected to find the first run's tombstone.
            GameHarness.Run(() => {
                GameHarness.ReachMenu();
                Choose("tombstone");
                Assert.Equal(FSMStatus.FSM_PLAYING, g.status);
                Assert.Equal(5, g.nLevel);
                Assert.Equal(pos, g.partida.player.pos);
                Assert.Equal(1, g.partida.pickedTreasures);
                Assert.Equal(gifts, g.level.gameObjectList.Count);
                Assert.Equal(enemyPos, g.level.enemyList[0].pos);
                // Restoring uses up the tombstone.
                Assert.False(GameStorage.isTombstoneAvailable());
                // Pause, resume and a key press must return to play with no menu open.
                g.backPressed = true;
                GameHarness.Frames(2);
                Choose("resume");
                Hold(Keys.Down, 1);
                GameHarness.Frames(10);
                Assert.Equal(IngameMenuStatus.None, g.partida.ingameMenuStatus);
            }, keepHome: true);
        }

        [Fact]
        public void ProgressAndOptionsAreKeptAfterARestart()
        {
            GameHarness.Run(() => {
                GameHarness.ReachMenu();
                g.nLevel = 3;
                g.game.loadLevel();
                g.mainFSM.initPlay();
                // Stairs at row 0 of the exit column, with the player near the top, end the level
                // within 5 frames.
                g.partida.player.pos = CellCentre(g.level.exitList[0].X, 0);
                g.level.getCellAt(g.level.exitList[0].X, 0).cellType = CellType.Stairs;
                g.partida.player.pos.Y = 2;
                // Cleared so play runs without a key press.
                g.blinkingPause = false;
                Assert.True(GameHarness.FramesUntil(() => g.partida.ingameMenuStatus == IngameMenuStatus.EndLevelMenu, 5));
                // Changed after finishing level 3; the second run expects it kept.
                g.cfg.controlMethod = ControlMethod.DragControl;
                GameHarness.Frames(150);
                Choose("menu");
                g.cfg.noAdvertsPurchased = true;
                // Back on the main menu sets exitMode, ending the first run.
                g.backPressed = true;
                GameHarness.Frames(2);
                Assert.True(g.exitMode);
            });
            GameHarness.Run(() => {
                GameHarness.ReachMenu();
                // Finishing level 3 unlocked level 4 but not level 5.
                Assert.False(g.progress.isLevelLocked(4));
                Assert.True(g.progress.isLevelLocked(5));
                Assert.Equal(ControlMethod.DragControl, g.cfg.controlMethod);
            }, keepHome: true);
        }
    }
}
