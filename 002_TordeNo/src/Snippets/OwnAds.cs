using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
#if PLATFORM_ANDROID
#endif
using TordeNo.Networking;
using Microsoft.Xna.Framework.Audio;

namespace Snippets
{
    abstract class OwnAdsBase
    {
        protected int method = 0;	// Ad selection strategy, read from the ad configuration

        private bool ownAdsOverrideOtherAds = false;    // Controlled by server
        private DateTime overrideTime = new DateTime();

        protected List<AdElement> bannerList = new List<AdElement>();
        protected List<int> orderList = new List<int>();

        public void loadElement(KMLTree tree)
        {
            int id = tree.getInt("id", -1);
            string link = tree.getString("link", "");
            List<KMLTree> files = tree.findAll("file");
            foreach (KMLTree file in files)
            {
                AdElement elem = new AdElement();
                elem.gameID = id;
                elem.gameLink = link;
                elem.mediaFile = file.getValue() as string;

                bannerList.Add(elem);
            }
        }

        /*
         * Reads a string containing hte ownAds Configuration
         */
        public bool reloadOwnAdInformation(int currentGameID, string country, MemoryStream stream)
        {
            if (stream == null)
                return false;
            
            if (string.IsNullOrWhiteSpace(country))
                country = "";

            KMLTree top = KMLTree.createKMLTree(stream);
            if (top == null)
                return false;
            
            List<KMLTree> bannerTrees = top.findAll("banner");
            foreach (KMLTree bannerTree in bannerTrees)
            {
                loadElement(bannerTree);
            }


            //  "ownAdOrder": order of other apps (comma separated) - per country (fallback adOrder when doesn't exist)
            string bannerOrder = top.getString("ownAdOrder_" + country, "");
            if (string.IsNullOrWhiteSpace(bannerOrder))
                bannerOrder = top.getString(string.Format("ownAdOrder_{0}", currentGameID), "");
            if (string.IsNullOrWhiteSpace(bannerOrder))
                bannerOrder = top.getString("ownAdOrder", "");
            orderList = parseOrderList(bannerOrder);

            // "ownAdMethod": Method: 0 Full random, 1 In order starting on first one, 2 In order starting on the next one after exiting
            method = top.getInt("ownAdMethod_" + country, -1);
            if (method == -1)
                method = top.getInt(string.Format("ownAdMethod_{0}", currentGameID), -1);
            if (method == -1)
                method = top.getInt("ownAdMethod", -1);

            ownAdsOverrideOtherAds = top.getBool("override", false);

            string untilDate = top.getString("overrideUntil", null);
            parseOverrideUntil(untilDate);
            return true;
        }

        private void parseOverrideUntil(string str)
        {
            overrideTime = new DateTime(0);
            if (str == null)
                return;
            try
            {
                DateTime newDate = DateTime.Parse(str);
                newDate = newDate.Add(new TimeSpan(23, 59, 59));
                overrideTime = newDate;
            }
            catch
            {
            }
        }

        public bool mustOverrideOtherAds()
        {
            if (ownAdsOverrideOtherAds)
                return true;
            if (ServerTime.getServerTime().Ticks < overrideTime.Ticks)
                return true;
            return false;
        }

        private List<int> parseOrderList(string orderString)
        {
            List<int> gameList = new List<int>();
            string[] gamesInOrder = orderString.Split(new char[] { ',' });
            for (int i = 0; i < gamesInOrder.Count(); i++)
            {
                if (gamesInOrder[i].Length == 0)
                    break;
                int gameID = cpp.atoi(gamesInOrder[i]);
                if (gameID != TordeNo.g.gameID)
                    gameList.Add(gameID);                
            }
            return gameList;
        }

        /**
         * Usually used for reponse of click dataLoggers, where the response is not called in the main thread
         */
        public void setConfigurationString(string str)
        {
            TordeNo.g.cfg.ownAdsConfig.ownAdsString = str;
            TordeNo.g.cfg.ownAdsConfig.currentOwnAd = 0;
        }
    }

    class OwnAds : OwnAdsBase
    {
        public const int ownAdsVersion = 4;
        
        private int gameID;
        private int currentEndingOwnAd = 0;

        private OwnAdsConfig cfg { get { return TordeNo.g.cfg.ownAdsConfig; } }

        public OwnAds(int _gameID)
        {
            gameID = _gameID;
        }

        public int getCurrentStringChecksum()
        {
            string temp = cfg.ownAdsString.Replace("\r", "").Replace("\n", ""); // temporal ad file has different end of line characters, depending the OS
            return Tools.checksum24bits(temp);
        }

