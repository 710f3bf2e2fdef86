using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Spend Points Notifier interface.
        /// </summary>
	[Register ("com/beldarex/BeldarexSpendPointsNotifier", "", "Com.Beldarex.IBeldarexSpendPointsNotifierInvoker")]
	public interface IBeldarexSpendPointsNotifier : IJavaObject {
		/// <summary>
		/// The (String, int) signature maps to p0 and p1 in that order. The C# types must stay
		/// string and int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getSpendPointsResponse", "(Ljava/lang/String;I)V", "GetGetSpendPointsResponse_Ljava_lang_String_IHandler:Com.Beldarex.IBeldarexSpendPointsNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when spending points has succeeded.
        /// </summary>
		void GetSpendPointsResponse (string p0, int p1);

		/// <summary>
		/// Only a string is passed on failure, with no remaining amount.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getSpendPointsResponseFailed", "(Ljava/lang/String;)V", "GetGetSpendPointsResponseFailed_Ljava_lang_String_Handler:Com.Beldarex.IBeldarexSpendPointsNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when spending points has failed.
        /// </summary>
		void GetSpendPointsResponseFailed (string p0);
	}
}
