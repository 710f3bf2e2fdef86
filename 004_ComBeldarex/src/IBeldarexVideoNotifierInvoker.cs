/*
 * Lets .NET code call a Java video notifier object through the managed interface and forwards
 * Java's calls on it to a managed implementation. It covers three callbacks: a start and a
 * completion with no arguments, and an error carrying one int, so no strings are created or freed.
 * Each outgoing method looks up its JNI method ID once against the class reference taken in the
 * constructor. Each static n_ method is reached through a delegate cached on first request and
 * forwards to the managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {


	[global::Android.Runtime.Register ("com/beldarex/BeldarexVideoNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexVideoNotifierInvoker : global::Java.Lang.Object, global::Com.Beldarex.IBeldarexVideoNotifier {
		/// <summary>
		/// Global reference shared by the three method ID lookups; it is valid from the constructor
		/// until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Beldarex.IBeldarexVideoNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexVideoNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexVideoNotifier"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeldarexVideoNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the live object, not from java_class_ref, so method IDs resolve
			// on the object's own class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexVideoNotifierInvoker); }
		}

		static Delegate cb_videoComplete;
		static Delegate GetVideoCompleteHandler ()
		{
			if (cb_videoComplete == null)
				cb_videoComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VideoComplete);
			return cb_videoComplete;
		}

		static void n_VideoComplete (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object already paired with the Java instance; the Java caller
			// keeps ownership of the reference.
			global::Com.Beldarex.IBeldarexVideoNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexVideoNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VideoComplete ();
		}
		IntPtr id_videoComplete;
		public void VideoComplete ()
		{
			if (id_videoComplete == IntPtr.Zero)
				id_videoComplete = JNIEnv.GetMethodID (class_ref, "videoComplete", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_videoComplete);
		}

		static Delegate cb_videoError_I;
		static Delegate GetVideoError_IHandler ()
		{
			if (cb_videoError_I == null)
				cb_videoError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VideoError_I);
			return cb_videoError_I;
		}

		/// <summary>
		/// The int error code is passed unchanged from Java to the managed VideoError.
		/// </summary>
		static void n_VideoError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.IBeldarexVideoNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexVideoNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VideoError (p0);
		}
		IntPtr id_videoError_I;
		public void VideoError (int p0)
		{
			// "(I)V" means one int argument and a void result; the name and signature must match
			// the Java method for the lookup to succeed.
			if (id_videoError_I == IntPtr.Zero)
				id_videoError_I = JNIEnv.GetMethodID (class_ref, "videoError", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_videoError_I, new JValue (p0));
		}

		static Delegate cb_videoStart;
		static Delegate GetVideoStartHandler ()
		{
			if (cb_videoStart == null)
				cb_videoStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VideoStart);
			return cb_videoStart;
		}

		static void n_VideoStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.IBeldarexVideoNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexVideoNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VideoStart ();
		}
		IntPtr id_videoStart;
		public void VideoStart ()
		{
			if (id_videoStart == IntPtr.Zero)
				id_videoStart = JNIEnv.GetMethodID (class_ref, "videoStart", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_videoStart);
		}

		/// <summary>
		/// Loaded when the type initializes; Validate checks each handle against it before any
		/// instance exists.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexVideoNotifier");
	}
}
