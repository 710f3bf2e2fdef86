/*
 * Holds the game's sound effects in static fields filled by loadSounds and plays them at a volume
 * taken from g.cfg.soundSetting. accept and back are not loaded on their own: loadSounds points
 * them at explosion1 and pick1. Until loadSounds runs every effect is null, and playSfx returns
 * early on null effects.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Snippets;

namespace TordeNo
{
	static class Sound
	{
		public static SoundEffect stepM1;
		public static SoundEffect stepM2;

		public static SoundEffect stepS1;//small
		public static SoundEffect stepS2;//small

		public static SoundEffect explosion1;
		public static SoundEffect pick1;
		public static SoundEffect showStairs;

		public static SoundEffect keyTap;
		public static SoundEffect fall0;
		public static SoundEffect dead;
        public static SoundEffect endLevel;
        static SoundEffect safeLoadSound(string fn)
        {
            return Tools.safeLoadSoundEffect(fn);
        }

		public static void loadSounds()
		{
			keyTap = safeLoadSound("sfx/keyTap");
            stepM1 = safeLoadSound("sfx/step_m1");
            stepM2 = safeLoadSound("sfx/step_m2");

            stepS1 = safeLoadSound("sfx/step_e1");
            stepS2 = safeLoadSound("sfx/step_e2");


			fall0 = safeLoadSound("sfx/fall0");
			dead = safeLoadSound("sfx/dead");
			endLevel = safeLoadSound("sfx/powerup39");
            
			explosion1 = safeLoadSound("sfx/explosion65");
			pick1 = safeLoadSound("sfx/powerup10");
			showStairs = safeLoadSound("sfx/powerup22");
		        accept = explosion1;
            back = pick1;
        }

        public static void playSfx(SoundEffect effect)
        {
            if (effect == null)
            {
                return;
            }

            // soundSetting 3 gives 3 * 0.334 = 1.002, which is clamped to 1. A setting of 1 gives
            // about a third.
            float volume = Tools.clampF(g.cfg.soundSetting * 0.334f, 0, 1);
            try
            {
                // Pitch and pan are 0, and playback errors are swallowed.
                effect.Play(volume, 0, 0);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as the other playSfx, except volumeModifier scales the volume before clamping and
        /// freqMod is passed as pitch, which XNA expects from -1 to 1.
        /// </summary>
        public static void playSfx(SoundEffect effect, float volumeModifier, float freqMod = 0)
        {
            if (effect == null)
            {
                return;
            }

            float volume = Tools.clampF(g.cfg.soundSetting * 0.334f * volumeModifier, 0, 1);
            try
            {
                effect.Play(volume, freqMod, 0);
            }
            catch
            {
            }
        }


        public static void stopAllIngameSounds()
		{

		}

		public static SoundEffect accept = null;
		public static SoundEffect back = null;

		public static void initSound()
		{
		}

		public static void updateAudio(TordeNoTime gt)
		{
		}
		
	}


}
