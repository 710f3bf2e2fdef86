/*
 * Bridges a Java com.beldarex.TJEventRequestCallback and the managed ITJEventRequestCallback in
 * both directions for its two callbacks, cancelled and completed, which take no arguments. It
 * follows the same steps as the other invokers here: validate the handle, pin the runtime class,
 * cache method IDs, and release the class in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java com.beldarex.TJEventRequestCallback, which reports a request as either completed
	/// or cancelled.
	/// </summary>
	[Register ("com/beldarex/TJEventRequestCallback", DoNotGenerateAcw=true)]
	internal class ITJEventRequestCallbackInvoker : Java.Lang.Object, ITJEventRequestCallback {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/TJEventRequestCallback");
		IntPtr class_ref;

		public static ITJEventRequestCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITJEventRequestCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects, with InvalidCastException, any handle whose object does not implement the Java
		/// interface before the base constructor keeps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJEventRequestCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset stop a second Dispose from freeing the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITJEventRequestCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is pinned as a global reference so that the method lookups in Cancelled
			// and Completed can use it after this frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ITJEventRequestCallbackInvoker); }
		}

		static Delegate cb_cancelled;
		static Delegate GetCancelledHandler ()
		{
			if (cb_cancelled == null)
				cb_cancelled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancelled);
			return cb_cancelled;
		}

		/// <summary>
		/// Java calls this entry point. With no arguments, the only conversion is finding the
		/// managed peer, without taking ownership of the reference.
		/// </summary>
		static void n_Cancelled (IntPtr jnienv, IntPtr native__this)
		{
			ITJEventRequestCallback __this = Java.Lang.Object.GetObject<ITJEventRequestCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancelled ();
		}

		/// <summary>
		/// Cached per instance and resolved against the pinned class_ref on the first call.
		/// </summary>
		IntPtr id_cancelled;
		public void Cancelled ()
		{
			if (id_cancelled == IntPtr.Zero)
				id_cancelled = JNIEnv.GetMethodID (class_ref, "cancelled", "()V");
			// With ()V there are no arguments, so the overload without a JValue array is used.
			JNIEnv.CallVoidMethod (Handle, id_cancelled);
		}

		static Delegate cb_completed;
		static Delegate GetCompletedHandler ()
		{
			if (cb_completed == null)
				cb_completed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Completed);
			return cb_completed;
		}

		static void n_Completed (IntPtr jnienv, IntPtr native__this)
		{
			ITJEventRequestCallback __this = Java.Lang.Object.GetObject<ITJEventRequestCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Completed ();
		}

		IntPtr id_completed;
		public void Completed ()
		{
			if (id_completed == IntPtr.Zero)
				id_completed = JNIEnv.GetMethodID (class_ref, "completed", "()V");
			// Same argument-less call as Cancelled, with its own cached method ID.
			JNIEnv.CallVoidMethod (Handle, id_completed);
		}
	}
}
