/*
 * Keeps the credit balance in GameConfig fields and reports billing events to the server log.
 * inAppStatusChanged recounts owned products and overwrites creditsBought. consumeCredits only
 * grows creditsSpent, and the external currency event overwrites beldarexCredits.
 * getRemainingCredits combines these values again on each call. initialize must run before that
 * currency event can be received.
 */
namespace TordeNo {
    using System;
    using System.Linq;
    using Snippets;
    using Microsoft.Xna.Framework;

    internal static class CurrencyManager {

        /// <summary>
        /// Holds the batched log lines until accumulatedCount reaches cfg.iapAcumulateErrors; both
        /// reset together after a send.
        /// </summary>
        private static string accumulatedString = "";
        private static int accumulatedCount = 0;

        public static void initialize () {

            BeldaRexHelper.OnBeldaRexCurrencyUpdate += OnBeldaRexCurrencyUpdate;
        }
        private static void OnBeldaRexCurrencyUpdate (int curr) {
            // Replaces the stored value rather than adding to it.
            g.cfg.beldarexCredits = curr;
        }

        public static void inAppErrorCallback (string msg) {
            // With a threshold of 3, the first two messages only append a time-stamped line and
            // the third sends all three lines in one debugLog call. A threshold of 0 or 1 sends
            // each message at once.
            if (g.cfg.iapAcumulateErrors > 1) {
                accumulatedString += ServerTime.getServerTimeAsSQLString() + "  ->  " + msg + "\r\n";
                accumulatedCount++;
                if (accumulatedCount >= g.cfg.iapAcumulateErrors) {
                    #pragma warning disable 0618
                    TordeNo.Networking.NetSend.debugLog(-1, accumulatedString, "DEBUG_LOG");
                    accumulatedCount = 0;
                    accumulatedString = "";
                }
            } else {
                TordeNo.Networking.NetSend.debugLog(-1, ServerTime.getServerTimeAsSQLString() + "  ->  " + msg, "DEBUG_LOG");
            }
        }
        public static void initializePurchasableItems () {
            System.Collections.Generic.List<ManualInAppInfo> list = new System.Collections.Generic.List<ManualInAppInfo>();

            list.Add(new ManualInAppInfo() { productID = "removeads.0", description = g.t("REMOVE ADS") });
            // Adds the four pack sizes with suffixes .0 through .4, so the list ends with 21
            // products including the ad removal.
            for (int pass = 0; pass < 5; ++pass)  {
                list.Add(new ManualInAppInfo() { productID = "cred25." + pass, description = string.Format("{0} {1}", 25, g.t("credits")) });
                list.Add(new ManualInAppInfo() { productID = "cred80." + pass, description = string.Format("{0} {1}", 80, g.t("credits")) });
                list.Add(new ManualInAppInfo() { productID = "cred180." + pass, description = string.Format("{0} {1}", 180, g.t("credits")) });
                list.Add(new ManualInAppInfo() { productID = "cred999." + pass, description = string.Format("{0} {1}", 999, g.t("credits")) });
            }

            g.inAppManager.setProductListIDs(list);
        }

        

        public static void inAppStatusChanged () {
            if (g.cfg.iapLogAll)
                inAppErrorCallback("inAppStatusChanged called");

            int nCredits = 0;
            int count;

            // Counting by prefix sums all five suffixed IDs of a pack: two cred25 purchases and
            // one cred999 give 2*25 + 999 = 1049.
            count = g.inAppManager.countPurchasedItemsStartingWith("cred25");
            nCredits += count * 25;

            count = g.inAppManager.countPurchasedItemsStartingWith("cred80");
            nCredits += count * 80;

            count = g.inAppManager.countPurchasedItemsStartingWith("cred180");
            nCredits += count * 180;

            count = g.inAppManager.countPurchasedItemsStartingWith("cred999");
            nCredits += count * 999;

            g.cfg.creditsBought = nCredits;

            count = g.inAppManager.countPurchasedItemsStartingWith("removeads");
            g.cfg.noAdvertsPurchased = count > 0;

            if (g.cfg.iapLogAll)
                inAppErrorCallback(string.Format ("inAppStatus changed ended: td {0}  ads {1}", nCredits, g.cfg.noAdvertsPurchased));
        }

        public static int getRemainingCredits () {
            // Example: 15 free + 80 bought - 100 spent = -5, which returns 0. If ratedUs is set
            // and three games were clicked, -5 + 5 + 6 = 6.
            int ret = g.cfg.freeCredits + g.cfg.creditsBought - g.cfg.creditsSpent + g.cfg.beldarexCredits;

            if (g.cfg.ratedUs) {
                ret += 5;
                ret += g.cfg.ownAdsConfig.clickedGames.Count () * 2;
            }

            if (ret < 0)
                return 0;
            return ret;
        }

        public static void consumeCredits (int nCredits) {
            // No balance check happens here, so creditsSpent can exceed the total; the deficit
            // only shows as a clamped zero in getRemainingCredits.
            g.cfg.creditsSpent += nCredits;
        }
    }
}
