using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Full Screen Ads Notifier interface.
        /// </summary>
	[Register ("com/beldarex/BeldarexFullScreenAdNotifier", "", "Com.Beldarex.IBeldarexFullScreenAdNotifierInvoker")]
	public interface IBeldarexFullScreenAdNotifier : IJavaObject {
		/// <summary>
		/// Success carries no data, so the ad itself does not come back through this callback.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getFullScreenAdResponse", "()V", "GetGetFullScreenAdResponseHandler:Com.Beldarex.IBeldarexFullScreenAdNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when the Full Screen Ad has been retrieved and is ready for display.
        /// </summary>
		void GetFullScreenAdResponse ();

		/// <summary>
		/// Failure gives an int, not a string message as the display-ad notifier does.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getFullScreenAdResponseFailed", "(I)V", "GetGetFullScreenAdResponseFailed_IHandler:Com.Beldarex.IBeldarexFullScreenAdNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when there was a problem retrieving the Full Screen Ad.
        /// </summary>
		void GetFullScreenAdResponseFailed (int p0);
	}
}
