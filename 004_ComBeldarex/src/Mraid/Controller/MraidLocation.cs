/*
 * Wraps the Java class com/beldarex/mraid/controller/MraidLocation so managed code can create it
 * and call its location methods through JNI, and so Java can call back into managed overrides.
 * Each Java method has two paths. The public managed member looks up a JNI method ID, caches it in
 * a static field and calls the Java method on Handle. A static n_ callback, reached through the
 * handler named in the member's Register attribute, turns raw JNI pointers into managed objects
 * and calls that same virtual member. The class reference and the method IDs are cached lazily in
 * statics that all instances share, and a constructor must set Handle before any member is used.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Controller {

	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper for this type,
	/// because the Java class named here already exists and is the class instances refer to.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/beldarex/mraid/controller/MraidLocation", DoNotGenerateAcw=true)]
	public class MraidLocation : global::Com.Beldarex.Mraid.Controller.Abstract {
		/// <summary>
		/// Filled in by the first FindClass call through the ref argument, then reused on later
		/// reads of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class's class_ref so that lookups in this class resolve against
		/// MraidLocation's own Java class rather than the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/controller/MraidLocation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member compares GetType() with ThresholdType. On a match it makes a normal virtual
		/// Java call. Otherwise, for a managed subclass, it makes a nonvirtual call on
		/// ThresholdClass, so a subclass override that calls base does not loop back into itself
		/// through Java's virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MraidLocation); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected MraidLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID, looked up only on the exact-type path below and then kept for later
		/// constructions.
		/// </summary>
		static IntPtr id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/constructor[@name='MraidLocation' and count(parameter)=2 and parameter[1][@type='com.beldarex.mraid.view.MraidView'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", "")]
		public unsafe MraidLocation (global::Com.Beldarex.Mraid.View.MraidView p0, global::Android.Content.Context p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this object, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass's own Java type by
			// signature. The cached constructor ID is not used here because it belongs to
			// MraidLocation's class.
			if (GetType () != typeof (MraidLocation)) {
				// Allocation and the Java constructor run as two steps, with Handle set in
				// between, so callbacks made during the Java constructor can already find this
				// managed object. TransferLocalRef hands the local reference to this wrapper.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Exact-type path: the constructor ID is resolved once, and every later MraidLocation
			// built this way reuses it.
			if (id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			// The delegate is held in a static field so it is not collected while Java still holds
			// the native entry point. The method is reached only by the name given in a Register
			// attribute.
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Called from Java. native__this is wrapped with DoNotTransfer because the JNI frame owns
		/// that local reference, then Location is read and returned to Java as a newly created Java
		/// string.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Location);
		}
#pragma warning restore 0169

		static IntPtr id_getLocation;
		public virtual unsafe string Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler")]
			get {
				// The ID is looked up on class_ref the first time and kept for later calls. The
				// nonvirtual branch below looks up its ID on ThresholdClass on every call instead.
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by
				// getLocation once it has been copied into a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_allowLocationServices;
#pragma warning disable 0169
		/// <summary>
		/// Serves the no-argument allowLocationServices ()Z; the boolean overload has its own
		/// delegate and ID fields suffixed _Z.
		/// </summary>
		static Delegate GetAllowLocationServicesHandler ()
		{
			if (cb_allowLocationServices == null)
				cb_allowLocationServices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AllowLocationServices);
			return cb_allowLocationServices;
		}

		/// <summary>
		/// Calls the virtual managed method, so a managed override answers Java's query. The bool
		/// it returns goes straight back to Java.
		/// </summary>
		static bool n_AllowLocationServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowLocationServices ();
		}
#pragma warning restore 0169

		static IntPtr id_allowLocationServices;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='allowLocationServices' and count(parameter)=0]"
		[Register ("allowLocationServices", "()Z", "GetAllowLocationServicesHandler")]
		public virtual unsafe bool AllowLocationServices ()
		{
			// The ()Z signature selects the no-argument overload. Without it, the lookup by name
			// alone could not tell it apart from allowLocationServices(Z)V.
			if (id_allowLocationServices == IntPtr.Zero)
				id_allowLocationServices = JNIEnv.GetMethodID (class_ref, "allowLocationServices", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_allowLocationServices);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowLocationServices", "()Z"));
		}

		/// <summary>
		/// Separate cache for the (Z)V overload, so its delegate and method ID never collide with
		/// the no-argument version.
		/// </summary>
		static Delegate cb_allowLocationServices_Z;
#pragma warning disable 0169
		static Delegate GetAllowLocationServices_ZHandler ()
		{
			if (cb_allowLocationServices_Z == null)
				cb_allowLocationServices_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AllowLocationServices_Z);
			return cb_allowLocationServices_Z;
		}

		/// <summary>
		/// p0 arrives as a JNI boolean already converted to bool, so it is passed on without
		/// wrapping.
		/// </summary>
		static void n_AllowLocationServices_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowLocationServices (p0);
		}
#pragma warning restore 0169

		static IntPtr id_allowLocationServices_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='allowLocationServices' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("allowLocationServices", "(Z)V", "GetAllowLocationServices_ZHandler")]
		public virtual unsafe void AllowLocationServices (bool p0)
		{
			// Resolved with the (Z)V signature; new JValue(p0) below carries the flag in the JNI
			// argument slot.
			if (id_allowLocationServices_Z == IntPtr.Zero)
				id_allowLocationServices_Z = JNIEnv.GetMethodID (class_ref, "allowLocationServices", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_allowLocationServices_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowLocationServices", "(Z)V"), new JValue (p0));
		}

		static Delegate cb_fail;
#pragma warning disable 0169
		static Delegate GetFailHandler ()
		{
			if (cb_fail == null)
				cb_fail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Fail);
			return cb_fail;
		}

		/// <summary>
		/// Calls Fail on the managed wrapper, so a managed override of Fail runs when Java invokes
		/// fail().
		/// </summary>
		static void n_Fail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Fail ();
		}
#pragma warning restore 0169

		static IntPtr id_fail;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='fail' and count(parameter)=0]"
		[Register ("fail", "()V", "GetFailHandler")]
		public virtual unsafe void Fail ()
		{
			if (id_fail == IntPtr.Zero)
				id_fail = JNIEnv.GetMethodID (class_ref, "fail", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_fail);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fail", "()V"));
		}

		static Delegate cb_startLocationListener;
#pragma warning disable 0169
		static Delegate GetStartLocationListenerHandler ()
		{
			if (cb_startLocationListener == null)
				cb_startLocationListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartLocationListener);
			return cb_startLocationListener;
		}

		/// <summary>
		/// Follows the same pattern as the other n_ callbacks. Java's startLocationListener()
		/// reaches the managed StartLocationListener, including any override.
		/// </summary>
		static void n_StartLocationListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartLocationListener ();
		}
#pragma warning restore 0169

		static IntPtr id_startLocationListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='startLocationListener' and count(parameter)=0]"
		[Register ("startLocationListener", "()V", "GetStartLocationListenerHandler")]
		public virtual unsafe void StartLocationListener ()
		{
			if (id_startLocationListener == IntPtr.Zero)
				id_startLocationListener = JNIEnv.GetMethodID (class_ref, "startLocationListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startLocationListener);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startLocationListener", "()V"));
		}

		static Delegate cb_stopAllListeners;
#pragma warning disable 0169
		static Delegate GetStopAllListenersHandler ()
		{
			if (cb_stopAllListeners == null)
				cb_stopAllListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAllListeners);
			return cb_stopAllListeners;
		}

		/// <summary>
		/// Dispatches to StopAllListeners, which this class overrides from its base, so a Java call
		/// reaches the most derived managed version.
		/// </summary>
		static void n_StopAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		static IntPtr id_stopAllListeners;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='stopAllListeners' and count(parameter)=0]"
		[Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
		public override unsafe void StopAllListeners ()
		{
			// Declared override rather than virtual. The ID is still looked up on MraidLocation's
			// class_ref, not the base class's.
			if (id_stopAllListeners == IntPtr.Zero)
				id_stopAllListeners = JNIEnv.GetMethodID (class_ref, "stopAllListeners", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopAllListeners);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAllListeners", "()V"));
		}

		static Delegate cb_stopLocationListener;
#pragma warning disable 0169
		static Delegate GetStopLocationListenerHandler ()
		{
			if (cb_stopLocationListener == null)
				cb_stopLocationListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLocationListener);
			return cb_stopLocationListener;
		}

		/// <summary>
		/// Calls StopLocationListener on the managed wrapper, so Java's stopLocationListener()
		/// reaches any managed override.
		/// </summary>
		static void n_StopLocationListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLocationListener ();
		}
#pragma warning restore 0169

		static IntPtr id_stopLocationListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='stopLocationListener' and count(parameter)=0]"
		[Register ("stopLocationListener", "()V", "GetStopLocationListenerHandler")]
		public virtual unsafe void StopLocationListener ()
		{
			if (id_stopLocationListener == IntPtr.Zero)
				id_stopLocationListener = JNIEnv.GetMethodID (class_ref, "stopLocationListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopLocationListener);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopLocationListener", "()V"));
		}

		static Delegate cb_success_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetSuccess_Landroid_location_Location_Handler ()
		{
			if (cb_success_Landroid_location_Location_ == null)
				cb_success_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Success_Landroid_location_Location_);
			return cb_success_Landroid_location_Location_;
		}

		/// <summary>
		/// Both pointers are wrapped with DoNotTransfer: the receiver and the
		/// android.location.Location argument stay owned by the JNI frame and are not released
		/// here.
		/// </summary>
		static void n_Success_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Success (p0);
		}
#pragma warning restore 0169

		static IntPtr id_success_Landroid_location_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='success' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("success", "(Landroid/location/Location;)V", "GetSuccess_Landroid_location_Location_Handler")]
		public virtual unsafe void Success (global::Android.Locations.Location p0)
		{
			if (id_success_Landroid_location_Location_ == IntPtr.Zero)
				id_success_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "success", "(Landroid/location/Location;)V");
			// new JValue(p0) passes the Java reference held by the managed Location object as the
			// call's single argument.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_success_Landroid_location_Location_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Landroid/location/Location;)V"), new JValue (p0));
		}

	}
}
