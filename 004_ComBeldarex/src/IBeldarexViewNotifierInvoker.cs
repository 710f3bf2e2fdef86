/*
 * Lets managed code treat a Java object implementing com.beldarex.BeldarexViewNotifier as an
 * IBeldarexViewNotifier, and lets Java reach managed implementations of that interface. The
 * constructor checks the handle and then pins the object's runtime class as a global reference.
 * Each outgoing call uses that pinned class to look up its method ID once, packs its int into a
 * JValue array and invokes the Java method. Incoming calls arrive at the static n_ methods, which
 * find the managed peer and forward to it. Dispose releases the pinned class before the base
 * object is torn down.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java object that implements com.beldarex.BeldarexViewNotifier so managed code can call
	/// its four view callbacks through JNI; DoNotGenerateAcw means no Java peer class is emitted
	/// for this type.
	/// </summary>
	[Register ("com/beldarex/BeldarexViewNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexViewNotifierInvoker : Java.Lang.Object, IBeldarexViewNotifier {

		/// <summary>
		/// Looked up when the type is first used; Validate checks every incoming handle against
		/// this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexViewNotifier");
		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance and
		/// released in Dispose; zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public static IBeldarexViewNotifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IBeldarexViewNotifier> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle to an object that does not implement
		/// the interface throws InvalidCastException before the rest of the constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexViewNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset let Dispose run more than once without deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeldarexViewNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one, and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IBeldarexViewNotifierInvoker); }
		}

		static Delegate cb_viewDidClose_I;
		/// <summary>
		/// Builds the JNI-callable delegate for viewDidClose on the first request and returns the
		/// cached one afterward.
		/// </summary>
		static Delegate GetViewDidClose_IHandler ()
		{
			if (cb_viewDidClose_I == null)
				cb_viewDidClose_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ViewDidClose_I);
			return cb_viewDidClose_I;
		}

		static void n_ViewDidClose_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer, because the reference belongs to the calling Java frame and the peer
			// lookup must not take ownership of it.
			IBeldarexViewNotifier __this = Java.Lang.Object.GetObject<IBeldarexViewNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewDidClose (p0);
		}

		/// <summary>
		/// Method ID cache per instance, resolved lazily against class_ref; zero means not yet
		/// looked up.
		/// </summary>
		IntPtr id_viewDidClose_I;
		public void ViewDidClose (int p0)
		{
			if (id_viewDidClose_I == IntPtr.Zero)
				id_viewDidClose_I = JNIEnv.GetMethodID (class_ref, "viewDidClose", "(I)V");
			// Descriptor (I)V means one Java int and a void return, so the single int goes into a
			// one-element argument array.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_viewDidClose_I, __args);
		}

		static Delegate cb_viewDidOpen_I;
		static Delegate GetViewDidOpen_IHandler ()
		{
			if (cb_viewDidOpen_I == null)
				cb_viewDidOpen_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ViewDidOpen_I);
			return cb_viewDidOpen_I;
		}

		static void n_ViewDidOpen_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBeldarexViewNotifier __this = Java.Lang.Object.GetObject<IBeldarexViewNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewDidOpen (p0);
		}

		IntPtr id_viewDidOpen_I;
		public void ViewDidOpen (int p0)
		{
			if (id_viewDidOpen_I == IntPtr.Zero)
				id_viewDidOpen_I = JNIEnv.GetMethodID (class_ref, "viewDidOpen", "(I)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_viewDidOpen_I, __args);
		}

		static Delegate cb_viewWillClose_I;
		static Delegate GetViewWillClose_IHandler ()
		{
			if (cb_viewWillClose_I == null)
				cb_viewWillClose_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ViewWillClose_I);
			return cb_viewWillClose_I;
		}

		static void n_ViewWillClose_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBeldarexViewNotifier __this = Java.Lang.Object.GetObject<IBeldarexViewNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewWillClose (p0);
		}

		IntPtr id_viewWillClose_I;
		public void ViewWillClose (int p0)
		{
			if (id_viewWillClose_I == IntPtr.Zero)
				id_viewWillClose_I = JNIEnv.GetMethodID (class_ref, "viewWillClose", "(I)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_viewWillClose_I, __args);
		}

		static Delegate cb_viewWillOpen_I;
		static Delegate GetViewWillOpen_IHandler ()
		{
			if (cb_viewWillOpen_I == null)
				cb_viewWillOpen_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ViewWillOpen_I);
			return cb_viewWillOpen_I;
		}

		static void n_ViewWillOpen_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBeldarexViewNotifier __this = Java.Lang.Object.GetObject<IBeldarexViewNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewWillOpen (p0);
		}

		IntPtr id_viewWillOpen_I;
		public void ViewWillOpen (int p0)
		{
			if (id_viewWillOpen_I == IntPtr.Zero)
				id_viewWillOpen_I = JNIEnv.GetMethodID (class_ref, "viewWillOpen", "(I)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_viewWillOpen_I, __args);
		}
	}
}
