/*
 * Loads the in-game texture atlas and turns its named entries into DDSprite frames and frame
 * arrays held in static fields. Frame names are format strings into which the HeaderDir folder
 * and, for animations, a four-digit frame number are inserted. An animation reads consecutive
 * numbers until a name is missing from the atlas. All sprites share the single atlas texture, and
 * initialize must run before any field is read.
 */
namespace TordeNo {
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Snippets;

    static internal class GameGfx {
        static TexturePack texturePack;
        static public Texture2D tex { get { return texturePack.tex; } }

        private const string HeaderDir = "xmas";

        public static void initialize() {
            texturePack = new TexturePack();

            texturePack.initialize("Content/gfx/ingame.xml", "gfx/ingame");
            acquireData();
        }

        /// <summary>
        /// False before initialize or when the atlas texture did not load.
        /// </summary>
        static public bool isAvailable() {
            if (texturePack == null)
                return false;
            if (tex == null)
                return false;
            return true;
        }

        /// <summary>
        /// Returns null when the name is not in the atlas, so single sprites such as stone and rope
        /// are null if absent. Names passed in from loadAnim are already formatted and contain no
        /// placeholders, so the second format leaves them unchanged.
        /// </summary>
        private static DDSprite loadSprite (string fn) {
            DDSprite ret = new DDSprite();

            string fileName = string.Format(fn, HeaderDir);

            AtlasInfo info = texturePack.getAtlasInfoByName(fileName);
            if (info == null)
                return null;

            ret.rect = info.rect;
            ret.originalRect = info.originalRect;
            ret.tex = tex;

            return ret;
        }
        /// <summary>
        /// Loads frames startNum up to maxNum - 1 and stops early at the first missing number; -1
        /// means no upper bound. With {0:0000}, frame 3 becomes 0003. A missing first frame gives
        /// an empty array, and every frame gets the same offsets.
        /// </summary>
        private static DDSprite[] loadAnim (string nameFmt, int offsetX, int offsetY, int startNum = 0, int maxNum = -1) {
            List<DDSprite> ret = new List<DDSprite>();

            if (maxNum == -1)
                maxNum = 9999999;
            for (int i = startNum; i < maxNum; i++) {
                string name = string.Format(nameFmt, i, HeaderDir);

                DDSprite newSprite = loadSprite(name);
                if (newSprite == null)
                    break;

                newSprite.offsetX = offsetX;
                newSprite.offsetY = offsetY;
                ret.Add(newSprite);
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Appends the inner frames in reverse so a looping animation goes back and forth without
        /// repeating its ends: frames 0,1,2,3 become 0,1,2,3,2,1. With one or two frames nothing is
        /// added. The added entries are the same DDSprite objects, not copies.
        /// </summary>
        private static DDSprite[] loadAnimPingPong (string nameFmt, int offsetX, int offsetY, int startNum = 0) {
            DDSprite[] first = loadAnim (nameFmt, offsetX, offsetY, startNum);
            List<DDSprite> ret = new List<DDSprite>(first);

            //Add ping pong steps
            for (int i = first.Length-2; i >= 1; --i)
                ret.Add(first[i]);

            return ret.ToArray();
        }

        public static DDSprite[] stair;
        public static DDSprite[] bgTile;
        public static DDSprite[] solidStone;
        public static DDSprite stone;
        public static DDSprite rope;
        public static DDSprite[] blockCrack;
        public static DDSprite[] blockReappear;
        public static DDSprite[] playerStay;
        public static DDSprite[] playerRun;
        public static DDSprite[] playerDig;
        public static DDSprite[] playerHung;
        public static DDSprite[] playerDie;
        public static DDSprite[] playerClimb;
        public static DDSprite[] playerFall;
        public static DDSprite[] playerLand;
        public static DDSprite[] enemyStay;
        public static DDSprite[] enemyRun;
        public static DDSprite[] enemyTrapped;
        public static DDSprite[] enemyHung;
        public static DDSprite[] enemyClimb;
        public static DDSprite[] enemyGrabRun;
        public static DDSprite[] enemyTurnAround;
        public static DDSprite[] enemyFall;
        public static DDSprite[] goldStay;
        public static DDSprite[] goldGlitter;
        public static DDSprite[] goldCatch;
        public static DDSprite[] gold2Stay;
        public static DDSprite[] gold2Catch;

        public static DDSprite bg = null, buttonFF0 = null, buttonFF1 = null, buttonPause0 = null, buttonPause1 = null;
        public static DDSprite star = null;
        public static DDSprite star2 = null;
        public static DDSprite bush = null;
        public static DDSprite bigButton = null;
        public static DDSprite wideButton = null;
        public static DDSprite levelButton = null;
        public static DDSprite optionsButton = null;
        public static DDSprite noAds = null;

        private static void acquireData() {
            // loadAnim formats use {0} for the frame number and {1} for the folder, while
            // loadSprite formats use {0} for the folder.
            stair = loadAnim("{1}/escalera{0:0000}.png", 0, 0, 0, -1);
            stone = loadSprite("{0}/santa_ladrillo.png");
            solidStone = loadAnim("{1}/indestructible{0:0000}.png", 0, 0, 0, -1);
            bgTile = loadAnim("{1}/fondo{0:0000}.png", 0, 0, 0, -1);
            rope = loadSprite("{0}/rope.png");
            blockCrack = loadAnim("{1}/blockCrack{0:0000}.png", 8, 8, 0, -1);
            blockReappear = loadAnim("{1}/blockTest{0:0000}.png", 0, 0, 0, -1);
            playerStay = loadAnim("{1}/playerStand{0:0000}.png", 9, 17, 0, -1);
            playerRun = loadAnimPingPong("{1}/playerRun{0:0000}.png", 9, 17, 0);
            playerDig = loadAnim("{1}/playerDig{0:0000}.png", 9, 17, 0, -1);

            playerDie = loadAnim("{1}/santa/die{0:0000}.png", 9, 17, 0, -1);

            playerHung = loadAnim("{1}/playerHung{0:0000}.png", 9, 17, 0, -1);
            playerClimb = loadAnimPingPong("{1}/playerClimb{0:0000}.png", 9, 17, 0);

            // The santa fall sequence is split in two: frames 0 and 1 form playerFall, and frames
            // from 2 on form playerLand with offsetY one less.
            playerFall = loadAnim("{1}/santa/fall{0:0000}.png", 9, 17, 0, 2);
            playerLand = loadAnim("{1}/santa/fall{0:0000}.png", 9, 16, 2, -1);

            goldStay = loadAnim("{1}/goldStay{0:0000}.png", 8, 16, 0, -1);
            goldGlitter = loadAnimPingPong("{1}/goldLight{0:0000}.png", 8, 16, 0);
            goldCatch = loadAnim("{1}/giftPick{0:0000}.png", 8, 30, 0, -1);

            // The chest sequence is split the same way: frame 0 alone is gold2Stay and the rest is
            // gold2Catch.
            gold2Stay = loadAnim("{1}/cofre/cofre{0:0000}.png", 8, 16, 0, 1);
            gold2Catch = loadAnim("{1}/cofre/cofre{0:0000}.png", 8, 16, 1, -1);

            // enemyStay and enemyRun load the same run frames as separate DDSprite objects.
            enemyStay = loadAnim("{1}/enemy2/run{0:0000}.png", 8, 17, 0, -1);
            enemyRun = loadAnim("{1}/enemy2/run{0:0000}.png", 8, 17, 0, -1);
            enemyGrabRun = loadAnim("{1}/enemy2/grabRun{0:0000}.png", 8, 17, 0, -1);
            enemyTrapped = loadAnim("{1}/enemy2/trapped{0:0000}.png", 8, 17, 0, -1);
            enemyHung = loadAnim("{1}/enemy2/hung{0:0000}.png", 8, 17, 0, -1);
            enemyClimb = loadAnim("{1}/enemy2/climb{0:0000}.png", 8, 17, 0, -1);
            enemyTurnAround = loadAnimPingPong("{1}/enemy2/turnAround{0:0000}.png", 8, 17, 0);
            enemyFall = loadAnim("{1}/enemy2/fall{0:0000}.png", 8, 17, 0, -1);
        }
    }
}
