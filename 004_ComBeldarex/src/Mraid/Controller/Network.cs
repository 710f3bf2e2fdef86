/*
 * Lets C# code drive a Java network controller object through JNI, and lets Java call back into C#
 * overrides of its methods. Each Java method has a public virtual C# method that caches a JNI
 * method ID and calls the Java side. It also has a static handler getter and an n_ method that
 * Java uses to reach the managed object. All of them share the Java class handle that class_ref
 * looks up once and caches. Calls are virtual only when the runtime type is exactly Network;
 * otherwise they are non-virtual through ThresholdClass, so a C# subclass that calls the base
 * method does not loop back into its own override.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Controller {
	[global::Android.Runtime.Register ("com/beldarex/mraid/controller/Network", DoNotGenerateAcw=true)]
	public class Network : global::Com.Beldarex.Mraid.Controller.Abstract {
		/// <summary>
		/// Holds the Java class reference once FindClass has filled it; class_ref passes it by ref
		/// so the lookup happens on first access only.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/controller/Network", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together pick virtual or non-virtual dispatch in every
		/// method below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Network); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether this wrapper takes over
		/// and later releases the given reference.
		/// </summary>
		protected Network (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", "")]
		public unsafe Network (global::Com.Beldarex.Mraid.View.MraidView p0, global::Android.Content.Context p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime built this wrapper for a Java-created
			// object, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::System.Type type = GetType ();
				// For a C# subclass, the Java object is created from the subclass's own registered
				// Java type by constructor signature, so Java-side overrides reach the subclass.
				if (type != typeof (Network)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (type, "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", new JValue (p0), new JValue (p1));
					return;
				}

				// The constructor ID is resolved once and kept in a static field for later Network
				// constructions.
				if (id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V");
				// TransferLocalRef makes the wrapper own the new local reference returned by the
				// JNI constructor call.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate so each lookup of GetGetNetworkHandler returns the same instance,
		/// which stays referenced for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getNetwork;
#pragma warning disable 0169
		static Delegate GetGetNetworkHandler ()
		{
			if (cb_getNetwork == null)
				cb_getNetwork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetwork);
			return cb_getNetwork;
		}

		/// <summary>
		/// Entry point Java calls when a C# subclass overrides getNetwork; it finds the managed
		/// wrapper for native__this and forwards to the virtual method.
		/// </summary>
		static IntPtr n_GetNetwork (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this and must not
			// have it released here.
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string reference that is handed back to
			// the Java caller.
			return JNIEnv.NewString (__this.GetNetwork ());
		}
#pragma warning restore 0169

		static IntPtr id_getNetwork;
		[global::Android.Runtime.Register ("getNetwork", "()Ljava/lang/String;", "GetGetNetworkHandler")]
		public virtual unsafe string GetNetwork ()
		{
			if (id_getNetwork == IntPtr.Zero)
				id_getNetwork = JNIEnv.GetMethodID (class_ref, "getNetwork", "()Ljava/lang/String;");
			// Example: on a plain Network, CallObjectMethod dispatches normally. On a subclass
			// that overrides GetNetwork and calls base, a virtual Java call would re-enter
			// n_GetNetwork and the override endlessly, so the non-virtual branch calls the Java
			// implementation directly. That branch looks up its method ID again on each call.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNetwork), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetwork", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onConnectionChanged;
#pragma warning disable 0169
		static Delegate GetOnConnectionChangedHandler ()
		{
			if (cb_onConnectionChanged == null)
				cb_onConnectionChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectionChanged);
			return cb_onConnectionChanged;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides onConnectionChanged; the subclass
		/// override then runs.
		/// </summary>
		static void n_OnConnectionChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionChanged ();
		}
#pragma warning restore 0169

		static IntPtr id_onConnectionChanged;
		[global::Android.Runtime.Register ("onConnectionChanged", "()V", "GetOnConnectionChangedHandler")]
		public virtual unsafe void OnConnectionChanged ()
		{
			if (id_onConnectionChanged == IntPtr.Zero)
				id_onConnectionChanged = JNIEnv.GetMethodID (class_ref, "onConnectionChanged", "()V");
			// Same dispatch rule as GetNetwork: non-virtual for subclasses so a base call from an
			// override stays out of recursion.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onConnectionChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionChanged", "()V"));
		}

		static Delegate cb_startNetworkListener;
#pragma warning disable 0169
		static Delegate GetStartNetworkListenerHandler ()
		{
			if (cb_startNetworkListener == null)
				cb_startNetworkListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartNetworkListener);
			return cb_startNetworkListener;
		}

		/// <summary>
		/// Forwards a Java call of startNetworkListener to the managed instance, so C# overrides
		/// take effect.
		/// </summary>
		static void n_StartNetworkListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartNetworkListener ();
		}
#pragma warning restore 0169

		static IntPtr id_startNetworkListener;
		[global::Android.Runtime.Register ("startNetworkListener", "()V", "GetStartNetworkListenerHandler")]
		public virtual unsafe void StartNetworkListener ()
		{
			if (id_startNetworkListener == IntPtr.Zero)
				id_startNetworkListener = JNIEnv.GetMethodID (class_ref, "startNetworkListener", "()V");
			// Subclasses go through the non-virtual call to the Java implementation, which avoids
			// re-entering their override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startNetworkListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startNetworkListener", "()V"));
		}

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
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		static IntPtr id_stopAllListeners;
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

		static Delegate cb_stopNetworkListener;
#pragma warning disable 0169
		static Delegate GetStopNetworkListenerHandler ()
		{
			if (cb_stopNetworkListener == null)
				cb_stopNetworkListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopNetworkListener);
			return cb_stopNetworkListener;
		}

		/// <summary>
		/// Bridges Java's stopNetworkListener call into the managed wrapper that matches
		/// native__this.
		/// </summary>
		static void n_StopNetworkListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopNetworkListener ();
		}
#pragma warning restore 0169

		static IntPtr id_stopNetworkListener;
		[global::Android.Runtime.Register ("stopNetworkListener", "()V", "GetStopNetworkListenerHandler")]
		public virtual unsafe void StopNetworkListener ()
		{
			if (id_stopNetworkListener == IntPtr.Zero)
				id_stopNetworkListener = JNIEnv.GetMethodID (class_ref, "stopNetworkListener", "()V");
			// Exact Network instances use a cached ID; for subclasses the non-virtual branch
			// resolves its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopNetworkListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopNetworkListener", "()V"));
		}
	}
}
