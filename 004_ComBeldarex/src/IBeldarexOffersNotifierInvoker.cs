/*
 * Lets .NET code call a Java offers notifier object through the managed interface and forwards
 * Java's calls on it to a managed implementation. The response callback takes no arguments, and
 * the failure callback takes one string. That string is converted to a Java string for each
 * outgoing call and freed afterward, and copied to a .NET string on the way in. The class
 * reference taken in the constructor serves all method lookups until Dispose frees it.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {


	[global::Android.Runtime.Register ("com/beldarex/BeldarexOffersNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexOffersNotifierInvoker : global::Java.Lang.Object, global::Com.Beldarex.IBeldarexOffersNotifier {
		IntPtr class_ref;

		public static new global::Com.Beldarex.IBeldarexOffersNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexOffersNotifier> (handle, transfer);
		}

		/// <summary>
		/// IsInstanceOf checks against the interface class held in java_class_ref, so any Java
		/// class implementing that interface passes, not only one exact class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexOffersNotifier"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the argument to the base constructor, so a wrong type fails before the
		/// base stores the handle under the given transfer mode.
		/// </summary>
		public IBeldarexOffersNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexOffersNotifierInvoker); }
		}

		static Delegate cb_getOffersResponse;
		/// <summary>
		/// Returns the same cached delegate for the Java-to-.NET route of the no-argument response;
		/// it is built only on the first call.
		/// </summary>
		static Delegate GetGetOffersResponseHandler ()
		{
			if (cb_getOffersResponse == null)
				cb_getOffersResponse = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetOffersResponse);
			return cb_getOffersResponse;
		}

		static void n_GetOffersResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.IBeldarexOffersNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexOffersNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetOffersResponse ();
		}
		IntPtr id_getOffersResponse;
		public void GetOffersResponse ()
		{
			if (id_getOffersResponse == IntPtr.Zero)
				id_getOffersResponse = JNIEnv.GetMethodID (class_ref, "getOffersResponse", "()V");
			// "()V" marks a method with no arguments and no result, which is why the call passes
			// only the handle.
			JNIEnv.CallVoidMethod  (Handle, id_getOffersResponse);
		}

		static Delegate cb_getOffersResponseFailed_Ljava_lang_String_;
		static Delegate GetGetOffersResponseFailed_Ljava_lang_String_Handler ()
		{
			if (cb_getOffersResponseFailed_Ljava_lang_String_ == null)
				cb_getOffersResponseFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetOffersResponseFailed_Ljava_lang_String_);
			return cb_getOffersResponseFailed_Ljava_lang_String_;
		}

		static void n_GetOffersResponseFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.IBeldarexOffersNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexOffersNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetOffersResponseFailed (p0);
		}
		IntPtr id_getOffersResponseFailed_Ljava_lang_String_;
		public void GetOffersResponseFailed (string p0)
		{
			if (id_getOffersResponseFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_getOffersResponseFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getOffersResponseFailed", "(Ljava/lang/String;)V");
			// The failure text becomes a new Java string used for this call only, and it is
			// deleted once CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_getOffersResponseFailed_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexOffersNotifier");
	}
}
