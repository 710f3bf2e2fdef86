// Stand-in for the Android host when the app's icon is tapped: it starts the app's MainLauncher
// activity (SplashScreen, which starts Activity1) and runs the lifecycle through AndroidOS, then
// the main thread's loop: the game's frames, with what other threads posted to the UI thread run
// between them. The mouse stands in for the touch screen: the engine's desktop build feeds no touch
// events, so the loop hands the left button to the touch panel as Android hands the screen's touches.
// Escape stands in for Android's back key, which the host hands to the game as the pad's Back.
using System;
using System.Reflection;
using Android.App;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using TordeNo;

namespace TordeNo.Stubs
{
    public static class Launcher
    {
        /// <summary>An argument referrer=X delivers the store's install-referrer broadcast with X once the app is up.</summary>
        public static void Main(string[] args)
        {
            Launch(() => {
                foreach (string a in args)
                    if (a.StartsWith("referrer="))
                        g.activity.SendBroadcast(new Android.Content.Intent("com.android.vending.INSTALL_REFERRER").PutExtra("referrer", a.Substring(9)));
                XNAMain.instance.Run();
            });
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
            static readonly MethodInfo addTouch = typeof(TouchPanel).GetMethod("AddEvent", BindingFlags.NonPublic | BindingFlags.Static, null,
                new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2), typeof(bool) }, null);
            bool wasDown;

            public MainLooper(Game game) : base(game) { }

            public override void Update(GameTime gameTime)
            {
                AndroidOS.RunPending();
                MouseState mouse = Mouse.GetState();
                bool down = mouse.LeftButton == ButtonState.Pressed;
                if (down || wasDown)
                {
                    TouchLocationState state = !down ? TouchLocationState.Released : wasDown ? TouchLocationState.Moved : TouchLocationState.Pressed;
                    addTouch.Invoke(null, new object[] { 1, state, new Vector2(mouse.X, mouse.Y), true });
                }
                wasDown = down;
                if (g.keyb.isKeyPressed(Keys.Escape))
                    g.backPressed = true;
            }
        }
    }
}
