/*
 * Follows the same wrapper pattern as the display-ad notifier invoker, for a Java interface with
 * one method that takes an int. Managed calls go out through CallVoidMethod on the wrapped handle,
 * and Java calls come in through n_EarnedTapPoints_I to the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java com.beldarex.BeldarexEarnedPointsNotifier object so managed code can call it.
	/// Java reaches a managed implementation through the Get…Handler methods named in the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexEarnedPointsNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexEarnedPointsNotifierInvoker : global::Java.Lang.Object, IBeldarexEarnedPointsNotifier {
		IntPtr class_ref;

		public static IBeldarexEarnedPointsNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBeldarexEarnedPointsNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexEarnedPointsNotifier"));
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
		/// Validate must run before the base constructor stores the handle, and only then can
		/// GetObjectClass read the class from Handle.
		/// </summary>
		public IBeldarexEarnedPointsNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexEarnedPointsNotifierInvoker); }
		}

		static Delegate cb_earnedTapPoints_I;
		static Delegate GetEarnedTapPoints_IHandler ()
		{
			if (cb_earnedTapPoints_I == null)
				cb_earnedTapPoints_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_EarnedTapPoints_I);
			return cb_earnedTapPoints_I;
		}

		/// <summary>
		/// A Java int arrives as a plain 32-bit value, so unlike object arguments it needs no
		/// lookup and no reference handling.
		/// </summary>
		static void n_EarnedTapPoints_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBeldarexEarnedPointsNotifier __this = global::Java.Lang.Object.GetObject<IBeldarexEarnedPointsNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EarnedTapPoints (p0);
		}
		IntPtr id_earnedTapPoints_I;
		public void EarnedTapPoints (int p0)
		{
			if (id_earnedTapPoints_I == IntPtr.Zero)
				id_earnedTapPoints_I = JNIEnv.GetMethodID (class_ref, "earnedTapPoints", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_earnedTapPoints_I, new JValue (p0));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexEarnedPointsNotifier");
	}
}
