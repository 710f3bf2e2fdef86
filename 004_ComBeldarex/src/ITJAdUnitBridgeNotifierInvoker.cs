/*
 * Lets managed code call the notification method of a Java com.beldarex.TJAdUnitBridgeNotifier,
 * and lets Java call a managed implementation of it. Outgoing calls turn both managed strings into
 * Java strings, invoke the method through a cached method ID and then free them. Incoming calls
 * turn both Java strings into managed ones and forward them to the managed peer. Handle checks,
 * class pinning and disposal follow the same pattern as the other invokers in this namespace.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java com.beldarex.TJAdUnitBridgeNotifier so its notification callback can be called in
	/// either direction.
	/// </summary>
	[Register ("com/beldarex/TJAdUnitBridgeNotifier", DoNotGenerateAcw=true)]
	internal class ITJAdUnitBridgeNotifierInvoker : Java.Lang.Object, ITJAdUnitBridgeNotifier {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/TJAdUnitBridgeNotifier");
		IntPtr class_ref;

		public static ITJAdUnitBridgeNotifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITJAdUnitBridgeNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJAdUnitBridgeNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate throws InvalidCastException if the object does not implement the interface;
		/// otherwise the body pins the object's runtime class as a global reference.
		/// </summary>
		public ITJAdUnitBridgeNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ITJAdUnitBridgeNotifierInvoker); }
		}

		static Delegate cb_notification_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetNotification_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_notification_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_notification_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Notification_Ljava_lang_String_Ljava_lang_String_);
			return cb_notification_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Notification_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ITJAdUnitBridgeNotifier __this = Java.Lang.Object.GetObject<ITJAdUnitBridgeNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed strings without taking ownership of the
			// caller's references.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Notification (p0, p1);
		}

		IntPtr id_notification_Ljava_lang_String_Ljava_lang_String_;
		public void Notification (string p0, string p1)
		{
			// The descriptor names two java.lang.String parameters and a void return; it must
			// match the Java method or the lookup fails on the first call.
			if (id_notification_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_notification_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notification", "(Ljava/lang/String;Ljava/lang/String;)V");
			// NewString creates local Java string references that are needed only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_notification_Ljava_lang_String_Ljava_lang_String_, __args);
			// Freed only after CallVoidMethod returns, because the Java method reads them during
			// the call; deleting them here keeps repeated calls from piling up local references.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
