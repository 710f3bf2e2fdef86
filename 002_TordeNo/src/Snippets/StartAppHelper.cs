/*
 * Manages one StartApp interstitial ad. initialize decodes the ids with B64.tryDec and hooks the
 * activity's pause and resume events to the ad. It then starts the SDK and loads the first ad with
 * a listener that sets hasAdvert or failedAd. showInterstitial shows the loaded ad and at once
 * requests the next.
 */
using System;
using Com.Startapp.Android.Publish;
using Java.Lang;
using Android.Content;

namespace Snippets {
    internal static class StartAppHelper {
        static StartAppAd interstitialAd;
        static bool failedAd = false;
        static bool hasAdvert = false;
        static StartAppEventListener listener;

        public static void initialize(Android.App.Activity activity, string devID, string appID) {
            devID = B64.tryDec(devID);
            appID = B64.tryDec(appID);
            listener = new StartAppEventListener();
            TordeNo.g.activity.resumeEvent += OnResume;
            TordeNo.g.activity.pauseEvent += OnPause;

            StartAppSDK.Init(activity, devID, appID, false);
            interstitialAd = new StartAppAd(activity);
            interstitialAd.LoadAd(listener);
        }

        static void OnPause(object sender, EventArgs e) {
            interstitialAd.OnPause();
        }

        static void OnResume(object sender, EventArgs e) {
            interstitialAd.OnResume();
        }

        public static bool hasInterstitialAdCached() {
            // hasAdvert is only ever set to true in this class, so after the first received ad
            // this keeps returning true.
            return hasAdvert;
        }

        public static void showInterstitial() {
            interstitialAd.ShowAd();

            interstitialAd.LoadAd();
        }

        private class StartAppEventListener : Java.Lang.Object, IAdEventListener {
            public void OnFailedToReceiveAd(Ad p0) {
                failedAd = true;
            }

            public void OnReceiveAd(Ad p0) {
                hasAdvert = true;
            }
        }
    }
}
