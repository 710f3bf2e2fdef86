/*
 * Gives managed code a type for the Java ProfileNotifyBase marker, which has no methods of its
 * own, plus an invoker that wraps a Java object of that type when no managed peer exists. The
 * invoker checks the handle's class before the base constructor runs. It pins the object's runtime
 * class with a global reference for use as its threshold class, and deletes that reference on
 * dispose.
 */
using System;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefenderMobile {
	/// <summary>
	/// Marker base of ProfileNotify and ProfileNotifyV2; setCompletionNotifier takes either.
	/// </summary>
	[Register ("com/threatmetrix/TrustDefenderMobile/ProfileNotifyBase", "", "Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyBaseInvoker")]
	public interface IProfileNotifyBase : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefenderMobile/ProfileNotifyBase", DoNotGenerateAcw=true)]
	internal class IProfileNotifyBaseInvoker : global::Java.Lang.Object, IProfileNotifyBase {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/threatmetrix/TrustDefenderMobile/ProfileNotifyBase");
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.threatmetrix.TrustDefenderMobile.ProfileNotifyBase"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProfileNotifyBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only in this JNI frame, so
			// it is promoted to a global one and the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProfileNotifyBaseInvoker); }
		}
	}
}
