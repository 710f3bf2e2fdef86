/*
 * Lets .NET code hold and call a Java full-screen ad notifier object through the managed
 * interface, and lets Java call back into a managed implementation. The constructor checks the
 * Java type and keeps a global reference to the object's class. Outgoing calls resolve method IDs
 * on that class lazily and invoke them. The static n_ methods take calls from Java, find the
 * managed peer and forward to it.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {


	[global::Android.Runtime.Register ("com/beldarex/BeldarexFullScreenAdNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexFullScreenAdNotifierInvoker : global::Java.Lang.Object, global::Com.Beldarex.IBeldarexFullScreenAdNotifier {
		IntPtr class_ref;

		public static new global::Com.Beldarex.IBeldarexFullScreenAdNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexFullScreenAdNotifier> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose Java object does not implement the
		/// interface throws InvalidCastException and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexFullScreenAdNotifier"));
			return handle;
		}
		
		/// <summary>
		/// Clears class_ref after deleting it so a second Dispose call does not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeldarexFullScreenAdNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that stops being valid when the current JNI
			// frame ends, so it is promoted to a global one for the object's life and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexFullScreenAdNotifierInvoker); }
		}

		static Delegate cb_getFullScreenAdResponse;
		/// <summary>
		/// The delegate is built on the first request and cached in the static field, so later
		/// requests reuse the same instance.
		/// </summary>
		static Delegate GetGetFullScreenAdResponseHandler ()
		{
			if (cb_getFullScreenAdResponse == null)
				cb_getFullScreenAdResponse = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetFullScreenAdResponse);
			return cb_getFullScreenAdResponse;
		}

		static void n_GetFullScreenAdResponse (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the caller, so looking
			// up the peer does not release it.
			global::Com.Beldarex.IBeldarexFullScreenAdNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexFullScreenAdNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetFullScreenAdResponse ();
		}
		IntPtr id_getFullScreenAdResponse;
		public void GetFullScreenAdResponse ()
		{
			// The ID is looked up once per instance by name and JNI signature: "()V" means no
			// arguments and a void result.
			if (id_getFullScreenAdResponse == IntPtr.Zero)
				id_getFullScreenAdResponse = JNIEnv.GetMethodID (class_ref, "getFullScreenAdResponse", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_getFullScreenAdResponse);
		}

		static Delegate cb_getFullScreenAdResponseFailed_I;
		static Delegate GetGetFullScreenAdResponseFailed_IHandler ()
		{
			if (cb_getFullScreenAdResponseFailed_I == null)
				cb_getFullScreenAdResponseFailed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetFullScreenAdResponseFailed_I);
			return cb_getFullScreenAdResponseFailed_I;
		}

		static void n_GetFullScreenAdResponseFailed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.IBeldarexFullScreenAdNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexFullScreenAdNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetFullScreenAdResponseFailed (p0);
		}
		IntPtr id_getFullScreenAdResponseFailed_I;
		public void GetFullScreenAdResponseFailed (int p0)
		{
			if (id_getFullScreenAdResponseFailed_I == IntPtr.Zero)
				id_getFullScreenAdResponseFailed_I = JNIEnv.GetMethodID (class_ref, "getFullScreenAdResponseFailed", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_getFullScreenAdResponseFailed_I, new JValue (p0));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexFullScreenAdNotifier");
	}
}
