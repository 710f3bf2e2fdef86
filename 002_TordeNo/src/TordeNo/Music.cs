/*
 * Plays one looping background track through MediaPlayer, keeping all state in static fields.
 * loadSong picks a song, where -1 means a random one, and loads it into g.currentSong unless that
 * index is already current. changeSongVolume then sets the volume and starts playback through
 * playCurrentSong. Each MediaPlayer call has its errors swallowed, and nothing happens when the
 * game lacks media-player control.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Snippets;

namespace TordeNo
{
	class Music
	{
        static string[] songList = new string[]
        {
             "music/party_LQ",
        };

		static float musicVolume = 0.65f;
		static int currentSong = -1;
		public static void loadSong(int nSong)
		{
			if ( !Tools.gameHasMediaPlayerControl() )
			{
				return;
			}
			if ( nSong == -1 )
			{
				nSong = cpp.randBetween(0, songList.Length);
			}
			try
			{
				if ( currentSong != nSong )
				{
					stopSong();
					g.currentSong = Tools.safeLoadSong(songList[nSong]);
				}
			}
			catch
			{
				// On a failed load currentSong keeps its old index, so the next call tries the
				// load again.
				return;
			}

			changeSongVolume();
			currentSong = nSong;
		}
		
		public static void stopSong()
		{
			try
			{
				MediaPlayer.Stop();
			}
			catch {
			}
        }

        static void playCurrentSong(bool noStop = false)
        {
            if (!Tools.gameHasMediaPlayerControl())
            {
                return;
            }
            if (!noStop && g.cfg.musicSetting <= 0)
            {
                stopSong();
                return;
            }

            try
            {
                TimeSpan timeSpan = MediaPlayer.PlayPosition;
                if (timeSpan.Milliseconds == 0 && timeSpan.Seconds == 0)
                {
                    MediaPlayer.Play(g.currentSong);
                    MediaPlayer.IsRepeating = true;
                }
            }
            catch (Exception e)
            {
                cpp.unused(e);
            }
        }
		public static void changeSongVolume(bool volumeToZero = false)
		{
			try
			{
				// Example: musicSetting 3 gives 0.65 * 3 * 0.334 ≈ 0.651, and setting 0 gives
				// silence.
				float vol = Tools.clampF(musicVolume * g.cfg.musicSetting * 0.334f, 0, 1);
				
				if (volumeToZero)
				{
					vol = 0;
				}
                // Passing true skips the musicSetting <= 0 stop, so even a zero setting starts the
                // song, at volume 0.
                playCurrentSong(true);
				MediaPlayer.Volume = vol;
			}
			catch
			{
			}

		}
	}
}
