/*
 * Connects Java and managed code through the Java connect notifier interface, which has two
 * argument-free callbacks for a successful and a failed connection. Each callback has two paths.
 * An instance method calls the Java method on the wrapped object through a lazily cached method
 * ID. A static n_ method, reached by Java through a delegate created once, looks up the managed
 * peer and calls it. A wrapper is usable only after the constructor validates the handle and
 * captures its class, and after Dispose the class reference is gone.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java com.beldarex.BeldarexConnectNotifier object so managed code can call it.
	/// Java reaches a managed implementation through the Get…Handler methods named in the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexConnectNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexConnectNotifierInvoker : global::Java.Lang.Object, IBeldarexConnectNotifier {
		IntPtr class_ref;

		public static IBeldarexConnectNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBeldarexConnectNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The InvalidCastException thrown here names both the actual Java class and the
			// expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexConnectNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeldarexConnectNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle has already been set by the base constructor at this point, which is why the
			// class can be read from it here.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexConnectNotifierInvoker); }
		}

		static Delegate cb_connectFail;
		static Delegate GetConnectFailHandler ()
		{
			if (cb_connectFail == null)
				cb_connectFail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectFail);
			return cb_connectFail;
		}

		static void n_ConnectFail (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is the Java object receiving the call; GetObject returns the managed
			// object wrapping it so the call can be forwarded.
			IBeldarexConnectNotifier __this = global::Java.Lang.Object.GetObject<IBeldarexConnectNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectFail ();
		}
		IntPtr id_connectFail;
		public void ConnectFail ()
		{
			if (id_connectFail == IntPtr.Zero)
				id_connectFail = JNIEnv.GetMethodID (class_ref, "connectFail", "()V");
			JNIEnv.CallVoidMethod (Handle, id_connectFail);
		}

		static Delegate cb_connectSuccess;
		static Delegate GetConnectSuccessHandler ()
		{
			if (cb_connectSuccess == null)
				cb_connectSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectSuccess);
			return cb_connectSuccess;
		}

		static void n_ConnectSuccess (IntPtr jnienv, IntPtr native__this)
		{
			IBeldarexConnectNotifier __this = global::Java.Lang.Object.GetObject<IBeldarexConnectNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectSuccess ();
		}
		IntPtr id_connectSuccess;
		public void ConnectSuccess ()
		{
			if (id_connectSuccess == IntPtr.Zero)
				id_connectSuccess = JNIEnv.GetMethodID (class_ref, "connectSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_connectSuccess);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexConnectNotifier");
	}
}
