using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Listener {
	/// <summary>Interface definition for listening to events in MRAIDView</summary>
	[Register ("com/beldarex/mraid/listener/MraidViewListener", "", "Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker")]
	public interface IMraidViewListener : IJavaObject {
		/// <summary>
		/// The ()Z signature returns a Java boolean to the caller, so the value this method returns
		/// is passed back to Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onClose", "()Z", "GetOnCloseHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		/// <summary>
        ///     Called when the resized ad/expanded ad is closed
        ///  </summary>
        /// <returns>
        /// Returns true if the action is handled
        ///  </returns>
		bool OnClose ();

		/// <summary>
		/// The signature is (ConsoleMessage)Z. The message arrives as an
		/// Android.Webkit.ConsoleMessage wrapper, and the boolean result goes back to Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onConsoleMessage", "(Landroid/webkit/ConsoleMessage;)Z", "GetOnConsoleMessage_Landroid_webkit_ConsoleMessage_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		bool OnConsoleMessage (Android.Webkit.ConsoleMessage p0);

		[global::Android.Runtime.RegisterAttribute("onEventFired", "()Z", "GetOnEventFiredHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		/// <summary>
        ///     Called when Event is fired
        ///  </summary>
        /// <returns>
        ///     Returns true if the action is handled
        ///  </returns>
		bool OnEventFired ();

		[global::Android.Runtime.RegisterAttribute("onExpand", "()Z", "GetOnExpandHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		/// <summary>
        ///     Called when the ad view content wants to expand
        ///  </summary>
        /// <returns>
        ///     Returns true if the action is handled
        ///  </returns>
		bool OnExpand ();

		[global::Android.Runtime.RegisterAttribute("onExpandClose", "()Z", "GetOnExpandCloseHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		/// <summary>
        ///     Called when the expanded ad has been closed
        ///  </summary>
        /// <returns>
        /// Returns true if the action is handled
        ///  </returns>
		bool OnExpandClose ();

		/// <summary>
		/// This callback returns void. p0 is the Android WebView wrapper and p1 is a Java string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onPageFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		void OnPageFinished (Android.Webkit.WebView p0, string p1);

		/// <summary>
		/// p2 is an Android.Graphics.Bitmap wrapper. The argument order WebView, string, Bitmap
		/// must match the Java signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onPageStarted", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		void OnPageStarted (Android.Webkit.WebView p0, string p1, Android.Graphics.Bitmap p2);

		[global::Android.Runtime.RegisterAttribute("onReady", "()Z", "GetOnReadyHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		/// <summary>
        ///     Called when the ad view content is ready
        ///  </summary>
        /// <returns>
        /// Returns true if the action is handled
        ///  </returns>
		bool OnReady ();

		/// <summary>
		/// The signature is (WebView, int, String, String)V. The int is p1 and precedes the two
		/// strings, so reordering the parameters breaks the binding.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onReceivedError", "(Landroid/webkit/WebView;ILjava/lang/String;Ljava/lang/String;)V", "GetOnReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		void OnReceivedError (Android.Webkit.WebView p0, int p1, string p2, string p3);

		[global::Android.Runtime.RegisterAttribute("onResize", "()Z", "GetOnResizeHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		/// <summary>
        ///     Called when the ad view content wants to resize
        ///  </summary>
        /// <returns>
        ///     Returns true if the action is handled
        ///  </returns>
		bool OnResize ();

		[global::Android.Runtime.RegisterAttribute("onResizeClose", "()Z", "GetOnResizeCloseHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		/// <summary>
        ///     Called when the resized ad has been closed
        ///  </summary>
        /// <returns>
        /// Returns true if the action is handled
        ///  </returns>
		bool OnResizeClose ();

		/// <summary>
		/// The (WebView, String)Z signature means the boolean result is returned to the Java
		/// caller.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("shouldOverrideUrlLoading", "(Landroid/webkit/WebView;Ljava/lang/String;)Z", "GetShouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, beldarexBinding")]
		bool ShouldOverrideUrlLoading (Android.Webkit.WebView p0, string p1);
	}
}
