/*
 * Checks that a fresh launch loads, counts no session before the main menu, and counts exactly one
 * once MenuMain is shown.
 */
using TordeNo.Menu;
using Xunit;

namespace TordeNo.Tests
{
    public class GameStartTests
    {
        [Fact]
        public void LauncherReachesMainMenuAndCountsTheSession()
        {
            GameHarness.Run(() => {
                Assert.True(g.loadPassed);
                Assert.Equal(0, g.cfg.sessions);
                GameHarness.ReachMenu();
                Assert.IsType<MenuMain>(g.menuManager.getCurrentMenu());
                Assert.Equal(1, g.cfg.sessions);
            });
        }
    }
}
