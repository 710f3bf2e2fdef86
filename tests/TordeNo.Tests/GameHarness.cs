using System;
using System.IO;
using TordeNo.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TordeNo.Tests
{
    /// <summary>
    /// Starts the game as the launcher does, in a home folder of its own, with the test's body as
    /// the main thread's loop; frames are stepped with RunOneFrame.
    /// </summary>
    static class GameHarness
    {
        public static string home;

        public static void NewHome()
        {
            home = Path.Combine(Path.GetTempPath(), "tordeno-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
        }

        public static void Run(Action body, bool keepHome = false)
        {
            if (!keepHome || home == null)
                NewHome();
            Launcher.Launch(() => {
                try { body(); }
                finally { XNAMain.instance.Dispose(); }
            });
        }

        public static void Frames(int n)
        {
            for (int i = 0; i < n; i++)
                XNAMain.instance.RunOneFrame();
        }

        /// <summary>Steps frames until the condition holds; false if it never does within max frames.</summary>
        public static bool FramesUntil(Func<bool> condition, int max = 600)
        {
            for (int i = 0; i < max; i++)
            {
                if (condition())
                    return true;
                XNAMain.instance.RunOneFrame();
            }
            return condition();
        }

        public static void ReachMenu()
        {
            Assert.True(FramesUntil(() => g.status == FSMStatus.FSM_MENU && g.menuManager.getCurrentMenu() != null));
        }
    }
}
