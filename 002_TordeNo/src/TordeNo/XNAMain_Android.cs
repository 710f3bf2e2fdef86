/*
 * Android entry point: a launcher activity starts the game activity, and the game class sets up a
 * landscape, full-screen loop at a fixed 60 Hz. preConstructor stores the static instance and sets
 * the status to FSM_INITIALIZE, and postConstructor applies the orientation, screen and timing
 * settings. On exit the game first runs its deactivation handling, then stops music and resets the
 * status before the base shutdown.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Android.App;
using Android.Content;

namespace TordeNo
{
    public class XNAMain : BaseXNAMain
    {
        public const int gameVersion = 0;

        public static XNAMain instance;

        public override void preConstructor()
        {
            instance = this;
            g.status = FSMStatus.FSM_INITIALIZE;
        }

        public override void postConstructor()
        {
            g.graphics.SupportedOrientations = Microsoft.Xna.Framework.DisplayOrientation.LandscapeLeft | Microsoft.Xna.Framework.DisplayOrientation.LandscapeRight;
            g.graphics.IsFullScreen = true;
            IsFixedTimeStep = true;
            // A step of 1/60 s with fixed time stepping gives 60 updates per second.
            TargetElapsedTime = System.TimeSpan.FromSeconds(1.0 / 60.0);
            IsMouseVisible = true;

        }
        protected override void OnExiting(Object sender, EventArgs args)
        {
            // Reuses the handling for losing focus, so that work runs before the exit-specific
            // steps.
            OnDeactivated(sender, args);
            Music.stopSong();
            g.status = FSMStatus.FSM_INITIALIZE;
            g.mainFSM.OnExiting();
            base.OnExiting(sender, args);
        }
        public static Microsoft.Xna.Framework.Game getGameComponent()
        {
            return instance;
        }
        public static string getGoogleTrackerID()
        {
            return "UA-TRACKING-ID-1";
        }
    }

    /// <summary>
    /// NoHistory drops this activity from the back stack once the game activity starts, so Back
    /// does not return to the splash.
    /// </summary>
    [global::Android.App.ActivityAttribute(Theme = "@style/Theme.Splash", MainLauncher = true,
                                           ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape,
                                           NoHistory = true)]
    public class SplashScreen : Android.App.Activity
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            StartActivity(typeof(Activity1));
        }
    }

}
