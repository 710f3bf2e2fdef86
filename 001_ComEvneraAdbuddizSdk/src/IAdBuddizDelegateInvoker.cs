/*
 * Bridges the Java AdBuddizDelegate interface in both directions. When managed code holds a Java
 * object that implements the interface, an invoker wraps its handle and checks its type. It then
 * forwards DidCacheAd, DidHideAd, DidShowAd, DidClick and DidFailToShowAd as JNI calls on that
 * object. The static n_ methods run the other way: Java calls them with a handle, and they look up
 * the managed IAdBuddizDelegate behind it and call the matching method. Method IDs are resolved
 * against the object's own class in class_ref, which the constructor creates and Dispose releases.
 */
using Android.Runtime;
using Java.Lang;
using System;
namespace Com.Evnera.Adbuddiz.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/AdBuddizDelegate", DoNotGenerateAcw=true)]
	internal class IAdBuddizDelegateInvoker : global::Java.Lang.Object, global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface. It is
		/// per instance because different implementers have different classes, which is also why
		/// the id_ fields below are instance fields.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle whose object does not
		/// implement AdBuddizDelegate is rejected with InvalidCastException instead of being
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evnera.adbuddiz.sdk.AdBuddizDelegate"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it makes a second Dispose call skip the delete, so the
		/// same global reference is never freed twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdBuddizDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that would be freed when the current JNI
			// frame ends. A global copy is kept and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/AdBuddizDelegate");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdBuddizDelegateInvoker); }
		}

		static Delegate cb_didCacheAd;
		/// <summary>
		/// The delegate is built once and kept in a static field. Every request gets the same
		/// instance, and it stays reachable while native code may call it.
		/// </summary>
		static Delegate GetDidCacheAdHandler ()
		{
			if (cb_didCacheAd == null)
				cb_didCacheAd = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr>(n_DidCacheAd));
			return cb_didCacheAd;
		}

		static void n_DidCacheAd (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller, and the lookup
			// must not delete it.
			global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheAd ();
		}

		IntPtr id_didCacheAd;
		public void DidCacheAd ()
		{
			if (id_didCacheAd == IntPtr.Zero)
				id_didCacheAd = JNIEnv.GetMethodID (class_ref, "didCacheAd", "()V");
			// The ID is looked up against class_ref on the first call and cached. The call runs on
			// the wrapped Java object through Handle.
			JNIEnv.CallVoidMethod (Handle, id_didCacheAd);
		}

		static Delegate cb_didHideAd;
		static Delegate GetDidHideAdHandler ()
		{
			if (cb_didHideAd == null)
				cb_didHideAd = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr>(n_DidHideAd));
			return cb_didHideAd;
		}

		static void n_DidHideAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidHideAd ();
		}

		IntPtr id_didHideAd;
		public void DidHideAd ()
		{
			if (id_didHideAd == IntPtr.Zero)
				id_didHideAd = JNIEnv.GetMethodID (class_ref, "didHideAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_didHideAd);
		}

		static Delegate cb_didShowAd;
		static Delegate GetDidShowAdHandler ()
		{
			if (cb_didShowAd == null)
				cb_didShowAd = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr>(n_DidShowAd));
			return cb_didShowAd;
		}

		static void n_DidShowAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidShowAd ();
		}

		IntPtr id_didShowAd;
		public void DidShowAd ()
		{
			if (id_didShowAd == IntPtr.Zero)
				id_didShowAd = JNIEnv.GetMethodID (class_ref, "didShowAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_didShowAd);
		}

		static Delegate cb_didClick;
		static Delegate GetDidClickHandler ()
		{
			if (cb_didClick == null)
				cb_didClick = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr>(n_DidClick));
			return cb_didClick;
		}

		static void n_DidClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidClick ();
		}

		IntPtr id_didClick;
		public void DidClick ()
		{
			if (id_didClick == IntPtr.Zero)
				id_didClick = JNIEnv.GetMethodID (class_ref, "didClick", "()V");
			JNIEnv.CallVoidMethod (Handle, id_didClick);
		}

		static Delegate cb_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_;
		static Delegate GetDidFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_Handler ()
		{
			if (cb_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ == null)
				cb_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr>(n_DidFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_));
			return cb_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_;
		}

		static void n_DidFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error argument is also wrapped without taking ownership, since Java still owns
			// that reference for the length of the callback.
			global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError p0 = global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToShowAd (p0);
		}

		IntPtr id_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_;
		public unsafe void DidFailToShowAd (global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError p0)
		{
			if (id_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ == IntPtr.Zero)
				id_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ = JNIEnv.GetMethodID (class_ref, "didFailToShowAd", "(Lcom/evnera/adbuddiz/sdk/AdBuddizError;)V");
			// The ID carries the AdBuddizError parameter in its signature, so it only matches a
			// Java didFailToShowAd that takes exactly that parameter type.
			JNIEnv.CallVoidMethod (Handle, id_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_, new JValue (p0));
		}

	}
}
