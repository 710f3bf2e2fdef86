/*
 * Bridges the Java cache notifier interface, whose single callback reports caching completion with
 * an integer, between Java and managed code. Managed callers use CachingComplete, which invokes
 * the Java method on the wrapped object. Java callers reach a managed implementation through
 * n_CachingComplete_I, using the delegate that GetCachingComplete_IHandler creates once.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java com.beldarex.BeldarexCacheNotifier object so managed code can call it.
	/// Java reaches a managed implementation through the Get…Handler methods named in the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexCacheNotifier", DoNotGenerateAcw=true)]
	internal class IBeldarexCacheNotifierInvoker : global::Java.Lang.Object, IBeldarexCacheNotifier {
		/// <summary>
		/// Global reference owned by this wrapper; the constructor creates it and Dispose deletes
		/// it.
		/// </summary>
		IntPtr class_ref;

		public static IBeldarexCacheNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBeldarexCacheNotifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.BeldarexCacheNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeldarexCacheNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeldarexCacheNotifierInvoker); }
		}

		static Delegate cb_cachingComplete_I;
		static Delegate GetCachingComplete_IHandler ()
		{
			if (cb_cachingComplete_I == null)
				cb_cachingComplete_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CachingComplete_I);
			return cb_cachingComplete_I;
		}

		/// <summary>
		/// Java's int arrives as a plain C# int, so unlike the string callbacks no conversion or
		/// reference cleanup is needed.
		/// </summary>
		static void n_CachingComplete_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBeldarexCacheNotifier __this = global::Java.Lang.Object.GetObject<IBeldarexCacheNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CachingComplete (p0);
		}
		IntPtr id_cachingComplete_I;
		public void CachingComplete (int p0)
		{
			// Zero means not yet looked up. The ID comes from this instance's own runtime class,
			// which is why it is an instance field rather than a static one.
			if (id_cachingComplete_I == IntPtr.Zero)
				id_cachingComplete_I = JNIEnv.GetMethodID (class_ref, "cachingComplete", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_cachingComplete_I, new JValue (p0));
		}

		/// <summary>
		/// Resolved when the type is first used; Validate checks each incoming handle against this
		/// interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/BeldarexCacheNotifier");
	}
}
