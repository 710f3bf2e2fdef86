/*
 * Binds the wrapped Java class so that calls pass across JNI in both directions. Each Java method
 * has three parts. First, a cached delegate and its Get…Handler, used when Java calls a managed
 * implementation. Second, an n_ method that turns JNI handles into managed values, calls the
 * managed member and converts the result back. Third, an id_ field with a public member that
 * resolves the method once against the object's own class and then invokes it. Construction checks
 * the handle's class and stores that class as a global reference, which every lookup uses and
 * Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefenderMobile {

	/// <summary>
	/// Wraps a Java com.threatmetrix.TrustDefenderMobile.TrustDefenderMobileStandard object so managed code can call it.
	/// Java reaches a managed implementation through the Get…Handler methods named in the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefenderMobile/TrustDefenderMobileStandard", DoNotGenerateAcw=true)]
	internal class ITrustDefenderMobileStandardInvoker : global::Java.Lang.Object, ITrustDefenderMobileStandard {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// zeroed in Dispose. Every GetMethodID call in this class resolves against it rather than
		/// against java_class_ref.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer registered for the handle, or a new wrapper for it. transfer
		/// says whether the caller's JNI reference now belongs to that wrapper.
		/// </summary>
		public static ITrustDefenderMobileStandard GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument. A handle of the wrong class therefore throws
		/// InvalidCastException, naming the actual Java class, before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.threatmetrix.TrustDefenderMobile.TrustDefenderMobileStandard"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only while it is nonzero and then zeroes it, so a second
		/// Dispose cannot delete it twice. The base class then handles the object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is the validated object reference stored by the base constructor. Its class comes
		/// back as a local reference that is valid only for this call, so it is promoted to a
		/// global one before the local is freed. Without that step, class_ref would be gone by the
		/// first method lookup.
		/// </summary>
		public ITrustDefenderMobileStandardInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the object's own Java class and this invoker type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITrustDefenderMobileStandardInvoker); }
		}

		/// <summary>
		/// Each cb_ field caches one delegate that JNINativeWrapper.CreateDelegate builds around
		/// the matching n_ method. Each Get…Handler creates its delegate on the first request and
		/// returns the same one afterwards. This one serves Java calls to getApiKey on a managed
		/// implementation.
		/// </summary>
		static Delegate cb_getApiKey;
		static Delegate GetGetApiKeyHandler ()
		{
			if (cb_getApiKey == null)
				cb_getApiKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiKey);
			return cb_getApiKey;
		}

		/// <summary>
		/// The Java this arrives as a borrowed reference (DoNotTransfer), so it is mapped to its
		/// managed object without taking ownership. The string result goes back as a new local
		/// reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_GetApiKey (IntPtr jnienv, IntPtr native__this)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApiKey);
		}
		/// <summary>
		/// Each id_ field holds one method ID and stays zero until its member first runs. This one
		/// is filled by the ApiKey getter.
		/// </summary>
		IntPtr id_getApiKey;

		static Delegate cb_setApiKey_Ljava_lang_String_;
		static Delegate GetSetApiKey_Ljava_lang_String_Handler ()
		{
			if (cb_setApiKey_Ljava_lang_String_ == null)
				cb_setApiKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApiKey_Ljava_lang_String_);
			return cb_setApiKey_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is read into a managed string without freeing the caller's
		/// reference, then stored through the managed setter.
		/// </summary>
		static void n_SetApiKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ApiKey = value;
		}
		IntPtr id_setApiKey_Ljava_lang_String_;

		/// <summary>
		/// Handler for getSessionID(), built once and reused like every cb_ delegate here.
		/// </summary>
		static Delegate cb_getSessionID;
		static Delegate GetGetSessionIDHandler ()
		{
			if (cb_getSessionID == null)
				cb_getSessionID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionID);
			return cb_getSessionID;
		}

		/// <summary>
		/// Same shape as n_GetApiKey: the managed SessionID value is returned to Java as a new
		/// local string reference.
		/// </summary>
		static IntPtr n_GetSessionID (IntPtr jnienv, IntPtr native__this)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionID);
		}
		IntPtr id_getSessionID;

		static Delegate cb_setSessionID_Ljava_lang_String_;
		static Delegate GetSetSessionID_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionID_Ljava_lang_String_ == null)
				cb_setSessionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionID_Ljava_lang_String_);
			return cb_setSessionID_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed Java string into managed text and assigns it to the managed
		/// SessionID.
		/// </summary>
		static void n_SetSessionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SessionID = value;
		}
		IntPtr id_setSessionID_Ljava_lang_String_;

		static Delegate cb_getStatus;
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// The managed status object is turned into a local JNI handle for Java to receive.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
		IntPtr id_getStatus;

		/// <summary>
		/// Handler for getTimeout(). The delegate returns int, matching the Java int return, so no
		/// handle is involved.
		/// </summary>
		static Delegate cb_getTimeout;
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeout);
			return cb_getTimeout;
		}

		/// <summary>
		/// Timeout is a Java int, so the value crosses unchanged in both directions, with no handle
		/// to create or free.
		/// </summary>
		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timeout;
		}
		IntPtr id_getTimeout;

		/// <summary>
		/// Handler for setTimeout(int). The _I suffix records the single int parameter from the JNI
		/// signature (I)V.
		/// </summary>
		static Delegate cb_setTimeout_I;
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		/// <summary>
		/// The new timeout value reaches the managed setter as a plain int with no conversion.
		/// </summary>
		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = value;
		}
		IntPtr id_setTimeout_I;

		static Delegate cb_cancel;
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Java-to-managed entry for cancel(), which has no arguments beyond the receiver and no
		/// result.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
		IntPtr id_cancel;
		/// <summary>
		/// The first call looks up cancel with signature ()V, meaning no arguments and a void
		/// return, against class_ref. Later calls reuse the stored ID. Every public method below
		/// follows the same lazy lookup.
		/// </summary>
		public void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancel);
		}

		/// <summary>
		/// Handler for the two-argument doProfileRequest. The delegate type Func&lt;IntPtr, IntPtr,
		/// IntPtr, IntPtr, IntPtr&gt; lists the JNI environment, the Java this, the Context, the
		/// String and the returned status handle.
		/// </summary>
		static Delegate cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_);
			return cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Context to its managed peer and the Java string to a managed one, both
		/// borrowed. It then runs the two-argument overload and returns the status as a local
		/// handle.
		/// </summary>
		static IntPtr n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoProfileRequest (p0, p1));
		}
		IntPtr id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// A string argument needs a Java object, so p1 becomes a new local string reference. That
		/// reference is deleted only after CallObjectMethod returns, since Java reads it during the
		/// call. The returned reference goes to GetObject with TransferLocalRef, so the status
		/// wrapper owns it and nothing frees it here. The Context is passed as its existing handle
		/// and needs no cleanup.
		/// </summary>
		public global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1)
		{
			// Method IDs are looked up by both name and signature, here (Context, String)
			// returning the nested THMStatusCode, so this overload never resolves to another
			// doProfileRequest.
			if (id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode __ret = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode> (JNIEnv.CallObjectMethod (Handle, id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// doProfileRequest has several Java overloads, so each one keeps its own delegate, n_
		/// method and method ID, named after its JNI signature. For example,
		/// _Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ stands for (Context,
		/// String, String).
		/// </summary>
		static Delegate cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoProfileRequest (p0, p1, p2));
		}
		IntPtr id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Same steps as the two-argument overload with one more string. Both strings are created
		/// before the call and both are deleted after it, in creation order.
		/// </summary>
		public global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode __ret = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode> (JNIEnv.CallObjectMethod (Handle, id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// The delegate type ends in int and then IntPtr: the last parameter is the Java int, and
		/// the result is the status handle.
		/// </summary>
		static Delegate cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I);
			return cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// The fourth argument is a Java int and needs no conversion. Only the Context and the two
		/// strings are mapped.
		/// </summary>
		static IntPtr n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoProfileRequest (p0, p1, p2, p3));
		}
		IntPtr id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I;
		public global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2, int p3)
		{
			if (id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;I)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode __ret = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode> (JNIEnv.CallObjectMethod (Handle, id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Handler for the overload taking a Context and three strings. All four object arguments
		/// arrive as raw handles.
		/// </summary>
		static Delegate cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three strings is read from a borrowed reference, so the Java caller keeps
		/// ownership of all of them.
		/// </summary>
		static IntPtr n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoProfileRequest (p0, p1, p2, p3));
		}
		IntPtr id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// With three string arguments, three local references are created, passed in order and
		/// deleted after the call, so none outlives this method.
		/// </summary>
		public global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2, string p3)
		{
			if (id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode __ret = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode> (JNIEnv.CallObjectMethod (Handle, id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		/// <summary>
		/// Handler for the overload taking a Context, three strings and a boolean. The delegate
		/// type carries the boolean as a managed bool.
		/// </summary>
		static Delegate cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The bool arrives as a managed bool and is passed straight to the five-argument overload.
		/// </summary>
		static IntPtr n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoProfileRequest (p0, p1, p2, p3, p4));
		}
		IntPtr id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// Z in the signature is the Java boolean p4. It is the only difference from the
		/// four-string overload above, so each of the two needs its own method ID.
		/// </summary>
		public global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2, string p3, bool p4)
		{
			if (id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode __ret = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode> (JNIEnv.CallObjectMethod (Handle, id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		static Delegate cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Like the boolean variant above, except that the final argument is an int.
		/// </summary>
		static IntPtr n_DoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoProfileRequest (p0, p1, p2, p3, p4));
		}
		IntPtr id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// Matches the bool overload except that p4 is a Java int (I). C# overload resolution
		/// chooses between the two by the argument's type, and each has its own cached ID.
		/// </summary>
		public global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2, string p3, int p4)
		{
			if (id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode __ret = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode> (JNIEnv.CallObjectMethod (Handle, id_doProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		/// <summary>
		/// Handler for init(Context). Like every Get…Handler here, it builds its delegate once and
		/// then hands back the same one.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_;
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
		IntPtr id_init_Landroid_content_Context_;
		/// <summary>
		/// Looks up init, which takes one Context and returns void. p0 crosses as its existing
		/// handle, so nothing is created or freed here.
		/// </summary>
		public void Init (global::Android.Content.Context p0)
		{
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			JNIEnv.CallVoidMethod (Handle, id_init_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Handler for initWithoutWebView(Context). It is kept apart from init's handler because
		/// the Java method names differ.
		/// </summary>
		static Delegate cb_initWithoutWebView_Landroid_content_Context_;
		static Delegate GetInitWithoutWebView_Landroid_content_Context_Handler ()
		{
			if (cb_initWithoutWebView_Landroid_content_Context_ == null)
				cb_initWithoutWebView_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitWithoutWebView_Landroid_content_Context_);
			return cb_initWithoutWebView_Landroid_content_Context_;
		}

		/// <summary>
		/// Maps the borrowed Context handle to its managed peer and calls the managed
		/// InitWithoutWebView.
		/// </summary>
		static void n_InitWithoutWebView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitWithoutWebView (p0);
		}
		IntPtr id_initWithoutWebView_Landroid_content_Context_;
		/// <summary>
		/// Resolved separately from init. The Java names differ, so sharing the signature
		/// (Landroid/content/Context;)V does not let the two share a method ID.
		/// </summary>
		public void InitWithoutWebView (global::Android.Content.Context p0)
		{
			if (id_initWithoutWebView_Landroid_content_Context_ == IntPtr.Zero)
				id_initWithoutWebView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "initWithoutWebView", "(Landroid/content/Context;)V");
			JNIEnv.CallVoidMethod (Handle, id_initWithoutWebView_Landroid_content_Context_, new JValue (p0));
		}

		static Delegate cb_pauseLocationServices_Z;
		static Delegate GetPauseLocationServices_ZHandler ()
		{
			if (cb_pauseLocationServices_Z == null)
				cb_pauseLocationServices_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_PauseLocationServices_Z);
			return cb_pauseLocationServices_Z;
		}

		/// <summary>
		/// The boolean argument needs no mapping; only the Java this is looked up.
		/// </summary>
		static void n_PauseLocationServices_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseLocationServices (p0);
		}
		IntPtr id_pauseLocationServices_Z;
		/// <summary>
		/// p0 crosses as a Java boolean (Z), and the method returns void.
		/// </summary>
		public void PauseLocationServices (bool p0)
		{
			if (id_pauseLocationServices_Z == IntPtr.Zero)
				id_pauseLocationServices_Z = JNIEnv.GetMethodID (class_ref, "pauseLocationServices", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_pauseLocationServices_Z, new JValue (p0));
		}

		/// <summary>
		/// Handler for the one-argument registerLocationServices. The delegate returns bool because
		/// the Java method returns a boolean.
		/// </summary>
		static Delegate cb_registerLocationServices_Landroid_content_Context_;
		static Delegate GetRegisterLocationServices_Landroid_content_Context_Handler ()
		{
			if (cb_registerLocationServices_Landroid_content_Context_ == null)
				cb_registerLocationServices_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterLocationServices_Landroid_content_Context_);
			return cb_registerLocationServices_Landroid_content_Context_;
		}

		/// <summary>
		/// The managed bool result goes straight back to Java, with no handle involved.
		/// </summary>
		static bool n_RegisterLocationServices_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterLocationServices (p0);
		}
		IntPtr id_registerLocationServices_Landroid_content_Context_;
		/// <summary>
		/// The Z after the closing parenthesis is the boolean return, which is read through
		/// CallBooleanMethod.
		/// </summary>
		public bool RegisterLocationServices (global::Android.Content.Context p0)
		{
			if (id_registerLocationServices_Landroid_content_Context_ == IntPtr.Zero)
				id_registerLocationServices_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "registerLocationServices", "(Landroid/content/Context;)Z");
			return JNIEnv.CallBooleanMethod (Handle, id_registerLocationServices_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Handler for registerLocationServices(Context, long, long, int). It needs a separate
		/// delegate because its JNI signature differs from the one-argument form.
		/// </summary>
		static Delegate cb_registerLocationServices_Landroid_content_Context_JJI;
		static Delegate GetRegisterLocationServices_Landroid_content_Context_JJIHandler ()
		{
			if (cb_registerLocationServices_Landroid_content_Context_JJI == null)
				cb_registerLocationServices_Landroid_content_Context_JJI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, int, bool>) n_RegisterLocationServices_Landroid_content_Context_JJI);
			return cb_registerLocationServices_Landroid_content_Context_JJI;
		}

		/// <summary>
		/// JJI in the JNI name means two Java longs and then an int. They arrive as long, long and
		/// int and are passed on unchanged.
		/// </summary>
		static bool n_RegisterLocationServices_Landroid_content_Context_JJI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2, int p3)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterLocationServices (p0, p1, p2, p3);
		}
		IntPtr id_registerLocationServices_Landroid_content_Context_JJI;
		/// <summary>
		/// Four-argument overload with signature (Landroid/content/Context;JJI)Z. The longs and the
		/// int go across as primitive JValues, so nothing needs deleting after the call.
		/// </summary>
		public bool RegisterLocationServices (global::Android.Content.Context p0, long p1, long p2, int p3)
		{
			if (id_registerLocationServices_Landroid_content_Context_JJI == IntPtr.Zero)
				id_registerLocationServices_Landroid_content_Context_JJI = JNIEnv.GetMethodID (class_ref, "registerLocationServices", "(Landroid/content/Context;JJI)Z");
			return JNIEnv.CallBooleanMethod (Handle, id_registerLocationServices_Landroid_content_Context_JJI, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// Handler for setCompletionNotifier, whose parameter's Java type is the ProfileNotifyBase
		/// marker interface.
		/// </summary>
		static Delegate cb_setCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_;
		static Delegate GetSetCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_Handler ()
		{
			if (cb_setCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_ == null)
				cb_setCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_);
			return cb_setCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_;
		}

		/// <summary>
		/// The notifier handle is mapped to its managed peer when one exists. Otherwise GetObject
		/// wraps it with the invoker named in IProfileNotifyBase's Register attribute.
		/// </summary>
		static void n_SetCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyBase p0 = global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyBase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCompletionNotifier (p0);
		}
		IntPtr id_setCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_;
		/// <summary>
		/// The Java parameter type is ProfileNotifyBase, so any object implementing that marker is
		/// accepted. It crosses as its existing handle.
		/// </summary>
		public void SetCompletionNotifier (global::Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyBase p0)
		{
			if (id_setCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_ == IntPtr.Zero)
				id_setCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_ = JNIEnv.GetMethodID (class_ref, "setCompletionNotifier", "(Lcom/threatmetrix/TrustDefenderMobile/ProfileNotifyBase;)V");
			JNIEnv.CallVoidMethod (Handle, id_setCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_, new JValue (p0));
		}

		/// <summary>
		/// Handler for setCustomAttributes(java.util.List). The list arrives as a single raw
		/// handle.
		/// </summary>
		static Delegate cb_setCustomAttributes_Ljava_util_List_;
		static Delegate GetSetCustomAttributes_Ljava_util_List_Handler ()
		{
			if (cb_setCustomAttributes_Ljava_util_List_ == null)
				cb_setCustomAttributes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomAttributes_Ljava_util_List_);
			return cb_setCustomAttributes_Ljava_util_List_;
		}

		/// <summary>
		/// The Java list is wrapped as a JavaList&lt;string&gt; over the borrowed reference,
		/// without taking ownership of it, before the managed method sees it.
		/// </summary>
		static void n_SetCustomAttributes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomAttributes (p0);
		}
		IntPtr id_setCustomAttributes_Ljava_util_List_;
		/// <summary>
		/// The managed list becomes a local JNI handle for a java.util.List. That handle is deleted
		/// after the call returns, so local references do not build up across repeated calls.
		/// </summary>
		public void SetCustomAttributes (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_setCustomAttributes_Ljava_util_List_ == IntPtr.Zero)
				id_setCustomAttributes_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setCustomAttributes", "(Ljava/util/List;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JNIEnv.CallVoidMethod (Handle, id_setCustomAttributes_Ljava_util_List_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Handler for setLocation. The Location arrives as a raw handle and is mapped before the
		/// call.
		/// </summary>
		static Delegate cb_setLocation_Landroid_location_Location_;
		static Delegate GetSetLocation_Landroid_location_Location_Handler ()
		{
			if (cb_setLocation_Landroid_location_Location_ == null)
				cb_setLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocation_Landroid_location_Location_);
			return cb_setLocation_Landroid_location_Location_;
		}

		static void n_SetLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLocation (p0);
		}
		IntPtr id_setLocation_Landroid_location_Location_;
		/// <summary>
		/// The Location object crosses as its existing handle, and the method returns void.
		/// </summary>
		public void SetLocation (global::Android.Locations.Location p0)
		{
			if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
				id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)V");
			JNIEnv.CallVoidMethod (Handle, id_setLocation_Landroid_location_Location_, new JValue (p0));
		}

		/// <summary>
		/// Handler for tidyUp, which takes nothing and returns nothing across JNI.
		/// </summary>
		static Delegate cb_tidyUp;
		static Delegate GetTidyUpHandler ()
		{
			if (cb_tidyUp == null)
				cb_tidyUp = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TidyUp);
			return cb_tidyUp;
		}

		/// <summary>
		/// Looks up the managed peer for the Java this and calls its TidyUp. There is no argument
		/// or result to convert.
		/// </summary>
		static void n_TidyUp (IntPtr jnienv, IntPtr native__this)
		{
			ITrustDefenderMobileStandard __this = global::Java.Lang.Object.GetObject<ITrustDefenderMobileStandard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TidyUp ();
		}
		IntPtr id_tidyUp;
		/// <summary>
		/// tidyUp takes no arguments and returns nothing. Like every method here, it runs on the
		/// wrapped Java object reached through Handle.
		/// </summary>
		public void TidyUp ()
		{
			if (id_tidyUp == IntPtr.Zero)
				id_tidyUp = JNIEnv.GetMethodID (class_ref, "tidyUp", "()V");
			JNIEnv.CallVoidMethod (Handle, id_tidyUp);
		}

		/// <summary>
		/// The getter's call returns a local string reference, which GetString reads and frees
		/// (TransferLocalRef). The setter creates a Java string from value, passes it, and deletes
		/// that local reference after the call.
		/// </summary>
		public string ApiKey {
			get {
				if (id_getApiKey == IntPtr.Zero)
					id_getApiKey = JNIEnv.GetMethodID (class_ref, "getApiKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApiKey), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setApiKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setApiKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApiKey", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setApiKey_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same string pattern as ApiKey, with its own pair of method IDs for getSessionID and
		/// setSessionID.
		/// </summary>
		public string SessionID {
			get {
				if (id_getSessionID == IntPtr.Zero)
					id_getSessionID = JNIEnv.GetMethodID (class_ref, "getSessionID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionID), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setSessionID_Ljava_lang_String_ == IntPtr.Zero)
					id_setSessionID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSessionID", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setSessionID_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Read-only, since only getStatus is bound. Its returned local reference is owned by the
		/// status wrapper that GetObject returns.
		/// </summary>
		public global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;");
				return global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode> (JNIEnv.CallObjectMethod (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		public int Timeout {
			get {
				if (id_getTimeout == IntPtr.Zero)
					id_getTimeout = JNIEnv.GetMethodID (class_ref, "getTimeout", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTimeout);
			}
			set {
				if (id_setTimeout_I == IntPtr.Zero)
					id_setTimeout_I = JNIEnv.GetMethodID (class_ref, "setTimeout", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setTimeout_I, new JValue (value));
			}
		}

		/// <summary>
		/// FindClass runs when the type is initialized, before any constructor or static method is
		/// first used, so Validate has this value even though it is declared last. It holds the
		/// declared class and is used only for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/threatmetrix/TrustDefenderMobile/TrustDefenderMobileStandard");
	}
}
