/*
 * Lets .NET code call a Java spend-points notifier object through the managed interface and
 * forwards Java's calls on it to a managed implementation. On the outgoing path, each method
 * resolves its JNI method ID once per instance from the class reference saved by the constructor.
 * It then builds a Java string for the text argument, calls the Java method and frees that string.
 * On the incoming path, the static n_ methods are reached through cached delegates, look up the
 * managed peer, copy the Java string and call the interface method with it.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {


	[global::Android.Runtime.Register ("com/beldarex/BeldarexSpendPointsNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexSpendPointsNotifierInvoker : global::Java.Lang.Object, global::Com.Beldarex.IBeldarexSpendPointsNotifier {
		/// <summary>
		/// Owned by this instance: created in the constructor and deleted only in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Beldarex.IBeldarexSpendPointsNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexSpendPointsNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// On mismatch the message names the actual Java class of the handle and the expected
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexSpendPointsNotifier"));
			return handle;
		}
		
		/// <summary>
		/// Zeroing the field after deletion keeps a repeated Dispose from deleting it again; the
		/// base Dispose runs afterward either way.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeldarexSpendPointsNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexSpendPointsNotifierInvoker); }
		}

		static Delegate cb_getSpendPointsResponse_Ljava_lang_String_I;
		static Delegate GetGetSpendPointsResponse_Ljava_lang_String_IHandler ()
		{
			if (cb_getSpendPointsResponse_Ljava_lang_String_I == null)
				cb_getSpendPointsResponse_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_GetSpendPointsResponse_Ljava_lang_String_I);
			return cb_getSpendPointsResponse_Ljava_lang_String_I;
		}

		/// <summary>
		/// Parameters follow the JNI convention: first the environment, then the Java object the
		/// call was made on, then the Java arguments, here a string reference and an int.
		/// </summary>
		static void n_GetSpendPointsResponse_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Beldarex.IBeldarexSpendPointsNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexSpendPointsNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetSpendPointsResponse (p0, p1);
		}
		IntPtr id_getSpendPointsResponse_Ljava_lang_String_I;
		public void GetSpendPointsResponse (string p0, int p1)
		{
			// The ID is cached per instance, so the first call pays for the lookup by name and the
			// signature "(Ljava/lang/String;I)V", and later calls reuse it.
			if (id_getSpendPointsResponse_Ljava_lang_String_I == IntPtr.Zero)
				id_getSpendPointsResponse_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getSpendPointsResponse", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_getSpendPointsResponse_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
			// Local references otherwise stay alive until control returns to Java, so each call
			// frees its string at once.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_getSpendPointsResponseFailed_Ljava_lang_String_;
		static Delegate GetGetSpendPointsResponseFailed_Ljava_lang_String_Handler ()
		{
			if (cb_getSpendPointsResponseFailed_Ljava_lang_String_ == null)
				cb_getSpendPointsResponseFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetSpendPointsResponseFailed_Ljava_lang_String_);
			return cb_getSpendPointsResponseFailed_Ljava_lang_String_;
		}

		static void n_GetSpendPointsResponseFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.IBeldarexSpendPointsNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexSpendPointsNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetSpendPointsResponseFailed (p0);
		}
		IntPtr id_getSpendPointsResponseFailed_Ljava_lang_String_;
		public void GetSpendPointsResponseFailed (string p0)
		{
			if (id_getSpendPointsResponseFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_getSpendPointsResponseFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSpendPointsResponseFailed", "(Ljava/lang/String;)V");
			// Same pattern as the two-argument call, but with the single string that matches
			// "(Ljava/lang/String;)V".
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_getSpendPointsResponseFailed_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Loaded when the type initializes, before Validate can first run.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexSpendPointsNotifier");
	}
}
