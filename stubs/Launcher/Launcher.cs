// Stand-in for the Android host when the app's icon is tapped: it starts the app's MainLauncher
// activity (SplashScreen, which starts Activity1) and runs the lifecycle through AndroidOS, then
// the main thread's loop: the game's frames, with what other threads posted to the UI thread run
// between them. The mouse stands in for the touch screen.
using System;
using Android.App;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using TordeNo;

namespace TordeNo.Stubs
{
    public static class Launcher
    {
        public static void Main(string[] args)
        {
            Launch(() => XNAMain.instance.Run());
        }

        /// <summary>Starts the app as Android would; mainLoop drives the game's frames until it ends.</summary>
        public static void Launch(Action mainLoop)
        {
            AndroidOS.Launch(typeof(SplashScreen).Assembly, () => {
                TouchPanel.EnableMouseTouchPoint = true;
                TouchPanel.EnableMouseGestures = true;
                XNAMain.instance.Components.Add(new MainLooper(XNAMain.instance));
                mainLoop();
            });
        }

        class MainLooper : GameComponent
        {
            public MainLooper(Game game) : base(game) { }

            public override void Update(GameTime gameTime)
            {
                AndroidOS.RunPending();
            }
        }
    }
}
