using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Get Points Notifier interface.
        /// </summary>
	[Register ("com/beldarex/BeldarexNotifier", "", "Com.Beldarex.IBeldarexNotifierInvoker")]
	public interface IBeldarexNotifier : IJavaObject {
		/// <summary>
		/// The (String, int) signature is the same shape as the award and spend responses, and p1
		/// is a Java int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getUpdatePoints", "(Ljava/lang/String;I)V", "GetGetUpdatePoints_Ljava_lang_String_IHandler:Com.Beldarex.IBeldarexNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when the points balance has been retrieved.
        /// </summary>
		void GetUpdatePoints (string p0, int p1);

		/// <summary>
		/// The failure passes a single string and no amount.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getUpdatePointsFailed", "(Ljava/lang/String;)V", "GetGetUpdatePointsFailed_Ljava_lang_String_Handler:Com.Beldarex.IBeldarexNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when there was a problem retrieving the points balance.
        /// </summary>
		void GetUpdatePointsFailed (string p0);
	}
}
