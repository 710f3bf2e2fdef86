/*
 * Wraps the Java class com/beldarex/BeldarexFullScreenAd so managed code can build it from a
 * Context and call its five instance methods through JNI. Each Java method has three parts: a
 * cached method ID, a public virtual wrapper that calls into Java, and a connector/callback pair
 * that routes calls made on the Java side back into managed overrides. When the object is exactly
 * this type, the wrappers dispatch virtually. For a managed subclass they call this class's Java
 * implementation non-virtually. The class reference and method IDs are looked up lazily on first
 * use and shared by all instances.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Beldarex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAd']"
	[global::Android.Runtime.Register ("com/beldarex/BeldarexFullScreenAd", DoNotGenerateAcw=true)]
	public class BeldarexFullScreenAd : Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference, filled on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass looks up the class only while java_class_handle is still zero and stores the
		/// result through the ref, so later reads reuse the cached reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/BeldarexFullScreenAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object and the wrappers below which Java
		/// class and managed type this binding level owns. Comparing GetType() with ThresholdType
		/// is how each wrapper detects a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexFullScreenAd); }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper; transfer says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BeldarexFullScreenAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor taking a Context, looked up on the first construction
		/// of an exact BeldarexFullScreenAd and shared by all later ones.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAd']/constructor[@name='BeldarexFullScreenAd' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public BeldarexFullScreenAd (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer is already attached, so creating another
			// would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java peer of its own generated type, so the instance is
			// built from GetType() and not from the cached BeldarexFullScreenAd constructor id.
			if (GetType () != typeof (BeldarexFullScreenAd)) {
				// The object is created and bound to this wrapper by SetHandle before
				// FinishCreateInstance runs its constructor. TransferLocalRef lets the wrapper
				// take over the local reference returned by StartCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// Exact type only: the shared constructor ID is resolved once here and reused by every
			// later instance.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getFullScreenAd with one notifier, built on
		/// the first request and reused afterwards.
		/// </summary>
		static Delegate cb_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of GetFullScreenAd(notifier); it hands out the
		/// delegate that lets a call arriving from Java reach this managed method.
		/// </summary>
		static Delegate GetGetFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_Handler ()
		{
			if (cb_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_ == null)
				cb_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_);
			return cb_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. It maps the raw receiver and argument handles to
		/// managed wrappers with DoNotTransfer, so the caller keeps its references, then calls the
		/// virtual method so a managed override receives the call.
		/// </summary>
		static void n_GetFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.BeldarexFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Beldarex.IBeldarexFullScreenAdNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexFullScreenAdNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFullScreenAd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFullScreenAd(notifier), resolved against this class on the first call
		/// and reused afterwards.
		/// </summary>
		static IntPtr id_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAd']/method[@name='getFullScreenAd' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexFullScreenAdNotifier']]"
		[Register ("getFullScreenAd", "(Lcom/beldarex/BeldarexFullScreenAdNotifier;)V", "GetGetFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_Handler")]
		public virtual unsafe void GetFullScreenAd (global::Com.Beldarex.IBeldarexFullScreenAdNotifier p0)
		{
			if (id_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_ == IntPtr.Zero)
				id_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_ = JNIEnv.GetMethodID (class_ref, "getFullScreenAd", "(Lcom/beldarex/BeldarexFullScreenAdNotifier;)V");
			// For an exact instance, a virtual JNI call lets Java pick the implementation. For a
			// managed subclass, the ID is looked up on ThresholdClass and called non-virtually, so
			// base.GetFullScreenAd from an override runs this class's Java code instead of
			// bouncing back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFullScreenAd", "(Lcom/beldarex/BeldarexFullScreenAdNotifier;)V"), new JValue (p0));
		}

		/// <summary>
		/// Same connector scheme as above, for the overload taking a string and a notifier; its
		/// delegate carries one more handle argument.
		/// </summary>
		static Delegate cb_getFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_;
#pragma warning disable 0169
		static Delegate GetGetFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_Handler ()
		{
			if (cb_getFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_ == null)
				cb_getFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_);
			return cb_getFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_;
		}

		static void n_GetFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Beldarex.BeldarexFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Beldarex.IBeldarexFullScreenAdNotifier p1 = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexFullScreenAdNotifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetFullScreenAd (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_getFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAd']/method[@name='getFullScreenAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.beldarex.BeldarexFullScreenAdNotifier']]"
		[Register ("getFullScreenAd", "(Ljava/lang/String;Lcom/beldarex/BeldarexFullScreenAdNotifier;)V", "GetGetFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_Handler")]
		public virtual unsafe void GetFullScreenAd (string p0, global::Com.Beldarex.IBeldarexFullScreenAdNotifier p1)
		{
			if (id_getFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_ == IntPtr.Zero)
				id_getFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_ = JNIEnv.GetMethodID (class_ref, "getFullScreenAd", "(Ljava/lang/String;Lcom/beldarex/BeldarexFullScreenAdNotifier;)V");
			// The managed string becomes a new Java local reference that must stay valid for the
			// duration of the call below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getFullScreenAd_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFullScreenAd", "(Ljava/lang/String;Lcom/beldarex/BeldarexFullScreenAdNotifier;)V"), new JValue (native_p0), new JValue (p1));
			// Freed after either call branch so repeated calls do not pile up local references in
			// the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for getFullScreenAdLegacy(String), filled lazily by its connector just
		/// like the other methods.
		/// </summary>
		static Delegate cb_getFullScreenAdLegacy_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFullScreenAdLegacy_Ljava_lang_String_Handler ()
		{
			if (cb_getFullScreenAdLegacy_Ljava_lang_String_ == null)
				cb_getFullScreenAdLegacy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFullScreenAdLegacy_Ljava_lang_String_);
			return cb_getFullScreenAdLegacy_Ljava_lang_String_;
		}

		static void n_GetFullScreenAdLegacy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.BeldarexFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the string argument needs converting here; the receiver is mapped to its
			// wrapper as in the other callbacks.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFullScreenAdLegacy (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getFullScreenAdLegacy_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAd']/method[@name='getFullScreenAdLegacy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFullScreenAdLegacy", "(Ljava/lang/String;)V", "GetGetFullScreenAdLegacy_Ljava_lang_String_Handler")]
		public virtual unsafe void GetFullScreenAdLegacy (string p0)
		{
			if (id_getFullScreenAdLegacy_Ljava_lang_String_ == IntPtr.Zero)
				id_getFullScreenAdLegacy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFullScreenAdLegacy", "(Ljava/lang/String;)V");
			// Same lifetime rule as the two-argument overload: create the Java string, pass it,
			// then delete the local reference once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getFullScreenAdLegacy_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFullScreenAdLegacy", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setDisplayCount_I;
#pragma warning disable 0169
		static Delegate GetSetDisplayCount_IHandler ()
		{
			if (cb_setDisplayCount_I == null)
				cb_setDisplayCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDisplayCount_I);
			return cb_setDisplayCount_I;
		}

		/// <summary>
		/// An int crosses JNI by value, so only the receiver needs mapping to its managed wrapper
		/// before dispatch.
		/// </summary>
		static void n_SetDisplayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.BeldarexFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayCount (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDisplayCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAd']/method[@name='setDisplayCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDisplayCount", "(I)V", "GetSetDisplayCount_IHandler")]
		public virtual unsafe void SetDisplayCount (int p0)
		{
			if (id_setDisplayCount_I == IntPtr.Zero)
				id_setDisplayCount_I = JNIEnv.GetMethodID (class_ref, "setDisplayCount", "(I)V");
			// Dispatch follows the same rule as the other wrappers: an exact type calls virtually,
			// a subclass calls this class's setDisplayCount non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDisplayCount_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayCount", "(I)V"), new JValue (p0));
		}

		static Delegate cb_showFullScreenAd;
#pragma warning disable 0169
		static Delegate GetShowFullScreenAdHandler ()
		{
			if (cb_showFullScreenAd == null)
				cb_showFullScreenAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowFullScreenAd);
			return cb_showFullScreenAd;
		}

		/// <summary>
		/// Callback for the parameterless showFullScreenAd; there are no arguments to convert, only
		/// the receiver.
		/// </summary>
		static void n_ShowFullScreenAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowFullScreenAd ();
		}
#pragma warning restore 0169

		static IntPtr id_showFullScreenAd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAd']/method[@name='showFullScreenAd' and count(parameter)=0]"
		[Register ("showFullScreenAd", "()V", "GetShowFullScreenAdHandler")]
		public virtual unsafe void ShowFullScreenAd ()
		{
			// No arguments are passed, so the call needs only Handle and the cached method ID.
			if (id_showFullScreenAd == IntPtr.Zero)
				id_showFullScreenAd = JNIEnv.GetMethodID (class_ref, "showFullScreenAd", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showFullScreenAd);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showFullScreenAd", "()V"));
		}

	}
}
