using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Notifier interfaces to be used by JavaScript to the native ad unit bridge.
        /// </summary>
	[Register ("com/beldarex/TJAdUnitBridgeNotifier", "", "Com.Beldarex.ITJAdUnitBridgeNotifierInvoker")]
	public interface ITJAdUnitBridgeNotifier : IJavaObject {
		/// <summary>
		/// The runtime binds this callback by its Java name and its signature, two strings
		/// returning void. Both must match the Java method exactly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("notification", "(Ljava/lang/String;Ljava/lang/String;)V", "GetNotification_Ljava_lang_String_Ljava_lang_String_Handler:Com.Beldarex.ITJAdUnitBridgeNotifierInvoker, beldarexBinding")]
		void Notification (string p0, string p1);
	}
}
