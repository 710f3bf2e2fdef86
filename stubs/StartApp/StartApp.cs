// Stand-in for the StartApp ad SDK's Android binding (Com.Startapp.Android.Publish): an ad service
// that is not here. It keeps the ids it is given, "loads" an interstitial when asked (answering the
// listener), and prints one line when one is shown. Only the members the game calls.
using System;

namespace Com.Startapp.Android.Publish
{
    public class Ad : Java.Lang.Object
    {
    }

    public interface IAdEventListener : global::Android.Runtime.IJavaObject
    {
        void OnReceiveAd(Ad p0);
        void OnFailedToReceiveAd(Ad p0);
    }

    public static class StartAppSDK
    {
        internal static string devId, appId;

        public static void Init(global::Android.App.Activity activity, string devId, string appId, bool returnAds)
        {
            StartAppSDK.devId = devId;
            StartAppSDK.appId = appId;
        }
    }

    public class StartAppAd : Java.Lang.Object
    {
        /// <summary>Whether the service has an ad to give; a test may turn it off.</summary>
        public static bool fill = true;

        Ad loaded;
        bool paused;

        public StartAppAd(global::Android.App.Activity activity)
        {
        }

        public void LoadAd()
        {
            LoadAd(null);
        }

        public void LoadAd(IAdEventListener listener)
        {
            // Without an application id the service has nothing to give.
            loaded = fill && !string.IsNullOrEmpty(StartAppSDK.appId) ? new Ad() : null;
            if (listener == null)
                return;
            if (loaded != null)
                listener.OnReceiveAd(loaded);
            else
                listener.OnFailedToReceiveAd(new Ad());
        }

        public bool ShowAd()
        {
            if (loaded == null || paused)
                return false;
            Console.WriteLine("StartApp: interstitial shown (app " + StartAppSDK.appId + ")");
            loaded = null;
            return true;
        }

        public void OnPause()
        {
            paused = true;
        }

        public void OnResume()
        {
            paused = false;
        }
    }
}
