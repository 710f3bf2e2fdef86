using TordeNo.Menu;
using Xunit;

namespace TordeNo.Tests
{
    public class GameStartTests
    {
        [Fact]
        public void LauncherReachesMainMenuAndCountsTheSession()
        {
            int sessionsBefore = -1;
            GameHarness.Run(() => {
                Assert.True(g.loadPassed);
                sessionsBefore = g.cfg.sessions;
                GameHarness.ReachMenu();
                Assert.IsType<MenuMain>(g.menuManager.getCurrentMenu());
                Assert.Equal(sessionsBefore + 1, g.cfg.sessions);
            });
            GameHarness.Run(() => {
                GameHarness.ReachMenu();
                Assert.Equal(sessionsBefore + 2, g.cfg.sessions);
            }, keepHome: true);
        }
    }
}
