/*
 * Wraps the Java class com.beldarex.mraid.controller.MraidSensor so C# code can drive it through
 * JNI. Each property or method looks up a Java method ID once, caches it in a static field and
 * invokes the Java method on this object's Handle. Calls also run the other way: each Register
 * attribute names a handler getter whose delegate lets Java call the managed member, so a C#
 * subclass can override OnShake, OnTilt and the others and receive those calls. Every wrapper
 * makes a virtual call when the runtime type is exactly MraidSensor and a nonvirtual call to the
 * Java implementation otherwise. The cached class reference, method IDs and delegates are static
 * and shared by all instances.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Controller {
	/// <summary>
	/// Binds this type to the existing Java class by its JNI name; DoNotGenerateAcw=true means no
	/// Android callable wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/beldarex/mraid/controller/MraidSensor", DoNotGenerateAcw=true)]
	public class MraidSensor : global::Com.Beldarex.Mraid.Controller.Abstract {
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; `new` hides the base
		/// class field so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on first use, and later reads
		/// return that cached reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/controller/MraidSensor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against GetType() in every wrapper below to pick a virtual or nonvirtual JNI
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MraidSensor); }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object; transfer states whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected MraidSensor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up only on the first construction of an exact MraidSensor
		/// and then reused.
		/// </summary>
		static IntPtr id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", "")]
		public unsafe MraidSensor (global::Com.Beldarex.Mraid.View.MraidView p0, global::Android.Content.Context p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java type registered for that subclass is instantiated by
			// signature instead of MraidSensor itself; the cached MraidSensor constructor ID would
			// create a plain MraidSensor and leave the subclass overrides unreachable from Java.
			if (GetType () != typeof (MraidSensor)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Only an exact MraidSensor reaches this point, so the constructor ID of this class is
			// the correct one to cache.
			if (id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V");
			// StartCreateInstance allocates the Java object and SetHandle takes over its local
			// reference before FinishCreateInstance runs the Java constructor, so callbacks made
			// during construction already find this managed instance.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for Java-to-C# calls of getHeading, built once and reused by every instance.
		/// </summary>
		static Delegate cb_getHeading;
		static IntPtr id_getHeading;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on Heading; the runtime calls it by that
		/// name to obtain the delegate it binds to the Java method.
		/// </summary>
		static Delegate GetGetHeadingHandler ()
		{
			if (cb_getHeading == null)
				cb_getHeading = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>) n_GetHeading);
			return cb_getHeading;
		}

		/// <summary>
		/// Entry point when Java calls getHeading: GetObject maps native__this to its managed peer
		/// with DoNotTransfer because the reference belongs to the caller, then the managed Heading
		/// supplies the result.
		/// </summary>
		static float n_GetHeading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Heading;
		}
#pragma warning restore 0169

		public virtual unsafe float Heading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='getHeading' and count(parameter)=0]"
			[Register ("getHeading", "()F", "GetGetHeadingHandler")]
			get {
				// Method ID is resolved on first access only; later reads reuse it.
				if (id_getHeading == IntPtr.Zero)
					id_getHeading = JNIEnv.GetMethodID (class_ref, "getHeading", "()F");
				// For a subclass, a virtual call would reach the Java override, which calls back
				// into the managed override; if that override reads base.Heading it would loop
				// forever, so the nonvirtual call targets the MraidSensor Java implementation
				// directly. The method ID for that branch is looked up again on every access.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getHeading);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeading", "()F"));
			}
		}

		/// <summary>
		/// Delegate and method ID for the string-valued getTilt, cached the same way as for
		/// getHeading.
		/// </summary>
		static Delegate cb_getTilt;
		static IntPtr id_getTilt;
#pragma warning disable 0169
		static Delegate GetGetTiltHandler ()
		{
			if (cb_getTilt == null)
				cb_getTilt = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetTilt);
			return cb_getTilt;
		}

		/// <summary>
		/// Java expects a Java string, so the managed Tilt value is converted with NewString and
		/// the new reference is returned to the caller.
		/// </summary>
		static IntPtr n_GetTilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Tilt);
		}
#pragma warning restore 0169

		public virtual unsafe string Tilt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='getTilt' and count(parameter)=0]"
			[Register ("getTilt", "()Ljava/lang/String;", "GetGetTiltHandler")]
			get {
				if (id_getTilt == IntPtr.Zero)
					id_getTilt = JNIEnv.GetMethodID (class_ref, "getTilt", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a managed string, and
				// TransferLocalRef lets it release the local reference afterwards so repeated
				// reads do not pile up references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTilt), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTilt", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID for onHeadingChange(float).
		/// </summary>
		static Delegate cb_onHeadingChange_F;
		static IntPtr id_onHeadingChange_F;
#pragma warning disable 0169
		static Delegate GetOnHeadingChange_FHandler ()
		{
			if (cb_onHeadingChange_F == null)
				cb_onHeadingChange_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>) n_OnHeadingChange_F);
			return cb_onHeadingChange_F;
		}

		/// <summary>
		/// Routes a Java onHeadingChange call to the managed OnHeadingChange of the matching
		/// instance, passing the float unchanged.
		/// </summary>
		static void n_OnHeadingChange_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHeadingChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the heading value to Java wrapped in a JValue; the same virtual or nonvirtual
		/// choice as for Heading keeps subclass overrides that call the base from recursing.
		/// </summary>
		[Register ("onHeadingChange", "(F)V", "GetOnHeadingChange_FHandler")]
		public virtual unsafe void OnHeadingChange (float p0)
		{
			if (id_onHeadingChange_F == IntPtr.Zero)
				id_onHeadingChange_F = JNIEnv.GetMethodID (class_ref, "onHeadingChange", "(F)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHeadingChange_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHeadingChange", "(F)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate and method ID for the parameterless onShake.
		/// </summary>
		static Delegate cb_onShake;
		static IntPtr id_onShake;
#pragma warning disable 0169
		static Delegate GetOnShakeHandler ()
		{
			if (cb_onShake == null)
				cb_onShake = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_OnShake);
			return cb_onShake;
		}

		/// <summary>
		/// Lets Java deliver onShake to a managed override on the peer of native__this.
		/// </summary>
		static void n_OnShake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShake ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java onShake for this object; a subclass that overrides this and calls the
		/// base reaches the Java code directly through the nonvirtual branch.
		/// </summary>
		[Register ("onShake", "()V", "GetOnShakeHandler")]
		public virtual unsafe void OnShake ()
		{
			if (id_onShake == IntPtr.Zero)
				id_onShake = JNIEnv.GetMethodID (class_ref, "onShake", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onShake);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShake", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for onTilt(float, float, float).
		/// </summary>
		static Delegate cb_onTilt_FFF;
		static IntPtr id_onTilt_FFF;
#pragma warning disable 0169
		static Delegate GetOnTilt_FFFHandler ()
		{
			if (cb_onTilt_FFF == null)
				cb_onTilt_FFF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float, float>) n_OnTilt_FFF);
			return cb_onTilt_FFF;
		}

		/// <summary>
		/// The three floats pass through in the same order, p0 to p2, with no conversion.
		/// </summary>
		static void n_OnTilt_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTilt (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("onTilt", "(FFF)V", "GetOnTilt_FFFHandler")]
		public virtual unsafe void OnTilt (float p0, float p1, float p2)
		{
			if (id_onTilt_FFF == IntPtr.Zero)
				id_onTilt_FFF = JNIEnv.GetMethodID (class_ref, "onTilt", "(FFF)V");
			// Each float is boxed in its own JValue in argument order to match the (FFF)V
			// signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTilt_FFF, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTilt", "(FFF)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate and method ID for startHeadingListener.
		/// </summary>
		static Delegate cb_startHeadingListener;
		static IntPtr id_startHeadingListener;
#pragma warning disable 0169
		static Delegate GetStartHeadingListenerHandler ()
		{
			if (cb_startHeadingListener == null)
				cb_startHeadingListener = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_StartHeadingListener);
			return cb_startHeadingListener;
		}

		static void n_StartHeadingListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartHeadingListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts the Java heading listener for this object; nothing is returned or checked on the
		/// C# side.
		/// </summary>
		[Register ("startHeadingListener", "()V", "GetStartHeadingListenerHandler")]
		public virtual unsafe void StartHeadingListener ()
		{
			if (id_startHeadingListener == IntPtr.Zero)
				id_startHeadingListener = JNIEnv.GetMethodID (class_ref, "startHeadingListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startHeadingListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startHeadingListener", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for startShakeListener.
		/// </summary>
		static Delegate cb_startShakeListener;
		static IntPtr id_startShakeListener;
#pragma warning disable 0169
		static Delegate GetStartShakeListenerHandler ()
		{
			if (cb_startShakeListener == null)
				cb_startShakeListener = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_StartShakeListener);
			return cb_startShakeListener;
		}

		static void n_StartShakeListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartShakeListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts the Java shake listener through the same cached-ID and dispatch pattern.
		/// </summary>
		[Register ("startShakeListener", "()V", "GetStartShakeListenerHandler")]
		public virtual unsafe void StartShakeListener ()
		{
			if (id_startShakeListener == IntPtr.Zero)
				id_startShakeListener = JNIEnv.GetMethodID (class_ref, "startShakeListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startShakeListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startShakeListener", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for startTiltListener.
		/// </summary>
		static Delegate cb_startTiltListener;
		static IntPtr id_startTiltListener;
#pragma warning disable 0169
		static Delegate GetStartTiltListenerHandler ()
		{
			if (cb_startTiltListener == null)
				cb_startTiltListener = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_StartTiltListener);
			return cb_startTiltListener;
		}

		static void n_StartTiltListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTiltListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts the Java tilt listener through the same cached-ID and dispatch pattern.
		/// </summary>
		[Register ("startTiltListener", "()V", "GetStartTiltListenerHandler")]
		public virtual unsafe void StartTiltListener ()
		{
			if (id_startTiltListener == IntPtr.Zero)
				id_startTiltListener = JNIEnv.GetMethodID (class_ref, "startTiltListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startTiltListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTiltListener", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for stopAllListeners, kept separate from any cache in the base
		/// class.
		/// </summary>
		static Delegate cb_stopAllListeners;
		static IntPtr id_stopAllListeners;
#pragma warning disable 0169
		static Delegate GetStopAllListenersHandler ()
		{
			if (cb_stopAllListeners == null)
				cb_stopAllListeners = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_StopAllListeners);
			return cb_stopAllListeners;
		}

		static void n_StopAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base class member, but the method ID is looked up on this class's
		/// class_ref, so the Java stopAllListeners of MraidSensor is the one invoked.
		/// </summary>
		[global::Android.Runtime.Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
		public override unsafe void StopAllListeners ()
		{
			if (id_stopAllListeners == IntPtr.Zero)
				id_stopAllListeners = JNIEnv.GetMethodID (class_ref, "stopAllListeners", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopAllListeners);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAllListeners", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for stopHeadingListener.
		/// </summary>
		static Delegate cb_stopHeadingListener;
		static IntPtr id_stopHeadingListener;
#pragma warning disable 0169
		static Delegate GetStopHeadingListenerHandler ()
		{
			if (cb_stopHeadingListener == null)
				cb_stopHeadingListener = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_StopHeadingListener);
			return cb_stopHeadingListener;
		}

		static void n_StopHeadingListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopHeadingListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Stops the Java heading listener; pairs with StartHeadingListener.
		/// </summary>
		[Register ("stopHeadingListener", "()V", "GetStopHeadingListenerHandler")]
		public virtual unsafe void StopHeadingListener ()
		{
			if (id_stopHeadingListener == IntPtr.Zero)
				id_stopHeadingListener = JNIEnv.GetMethodID (class_ref, "stopHeadingListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopHeadingListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopHeadingListener", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for stopShakeListener.
		/// </summary>
		static Delegate cb_stopShakeListener;
		static IntPtr id_stopShakeListener;
#pragma warning disable 0169
		static Delegate GetStopShakeListenerHandler ()
		{
			if (cb_stopShakeListener == null)
				cb_stopShakeListener = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_StopShakeListener);
			return cb_stopShakeListener;
		}

		static void n_StopShakeListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopShakeListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Stops the Java shake listener; pairs with StartShakeListener.
		/// </summary>
		[Register ("stopShakeListener", "()V", "GetStopShakeListenerHandler")]
		public virtual unsafe void StopShakeListener ()
		{
			if (id_stopShakeListener == IntPtr.Zero)
				id_stopShakeListener = JNIEnv.GetMethodID (class_ref, "stopShakeListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopShakeListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopShakeListener", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for stopTiltListener.
		/// </summary>
		static Delegate cb_stopTiltListener;
		static IntPtr id_stopTiltListener;
#pragma warning disable 0169
		static Delegate GetStopTiltListenerHandler ()
		{
			if (cb_stopTiltListener == null)
				cb_stopTiltListener = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_StopTiltListener);
			return cb_stopTiltListener;
		}

		static void n_StopTiltListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTiltListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Stops the Java tilt listener; pairs with StartTiltListener and uses the same virtual or
		/// nonvirtual choice as every other wrapper.
		/// </summary>
		[Register ("stopTiltListener", "()V", "GetStopTiltListenerHandler")]
		public virtual unsafe void StopTiltListener ()
		{
			if (id_stopTiltListener == IntPtr.Zero)
				id_stopTiltListener = JNIEnv.GetMethodID (class_ref, "stopTiltListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopTiltListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTiltListener", "()V"));
		}

	}
}
