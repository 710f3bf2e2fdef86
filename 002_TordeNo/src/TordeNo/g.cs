/*
 * A static hub of shared state: graphics objects, settings, progress, the level in play, managers,
 * input and fonts are reached through g instead of being passed around. The data objects are
 * created when g is first used, while the graphics fields, the font and several managers stay null
 * until assigned elsewhere. It also provides short translation helpers and a small in-memory log.
 */
namespace TordeNo {
    using System;
    using System.Linq;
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
    using System.Drawing;

    using TordeNo.Networking;

    internal static class g {
        public static MainFSM mainFSM = null;
        public static GameClass game = null;

        public const int gameID = 16;
        public const string appGenericName = "lode";

        public const int GrSz = 32;
        public const int DisappearingStonePeriod = 400;

        public static int nFrames = 0;
        public static int nLevel;
        public const int MaxNumLevels = 200;
        public const int CurrentNumLevels = 60;

        public static bool sobRateUs;
        public static Level level;
        public static Microsoft.Xna.Framework.Point viewPos;

        public static GraphicsDevice GraphicsDevice;
        public static GraphicsDeviceManager graphics;
        public static ContentManager Content;
        public static SpriteBatch guiSpriteBatch;

        public static bool exitMode = false;

        public static int guiWidth, guiHeight;
        public static int screenWidth, screenHeight;    //includeix les bores laterals i superior/inferior de renderizat
        public static Viewport lastViewport;

        public static bool gameIsDeactivated = false;  //a l'android ens allibera de la GPU fins a nou avis

        public static string anonymousUserId = "lr007";


        //Wrapper OK:
        public static AdvertManager3 dorrarenAdvertManager = null;
        public static IntAdManager intAdManager = null;
        public static OwnAdsControlHelper ownAdsControl;
        public static OwnAds ownAds = new OwnAds(gameID);
        public static InAppWrapper inAppManager = new InAppWrapper();

        public static GoogleTracker googleTracker;

        public static bool backPressed = false;
        public static bool loadPassed = false;

        public static string androidApplicationKey = "YOUR_ANDROID_APPLICATION_KEY";

        public static string packageVersion = null;

        public static Activity1 activity;

        public static AssetManager AndroidAssets;

        public static string androidPackageName = "com.quadatro.santaLostGifts";

        public static List<string> logText = new List<string> ();


        /// <summary>
        /// Each line gets a running-number prefix that keeps increasing, so numbers stay unique
        /// after old lines are dropped. The cap compares against gameID, 16: the seventeenth call
        /// removes the first line, leaving at most 16.
        /// </summary>
        public static void log(string str) {
            string prefix = string.Format ("{0}:", logLineCount);
            logText.Add(prefix+str);
            if (logText.Count() > g.gameID)
                logText.RemoveAt(0);
            logLineCount++;
        }

        private static int logLineCount = 0;

        public static FSMStatus status = FSMStatus.FSM_INITIALIZE;

        public static Stats stats = new Stats();
        /// <summary>
        /// Created along with the type, so cfg, progress and the other data objects here are never
        /// null unless replaced.
        /// </summary>
        public static GameConfig cfg = new GameConfig();
        public static GameProgress progress = new GameProgress();
        public static Partida partida = new Partida();
        public static InterPartida interPartida = new InterPartida();

        /// <summary>
        /// Alias of guiSpriteBatch, so GUI and game drawing go to the same batch.
        /// </summary>
        static public SpriteBatch spriteBatch { get { return guiSpriteBatch; } }
        /// <summary>
        /// Integer half of the GUI width: 1281 gives 640.
        /// </summary>
        static public int gw2 { get { return guiWidth / 2; } }

        static public Song currentSong = null;

        static public GenericMenuManager menuManager = new GenericMenuManager ();

        /// <summary>
        /// All three pass the key to Lang.getText; the upper and lower forms use the invariant
        /// culture, so casing does not depend on the device language.
        /// </summary>
        static public string t(string key) {
            return Lang.getText(key);
        }
        static public string tUP(string key) {
            return Lang.getText(key).ToUpperInvariant();
        }
        static public string tLOW(string key) {
            return Lang.getText(key).ToLowerInvariant();
        }

        static public KFont4 ingameFont;
        /// <summary>
        /// Alias of ingameFont, null until that field is set.
        /// </summary>
        static public KFont4 defaultFont { get { return ingameFont; } } 


        static public Keyb keyb = new Keyb();
        static public Pad pad = new Pad(PlayerIndex.One);

        static public TordeNoTime tordeNoTime = new TordeNoTime ();

        public static bool pauseMode = false;
        public static bool blinkingPause = false;
        public static bool askedToRateUsThisSession = false;
        /// <summary>
        /// Starts as the time the type was first initialised.
        /// </summary>
        public static DateTime sentHelloTimestamp = DateTime.Now;
        public static int lastScoreSent = -1;

        public static float densityMultiplier = 1.0f;

        public static bool disableEnemy = false;

        /// <summary>
        /// Fixed English answer strings that do not go through translation.
        /// </summary>
        static public string no = "No", yes = "Yes";
        static public string NO = "NO", YES = "YES";

        public static class ui {
            public static Texture2D gifTizLogo;
            public static Texture2D gifTizLogoBadge;
            public static Texture2D gifTizLogoWarning;
        }
    }
}
