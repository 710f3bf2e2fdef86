/*
 * Sets up the analytics tracker at startup and sends it keep-alive pings labelled with the game's
 * current state. initialize must run before update, because update and googleNotify both use the
 * tracker it stores in the shared g object.
 */
using Snippets;

namespace TordeNo
{
	class GoogleTrackerManager
	{
		/// <summary>
		/// Called by the tracker whenever it needs the time, so it always gets the current game
		/// clock in milliseconds.
		/// </summary>
		static GoogleTracker.GetTimeInMilisFunc timeInMilisFunc = () => TordeNo.g.tordeNoTime.totalMilis;

		public static void initialize()
		{
			TordeNo.g.googleTracker = new GoogleTracker(XNAMain.getGoogleTrackerID(),
				"santaClaus",
				Tools.getGameExtendedVersion(),
				Initialization.isAppExiting,
				timeInMilisFunc);

			TordeNo.g.googleTracker.setUserID(TordeNo.g.anonymousUserId);
			TordeNo.g.googleTracker.trackStart();
		}
		
        public static void update(bool forceNotify = false)
        {
			// forceNotify sends a ping even when the tracker does not yet require one.
			if (TordeNo.g.googleTracker.requiresKeepAlive() || forceNotify) {
				googleNotify();
			}
        }

        private static void googleNotify()
        {
            
            switch (TordeNo.g.status)
            {
                case FSMStatus.FSM_PLAYING:
                	// During play the level index is reported, e.g. "play 7"; the menu reports "menu"
                	// and other states their enum name.
                	TordeNo.g.googleTracker.keepAlive(string.Format("play {0}", TordeNo.g.nLevel));
                    break;
				case FSMStatus.FSM_MENU:
					TordeNo.g.googleTracker.keepAlive("menu");
					break;
				default:
				TordeNo.g.googleTracker.keepAlive(TordeNo.g.status.ToString());
                    break;
            }
        }
	}
}
