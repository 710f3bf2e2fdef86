/*
 * Managed face of an abstract Java controller class with one abstract method, stopAllListeners.
 * When Java calls that method on an object with a managed subclass, the handler named in the
 * Register attribute supplies a cached delegate. The delegate's static target finds the managed
 * object and calls its override.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Controller {

	/// <summary>
	/// Base of the MRAID controllers. Java objects of an unknown subclass are wrapped in
	/// AbstractInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/mraid/controller/Abstract", DoNotGenerateAcw=true)]
	public abstract class Abstract : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks the class up on first use and keeps it in java_class_handle through the
				// ref argument, so later reads reuse it.
				return JNIEnv.FindClass ("com/beldarex/mraid/controller/Abstract", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Abstract); }
		}

		/// <summary>
		/// This only takes an existing Java reference; no constructor of this class creates a Java
		/// object.
		/// </summary>
		protected Abstract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_stopAllListeners;
#pragma warning disable 0169
		static Delegate GetStopAllListenersHandler ()
		{
			if (cb_stopAllListeners == null)
				cb_stopAllListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAllListeners);
			return cb_stopAllListeners;
		}

		static void n_StopAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Abstract __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Abstract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='Abstract']/method[@name='stopAllListeners' and count(parameter)=0]"
		[Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
		public abstract void StopAllListeners ();
	}
}
