/*
 * Lets managed code and Java call each other through the Java award-points notifier interface,
 * which reports either a string with an integer or a failure string. Outbound calls go through the
 * instance methods, which look up and cache a JNI method ID on the object's runtime class and
 * invoke it with converted arguments. Inbound calls arrive through the static n_ methods, which
 * find the managed peer and forward to it. Java reaches the n_ methods through delegates that the
 * Get…Handler methods build once. The handle must pass validation in the constructor before
 * class_ref is set, and Dispose releases that class reference.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java com.beldarex.BeldarexAwardPointsNotifier object so managed code can call it.
	/// Java reaches a managed implementation through the Get…Handler methods named in the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexAwardPointsNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexAwardPointsNotifierInvoker : global::Java.Lang.Object, IBeldarexAwardPointsNotifier {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface;
		/// the method IDs below are looked up on it. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IBeldarexAwardPointsNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBeldarexAwardPointsNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base constructor call, so a handle of the wrong type is
			// rejected before any wrapper state is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexAwardPointsNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deleting keeps a second Dispose from deleting the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeldarexAwardPointsNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The class reference from GetObjectClass is local and is valid only during the
			// current native call, so it is promoted to a global one and the local one is freed.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexAwardPointsNotifierInvoker); }
		}

		static Delegate cb_getAwardPointsResponse_Ljava_lang_String_I;
		static Delegate GetGetAwardPointsResponse_Ljava_lang_String_IHandler ()
		{
			// Built once and kept in a static field, so the same delegate stays reachable for as
			// long as Java may call it.
			if (cb_getAwardPointsResponse_Ljava_lang_String_I == null)
				cb_getAwardPointsResponse_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_GetAwardPointsResponse_Ljava_lang_String_I);
			return cb_getAwardPointsResponse_Ljava_lang_String_I;
		}

		static void n_GetAwardPointsResponse_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer: both references belong to the Java caller, so neither the peer lookup
			// nor the string conversion takes ownership of them.
			IBeldarexAwardPointsNotifier __this = global::Java.Lang.Object.GetObject<IBeldarexAwardPointsNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAwardPointsResponse (p0, p1);
		}
		IntPtr id_getAwardPointsResponse_Ljava_lang_String_I;
		public void GetAwardPointsResponse (string p0, int p1)
		{
			// The descriptor means a String and an int in and void out; the ID is cached per
			// instance after the first call.
			if (id_getAwardPointsResponse_Ljava_lang_String_I == IntPtr.Zero)
				id_getAwardPointsResponse_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getAwardPointsResponse", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_getAwardPointsResponse_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
			// The Java string is a local reference made just for this call and is freed at once,
			// so repeated calls do not fill the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_getAwardPointsResponseFailed_Ljava_lang_String_;
		static Delegate GetGetAwardPointsResponseFailed_Ljava_lang_String_Handler ()
		{
			if (cb_getAwardPointsResponseFailed_Ljava_lang_String_ == null)
				cb_getAwardPointsResponseFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAwardPointsResponseFailed_Ljava_lang_String_);
			return cb_getAwardPointsResponseFailed_Ljava_lang_String_;
		}

		static void n_GetAwardPointsResponseFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBeldarexAwardPointsNotifier __this = global::Java.Lang.Object.GetObject<IBeldarexAwardPointsNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAwardPointsResponseFailed (p0);
		}
		IntPtr id_getAwardPointsResponseFailed_Ljava_lang_String_;
		public void GetAwardPointsResponseFailed (string p0)
		{
			if (id_getAwardPointsResponseFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_getAwardPointsResponseFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAwardPointsResponseFailed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_getAwardPointsResponseFailed_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexAwardPointsNotifier");
	}
}
