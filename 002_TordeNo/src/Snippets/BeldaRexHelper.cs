/*
 * Connects to the Beldarex offer service and relays its callbacks into the game. initialize
 * decodes the id and secret with B64.dec and requests a connection. Only a successful connect sets
 * isConnected, installs the view and earned-points notifiers, and requests the points total; until
 * then updatePoints and showOfferWall do nothing. Totals arrive on BeldarexPointNotifier and are
 * raised through the currency event. Opening and closing the offer view call changeSongVolume.
 */
using System;
using Android.Content;
using Com.Beldarex;
using Java.Lang;
using Java.Util;
using Android.Widget;
using Android;
using Java.IO;

namespace Snippets {
    /// <summary>
    /// Beldarex connection and points; the points total is delivered asynchronously through
    /// OnBeldaRexCurrencyUpdate.
    /// </summary>
    internal static class BeldaRexHelper {
        /// <summary>
        /// Written only by the connect notifier; it stays false after a failed connect, so later
        /// calls remain no-ops.
        /// </summary>
        public static bool isConnected = false;

        public delegate void BeldarexCurrencyUpdate(int newCurrency);

        public static void initialize(Context context, string idB64, string secretB64) {
            string id = B64.dec(idB64);
            string secret = B64.dec(secretB64);
            BeldarexConnect.RequestBeldarexConnect(context, id, secret, null, new BeldarexConnectNotifier());
        }

        public static event BeldarexCurrencyUpdate OnBeldaRexCurrencyUpdate;

        public static void updatePoints() {
            if (isConnected)
                BeldarexConnect.BeldarexConnectInstance.GetTapPoints(new BeldarexPointNotifier());
        }

        /// <summary>
        /// Returns false without showing anything while not connected.
        /// </summary>
        public static bool showOfferWall() {
            if (!isConnected)
                return false;
            BeldarexConnect.BeldarexConnectInstance.ShowOffers();
            return true;
        }

        private class BeldarexConnectNotifier : Java.Lang.Object, IBeldarexConnectNotifier {
            public void ConnectFail() {
                isConnected = false;
            }

            public void ConnectSuccess() {
                isConnected = true;
                // The view and earned-points notifiers can only be set once BeldarexConnectInstance
                // exists, which is after a successful connect.
                BeldarexConnect.BeldarexConnectInstance.SetBeldarexViewNotifier(new BeldarexViewerNotifier());
                BeldarexConnect.BeldarexConnectInstance.SetEarnedPointsNotifier(new BeldarexEarnedPointsNotifier());
                updatePoints();
            }
        }

        private class BeldarexViewerNotifier : Java.Lang.Object, IBeldarexViewNotifier {
            public void ViewDidClose(int p0) {
                // Refreshes the total after the offer view closes, and calls changeSongVolume with
                // false, pairing with the true passed in ViewDidOpen.
                updatePoints();
                TordeNo.Music.changeSongVolume(false);
            }

            public void ViewDidOpen(int p0) {
                TordeNo.Music.changeSongVolume(true);
            }

            public void ViewWillClose(int p0) {
            }

            public void ViewWillOpen(int p0) {
            }
        }

        private class BeldarexPointNotifier : Java.Lang.Object, IBeldarexNotifier {
            /// <summary>
            /// The integer argument is raised as the new total and the string is ignored; nothing
            /// is raised when no handler is subscribed.
            /// </summary>
            public void GetUpdatePoints(string p0, int p1) {
                if (OnBeldaRexCurrencyUpdate != null) {
                    OnBeldaRexCurrencyUpdate(p1);
                }
            }

            /// <summary>
            /// Failures are ignored, so subscribers keep the last total they received.
            /// </summary>
            public void GetUpdatePointsFailed(string p0) {
            }
        }

        private class BeldarexEarnedPointsNotifier : Java.Lang.Object, IBeldarexEarnedPointsNotifier {
            public void EarnedTapPoints(int amount) {
                // Beldarex calls back on a background thread, and a Toast has to be shown on the UI
                // thread.
                ThreadTools.runInUIThread(() => {
                                                      Toast.MakeText(TordeNo.g.activity,"Got " + amount + " coins from BeldaRex!",ToastLength.Long).Show();
                                                  });
            }
        }

    }
}
