/*
 * Lets .NET code hold and call a Java points notifier object through the managed interface, and
 * carries Java's calls back into a managed implementation. Both directions convert strings.
 * Outgoing calls create a Java string for each call and free it afterward, while incoming calls
 * copy the Java string into a .NET string before forwarding. Method IDs are resolved lazily
 * against the class reference captured in the constructor, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {


	[global::Android.Runtime.Register ("com/beldarex/BeldarexNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexNotifierInvoker : global::Java.Lang.Object, global::Com.Beldarex.IBeldarexNotifier {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method ID here is looked
		/// up on it, and it is also returned as ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Beldarex.IBeldarexNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexNotifier"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeldarexNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the base class the class held in class_ref, the runtime class of this particular
		/// object, rather than the interface class in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexNotifierInvoker); }
		}

		static Delegate cb_getUpdatePoints_Ljava_lang_String_I;
		static Delegate GetGetUpdatePoints_Ljava_lang_String_IHandler ()
		{
			if (cb_getUpdatePoints_Ljava_lang_String_I == null)
				cb_getUpdatePoints_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_GetUpdatePoints_Ljava_lang_String_I);
			return cb_getUpdatePoints_Ljava_lang_String_I;
		}

		static void n_GetUpdatePoints_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Beldarex.IBeldarexNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a new .NET string; DoNotTransfer leaves the incoming
			// reference for the caller to free.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetUpdatePoints (p0, p1);
		}
		IntPtr id_getUpdatePoints_Ljava_lang_String_I;
		/// <summary>
		/// Example: GetUpdatePoints("abc", 5) creates one Java string and passes it and 5 as two
		/// JValues, matching "(Ljava/lang/String;I)V". It then deletes the string's local
		/// reference.
		/// </summary>
		public void GetUpdatePoints (string p0, int p1)
		{
			if (id_getUpdatePoints_Ljava_lang_String_I == IntPtr.Zero)
				id_getUpdatePoints_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getUpdatePoints", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_getUpdatePoints_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
			// Freeing the local reference right after the call keeps repeated calls from filling
			// the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_getUpdatePointsFailed_Ljava_lang_String_;
		static Delegate GetGetUpdatePointsFailed_Ljava_lang_String_Handler ()
		{
			if (cb_getUpdatePointsFailed_Ljava_lang_String_ == null)
				cb_getUpdatePointsFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetUpdatePointsFailed_Ljava_lang_String_);
			return cb_getUpdatePointsFailed_Ljava_lang_String_;
		}

		static void n_GetUpdatePointsFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.IBeldarexNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetUpdatePointsFailed (p0);
		}
		IntPtr id_getUpdatePointsFailed_Ljava_lang_String_;
		public void GetUpdatePointsFailed (string p0)
		{
			if (id_getUpdatePointsFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_getUpdatePointsFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUpdatePointsFailed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_getUpdatePointsFailed_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Resolved once when the type initializes; Validate tests every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexNotifier");
	}
}
