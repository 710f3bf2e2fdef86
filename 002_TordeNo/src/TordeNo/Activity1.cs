using System;
using Android.App;
using Android.OS;
using Snippets;

namespace TordeNo
{
    /// <summary>
    /// The game's main activity, started by SplashScreen. It sets what the game constructor reads
    /// (g.activity, g.AndroidAssets, g.packageVersion, the UI-thread function) and then creates the
    /// game, whose loop the host runs on this activity's thread.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class Activity1 : Activity
    {
        public event EventHandler resumeEvent;
        public event EventHandler pauseEvent;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            g.activity = this;
            g.AndroidAssets = Assets;
            g.packageVersion = typeof(Activity1).Assembly.GetName().Version.ToString();
            ThreadTools.setUIFunc(RunOnUiThread);

            new XNAMain();
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (resumeEvent != null)
                resumeEvent(this, EventArgs.Empty);
        }

        protected override void OnPause()
        {
            if (pauseEvent != null)
                pauseEvent(this, EventArgs.Empty);
            base.OnPause();
        }
    }
}
