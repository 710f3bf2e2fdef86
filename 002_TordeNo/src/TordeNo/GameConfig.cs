/*
 * Plain settings and account record held in g.cfg, with public fields and defaults that other code
 * reads and writes directly. CurrencyManager derives the credit balance from freeCredits,
 * creditsBought, creditsSpent and beldarexCredits, and adds bonuses when ratedUs is set.
 */
namespace TordeNo {
    using System.Collections.Generic;   //Dictionary
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Input;
    using Microsoft.Xna.Framework.Media;
    using Snippets;
    using Android.Content.Res;
    using Android;
    using Android.Content;

    using TordeNo.Networking;

    public class GameConfig {
        public string playerName;
        public string country;
        public string selectedCountry;
        public int logLevel;
        public int sessions;
        public int movementSensitivity;
        public bool askedToChangeControl;
        public int timesAskedToRateUs;
        public bool ratedUs;
        public bool noMoreRatingAsk;

        public int onlineID = -1;

        //Billing configuration
        public bool iapLogAll;
        public bool iapLogErrors;
        /// <summary>
        /// Above 1, CurrencyManager batches this many error lines per log send; 1 or less sends
        /// each line at once.
        /// </summary>
        public int iapAcumulateErrors;

        /// <summary>
        /// Overwritten by each recount of purchased credit products, not added to.
        /// </summary>
        public int creditsBought;
        public int creditsSpent;
        public int passesForPlayingGames;
        public AdvertManagerConfiguration adCfg = new AdvertManagerConfiguration();
        public AdvertManagerConfiguration intAdCfg = new AdvertManagerConfiguration();

        public OwnAdsConfig ownAdsConfig = new OwnAdsConfig ();

        public string lastIP = "8.8.8.8";
        public int soundSetting = 2;
        public int musicSetting = 2;
        public int snowSetting = 1;

        public int beldarexCredits;
        public bool noAdvertsPurchased;
        public int firstInstalledVersion = -1;

        public ControlMethod controlMethod = ControlMethod.MixedControl;

        public bool allowInApp = true;

        public int freeCredits = 15;

    }
}
