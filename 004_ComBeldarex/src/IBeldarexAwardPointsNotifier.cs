using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Awarding Points Notifier interface.
        /// </summary>
	[Register ("com/beldarex/BeldarexAwardPointsNotifier", "", "Com.Beldarex.IBeldarexAwardPointsNotifierInvoker")]
	public interface IBeldarexAwardPointsNotifier : IJavaObject {
		/// <summary>
		/// The signature is (String, int). p0 stays string and p1 stays a 32-bit int to match the
		/// Java types.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getAwardPointsResponse", "(Ljava/lang/String;I)V", "GetGetAwardPointsResponse_Ljava_lang_String_IHandler:Com.Beldarex.IBeldarexAwardPointsNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when virtual currency has been awarded.
        /// </summary>
		void GetAwardPointsResponse (string p0, int p1);

		/// <summary>
		/// The failure callback carries only a string, with no amount.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getAwardPointsResponseFailed", "(Ljava/lang/String;)V", "GetGetAwardPointsResponseFailed_Ljava_lang_String_Handler:Com.Beldarex.IBeldarexAwardPointsNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///   Called when awarding the currency has failed.
        /// </summary>
		void GetAwardPointsResponseFailed (string p0);
	}
}