        public bool reloadOwnAdInformation(int currentGameID, string country)
        {
            bannerList.Clear();

            try
            {
                byte[] data = Encoding.UTF8.GetBytes(cfg.ownAdsString);
                MemoryStream stream = new MemoryStream(data);
                if (stream == null || data.Length == 0)
                {
                    // fallback
                    stream = FileIO.readContentFile(string.Format("Content/builtInAds/defaultOwnAds_{0}.kml", PlatformInfo.getStoreSmallName()));
                    if (stream == null)
                        return false;
                }
                bool reloaded = reloadOwnAdInformation(currentGameID, country, stream);
                if (!reloaded)
                    return false;

                foreach (AdElement ad in bannerList)
                {
                    processMedia(ad);
                }

                // in method 2 (next ad), reset current before it increments, to display this first ad (expected behaviour)
                if (method == 2)
                    cfg.currentOwnAd = 0;
                
                return true;
            }
            catch
            {
            }
            return false;
        }

        /*
         * Checks that the media of the ads of other games in the order list is available,
         *  and downloads it when it is not
         */
        private void processMedia(AdElement element)
        {
            if (element.gameID != gameID)   // for same game, use assets folder (always available)
            {
                // Check that all elements of list are downloaded
                bool avail = element.checkMediaExists();
                // if they are not download
                if (!avail && orderList.Contains(element.gameID))
                {
                    downloadMedia(element);
                }
            }
        }

        /*
         * Async GET to file, then will be saved in the right place
         * Check NetSend for more info
         */

        private bool downloadMedia(AdElement element)
        {
            string filename;
            if (element.mediaFile.StartsWith("http"))
                filename = element.mediaFile;
            else
                filename = string.Format("/ads/img/{0}", element.mediaFile);                

            NetSend.downloadFile(filename);

            return true;
        }

        private List<AdElement> getBannerListByID(int gameID)
        {
            List<AdElement> retVal = new List<AdElement>();
            for (int i = 0; i < bannerList.Count(); i++)
            {
                if (bannerList[i].gameID == gameID)
                {
                    retVal.Add(bannerList[i]);
                }
            }
            return retVal;
        }

        public AdElement getBannerAdByID(int gameID)
        {
            List<AdElement> separatedList = getBannerListByID(gameID);
            int adsToSelectFrom = separatedList.Count();
            if (adsToSelectFrom == 0)
            {
                return null;
            }
            // choose a random ad the 'corresponding kind' (for instance the text ads + graphics)
            int adToShow = cpp.randBetween(0, adsToSelectFrom);
            return separatedList[adToShow];
        }
        
        private AdElement getRandomBannerAd()
        {

            int gameIndex = cpp.randBetween(0, orderList.Count());
            for (int i = 0; i < orderList.Count(); i++)
            {
                int gameIndexSum = (i + gameIndex) % orderList.Count();
                if (gameIndexSum < 0 || gameIndexSum >= orderList.Count())
                    continue;
                
                
                int gameID = orderList[gameIndexSum];
                if (cfg.clickedGames.Contains(gameID))
                    continue;

                AdElement retVal = getBannerAdByID(gameID);

                if (retVal != null && retVal.isTextureFileAvailable())
                    return retVal;
            }
            return null;
        }

        private AdElement getBannerInOrder()
        {
            if (orderList.Count() == 0)
                return null;

            for (int i = 0; i < orderList.Count(); i++)
            {
                int gameIndexSum = cfg.currentOwnAd % orderList.Count();
                cfg.currentOwnAd++;
                if (cfg.currentOwnAd >= orderList.Count())
                    cfg.currentOwnAd = 0;

                if (gameIndexSum < 0 || gameIndexSum >= orderList.Count())
                    continue;
                
                
                int gameID = orderList[gameIndexSum];
                if (cfg.clickedGames.Contains(gameID))
                    continue;

                AdElement retVal = getBannerAdByID(gameID);

                if (retVal != null && retVal.isTextureFileAvailable())
                    return retVal;
            }
            return null;
        }

        private AdElement getBannerOrderForcedClick(bool isExitAd)
        {
            if (!isExitAd)
            {
                return getBannerInOrder();
            }
            int storeCurOwnAd = cfg.currentOwnAd;
            cfg.currentOwnAd = currentEndingOwnAd;
            AdElement retVal = getBannerInOrder();
            currentEndingOwnAd = cfg.currentOwnAd;
            cfg.currentOwnAd = storeCurOwnAd;
            return retVal;
        }

