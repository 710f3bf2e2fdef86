/*
 * Receives the install-referrer broadcast, registered through the attributes on the class.
 * OnReceive keeps the referrer extra in a static field and replaces a missing or empty value with
 * NO_REFERRER_SET. It then logs the value with the anonymous user id through NetSend.debugLog. A
 * broadcast without extras logs only that fact.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using TordeNo.Networking;

namespace Snippets
{
	/// <summary>
	/// This class catchs the result of the referrer and informs the server
	/// </summary>
	[BroadcastReceiver]
	[IntentFilter( new[] { "com.android.vending.INSTALL_REFERRER" })]
	public class ReferrerCatcher : BroadcastReceiver
	{
		static string referrer = "";
		
		public override void OnReceive(Context context, Intent intent)
		{
			referrer = "";
			Bundle extras = intent.Extras;
			if (extras != null)
			{
				referrer = extras.GetString("referrer");
				if (String.IsNullOrEmpty (referrer)) {
					referrer = "NO_REFERRER_SET";
				}
				NetSend.debugLog (-1, string.Format ("referrer {0} , User {1}",referrer,TordeNo.g.anonymousUserId), "DEBUG_LOG");
			}
			else {
				NetSend.debugLog (-1, "Null extras on referrer", "DEBUG_LOG");
			}
		}
		
	}
}
