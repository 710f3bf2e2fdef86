/*
 * Loads the GUI texture atlas once and copies named sprite rectangles into static fields, which
 * buttons and menus use as source rectangles when drawing from tex. initialize must run first:
 * before it, tex throws because texturePack is null, and the rectangles are empty. drawMessageBox
 * draws a framed box of translated, word-wrapped text built from the frame sprite.
 */
namespace TordeNo {
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using TordeNo.Gui;
    using Snippets;


    static internal class GUIGfx {
        static TexturePack texturePack;
        /// <summary>
        /// Every rectangle in this class refers to this single texture.
        /// </summary>
        static public Texture2D tex { get { return texturePack.tex; } }
        public static Rectangle[] fletxa;
        public static Rectangle digBtn, digBtnFull, menuBtn, menuBtn2, menuBtn2b, downArrow, finger;
        public static Rectangle backBtn, bg, snowflake;
        public static Rectangle frame;//marc de la imatge del niu a story, tbn utilitat com a frame general
        public static Rectangle noAds;
        public static Rectangle cursors;
        public static Rectangle key;
        public static Rectangle longKey;
        public static Rectangle cashBtn;
        public static Rectangle bracket;

        static NineWayButton messageBoxGfx;
        public static void initialize() {
            texturePack = new TexturePack();
            texturePack.initialize("Content/gui/gui.xml", "gui/gui");
            acquireData();
        }

        static void acquireData () {
            // Indexes 0 to 3 hold left, right, up and down in that order, which is not the order
            // of Direction (up, down, left, right); callers use the literal index.
            fletxa = new Rectangle[4];
            fletxa[0] = texturePack.getSpriteRectangleByName("huds/left.png");
            fletxa[1] = texturePack.getSpriteRectangleByName("huds/right.png");
            fletxa[2] = texturePack.getSpriteRectangleByName("huds/up.png");
            fletxa[3] = texturePack.getSpriteRectangleByName("huds/down.png");

            digBtn = texturePack.getSpriteRectangleByName("huds/dig.png");
            digBtnFull = texturePack.getSpriteRectangleByName("huds/digFull.png");
            frame = texturePack.getSpriteRectangleByName("marco.png");
            snowflake = texturePack.getSpriteRectangleByName("copito.png");

            menuBtn = texturePack.getSpriteRectangleByName("button1.png");
            menuBtn2 = texturePack.getSpriteRectangleByName("button2.png");
            menuBtn2b = texturePack.getSpriteRectangleByName("button2b.png");
            backBtn = texturePack.getSpriteRectangleByName("ingameBack.png");
            downArrow = texturePack.getSpriteRectangleByName("arrow.png");
            finger = texturePack.getSpriteRectangleByName("finger.png");
            bg = texturePack.getSpriteRectangleByName("bg.png");
            noAds = texturePack.getSpriteRectangleByName("noAds.png");
            cursors = texturePack.getSpriteRectangleByName("cursors.png");
            key = texturePack.getSpriteRectangleByName("singleKey.png");
            longKey = texturePack.getSpriteRectangleByName("longKey.png");
            cashBtn = texturePack.getSpriteRectangleByName("cashButton.png");
            bracket = texturePack.getSpriteRectangleByName("selectionBracket.png");

            // Splits the frame sprite at the given cutting positions so the box can be drawn into
            // any rectangle; both limit-tiling flags are then set on it.
            messageBoxGfx = new NineWayButton(tex, frame,
                NineWayButton.createRectanglesFromCuttingPositions (
                    8, -8,
                    8, -8,
                    frame.Width, frame.Height
                )
            );
            messageBoxGfx.verticalLimitIsTiled = true;
            messageBoxGfx.horizontalLimitIsTiled = true;

        }
        public static void drawMessageBox (string text, int x, int y, int width) {
            int i;
            int fontHeight = 40;
            // x arrives as the horizontal centre of the box and becomes its left edge here; it is
            // moved back to the centre before the lines are printed centred.
            x -= width / 2;

            text = g.t(text);

            // Wraps the text to 20 pixels less than the box width, at scale one.
            string[] parts = g.defaultFont.splitText(text, width-20, Vector2.One);

            // Line height is fixed at 40 whatever the font: three lines give 40*3 + 26 = 146
            // pixels.
            int height = (fontHeight * parts.Length) + 26;
            Rectangle rect = new Rectangle (x, y, width, height);

            messageBoxGfx.draw(g.guiSpriteBatch, rect, Color.White);
            x += width/2;
            // The first line starts 16 pixels below the top of the box.
            y += 16;
            for (i = 0; i < parts.Length; ++i) {
                g.defaultFont.print(g.guiSpriteBatch, x, y, parts[i], PrintFlags.Centered);
                y += fontHeight;
            }

        }
    }
}
