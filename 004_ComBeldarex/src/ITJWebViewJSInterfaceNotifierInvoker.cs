/*
 * Wraps a Java interface whose one method takes a string and a JSON object. Outgoing calls turn
 * the managed string into a temporary Java string and pass the JSONObject wrapper's handle.
 * Incoming calls copy the Java string into a managed one and get a managed JSONObject wrapper
 * before calling the managed implementation.
 */
using System;
using Android.Runtime;
using Org.Json;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java com.beldarex.TJWebViewJSInterfaceNotifier object so managed code can call it.
	/// Java reaches a managed implementation through the Get…Handler methods named in the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJWebViewJSInterfaceNotifier", DoNotGenerateAcw=true)]
	internal class ITJWebViewJSInterfaceNotifierInvoker : global::Java.Lang.Object, ITJWebViewJSInterfaceNotifier {
		/// <summary>
		/// Per-instance global reference to the wrapped object's class. ThresholdClass returns it
		/// and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static ITJWebViewJSInterfaceNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITJWebViewJSInterfaceNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJWebViewJSInterfaceNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITJWebViewJSInterfaceNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITJWebViewJSInterfaceNotifierInvoker); }
		}

		static Delegate cb_dispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_;
		static Delegate GetDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_dispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_dispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_dispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		static void n_DispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ITJWebViewJSInterfaceNotifier __this = global::Java.Lang.Object.GetObject<ITJWebViewJSInterfaceNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a managed string, and
			// DoNotTransfer leaves the Java reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Finds the existing managed wrapper for the JSON object, or makes one, without taking
			// over Java's reference.
			JSONObject p1 = global::Java.Lang.Object.GetObject<JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DispatchMethod (p0, p1);
		}
		IntPtr id_dispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_;
		public void DispatchMethod (string p0, JSONObject p1)
		{
			if (id_dispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_dispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "dispatchMethod", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// JValue passes p1's own handle, so no temporary reference is needed for it. Only the
			// string's reference is created here, and it is freed after the call.
			JNIEnv.CallVoidMethod (Handle, id_dispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/TJWebViewJSInterfaceNotifier");
	}
}
