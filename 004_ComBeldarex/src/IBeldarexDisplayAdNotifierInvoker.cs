/*
 * Lets managed code call a Java object that implements the display-ad notifier interface, and lets
 * Java call a managed implementation of it. Outgoing calls look up a JNI method ID once per
 * instance against the wrapped object's own class, then invoke it on the wrapped handle. Incoming
 * calls reach static n_ methods through delegates that are built once and cached. These methods
 * find the managed peer and call its interface method. The constructor must validate the handle
 * before the base class takes it, and class_ref must exist before any outgoing call.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java com.beldarex.BeldarexDisplayAdNotifier object so managed code can call it.
	/// Java reaches a managed implementation through the Get…Handler methods named in the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexDisplayAdNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexDisplayAdNotifierInvoker : global::Java.Lang.Object, IBeldarexDisplayAdNotifier {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a class that
		/// implements the interface. Method IDs are resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IBeldarexDisplayAdNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBeldarexDisplayAdNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs as the base constructor's argument, so a handle of the wrong Java type
			// throws InvalidCastException before this object takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexDisplayAdNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete stops a second Dispose from releasing the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeldarexDisplayAdNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current native
			// call. It is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexDisplayAdNotifierInvoker); }
		}

		static Delegate cb_getDisplayAdResponse_Landroid_view_View_;
		static Delegate GetGetDisplayAdResponse_Landroid_view_View_Handler ()
		{
			if (cb_getDisplayAdResponse_Landroid_view_View_ == null)
				cb_getDisplayAdResponse_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetDisplayAdResponse_Landroid_view_View_);
			return cb_getDisplayAdResponse_Landroid_view_View_;
		}

		static void n_GetDisplayAdResponse_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because Java still owns these references, so the wrappers
			// fetched here must not free them.
			IBeldarexDisplayAdNotifier __this = global::Java.Lang.Object.GetObject<IBeldarexDisplayAdNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetDisplayAdResponse (p0);
		}
		IntPtr id_getDisplayAdResponse_Landroid_view_View_;
		public void GetDisplayAdResponse (Android.Views.View p0)
		{
			// The ID is cached per instance, not statically, because class_ref can differ between
			// wrapped objects.
			if (id_getDisplayAdResponse_Landroid_view_View_ == IntPtr.Zero)
				id_getDisplayAdResponse_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getDisplayAdResponse", "(Landroid/view/View;)V");
			JNIEnv.CallVoidMethod (Handle, id_getDisplayAdResponse_Landroid_view_View_, new JValue (p0));
		}

		static Delegate cb_getDisplayAdResponseFailed_Ljava_lang_String_;
		static Delegate GetGetDisplayAdResponseFailed_Ljava_lang_String_Handler ()
		{
			if (cb_getDisplayAdResponseFailed_Ljava_lang_String_ == null)
				cb_getDisplayAdResponseFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetDisplayAdResponseFailed_Ljava_lang_String_);
			return cb_getDisplayAdResponseFailed_Ljava_lang_String_;
		}

		static void n_GetDisplayAdResponseFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBeldarexDisplayAdNotifier __this = global::Java.Lang.Object.GetObject<IBeldarexDisplayAdNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetDisplayAdResponseFailed (p0);
		}
		IntPtr id_getDisplayAdResponseFailed_Ljava_lang_String_;
		public void GetDisplayAdResponseFailed (string p0)
		{
			if (id_getDisplayAdResponseFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_getDisplayAdResponseFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDisplayAdResponseFailed", "(Ljava/lang/String;)V");
			// NewString makes a local reference to a new Java string. It is freed right after the
			// call so that repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_getDisplayAdResponseFailed_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// This is set by the type's static initialization, which happens before Validate first
		/// reads it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexDisplayAdNotifier");
	}
}
