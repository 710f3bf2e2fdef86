/*
 * Lets managed code call a Java object that implements
 * com/beldarex/mraid/listener/MraidViewListener through the IMraidViewListener interface. Each
 * instance method finds its JNI method ID against the object's own class on first use, caches it,
 * and calls through JNIEnv. Managed strings are turned into local JNI references for the call and
 * freed in a finally block. The static n_ methods work in the other direction: given a native this
 * pointer, they find the managed IMraidViewListener behind it and forward the call. Each
 * Get…Handler method builds a delegate around one n_ method on first request and keeps it. The
 * constructor validates the handle before the base class stores it, then keeps a global reference
 * to the object's class, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Beldarex.Mraid.Listener {
	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw tells the build not to produce
	/// a Java wrapper class for it.
	/// </summary>
	[Register ("com/beldarex/mraid/listener/MraidViewListener", DoNotGenerateAcw = true)]
	internal class IMraidViewListenerInvoker : Java.Lang.Object, IJavaObject, System.IDisposable, Com.Beldarex.Mraid.Listener.IMraidViewListener
	{
		/// <summary>
		/// Looked up once, when the type is first initialised. Validate uses it for the instance-of
		/// check, and it is never deleted here.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/mraid/listener/MraidViewListener");
		/// <summary>
		/// Global reference to the wrapped object's runtime class, which can be any implementation
		/// of the interface. Every method-ID lookup below uses it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for the handle. The runtime reuses an existing wrapper or
		/// creates one, and transfer decides who owns the handle afterwards.
		/// </summary>
		public static Com.Beldarex.Mraid.Listener.IMraidViewListener GetObject (System.IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle that does not implement the Java
		/// interface throws InvalidCastException before any wrapper state exists. Otherwise it
		/// returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.mraid.listener.MraidViewListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted before base disposal and then zeroed, so a second Dispose
		/// call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMraidViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is usable here because the base constructor has already run. GetObjectClass
			// returns a local reference that lives only for the current native frame, so it is
			// promoted to a global one for class_ref and the local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports class_ref, which is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IMraidViewListenerInvoker); }
		}

		/// <summary>
		/// Shared by all instances. It is created on the first GetOnCloseHandler call and returned
		/// unchanged after that.
		/// </summary>
		static Delegate cb_onClose;

		static Delegate GetOnCloseHandler ()
		{
			if (cb_onClose == null)
				cb_onClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnClose);
			return cb_onClose;
		}

		/// <summary>
		/// Entry point for a call arriving from Java. It wraps native__this without taking
		/// ownership, because the Java side still owns that reference, then returns the managed
		/// OnClose result to Java as the boolean.
		/// </summary>
		static bool n_OnClose (IntPtr jnienv, IntPtr native__this)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnClose ();
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached per instance, because it is looked up against this instance's class_ref. Zero
		/// means it has not been looked up yet.
		/// </summary>
		IntPtr id_onClose;
		public bool OnClose ()
		{
			if (id_onClose == IntPtr.Zero)
				id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onClose);
		}

		/// <summary>
		/// The delegate is static and shared, while the method ID on the next line is per instance,
		/// in the same split as the onClose pair.
		/// </summary>
		static Delegate cb_onConsoleMessage_Landroid_webkit_ConsoleMessage_;
		IntPtr id_onConsoleMessage_Landroid_webkit_ConsoleMessage_;

		static Delegate GetOnConsoleMessage_Landroid_webkit_ConsoleMessage_Handler ()
		{
			if (cb_onConsoleMessage_Landroid_webkit_ConsoleMessage_ == null)
				cb_onConsoleMessage_Landroid_webkit_ConsoleMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnConsoleMessage_Landroid_webkit_ConsoleMessage_);
			return cb_onConsoleMessage_Landroid_webkit_ConsoleMessage_;
		}

		static bool n_OnConsoleMessage_Landroid_webkit_ConsoleMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The console message arrives as a raw JNI reference and is wrapped without taking
			// ownership, like native__this.
			Android.Webkit.ConsoleMessage p0 = Java.Lang.Object.GetObject<Android.Webkit.ConsoleMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnConsoleMessage (p0);
		}

		public bool OnConsoleMessage (Android.Webkit.ConsoleMessage p0)
		{
			if (id_onConsoleMessage_Landroid_webkit_ConsoleMessage_ == IntPtr.Zero)
				id_onConsoleMessage_Landroid_webkit_ConsoleMessage_ = JNIEnv.GetMethodID (class_ref, "onConsoleMessage", "(Landroid/webkit/ConsoleMessage;)Z");
			// A one-element JValue array matches the single ConsoleMessage parameter in the
			// signature. The object is passed by its existing handle, so nothing needs freeing
			// afterwards.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_onConsoleMessage_Landroid_webkit_ConsoleMessage_, __args);
		}

		static Delegate cb_onEventFired;

		static Delegate GetOnEventFiredHandler ()
		{
			if (cb_onEventFired == null)
				cb_onEventFired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnEventFired);
			return cb_onEventFired;
		}

		/// <summary>
		/// Same route as n_OnClose: find the managed object for native__this and return its
		/// OnEventFired result.
		/// </summary>
		static bool n_OnEventFired (IntPtr jnienv, IntPtr native__this)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnEventFired ();
		}
#pragma warning disable 0169
		IntPtr id_onEventFired;
		public bool OnEventFired ()
		{
			if (id_onEventFired == IntPtr.Zero)
				id_onEventFired = JNIEnv.GetMethodID (class_ref, "onEventFired", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onEventFired);
		}

		static Delegate cb_onExpand;

		static Delegate GetOnExpandHandler ()
		{
			if (cb_onExpand == null)
				cb_onExpand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnExpand);
			return cb_onExpand;
		}

		static bool n_OnExpand (IntPtr jnienv, IntPtr native__this)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnExpand ();
		}
#pragma warning disable 0169
		IntPtr id_onExpand;
		/// <summary>
		/// Same lazy "()Z" lookup and boolean call as OnClose, using this instance's class_ref.
		/// </summary>
		public bool OnExpand ()
		{
			if (id_onExpand == IntPtr.Zero)
				id_onExpand = JNIEnv.GetMethodID (class_ref, "onExpand", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onExpand);
		}

		static Delegate cb_onExpandClose;

		static Delegate GetOnExpandCloseHandler ()
		{
			if (cb_onExpandClose == null)
				cb_onExpandClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnExpandClose);
			return cb_onExpandClose;
		}

		static bool n_OnExpandClose (IntPtr jnienv, IntPtr native__this)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnExpandClose ();
		}
#pragma warning disable 0169
		IntPtr id_onExpandClose;
		/// <summary>
		/// Follows the OnClose pattern. The name passed to GetMethodID must match the Java method
		/// exactly, or the lookup fails.
		/// </summary>
		public bool OnExpandClose ()
		{
			if (id_onExpandClose == IntPtr.Zero)
				id_onExpandClose = JNIEnv.GetMethodID (class_ref, "onExpandClose", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onExpandClose);
		}

		static Delegate cb_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_;
		IntPtr id_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_;

		static Delegate GetOnPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPageFinished_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		static void n_OnPageFinished_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Webkit.WebView p0 = Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. The original JNI reference
			// stays with the caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPageFinished (p0, p1);
		}

		public void OnPageFinished (Android.Webkit.WebView p0, string p1)
		{
			if (id_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
				id_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPageFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
			// NewString creates a local JNI reference for p1. The finally block deletes it even if
			// the Java call throws, so repeated calls do not build up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		IntPtr id_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;

		static Delegate GetOnPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_);
			return cb_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		static void n_OnPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Webkit.WebView p0 = Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Arguments are converted in signature order: view wrapper, managed string, bitmap
			// wrapper.
			Android.Graphics.Bitmap p2 = Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPageStarted (p0, p1, p2);
		}

		public void OnPageStarted (Android.Webkit.WebView p0, string p1, Android.Graphics.Bitmap p2)
		{
			if (id_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onPageStarted", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V");
			// Of the three arguments, only the string needs a temporary JNI reference. The view
			// and the bitmap go into JValue through their existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onReady;

		static Delegate GetOnReadyHandler ()
		{
			if (cb_onReady == null)
				cb_onReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnReady);
			return cb_onReady;
		}

		static bool n_OnReady (IntPtr jnienv, IntPtr native__this)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnReady ();
		}
#pragma warning disable 0169
		IntPtr id_onReady;
		public bool OnReady ()
		{
			if (id_onReady == IntPtr.Zero)
				id_onReady = JNIEnv.GetMethodID (class_ref, "onReady", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onReady);
		}

		static Delegate cb_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_;
		IntPtr id_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_;

		static Delegate GetOnReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_);
			return cb_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// p1 comes in as a plain int value, so only the view and the two strings need converting.
		/// </summary>
		static void n_OnReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Webkit.WebView p0 = Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedError (p0, p1, p2, p3);
		}

		public void OnReceivedError (Android.Webkit.WebView p0, int p1, string p2, string p3)
		{
			if (id_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceivedError", "(Landroid/webkit/WebView;ILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue[] __args = new JValue [4];
				__args [0] = new JValue (p0);
				// The int is stored in JValue directly, with no JNI reference to free.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				JNIEnv.CallVoidMethod  (Handle, id_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_onResize;

		static Delegate GetOnResizeHandler ()
		{
			if (cb_onResize == null)
				cb_onResize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnResize);
			return cb_onResize;
		}

		static bool n_OnResize (IntPtr jnienv, IntPtr native__this)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnResize ();
		}
#pragma warning disable 0169
		IntPtr id_onResize;
		/// <summary>
		/// Same lazy "()Z" lookup and boolean call as OnClose.
		/// </summary>
		public bool OnResize ()
		{
			if (id_onResize == IntPtr.Zero)
				id_onResize = JNIEnv.GetMethodID (class_ref, "onResize", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onResize);
		}

		static Delegate cb_onResizeClose;

		static Delegate GetOnResizeCloseHandler ()
		{
			if (cb_onResizeClose == null)
				cb_onResizeClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnResizeClose);
			return cb_onResizeClose;
		}

		static bool n_OnResizeClose (IntPtr jnienv, IntPtr native__this)
		{
			// Same forwarding route as the other boolean n_ methods, here to OnResizeClose.
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnResizeClose ();
		}
#pragma warning disable 0169
		IntPtr id_onResizeClose;
		/// <summary>
		/// Same lazy "()Z" lookup and boolean call as OnClose.
		/// </summary>
		public bool OnResizeClose ()
		{
			if (id_onResizeClose == IntPtr.Zero)
				id_onResizeClose = JNIEnv.GetMethodID (class_ref, "onResizeClose", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onResizeClose);
		}

		static Delegate cb_shouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_;
		IntPtr id_shouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_;

		static Delegate GetShouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_shouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_shouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_shouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		/// <summary>
		/// The only n_ method that both converts arguments and returns a result: the view and URL
		/// string are unwrapped, and the managed boolean goes back to Java.
		/// </summary>
		static bool n_ShouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Beldarex.Mraid.Listener.IMraidViewListener __this = Java.Lang.Object.GetObject<Com.Beldarex.Mraid.Listener.IMraidViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Webkit.WebView p0 = Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldOverrideUrlLoading (p0, p1);
		}

		public bool ShouldOverrideUrlLoading (Android.Webkit.WebView p0, string p1)
		{
			if (id_shouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldOverrideUrlLoading", "(Landroid/webkit/WebView;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The result is returned from inside the try, and the finally block still deletes
				// the local string before control leaves the method.
				return JNIEnv.CallBooleanMethod  (Handle, id_shouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
#pragma warning restore 0169
	}
}
