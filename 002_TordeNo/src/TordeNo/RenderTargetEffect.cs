/*
 * Draws the finished frame texture to the screen, with effectType choosing between a plain draw,
 * dimming, or break-apart effects. Explode and EndLevel slice the texture into RTParticle pieces
 * that move a fixed amount on every draw call, not per elapsed time. Each init method returns
 * early if its effect is already active, so repeated calls don't restart it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;

namespace TordeNo
{
	/// <summary>
	/// One piece of the frame. texRect is where it comes from in the texture, x and y are where it
	/// is drawn, and vx and vy are how far it moves per draw.
	/// </summary>
	class RTParticle
	{
		public Rectangle texRect;
		public float x;
		public float y;
		public float vx;
		public float vy;
	}

	static class RenderTargetEffect
	{
		public static EffectType effectType;
		private static List<RTParticle> particleList = new List<RTParticle>();


		public static void initNormal()
		{
			effectType = EffectType.Normal;
		}
		public static void drawRenderTarget(Texture2D tex)
		{
			switch ( effectType )
			{
				case EffectType.Normal:
					drawNormalEffect(tex);
					break;
				case EffectType.Explode:
					drawExplodeEffect(tex);
					break;
				case EffectType.LightsOff:
					drawLightsOffEffect(tex);
					break;
                case EffectType.EndLevel:
                    drawEndLevelEffect(tex);
                    break;
			}
		}


		private static void drawNormalEffect(Texture2D tex)
		{
			g.guiSpriteBatch.Draw(tex, new Rectangle(0, 0, g.guiWidth, g.guiHeight), Color.White);
		}

		/// <summary>
		/// Splits an 800 by 480 source into pieces of divx by divy, each starting at its own spot.
		/// For example, 25 by 25 gives 32 columns times 19 rows, or 608 pieces, and integer
		/// division drops a partial last row.
		/// </summary>
		private static void createParticleList(int divx, int divy)
		{
			particleList.Clear();
			for ( int i = 0; i < 800 / divx; ++i )
			{
				for ( int j = 0; j < 480 / divy; ++j )
				{
					RTParticle rt = new RTParticle();
					rt.texRect.X = i * divx;
					rt.texRect.Y = j * divy;
					rt.texRect.Width = divx;
					rt.texRect.Height = divy;
					rt.x = i * divx;
					rt.y = j * divy;
					particleList.Add(rt);
				}
			}
		}

		private static void drawGenericParticleList(Texture2D tex)
		{
			for ( int i = 0; i < particleList.Count(); ++i )
			{
				RTParticle rt = particleList[i];
				var destRect = new Rectangle((int)rt.x, (int)rt.y, rt.texRect.Width, rt.texRect.Height);
				var srcRect = rt.texRect;
				g.guiSpriteBatch.Draw(tex, destRect, srcRect, Color.White);
			}
		}

        public static void initEndLevel()
        {
            if (effectType == EffectType.EndLevel)
            {
                return;
            }
            effectType = EffectType.EndLevel;
            // One full-width strip per 2-pixel row gives 240 strips. Even-numbered strips slide
            // left and odd ones slide right, at 1 to 3 pixels per draw.
            createParticleList(800, 2);
            for (int i = 0; i < particleList.Count(); ++i)
			{
				particleList[i].vx = cpp.fRandBetween(1, 3);
				particleList[i].vy = 0;

				if ( i % 2 == 0)
				{
					particleList[i].vx = - particleList[i].vx;
				}
			}
        }
        static void drawEndLevelEffect(Texture2D tex)
        {
            for (int i = 0; i < particleList.Count(); ++i)
			{
                RTParticle rt = particleList[i];
                rt.x += rt.vx;
				rt.y -= rt.vy;
            }
            drawGenericParticleList(tex);
        }

		public static void initExplodeEffect()
		{
			if ( effectType == EffectType.Explode )
			{
				return;
			}
			effectType = EffectType.Explode;
			// Pieces start rising 5 to 8 pixels per draw and drift sideways by up to 1. Each draw
			// removes 0.4 from vy, so a piece starting at vy 8 rises for 20 draws and then falls.
			createParticleList(25, 25);
			explosionCenter = new Point(400, 240);
			for ( int i = 0; i < particleList.Count(); ++i )
			{
				particleList[i].vx = cpp.fRandBetween(-1, 1);
				particleList[i].vy = cpp.fRandBetween(5, 8);
			}
		}
		private static Point explosionCenter;
		static void drawExplodeEffect(Texture2D tex)
		{
			for ( int i = 0; i < particleList.Count(); ++i )
			{
				RTParticle rt = particleList[i];
				rt.x += rt.vx;
				rt.y -= rt.vy;
				rt.vy -= 0.4f;


			}

			drawGenericParticleList(tex);
		}

		public static void initLightsOffEffect()
		{
			if ( effectType == EffectType.LightsOff )
			{
				return;
			}
			effectType = EffectType.LightsOff;
			lightAmount = 1;
		}
		static float lightAmount;
		static void drawLightsOffEffect(Texture2D tex)
		{
			// Brightness falls from 1 by the elapsed seconds and stops at 0.5, so the screen
			// reaches half brightness after half a second.
			lightAmount -= g.tordeNoTime.secondsThisFrame;

			if ( lightAmount < 0.5f )
			{
				lightAmount = 0.5f;
			}
			g.guiSpriteBatch.Draw(tex, new Rectangle(0, 0, g.guiWidth, g.guiHeight), new Color(lightAmount, lightAmount, lightAmount));
		}


	}
}
