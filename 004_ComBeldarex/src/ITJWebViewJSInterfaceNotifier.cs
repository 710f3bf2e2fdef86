/*
 * Binds a Java callback through which JavaScript notifications reach managed code as a method name
 * plus a JSON object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Org.Json;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Handles notifications from JavaScript.
        /// </summary>
	[Register ("com/beldarex/TJWebViewJSInterfaceNotifier", "", "Com.Beldarex.ITJWebViewJSInterfaceNotifierInvoker")]
	public interface ITJWebViewJSInterfaceNotifier : IJavaObject {
		/// <summary>
		/// The JNI signature takes a java.lang.String and an org.json.JSONObject and returns void;
		/// the object arrives as the Org.Json binding type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("dispatchMethod", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_Handler:Com.Beldarex.ITJWebViewJSInterfaceNotifierInvoker, beldarexBinding")]
		void DispatchMethod (string p0, JSONObject p1);
	}
}