        private AdElement getBannerUltraForcedMode()
        {
            cfg.currentOwnAd = 0;
            return getBannerInOrder();
        }

        public AdElement getBannerAd(bool isExitAd = false)
        {
            if (bannerList.Count() == 0)
            {
                return null;
            }
            if (orderList.Count() == 0)
            {
                return null;
            }
            AdElement retElement = null;
            switch (method)
            {
                case 0:
                    retElement = getRandomBannerAd();
                    if (retElement != null)
                    {
                        retElement.loadImage();
                    }
                    return retElement;
                case 1:
                    retElement = getBannerInOrder();
                    if (retElement != null)
                    {
                        retElement.loadImage();
                    }
                    return retElement;
                default:
                    retElement = getBannerOrderForcedClick(isExitAd);
                    if (retElement != null)
                    {
                        retElement.loadImage();
                    }
                    return retElement;
                case 3:
                    retElement = getBannerUltraForcedMode();
                    if (retElement != null)
                    {
                        retElement.loadImage();
                    }
                    return retElement;
            }
        }


        public void addToClickedList(AdElement elem)
        {
            int id = elem.gameID;
            if (!cfg.clickedGames.Contains(id))
            {
                cfg.clickedGames.Add(id);
            }
        }

        public bool isGameClicked(int gameID)
        {
            if (cfg.clickedGames.Contains(gameID))
            {
                return true;
            }
            return false;
        }
    }

    public class OwnAdsConfig
    {
        public int currentOwnAd = 0;
        public string ownAdsString = "";
        public List<int> clickedGames = new List<int>();
    }

    /**
     * Helper for controlling own ads in intersticials and endings.
     * Handles sound and touch gestures, while changing to a different game or back 
     *  to the menu.
     */
    abstract class OwnAdsControlHelper
    {
        // handlers / delegates 
        public delegate void OnDismiss(OwnAdsControlHelper sender);

        // events / listeners
        public event OnDismiss Dismiss;

        static protected int adShownCount = 0;

        protected AdElement ad;
        protected bool isExitAd;

        /// <summary>
        /// A gameTime is needed to update this view
        /// </summary>
        /// <param name="gameTime"></param>
        public void Update(TordeNoTime gameTime)
        {
            string adNameForReport = string.Format("{0}", adShownCount);
            if (isExitAd)
                adNameForReport = "exitAd";

            if (TordeNo.g.backPressed)
            {
                playBackSound();
                TordeNo.g.backPressed = false;

                internalDismissAd();

                trackGameClick(ad, adNameForReport, "skip");

                if (adShownCount == 1)
                    TordeNo.g.mainFSM.Exit.Invoke();

            }

            String identifier;
            if (TordeNo.Gui.MenuGenerator.RtUpdate(out identifier))
            {
                switch (identifier)
                {
                    case "back":
                        trackGameClick(ad, adNameForReport, "skip");
                        playBackSound();
                        internalDismissAd();
                        break;

                    case "exit":
                        trackGameClick(ad, adNameForReport, "skip");
                        TordeNo.g.mainFSM.Exit.Invoke();
                        playBackSound();
                        break;

                    case "try":
                        playBackSound();
                        internalDismissAd();
                        trackGameClick(ad, adNameForReport, "click");
                        tryGame();
                        break;

                    case "moreGames":
                        playBackSound();
                        internalDismissAd();
                        TordeNo.g.googleTracker.trackEvent("fullAdvert", "moreGames", adNameForReport);
                        Tools.openOurGames(TordeNo.g.gameID, TordeNo.g.cfg.onlineID, ad.gameLink);
                        break;
                }
            }
        }

        private void internalDismissAd()
        {
            if (Dismiss != null)
                Dismiss(this);
            dismissAd();
        }

        protected abstract void playBackSound();
        protected abstract void dismissAd();

        private void trackGameClick(AdElement ad, string label, string status)
        {
            TordeNo.g.googleTracker.trackEvent("fullAdvert", "game_" + ad.gameID, label);
            TordeNo.g.googleTracker.trackEvent("fullAdvertMediaType", ad.mediaFile, label + ":" + status);
            NetSend.logClick("INTERST", ad.gameID, label + ":" + status);
        }

        private void tryGame()
        {
            TordeNo.g.ownAds.addToClickedList(ad);
            if (ad.gameLink.StartsWith("http"))
            {
                Tools.openBrowser(ad.gameLink);
            }
            else
            {
                Tools.openMarketplace(ad.gameLink);
            }
        }

       

        public abstract void Draw(TordeNoTime gt);
    }
}
