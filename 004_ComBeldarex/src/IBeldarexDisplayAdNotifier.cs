using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Display Ads Notifier Interface.
        /// </summary>
	[Register ("com/beldarex/BeldarexDisplayAdNotifier", "", "Com.Beldarex.IBeldarexDisplayAdNotifierInvoker")]
	public interface IBeldarexDisplayAdNotifier : IJavaObject {
		/// <summary>
		/// The ad arrives as an Android.Views.View wrapper around the Java view.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getDisplayAdResponse", "(Landroid/view/View;)V", "GetGetDisplayAdResponse_Landroid_view_View_Handler:Com.Beldarex.IBeldarexDisplayAdNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when the DisplayAd has been retrieved and is ready for display.
        /// </summary>
		void GetDisplayAdResponse (Android.Views.View p0);

		/// <summary>
		/// Failure here reports a string, while the full-screen notifier reports an int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getDisplayAdResponseFailed", "(Ljava/lang/String;)V", "GetGetDisplayAdResponseFailed_Ljava_lang_String_Handler:Com.Beldarex.IBeldarexDisplayAdNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when there was a problem retrieving the DisplayAd.
        /// </summary>
		void GetDisplayAdResponseFailed (string p0);
	}
}
