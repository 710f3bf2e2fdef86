using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using TordeNo.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TordeNo.Tests
{
    /// <summary>
    /// Starts the game as the launcher does, in a home folder of its own, with the test's body as
    /// the main thread's loop; frames are stepped with RunOneFrame. As each start of the app is a
    /// new process, a test that runs the game runs whole in a child process of its own.
    /// </summary>
    static class GameHarness
    {
        const string ChildVariable = "TORDENO_TEST_CHILD";
        public static string home;
        static MethodBase ranInChild;

        public static void NewHome()
        {
            home = Path.Combine(Path.GetTempPath(), "tordeno-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
        }

        public static void Run(Action body, bool keepHome = false)
        {
            if (Environment.GetEnvironmentVariable(ChildVariable) == null)
            {
                RunTestInChild();
                return;
            }
            if (!keepHome || home == null)
                NewHome();
            // A restart is a new process: what the game keeps is only what it saved.
            g.exitMode = false;
            g.cfg = new GameConfig();
            g.stats = new Stats();
            g.progress = new GameProgress();
            Launcher.Launch(() => {
                try { body(); }
                finally { XNAMain.instance.Dispose(); }
            });
        }

        /// <summary>Runs the calling test method in a child process; later calls from the same test are done by then.</summary>
        static void RunTestInChild()
        {
            MethodBase test = new StackTrace().GetFrames().Select(f => f.GetMethod()).First(m => m.IsDefined(typeof(FactAttribute)));
            if (test == ranInChild)
                return;
            ranInChild = test;
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", new[] { typeof(GameHarness).Assembly.Location, test.DeclaringType.FullName, test.Name });
            psi.Environment[ChildVariable] = "1";
            psi.RedirectStandardOutput = psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                var output = p.StandardOutput.ReadToEndAsync();
                string errors = p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(180000), "the game's test process did not end");
                Assert.True(p.ExitCode == 0, output.Result + errors);
            }
        }

        /// <summary>The child process: runs one test method.</summary>
        public static int Main(string[] args)
        {
            Type type = typeof(GameHarness).Assembly.GetType(args[0]);
            try
            {
                type.GetMethod(args[1]).Invoke(Activator.CreateInstance(type), null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return 1;
            }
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
