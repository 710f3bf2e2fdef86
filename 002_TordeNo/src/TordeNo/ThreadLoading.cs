/*
 * Loads game resources in two phases through static wrappers around one shared instance.
 * firstLoadObject builds the in-game font and the rectangle texture at once. secondLoadObject
 * returns an enumerator that sets up graphics, then a random song, then sound effects. It pauses
 * at each yield so the caller can spread loading over several steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Snippets;

namespace TordeNo
{
	class ThreadLoading
	{
        static ThreadLoading thisObj = new ThreadLoading();

        //load objects that tend to have graphics in them
        public static void firstLoadObject()
        {
            thisObj.firstLoadObj();
        }
        public static IEnumerable<bool> secondLoadObject()
        {
            try
            {
                return thisObj.secondLoadObj();
            }
            catch (Exception e)
            {
                Tools.forceExit(e.Message);
                return null;
            }
        }

        public void firstLoadObj()
		{
            //In case of device reset
            g.ingameFont = new KFont4(4, g.guiWidth);
            g.ingameFont.loadDorrarenFont("fonts/font1");
            g.ingameFont.interletterSpace = 0;
            g.ingameFont.spaceWidth = 12;
            g.ingameFont.CRsize = 35;

            g.ingameFont.setTextTranslator(g.t);

			RectangleDrawer.createTexture(g.GraphicsDevice);

		}

        /// <summary>
        /// Nothing runs until the caller enumerates. Each MoveNext performs one step, up to the
        /// next yield.
        /// </summary>
        IEnumerable<bool> secondLoadObj()
        {
            GameGfx.initialize();
            GUIGfx.initialize();
            SnowOverlay.initialize();

            yield return true;

            Music.loadSong(-1);

            yield return true;

            Sound.loadSounds();

            yield return true;

            yield return true;

        }
        /// <summary>
        /// Sets each pixel's alpha to its brightest channel, so black becomes fully transparent:
        /// (200, 50, 10) gets alpha 200.
        /// </summary>
        void blackTextureToTransparent(ref Texture2D tex)
        {
            Color[] texData = new Color[tex.Width*tex.Height];
            tex.GetData<Color>(texData);
            for ( int i = 0; i < texData.Count(); ++i )
            {
                int nAlpha = Math.Max(texData[i].R, texData[i].G);
                nAlpha = Math.Max(texData[i].B, nAlpha);
                texData[i] = new Color(texData[i].R, texData[i].G, texData[i].B, nAlpha);
            }
            tex.SetData<Color>(texData);
        }
	}
}
