using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
	///     Offers Notifier interface.
	/// </summary>
	[Register ("com/beldarex/BeldarexOffersNotifier", "", "Com.Beldarex.IBeldarexOffersNotifierInvoker")]
	public interface IBeldarexOffersNotifier : IJavaObject {
		/// <summary>
		/// There are no arguments, so readiness is signalled by the call alone.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getOffersResponse", "()V", "GetGetOffersResponseHandler:Com.Beldarex.IBeldarexOffersNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
	///     Called when the offers are ready to be displayed.
	/// </summary>
		void GetOffersResponse ();

		/// <summary>
		/// The failure reason arrives as a Java string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getOffersResponseFailed", "(Ljava/lang/String;)V", "GetGetOffersResponseFailed_Ljava_lang_String_Handler:Com.Beldarex.IBeldarexOffersNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
	///     Called when showing the offers has failed.
	/// </summary>
		void GetOffersResponseFailed (string p0);
	}
}
