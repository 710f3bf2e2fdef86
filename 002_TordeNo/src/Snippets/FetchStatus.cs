/*
 * Two enums: whether an ad configuration is applied immediately or delayed, and the stages of an
 * ad's fetch lifecycle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework.Media;
using TordeNo.Networking;

namespace Snippets
{
	public enum SetAdConf
	{
		Delayed,
		SetConfigurationImmediately
	}

    public enum FetchStatus
    {
        /// <summary>
        /// The values 0 to 5 are explicit, so stored or cast integers keep their meaning even if
        /// members are reordered.
        /// </summary>
        Initializing = 0, Fetching = 1, Fetched = 2, NoAd = 3, Served = 4, Dismissed = 5
    }

}
