using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Listener {
	/// <summary>An interface for notifying of available events in the MRAID default video player.</summary>
	[Register ("com/beldarex/mraid/listener/Player", "", "Com.Beldarex.Mraid.Listener.IPlayerInvoker")]
	public interface IPlayer : IJavaObject {
		/// <summary>
		/// All three player callbacks are ()V, so none of them carries data.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onComplete", "()V", "GetOnCompleteHandler:Com.Beldarex.Mraid.Listener.IPlayerInvoker, beldarexBinding")]
		/// <summary>Called when the player has finished playing the requested content.</summary>
		void OnComplete ();

		/// <summary>
		/// No error code is passed, so a failure gives no detail beyond the call itself.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onError", "()V", "GetOnErrorHandler:Com.Beldarex.Mraid.Listener.IPlayerInvoker, beldarexBinding")]
		/// <summary>Called when the player has encountered an error playing the requested content.</summary>
		void OnError ();

		[global::Android.Runtime.RegisterAttribute("onPrepared", "()V", "GetOnPreparedHandler:Com.Beldarex.Mraid.Listener.IPlayerInvoker, beldarexBinding")]
		/// <summary>Called when the player has been prepared and is ready to start playback.</summary>
		void OnPrepared ();
	}
}
