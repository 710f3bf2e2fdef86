/*
 * Wraps an existing Java listener class so managed code can call it and Java can call back into
 * managed overrides. Each public member looks up the matching Java method once, caches its JNI
 * method ID in a static field, and forwards its arguments through JNIEnv. Calls that come from
 * Java go the other way: a static handler builds a delegate to an n_ method, which finds the
 * managed peer for the Java object and invokes the virtual member. Dispatch depends on the runtime
 * type: an exact Accel instance uses a virtual Java call, while a managed subclass uses a
 * nonvirtual call.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Listener
{
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute, so the runtime maps
	/// instances of that class to this type and uses the handler names in each member's Register
	/// attribute for callbacks.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/mraid/listener/Accel", DoNotGenerateAcw=true)]
	public class Accel : global::Java.Lang.Object, global::Android.Hardware.ISensorEventListener
	{
		/// <summary>
		/// Returns the float from the Java getHeading method; all of the value's logic lives on the
		/// Java side.
		/// </summary>
		public virtual float Heading {
			[global::Android.Runtime.Register ("getHeading", "()F", "GetGetHeadingHandler")]
			get {
				// The method ID is looked up on first use and reused afterwards; IntPtr.Zero marks
				// "not yet resolved".
				if (id_getHeading == IntPtr.Zero)
					id_getHeading = JNIEnv.GetMethodID (class_ref, "getHeading", "()F");
				try {
					// An exact Accel instance uses an ordinary virtual call. A managed subclass
					// instead calls Accel's own Java implementation nonvirtually, so a subclass
					// override that calls base does not go back through Java into that override
					// and recurse. On this path the method ID is looked up again on every call
					// rather than taken from the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getHeading);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeading", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Sensor listener callback from the Android sensor framework; the managed version forwards
		/// the sensor and its new accuracy to the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onAccuracyChanged", "(Landroid/hardware/Sensor;I)V", "GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler")]
		public virtual void OnAccuracyChanged (global::Android.Hardware.Sensor p0, [global::Android.Runtime.GeneratedEnum] global::Android.Hardware.SensorStatus p1)
		{
			if (id_onAccuracyChanged_Landroid_hardware_Sensor_I == IntPtr.Zero)
				id_onAccuracyChanged_Landroid_hardware_Sensor_I = JNIEnv.GetMethodID (class_ref, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V");
			try {
				// The order of the arguments must match the JNI signature: the Sensor reference
				// first, then the int.
				JValue[] __jargs = new JValue [2];
				__jargs [0] = new JValue (p0);
				__jargs [1] = new JValue ((int) p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onAccuracyChanged_Landroid_hardware_Sensor_I, __jargs);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V"), __jargs);
			} finally {
			}
		}

		/// <summary>
		/// Sensor listener callback for each new reading; the event object is passed to Java
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("onSensorChanged", "(Landroid/hardware/SensorEvent;)V", "GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler")]
		public virtual void OnSensorChanged (global::Android.Hardware.SensorEvent p0)
		{
			if (id_onSensorChanged_Landroid_hardware_SensorEvent_ == IntPtr.Zero)
				id_onSensorChanged_Landroid_hardware_SensorEvent_ = JNIEnv.GetMethodID (class_ref, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V");
			try {
				JValue[] __jargs = new JValue [1];
				// JValue wraps the event as a Java object reference; a null event becomes a null
				// reference.
				__jargs [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSensorChanged_Landroid_hardware_SensorEvent_, __jargs);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V"), __jargs);
			} finally {
			}
		}

		/// <summary>
		/// Passes the int straight to the Java setSensorDelay method; no range check is done on the
		/// managed side.
		/// </summary>
		[global::Android.Runtime.Register ("setSensorDelay", "(I)V", "GetSetSensorDelay_IHandler")]
		public virtual void SetSensorDelay (int p0)
		{
			if (id_setSensorDelay_I == IntPtr.Zero)
				id_setSensorDelay_I = JNIEnv.GetMethodID (class_ref, "setSensorDelay", "(I)V");
			try {
				JValue[] __jargs = new JValue [1];
				__jargs [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSensorDelay_I, __jargs);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSensorDelay", "(I)V"), __jargs);
			} finally {
			}
		}

		/// <summary>
		/// Forwards to the Java startTrackingHeading method with no arguments; any state it changes
		/// lives in the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("startTrackingHeading", "()V", "GetStartTrackingHeadingHandler")]
		public virtual void StartTrackingHeading ()
		{
			if (id_startTrackingHeading == IntPtr.Zero)
				id_startTrackingHeading = JNIEnv.GetMethodID (class_ref, "startTrackingHeading", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startTrackingHeading);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTrackingHeading", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Forwards to the Java startTrackingShake method with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("startTrackingShake", "()V", "GetStartTrackingShakeHandler")]
		public virtual void StartTrackingShake ()
		{
			if (id_startTrackingShake == IntPtr.Zero)
				id_startTrackingShake = JNIEnv.GetMethodID (class_ref, "startTrackingShake", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startTrackingShake);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTrackingShake", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Forwards to the Java startTrackingTilt method with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("startTrackingTilt", "()V", "GetStartTrackingTiltHandler")]
		public virtual void StartTrackingTilt ()
		{
			if (id_startTrackingTilt == IntPtr.Zero)
				id_startTrackingTilt = JNIEnv.GetMethodID (class_ref, "startTrackingTilt", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startTrackingTilt);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTrackingTilt", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Forwards to the Java stop method with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Forwards to the Java stopAllListeners method with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
		public virtual void StopAllListeners ()
		{
			if (id_stopAllListeners == IntPtr.Zero)
				id_stopAllListeners = JNIEnv.GetMethodID (class_ref, "stopAllListeners", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopAllListeners);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAllListeners", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Forwards to the Java stopTrackingHeading method, the counterpart of
		/// StartTrackingHeading.
		/// </summary>
		[global::Android.Runtime.Register ("stopTrackingHeading", "()V", "GetStopTrackingHeadingHandler")]
		public virtual void StopTrackingHeading ()
		{
			if (id_stopTrackingHeading == IntPtr.Zero)
				id_stopTrackingHeading = JNIEnv.GetMethodID (class_ref, "stopTrackingHeading", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopTrackingHeading);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTrackingHeading", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Forwards to the Java stopTrackingShake method, the counterpart of StartTrackingShake.
		/// </summary>
		[global::Android.Runtime.Register ("stopTrackingShake", "()V", "GetStopTrackingShakeHandler")]
		public virtual void StopTrackingShake ()
		{
			if (id_stopTrackingShake == IntPtr.Zero)
				id_stopTrackingShake = JNIEnv.GetMethodID (class_ref, "stopTrackingShake", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopTrackingShake);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTrackingShake", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Forwards to the Java stopTrackingTilt method, the counterpart of StartTrackingTilt.
		/// </summary>
		[global::Android.Runtime.Register ("stopTrackingTilt", "()V", "GetStopTrackingTiltHandler")]
		public virtual void StopTrackingTilt ()
		{
			if (id_stopTrackingTilt == IntPtr.Zero)
				id_stopTrackingTilt = JNIEnv.GetMethodID (class_ref, "stopTrackingTilt", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopTrackingTilt);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTrackingTilt", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor taking a Context and a MraidSensor; it is resolved on
		/// the first construction of an exact Accel.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex.mraid.listener']/class[@name='Accel']/constructor[@name='Accel' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.beldarex.mraid.controller.MraidSensor']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/beldarex/mraid/controller/MraidSensor;)V", "")]
		public Accel (global::Android.Content.Context p0, global::Com.Beldarex.Mraid.Controller.MraidSensor p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, a Java peer already exists for this object, so a
			// second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor arguments are packed once and used by both creation paths below.
			JValue[] __jargs = new JValue [2];
			__jargs [0] = new JValue (p0);
			__jargs [1] = new JValue (p1);

			// For a managed subclass, the Java instance is created from the subclass's own type,
			// so Java-side calls reach the subclass overrides through the registered handlers.
			if (GetType () != typeof (Accel)) {
				// TransferLocalRef hands the new local JNI reference to this object, which then
				// owns it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/beldarex/mraid/controller/MraidSensor;)V", __jargs),
						JniHandleOwnership.TransferLocalRef);
				// Creation is done in two steps: StartCreateInstance allocates the object and sets
				// the handle, then FinishCreateInstance runs the Java constructor. The handle
				// therefore exists before any constructor code can call back into managed code.
				JNIEnv.FinishCreateInstance (Handle,
						"(Landroid/content/Context;Lcom/beldarex/mraid/controller/MraidSensor;)V", __jargs);
				return;
			}

			// Path for an exact Accel: it uses the Java class reference and the cached constructor
			// ID.
			if (id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/beldarex/mraid/controller/MraidSensor;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_, __jargs),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_, __jargs);
		}

		/// <summary>
		/// Holds the delegate for Java calls to getHeading, so it is built once and stays
		/// referenced after registration.
		/// </summary>
		static Delegate cb_getHeading;
#pragma warning disable 0169
		/// <summary>
		/// Called by name from the Register attribute on Heading; it creates the delegate lazily
		/// and returns the same instance on later calls.
		/// </summary>
		static Delegate GetGetHeadingHandler ()
		{
			if (cb_getHeading == null)
				cb_getHeading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHeading);
			return cb_getHeading;
		}

		/// <summary>
		/// Entry point for Java calls to getHeading. It resolves the managed peer from the raw JNI
		/// pointer and reads the virtual property, so a subclass override supplies the value.
		/// </summary>
		static float n_GetHeading (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the caller, because
			// the reference belongs to the Java call frame.
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Heading;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getHeading, used by the Heading getter.
		/// </summary>
		static IntPtr id_getHeading;
		static Delegate cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for Java calls to onAccuracyChanged, creating it on first request.
		/// </summary>
		static Delegate GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler ()
		{
			if (cb_onAccuracyChanged_Landroid_hardware_Sensor_I == null)
				cb_onAccuracyChanged_Landroid_hardware_Sensor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAccuracyChanged_Landroid_hardware_Sensor_I);
			return cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
		}

		/// <summary>
		/// Java-to-managed bridge for onAccuracyChanged: it converts the raw pointers and the int
		/// back into managed types before it dispatches.
		/// </summary>
		static void n_OnAccuracyChanged_Landroid_hardware_Sensor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The sensor reference is wrapped without taking ownership; a null pointer gives a
			// null Sensor.
			global::Android.Hardware.Sensor p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Sensor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int is cast straight to the enum with no check, so values outside the defined
			// members pass through unchanged.
			global::Android.Hardware.SensorStatus p1 = (global::Android.Hardware.SensorStatus) native_p1;
			__this.OnAccuracyChanged (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onAccuracyChanged_Landroid_hardware_Sensor_I;
		static Delegate cb_onSensorChanged_Landroid_hardware_SensorEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for Java calls to onSensorChanged, creating it on first request.
		/// </summary>
		static Delegate GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler ()
		{
			if (cb_onSensorChanged_Landroid_hardware_SensorEvent_ == null)
				cb_onSensorChanged_Landroid_hardware_SensorEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSensorChanged_Landroid_hardware_SensorEvent_);
			return cb_onSensorChanged_Landroid_hardware_SensorEvent_;
		}

		/// <summary>
		/// Java-to-managed bridge for each sensor event; it wraps the event and calls the virtual
		/// OnSensorChanged.
		/// </summary>
		static void n_OnSensorChanged_Landroid_hardware_SensorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.SensorEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.SensorEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSensorChanged (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onSensorChanged_Landroid_hardware_SensorEvent_;
		static Delegate cb_setSensorDelay_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for Java calls to setSensorDelay, creating it on first request.
		/// </summary>
		static Delegate GetSetSensorDelay_IHandler ()
		{
			if (cb_setSensorDelay_I == null)
				cb_setSensorDelay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSensorDelay_I);
			return cb_setSensorDelay_I;
		}

		/// <summary>
		/// The int argument needs no conversion and goes straight to the virtual SetSensorDelay.
		/// </summary>
		static void n_SetSensorDelay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSensorDelay (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSensorDelay_I;
		static Delegate cb_startTrackingHeading;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for Java calls to startTrackingHeading, creating it on first
		/// request.
		/// </summary>
		static Delegate GetStartTrackingHeadingHandler ()
		{
			if (cb_startTrackingHeading == null)
				cb_startTrackingHeading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingHeading);
			return cb_startTrackingHeading;
		}

		/// <summary>
		/// Takes no arguments, so the bridge only resolves the peer and calls the virtual method.
		/// </summary>
		static void n_StartTrackingHeading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingHeading ();
		}
#pragma warning restore 0169

		static IntPtr id_startTrackingHeading;
		static Delegate cb_startTrackingShake;
#pragma warning disable 0169
		static Delegate GetStartTrackingShakeHandler ()
		{
			if (cb_startTrackingShake == null)
				cb_startTrackingShake = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingShake);
			return cb_startTrackingShake;
		}

		static void n_StartTrackingShake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingShake ();
		}
#pragma warning restore 0169

		static IntPtr id_startTrackingShake;
		static Delegate cb_startTrackingTilt;
#pragma warning disable 0169
		static Delegate GetStartTrackingTiltHandler ()
		{
			if (cb_startTrackingTilt == null)
				cb_startTrackingTilt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingTilt);
			return cb_startTrackingTilt;
		}

		static void n_StartTrackingTilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingTilt ();
		}
#pragma warning restore 0169

		static IntPtr id_startTrackingTilt;
		static Delegate cb_stop;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for Java calls to stop, creating it on first request.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_stop;
		static Delegate cb_stopAllListeners;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for Java calls to stopAllListeners, creating it on first request.
		/// </summary>
		static Delegate GetStopAllListenersHandler ()
		{
			if (cb_stopAllListeners == null)
				cb_stopAllListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAllListeners);
			return cb_stopAllListeners;
		}

		static void n_StopAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		static IntPtr id_stopAllListeners;
		static Delegate cb_stopTrackingHeading;
#pragma warning disable 0169
		static Delegate GetStopTrackingHeadingHandler ()
		{
			if (cb_stopTrackingHeading == null)
				cb_stopTrackingHeading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTrackingHeading);
			return cb_stopTrackingHeading;
		}

		static void n_StopTrackingHeading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrackingHeading ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTrackingHeading;
		static Delegate cb_stopTrackingShake;
#pragma warning disable 0169
		static Delegate GetStopTrackingShakeHandler ()
		{
			if (cb_stopTrackingShake == null)
				cb_stopTrackingShake = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTrackingShake);
			return cb_stopTrackingShake;
		}

		static void n_StopTrackingShake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrackingShake ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTrackingShake;
		static Delegate cb_stopTrackingTilt;
#pragma warning disable 0169
		static Delegate GetStopTrackingTiltHandler ()
		{
			if (cb_stopTrackingTilt == null)
				cb_stopTrackingTilt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTrackingTilt);
			return cb_stopTrackingTilt;
		}

		static void n_StopTrackingTilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrackingTilt ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTrackingTilt;

		/// <summary>
		/// Cache that FindClass fills on its first lookup; later reads of class_ref reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI reference to the Java class, resolved lazily through the cache above; method IDs and
		/// instance creation in this type all depend on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/listener/Accel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides between virtual and nonvirtual dispatch in
		/// every forwarding member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose runtime type is exactly Accel uses the virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Accel); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected Accel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
