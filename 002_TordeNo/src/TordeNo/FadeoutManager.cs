/*
 * Darkens the whole GUI with a black rectangle whose alpha follows fadeValue, where 0 is fully
 * black and 1 is clear: alpha = (int)(255 − fadeValue × 255), so 0.5 gives 127. Each draw while
 * g.status is FSM_PLAYING advances the fade by that frame's seconds. The initial fade-in raises
 * fadeValue to 1 and stops, and the end fadeout starts at 1 and drops to 0. Outside play nothing
 * is drawn.
 */
using Microsoft.Xna.Framework.Graphics;
using Snippets;
using Microsoft.Xna.Framework;

namespace TordeNo
{
    static class FadeoutManager
    {
        static bool deadFadeout, initialFadein;
        static float fadeValue;

        public static void initialize()
        {
            deadFadeout = false;
            initialFadein = false;
            fadeValue = 0;
        }

        public static void startEndFadeout()
        {
            // A second call during a running fadeout is ignored, so the fadeout cannot restart
            // from 1.
            if (deadFadeout)
                return;
            deadFadeout = true;
            fadeValue = 1;
        }

        public static void startInitialFadein()
        {
            initialFadein = true;
        }

        public static bool isFadingOut()
        {
            return deadFadeout;
        }

        public static bool isBlack()
        {
            // True once the end fadeout has reached 0, and also right after initialize, before any
            // fade-in.
            return fadeValue <= 0;
        }

        static bool calculateFadeColor(TordeNoTime kgt, out Color col)
        {
            col = new Color(0, 0, 0, 0);
            if (g.status != FSMStatus.FSM_PLAYING)
                return false;

            if (initialFadein)
            {
                fadeValue += kgt.secondsThisFrame;
                if (fadeValue >= 1)
                {
                    fadeValue = 1.0F;
                    initialFadein = false;
                }
            }

            if ( deadFadeout )
            {
                fadeValue -= kgt.secondsThisFrame;
                if (fadeValue <= 0)
                {
                    fadeValue = 0;
                    deadFadeout = false;
                }
            }

            if (fadeValue >= 255)
                return false;

            col = new Color(0, 0, 0, (int)(255 - fadeValue * 255));
            return true;
        }

        public static void draw(TordeNoTime kgt)
        {
            Color col;

            if (!(calculateFadeColor(kgt, out col)))
                return;

            Tools.beginGuiSpriteBatch();
            RectangleDrawer.draw(g.guiSpriteBatch, new Rectangle(0, 0, g.guiWidth, g.guiHeight), col);
            // g.spriteBatch is g.guiSpriteBatch under another name (g.cs), so this ends the batch begun above.
            g.spriteBatch.End();
        }
    }
}
