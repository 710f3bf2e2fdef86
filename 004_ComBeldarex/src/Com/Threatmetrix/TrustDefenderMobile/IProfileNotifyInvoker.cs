/*
 * Lets managed code call complete() on a Java ProfileNotify object, and lets Java call complete()
 * on a managed implementation. Outbound, Complete looks up the method ID against the object's own
 * class once and then reuses it. Inbound, GetCompleteHandler hands out one cached delegate over
 * n_Complete, which finds the managed peer for the Java this and calls its Complete. The
 * constructor pins the object's class as a global reference, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefenderMobile {

	/// <summary>
	/// Wraps a Java com.threatmetrix.TrustDefenderMobile.ProfileNotify object so managed code can call it.
	/// Java reaches a managed implementation through the Get…Handler methods named in the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefenderMobile/ProfileNotify", DoNotGenerateAcw=true)]
	internal class IProfileNotifyInvoker : global::Java.Lang.Object, IProfileNotify {
		IntPtr class_ref;

		public static IProfileNotify GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProfileNotify> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.threatmetrix.TrustDefenderMobile.ProfileNotify"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProfileNotifyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProfileNotifyInvoker); }
		}

		static Delegate cb_complete;
		static Delegate GetCompleteHandler ()
		{
			if (cb_complete == null)
				cb_complete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Complete);
			return cb_complete;
		}

		static void n_Complete (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the reference belongs to the calling Java frame, so the lookup
			// must not take or delete it.
			IProfileNotify __this = global::Java.Lang.Object.GetObject<IProfileNotify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Complete ();
		}
		IntPtr id_complete;
		public void Complete ()
		{
			if (id_complete == IntPtr.Zero)
				id_complete = JNIEnv.GetMethodID (class_ref, "complete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_complete);
		}

		/// <summary>
		/// Although declared last, this static initializer runs before the type's constructor or
		/// any static method is first used, so Validate always sees it set.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/threatmetrix/TrustDefenderMobile/ProfileNotify");
	}
}
