/*
 * Bridges a Java com.beldarex.TJEventCallback and the managed ITJEventCallback in both directions
 * across six callbacks. Each callback takes a TJEvent, and four of them take one more argument: an
 * int, a bool, a TJEventRequest or a TJError. Incoming calls wrap each Java object argument in its
 * managed type without taking ownership, then forward to the managed peer. Outgoing calls pass
 * object arguments to JValue as they are and primitives by value, then invoke the method through
 * an ID cached on the first call. The object's runtime class is pinned at construction, all six
 * method IDs are resolved against it, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Wraps a Java com.beldarex.TJEventCallback: the six event callbacks for content readiness,
	/// display, dismissal, action requests and send results.
	/// </summary>
	[Register ("com/beldarex/TJEventCallback", DoNotGenerateAcw=true)]
	internal class ITJEventCallbackInvoker : Java.Lang.Object, ITJEventCallback {

		/// <summary>
		/// Resolved when the type is first used and shared by all instances, only for the instance
		/// check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/TJEventCallback");
		/// <summary>
		/// Concrete class of the wrapped object, not the interface; every id_ field is looked up on
		/// it.
		/// </summary>
		IntPtr class_ref;

		public static ITJEventCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITJEventCallback> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle before the base constructor stores it, so a wrong object never becomes
		/// a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJEventCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make repeated Dispose calls harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITJEventCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the pinned runtime class, so it is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ITJEventCallbackInvoker); }
		}

		static Delegate cb_contentDidDisappear_Lcom_beldarex_TJEvent_;
		/// <summary>
		/// Creates the JNI-callable delegate on the first request and returns the cached one
		/// afterward; each of the six handlers below works the same way.
		/// </summary>
		static Delegate GetContentDidDisappear_Lcom_beldarex_TJEvent_Handler ()
		{
			if (cb_contentDidDisappear_Lcom_beldarex_TJEvent_ == null)
				cb_contentDidDisappear_Lcom_beldarex_TJEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContentDidDisappear_Lcom_beldarex_TJEvent_);
			return cb_contentDidDisappear_Lcom_beldarex_TJEvent_;
		}

		static void n_ContentDidDisappear_Lcom_beldarex_TJEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java this is mapped to its managed peer without taking over the caller's
			// reference.
			ITJEventCallback __this = Java.Lang.Object.GetObject<ITJEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TJEvent wrapper is also built with DoNotTransfer, because the reference stays
			// owned by the Java caller.
			TJEvent p0 = Java.Lang.Object.GetObject<TJEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ContentDidDisappear (p0);
		}

		/// <summary>
		/// Per-instance method ID, zero until the first outgoing call looks it up on class_ref.
		/// </summary>
		IntPtr id_contentDidDisappear_Lcom_beldarex_TJEvent_;
		/// <summary>
		/// A null p0 is passed to Java as a null reference.
		/// </summary>
		public void ContentDidDisappear (TJEvent p0)
		{
			if (id_contentDidDisappear_Lcom_beldarex_TJEvent_ == IntPtr.Zero)
				id_contentDidDisappear_Lcom_beldarex_TJEvent_ = JNIEnv.GetMethodID (class_ref, "contentDidDisappear", "(Lcom/beldarex/TJEvent;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_contentDidDisappear_Lcom_beldarex_TJEvent_, __args);
		}

		static Delegate cb_contentDidShow_Lcom_beldarex_TJEvent_;
		static Delegate GetContentDidShow_Lcom_beldarex_TJEvent_Handler ()
		{
			if (cb_contentDidShow_Lcom_beldarex_TJEvent_ == null)
				cb_contentDidShow_Lcom_beldarex_TJEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContentDidShow_Lcom_beldarex_TJEvent_);
			return cb_contentDidShow_Lcom_beldarex_TJEvent_;
		}

		static void n_ContentDidShow_Lcom_beldarex_TJEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITJEventCallback __this = Java.Lang.Object.GetObject<ITJEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJEvent p0 = Java.Lang.Object.GetObject<TJEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ContentDidShow (p0);
		}

		IntPtr id_contentDidShow_Lcom_beldarex_TJEvent_;
		public void ContentDidShow (TJEvent p0)
		{
			if (id_contentDidShow_Lcom_beldarex_TJEvent_ == IntPtr.Zero)
				id_contentDidShow_Lcom_beldarex_TJEvent_ = JNIEnv.GetMethodID (class_ref, "contentDidShow", "(Lcom/beldarex/TJEvent;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_contentDidShow_Lcom_beldarex_TJEvent_, __args);
		}

		static Delegate cb_contentIsReady_Lcom_beldarex_TJEvent_I;
		static Delegate GetContentIsReady_Lcom_beldarex_TJEvent_IHandler ()
		{
			if (cb_contentIsReady_Lcom_beldarex_TJEvent_I == null)
				cb_contentIsReady_Lcom_beldarex_TJEvent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ContentIsReady_Lcom_beldarex_TJEvent_I);
			return cb_contentIsReady_Lcom_beldarex_TJEvent_I;
		}

		static void n_ContentIsReady_Lcom_beldarex_TJEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			ITJEventCallback __this = Java.Lang.Object.GetObject<ITJEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJEvent p0 = Java.Lang.Object.GetObject<TJEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 arrives as a plain int and is passed on unchanged.
			__this.ContentIsReady (p0, p1);
		}

		IntPtr id_contentIsReady_Lcom_beldarex_TJEvent_I;
		/// <summary>
		/// Signature (Lcom/beldarex/TJEvent;I)V must match the Java method exactly or GetMethodID
		/// fails at first call.
		/// </summary>
		public void ContentIsReady (TJEvent p0, int p1)
		{
			if (id_contentIsReady_Lcom_beldarex_TJEvent_I == IntPtr.Zero)
				id_contentIsReady_Lcom_beldarex_TJEvent_I = JNIEnv.GetMethodID (class_ref, "contentIsReady", "(Lcom/beldarex/TJEvent;I)V");
			JValue[] __args = new JValue [2];
			// Argument order must follow the descriptor: the TJEvent first, then the int.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_contentIsReady_Lcom_beldarex_TJEvent_I, __args);
		}

		static Delegate cb_didRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_;
		/// <summary>
		/// Both arguments are object references, so the delegate takes two IntPtr values after
		/// jnienv and this.
		/// </summary>
		static Delegate GetDidRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_Handler ()
		{
			if (cb_didRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_ == null)
				cb_didRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_);
			return cb_didRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_;
		}

		static void n_DidRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ITJEventCallback __this = Java.Lang.Object.GetObject<ITJEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJEvent p0 = Java.Lang.Object.GetObject<TJEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as a TJEventRequest with the same non-owning
			// transfer.
			TJEventRequest p1 = Java.Lang.Object.GetObject<TJEventRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidRequestAction (p0, p1);
		}

		IntPtr id_didRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_;
		public void DidRequestAction (TJEvent p0, TJEventRequest p1)
		{
			if (id_didRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_ == IntPtr.Zero)
				id_didRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_ = JNIEnv.GetMethodID (class_ref, "didRequestAction", "(Lcom/beldarex/TJEvent;Lcom/beldarex/TJEventRequest;)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_, __args);
		}

		static Delegate cb_sendEventCompleted_Lcom_beldarex_TJEvent_Z;
		static Delegate GetSendEventCompleted_Lcom_beldarex_TJEvent_ZHandler ()
		{
			if (cb_sendEventCompleted_Lcom_beldarex_TJEvent_Z == null)
				cb_sendEventCompleted_Lcom_beldarex_TJEvent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SendEventCompleted_Lcom_beldarex_TJEvent_Z);
			return cb_sendEventCompleted_Lcom_beldarex_TJEvent_Z;
		}

		static void n_SendEventCompleted_Lcom_beldarex_TJEvent_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			ITJEventCallback __this = Java.Lang.Object.GetObject<ITJEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJEvent p0 = Java.Lang.Object.GetObject<TJEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendEventCompleted (p0, p1);
		}

		IntPtr id_sendEventCompleted_Lcom_beldarex_TJEvent_Z;
		public void SendEventCompleted (TJEvent p0, bool p1)
		{
			if (id_sendEventCompleted_Lcom_beldarex_TJEvent_Z == IntPtr.Zero)
				id_sendEventCompleted_Lcom_beldarex_TJEvent_Z = JNIEnv.GetMethodID (class_ref, "sendEventCompleted", "(Lcom/beldarex/TJEvent;Z)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_sendEventCompleted_Lcom_beldarex_TJEvent_Z, __args);
		}

		static Delegate cb_sendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_;
		/// <summary>
		/// The error argument arrives as a second object reference, like the request in
		/// didRequestAction.
		/// </summary>
		static Delegate GetSendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_Handler ()
		{
			if (cb_sendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_ == null)
				cb_sendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_);
			return cb_sendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_;
		}

		static void n_SendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ITJEventCallback __this = Java.Lang.Object.GetObject<ITJEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJEvent p0 = Java.Lang.Object.GetObject<TJEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The TJError wrapper is built with the same non-owning transfer as the event.
			TJError p1 = Java.Lang.Object.GetObject<TJError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendEventFail (p0, p1);
		}

		IntPtr id_sendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_;
		public void SendEventFail (TJEvent p0, TJError p1)
		{
			// Resolved against the pinned class on the first call and reused after that.
			if (id_sendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_ == IntPtr.Zero)
				id_sendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_ = JNIEnv.GetMethodID (class_ref, "sendEventFail", "(Lcom/beldarex/TJEvent;Lcom/beldarex/TJError;)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_sendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_, __args);
		}
	}
}
