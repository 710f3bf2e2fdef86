/*
 * Drives the menus through GameHarness and PlayTests.Choose, which forces a menu option as if the
 * player picked it. The tests then check option settings, level select, and text lookup under a
 * German culture.
 */
using System;
using System.Globalization;
using TordeNo.Menu;
using Xunit;

namespace TordeNo.Tests
{
    public class MenuTests
    {
        [Fact]
        public void LevelSelectRefusesALockedLevelAndOptionsCycleTheirSettings()
        {
            GameHarness.Run(() => {
                GameHarness.ReachMenu();
                PlayTests.Choose("options");
                // Choosing an option count times must bring its setting back to the start, since
                // each choice adds one modulo count; for example music goes from 3 to 0.
                var options = new (string option, Func<int> setting, int count)[] {
                    ("music", () => g.cfg.musicSetting, 4), ("sfx", () => g.cfg.soundSetting, 4),
                    ("snow", () => g.cfg.snowSetting, 3), ("ctrl", () => (int)g.cfg.controlMethod, 3) };
                foreach (var o in options)
                    for (int i = 0; i < o.count; i++)
                    {
                        int before = o.setting();
                        PlayTests.Choose(o.option);
                        Assert.Equal((before + 1) % o.count, o.setting());
                    }
                PlayTests.Choose("back");
                GameHarness.Frames(1);
                Assert.IsType<MenuMain>(g.menuManager.getCurrentMenu());

                PlayTests.Choose("play");
                // Choosing lev1 is expected to be refused: the level menu stays current.
                PlayTests.Choose("lev1");
                Assert.IsType<MenuLevel>(g.menuManager.getCurrentMenu());
                PlayTests.Choose("lev0");
                PlayTests.Choose("mixed");
                PlayTests.Choose("play");
                Assert.Equal(FSMStatus.FSM_PLAYING, g.status);
                Assert.Equal(0, g.nLevel);
            });
        }

        [Fact]
        public void TextComesFromTheEnglishFileOnADeviceWithoutItsLanguage()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Set before the game starts so PlatformInfo reports "de"; finally restores it for
            // later tests.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                GameHarness.Run(() => {
                    GameHarness.ReachMenu();
                    Assert.Equal("de", Snippets.PlatformInfo.getTwoLetterLanguage());
                    // Without German text, lookups use the English file, and a key missing there
                    // comes back unchanged.
                    Assert.Equal("Enemies caught:", g.t("Enemies killed:"));
                    Assert.Equal("HELP", g.tUP("HELPS"));
                    Assert.Equal("no such key", g.t("no such key"));
                });
            }
            finally { CultureInfo.CurrentCulture = culture; }
        }
    }
}
