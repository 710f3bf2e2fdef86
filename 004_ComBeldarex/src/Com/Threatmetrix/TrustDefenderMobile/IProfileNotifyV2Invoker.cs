/*
 * Binds a Java ProfileNotifyV2 object, whose single complete callback carries a status code, in
 * both directions. Managed callers go through Complete, which resolves the complete method by its
 * JNI signature on first use and passes the status object's handle. Java reaches a managed
 * implementation through the cached delegate over the n_ method, which turns both handles into
 * managed objects before the call. Construction validates the handle's class and pins the object's
 * class globally, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefenderMobile {

	/// <summary>
	/// Wraps a Java com.threatmetrix.TrustDefenderMobile.ProfileNotifyV2 object so managed code can call it.
	/// Java reaches a managed implementation through the Get…Handler methods named in the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefenderMobile/ProfileNotifyV2", DoNotGenerateAcw=true)]
	internal class IProfileNotifyV2Invoker : global::Java.Lang.Object, IProfileNotifyV2 {
		IntPtr class_ref;

		public static IProfileNotifyV2 GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProfileNotifyV2> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.threatmetrix.TrustDefenderMobile.ProfileNotifyV2"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProfileNotifyV2Invoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProfileNotifyV2Invoker); }
		}

		static Delegate cb_complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_;
		/// <summary>
		/// The delegate is built on the first request and kept in the static field, so every later
		/// request returns the same instance.
		/// </summary>
		static Delegate GetComplete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_Handler ()
		{
			if (cb_complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_ == null)
				cb_complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_);
			return cb_complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_;
		}

		static void n_Complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IProfileNotifyV2 __this = global::Java.Lang.Object.GetObject<IProfileNotifyV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The status argument stays owned by Java. GetObject only wraps it or reuses its
			// managed peer.
			TrustDefenderMobile.THMStatusCode p0 = global::Java.Lang.Object.GetObject<TrustDefenderMobile.THMStatusCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Complete (p0);
		}
		IntPtr id_complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_;
		public void Complete (TrustDefenderMobile.THMStatusCode p0)
		{
			// The signature reads as one argument of the nested THMStatusCode class, with $
			// marking the nesting, and a void return. It must match the Java method exactly, or no
			// method is found.
			if (id_complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_ == IntPtr.Zero)
				id_complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_ = JNIEnv.GetMethodID (class_ref, "complete", "(Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;)V");
			// p0 goes across as its existing Java handle. No local reference is created here, so
			// nothing is deleted after the call.
			JNIEnv.CallVoidMethod (Handle, id_complete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_, new JValue (p0));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/threatmetrix/TrustDefenderMobile/ProfileNotifyV2");
	}
}
