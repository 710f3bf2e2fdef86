/*
 * Wraps an existing Java class as a .NET type, so managed code can create instances and read or
 * write its string properties through JNI. Each property accessor follows the same path: it looks
 * up and caches a JNI method ID on first use, then calls into Java either virtually or
 * nonvirtually, depending on whether the instance is exactly this type. The n_ callbacks run the
 * other way: Java calls them, they recover the managed peer and forward to the property or method.
 * The Get…Handler methods build those callbacks once and hand them to the runtime. All of them
 * share the static class reference and the cached method IDs.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.IO;

namespace Com.Beldarex
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is generated for this type. The Java
	/// class com/beldarex/OldBeldarexVideoData must already exist in the app, and the Register name
	/// must match its JNI name exactly, or class lookup fails at run time.
	/// </summary>
	[Register ("com/beldarex/OldBeldarexVideoData", DoNotGenerateAcw=true)]
	public class OldBeldarexVideoData : Java.Lang.Object, Java.IO.ISerializable {
		/// <summary>
		/// Cache slot for the JNI class reference; it starts as IntPtr.Zero and is filled by the
		/// first read of class_ref, because FindClass takes it by ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name and stores the result in java_class_handle, so
		/// only the first call pays for the lookup; every method-ID lookup below takes this value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/OldBeldarexVideoData", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses this Java class when deciding how to dispatch a call. The accessors
		/// below pass it to the nonvirtual calls, which pins those calls to this class's own
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The accessors compare GetType() against this value. A match means the object is exactly
		/// OldBeldarexVideoData; a mismatch means a managed subclass, which switches every call to
		/// the nonvirtual path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (OldBeldarexVideoData); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value decides whether the wrapper takes ownership of the passed reference or
		/// leaves it to the caller.
		/// </summary>
		protected OldBeldarexVideoData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor. It is filled on first use and used
		/// only when the instance is exactly this type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/constructor[@name='OldBeldarexVideoData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OldBeldarexVideoData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this instance, the constructor stops here, so
			// no second Java object is created and the existing handle is not overwritten.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type instead of from class_ref. Calls from Java can then reach the subclass's
				// overrides through the registered handlers. The return skips the base-class path
				// below.
				if (GetType () != typeof (OldBeldarexVideoData)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The method ID is looked up once and reused, because the class reference it
				// depends on is also cached.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// ()V constructor. TransferLocalRef hands the returned local reference to
				// SetHandle, which takes ownership of it, so nothing here releases it again.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the JNI-callable delegate for Java's getClickURL. It stays null until
		/// GetGetClickURLHandler first runs, and the same delegate is returned from then on.
		/// </summary>
		static Delegate cb_getClickURL;
#pragma warning disable 0169
		static Delegate GetGetClickURLHandler ()
		{
			if (cb_getClickURL == null)
				cb_getClickURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickURL);
			return cb_getClickURL;
		}

		/// <summary>
		/// Java calls this with its environment pointer and the Java object. GetObject finds the
		/// matching managed peer, DoNotTransfer leaves the incoming reference owned by the JNI
		/// caller, and NewString turns the managed result into a new Java string that is returned
		/// to Java.
		/// </summary>
		static IntPtr n_GetClickURL (IntPtr jnienv, IntPtr native__this)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClickURL);
		}
#pragma warning restore 0169

		static Delegate cb_setClickURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClickURL_Ljava_lang_String_Handler ()
		{
			if (cb_setClickURL_Ljava_lang_String_ == null)
				cb_setClickURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClickURL_Ljava_lang_String_);
			return cb_setClickURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound path for setClickURL. The Java string argument is copied into a managed string
		/// without taking ownership of native_p0, then assigned to ClickURL on the peer. That
		/// assignment may itself run a managed override.
		/// </summary>
		static void n_SetClickURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClickURL = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately, and each is filled the first time its own
		/// accessor runs.
		/// </summary>
		static IntPtr id_getClickURL;
		static IntPtr id_setClickURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='getClickURL' and count(parameter)=0]"
		public virtual unsafe string ClickURL {
			[Register ("getClickURL", "()Ljava/lang/String;", "GetGetClickURLHandler")]
			get {
				// The ID is looked up against class_ref, not ThresholdClass. It therefore always
				// names this class's getClickURL, and it is only used on the virtual path.
				if (id_getClickURL == IntPtr.Zero)
					id_getClickURL = JNIEnv.GetMethodID (class_ref, "getClickURL", "()Ljava/lang/String;");
				// Worked case: a subclass Sub overrides ClickURL and calls base.ClickURL.
				// GetType() is Sub, which does not equal ThresholdType, so
				// CallNonvirtualObjectMethod runs the Java class's own getClickURL instead of
				// dispatching virtually back through Java into Sub's override, which would
				// recurse. This branch fetches its method ID fresh on each call rather than from
				// the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getClickURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClickURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClickURL", "(Ljava/lang/String;)V", "GetSetClickURL_Ljava_lang_String_Handler")]
			set {
				if (id_setClickURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setClickURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClickURL", "(Ljava/lang/String;)V");
				// The managed value is turned into a new Java string local reference before either
				// call, so both branches pass the same native_value.
				IntPtr native_value = JNIEnv.NewString (value);
				// Uses the same dispatch rule as the getter: a virtual call for an exact instance,
				// and a nonvirtual call to this class's implementation for a subclass, so an
				// overriding setter that calls base does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setClickURL_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClickURL", "(Ljava/lang/String;)V"), new JValue (native_value));
				// Releases the local reference made by NewString once the Java call returns.
				// Without this, each assignment would leave one more local reference held in the
				// current JNI frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate slot for the inbound getCurrencyAmount callback. It is lazily built, like the
		/// other cb_ fields.
		/// </summary>
		static Delegate cb_getCurrencyAmount;
#pragma warning disable 0169
		static Delegate GetGetCurrencyAmountHandler ()
		{
			if (cb_getCurrencyAmount == null)
				cb_getCurrencyAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrencyAmount);
			return cb_getCurrencyAmount;
		}

		/// <summary>
		/// CurrencyAmount crosses JNI as java.lang.String in both directions. No number is parsed
		/// or formatted here, so the text the Java side holds is exactly what managed code sees.
		/// </summary>
		static IntPtr n_GetCurrencyAmount (IntPtr jnienv, IntPtr native__this)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrencyAmount);
		}
#pragma warning restore 0169

		static Delegate cb_setCurrencyAmount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrencyAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyAmount_Ljava_lang_String_ == null)
				cb_setCurrencyAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrencyAmount_Ljava_lang_String_);
			return cb_setCurrencyAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string and assigns it to CurrencyAmount on the managed peer.
		/// </summary>
		static void n_SetCurrencyAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyAmount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrencyAmount;
		static IntPtr id_setCurrencyAmount_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='getCurrencyAmount' and count(parameter)=0]"
		public virtual unsafe string CurrencyAmount {
			[Register ("getCurrencyAmount", "()Ljava/lang/String;", "GetGetCurrencyAmountHandler")]
			get {
				// Caches the getter ID on first use. The signature string must match the Java
				// method exactly, or GetMethodID fails at this point.
				if (id_getCurrencyAmount == IntPtr.Zero)
					id_getCurrencyAmount = JNIEnv.GetMethodID (class_ref, "getCurrencyAmount", "()Ljava/lang/String;");
				// Chooses between a virtual and a nonvirtual call by the same exact-type test that
				// ClickURL uses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrencyAmount), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrencyAmount", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrencyAmount", "(Ljava/lang/String;)V", "GetSetCurrencyAmount_Ljava_lang_String_Handler")]
			set {
				if (id_setCurrencyAmount_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrencyAmount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyAmount", "(Ljava/lang/String;)V");
				// The local reference created here is released after the call, once the Java
				// method has received the value.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrencyAmount_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyAmount", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate slot for the inbound getCurrencyName callback, built once by
		/// GetGetCurrencyNameHandler.
		/// </summary>
		static Delegate cb_getCurrencyName;
#pragma warning disable 0169
		static Delegate GetGetCurrencyNameHandler ()
		{
			if (cb_getCurrencyName == null)
				cb_getCurrencyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrencyName);
			return cb_getCurrencyName;
		}

		/// <summary>
		/// Returns CurrencyName to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetCurrencyName (IntPtr jnienv, IntPtr native__this)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrencyName);
		}
#pragma warning restore 0169

		static Delegate cb_setCurrencyName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrencyName_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyName_Ljava_lang_String_ == null)
				cb_setCurrencyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrencyName_Ljava_lang_String_);
			return cb_setCurrencyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java setCurrencyName call to the managed property setter.
		/// </summary>
		static void n_SetCurrencyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrencyName;
		static IntPtr id_setCurrencyName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='getCurrencyName' and count(parameter)=0]"
		public virtual unsafe string CurrencyName {
			[Register ("getCurrencyName", "()Ljava/lang/String;", "GetGetCurrencyNameHandler")]
			get {
				if (id_getCurrencyName == IntPtr.Zero)
					id_getCurrencyName = JNIEnv.GetMethodID (class_ref, "getCurrencyName", "()Ljava/lang/String;");
				// The virtual path uses the cached ID; the subclass path resolves getCurrencyName
				// on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrencyName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrencyName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrencyName", "(Ljava/lang/String;)V", "GetSetCurrencyName_Ljava_lang_String_Handler")]
			set {
				if (id_setCurrencyName_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrencyName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyName", "(Ljava/lang/String;)V");
				// A local reference is created for the Java call and deleted once the call has
				// returned.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrencyName_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyName", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate slot for the inbound getIconURL callback.
		/// </summary>
		static Delegate cb_getIconURL;
#pragma warning disable 0169
		static Delegate GetGetIconURLHandler ()
		{
			if (cb_getIconURL == null)
				cb_getIconURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconURL);
			return cb_getIconURL;
		}

		/// <summary>
		/// Marshals IconURL back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetIconURL (IntPtr jnienv, IntPtr native__this)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IconURL);
		}
#pragma warning restore 0169

		static Delegate cb_setIconURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIconURL_Ljava_lang_String_Handler ()
		{
			if (cb_setIconURL_Ljava_lang_String_ == null)
				cb_setIconURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIconURL_Ljava_lang_String_);
			return cb_setIconURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setIconURL reaches the managed setter through this method, with the argument
		/// copied into a managed string first.
		/// </summary>
		static void n_SetIconURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IconURL = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIconURL;
		static IntPtr id_setIconURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='getIconURL' and count(parameter)=0]"
		public virtual unsafe string IconURL {
			[Register ("getIconURL", "()Ljava/lang/String;", "GetGetIconURLHandler")]
			get {
				if (id_getIconURL == IntPtr.Zero)
					id_getIconURL = JNIEnv.GetMethodID (class_ref, "getIconURL", "()Ljava/lang/String;");
				// Same dispatch as the other getters; the returned local reference is owned and
				// released by GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIconURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIconURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIconURL", "(Ljava/lang/String;)V", "GetSetIconURL_Ljava_lang_String_Handler")]
			set {
				if (id_setIconURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setIconURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIconURL", "(Ljava/lang/String;)V");
				// The new Java string must remain valid until the call returns, which is why
				// DeleteLocalRef comes after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIconURL_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconURL", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate slot for the inbound getLocalFilePath callback.
		/// </summary>
		static Delegate cb_getLocalFilePath;
#pragma warning disable 0169
		static Delegate GetGetLocalFilePathHandler ()
		{
			if (cb_getLocalFilePath == null)
				cb_getLocalFilePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalFilePath);
			return cb_getLocalFilePath;
		}

		/// <summary>
		/// Returns LocalFilePath as a Java string. The path text is passed through as it is, with
		/// no check or change here.
		/// </summary>
		static IntPtr n_GetLocalFilePath (IntPtr jnienv, IntPtr native__this)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalFilePath);
		}
#pragma warning restore 0169

		static Delegate cb_setLocalFilePath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLocalFilePath_Ljava_lang_String_Handler ()
		{
			if (cb_setLocalFilePath_Ljava_lang_String_ == null)
				cb_setLocalFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalFilePath_Ljava_lang_String_);
			return cb_setLocalFilePath_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's setLocalFilePath to the managed property.
		/// </summary>
		static void n_SetLocalFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocalFilePath = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLocalFilePath;
		static IntPtr id_setLocalFilePath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='getLocalFilePath' and count(parameter)=0]"
		public virtual unsafe string LocalFilePath {
			[Register ("getLocalFilePath", "()Ljava/lang/String;", "GetGetLocalFilePathHandler")]
			get {
				if (id_getLocalFilePath == IntPtr.Zero)
					id_getLocalFilePath = JNIEnv.GetMethodID (class_ref, "getLocalFilePath", "()Ljava/lang/String;");
				// Reads the Java-side value through getLocalFilePath, choosing the virtual or
				// nonvirtual call by the exact-type test.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLocalFilePath), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalFilePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocalFilePath", "(Ljava/lang/String;)V", "GetSetLocalFilePath_Ljava_lang_String_Handler")]
			set {
				if (id_setLocalFilePath_Ljava_lang_String_ == IntPtr.Zero)
					id_setLocalFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLocalFilePath", "(Ljava/lang/String;)V");
				// Converts the managed path to a Java string, passes it, and deletes the reference
				// afterward.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLocalFilePath_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalFilePath", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate slot for the inbound getOfferId callback. OfferId has a getter only; writes go
		/// through the separate SetOfferID method below.
		/// </summary>
		static Delegate cb_getOfferId;
#pragma warning disable 0169
		static Delegate GetGetOfferIdHandler ()
		{
			if (cb_getOfferId == null)
				cb_getOfferId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOfferId);
			return cb_getOfferId;
		}

		/// <summary>
		/// Marshals OfferId back to Java as a new string.
		/// </summary>
		static IntPtr n_GetOfferId (IntPtr jnienv, IntPtr native__this)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OfferId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter ID is cached for OfferId, because this property has no set accessor and
		/// therefore no matching setter ID.
		/// </summary>
		static IntPtr id_getOfferId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='getOfferId' and count(parameter)=0]"
		public virtual unsafe string OfferId {
			[Register ("getOfferId", "()Ljava/lang/String;", "GetGetOfferIdHandler")]
			get {
				if (id_getOfferId == IntPtr.Zero)
					id_getOfferId = JNIEnv.GetMethodID (class_ref, "getOfferId", "()Ljava/lang/String;");
				// A read-only property that reads through getOfferId using the same dispatch rule.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOfferId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOfferId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for the inbound getVideoAdName callback.
		/// </summary>
		static Delegate cb_getVideoAdName;
#pragma warning disable 0169
		static Delegate GetGetVideoAdNameHandler ()
		{
			if (cb_getVideoAdName == null)
				cb_getVideoAdName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoAdName);
			return cb_getVideoAdName;
		}

		/// <summary>
		/// Returns VideoAdName to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetVideoAdName (IntPtr jnienv, IntPtr native__this)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoAdName);
		}
#pragma warning restore 0169

		static Delegate cb_setVideoAdName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVideoAdName_Ljava_lang_String_Handler ()
		{
			if (cb_setVideoAdName_Ljava_lang_String_ == null)
				cb_setVideoAdName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoAdName_Ljava_lang_String_);
			return cb_setVideoAdName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument and assigns it to VideoAdName on the peer.
		/// </summary>
		static void n_SetVideoAdName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VideoAdName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVideoAdName;
		static IntPtr id_setVideoAdName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='getVideoAdName' and count(parameter)=0]"
		public virtual unsafe string VideoAdName {
			[Register ("getVideoAdName", "()Ljava/lang/String;", "GetGetVideoAdNameHandler")]
			get {
				if (id_getVideoAdName == IntPtr.Zero)
					id_getVideoAdName = JNIEnv.GetMethodID (class_ref, "getVideoAdName", "()Ljava/lang/String;");
				// On the virtual path the cached ID is used; otherwise the ID is looked up again
				// on ThresholdClass each time.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVideoAdName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoAdName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVideoAdName", "(Ljava/lang/String;)V", "GetSetVideoAdName_Ljava_lang_String_Handler")]
			set {
				if (id_setVideoAdName_Ljava_lang_String_ == IntPtr.Zero)
					id_setVideoAdName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVideoAdName", "(Ljava/lang/String;)V");
				// The temporary Java string is deleted after the call on either branch.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVideoAdName_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoAdName", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate slot for the inbound getVideoURL callback.
		/// </summary>
		static Delegate cb_getVideoURL;
#pragma warning disable 0169
		static Delegate GetGetVideoURLHandler ()
		{
			if (cb_getVideoURL == null)
				cb_getVideoURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoURL);
			return cb_getVideoURL;
		}

		/// <summary>
		/// Returns VideoURL as a new Java string; no URL parsing or checking takes place here.
		/// </summary>
		static IntPtr n_GetVideoURL (IntPtr jnienv, IntPtr native__this)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoURL);
		}
#pragma warning restore 0169

		static Delegate cb_setVideoURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVideoURL_Ljava_lang_String_Handler ()
		{
			if (cb_setVideoURL_Ljava_lang_String_ == null)
				cb_setVideoURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoURL_Ljava_lang_String_);
			return cb_setVideoURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's setVideoURL to the managed setter.
		/// </summary>
		static void n_SetVideoURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VideoURL = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVideoURL;
		static IntPtr id_setVideoURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='getVideoURL' and count(parameter)=0]"
		public virtual unsafe string VideoURL {
			[Register ("getVideoURL", "()Ljava/lang/String;", "GetGetVideoURLHandler")]
			get {
				if (id_getVideoURL == IntPtr.Zero)
					id_getVideoURL = JNIEnv.GetMethodID (class_ref, "getVideoURL", "()Ljava/lang/String;");
				// Reads the value from Java with the usual exact-type dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVideoURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVideoURL", "(Ljava/lang/String;)V", "GetSetVideoURL_Ljava_lang_String_Handler")]
			set {
				if (id_setVideoURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setVideoURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVideoURL", "(Ljava/lang/String;)V");
				// The local reference built here is released after the call returns.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVideoURL_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoURL", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate slot for the inbound getWebviewURL callback.
		/// </summary>
		static Delegate cb_getWebviewURL;
#pragma warning disable 0169
		static Delegate GetGetWebviewURLHandler ()
		{
			if (cb_getWebviewURL == null)
				cb_getWebviewURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebviewURL);
			return cb_getWebviewURL;
		}

		/// <summary>
		/// Returns WebviewURL to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetWebviewURL (IntPtr jnienv, IntPtr native__this)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WebviewURL);
		}
#pragma warning restore 0169

		static Delegate cb_setWebviewURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWebviewURL_Ljava_lang_String_Handler ()
		{
			if (cb_setWebviewURL_Ljava_lang_String_ == null)
				cb_setWebviewURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWebviewURL_Ljava_lang_String_);
			return cb_setWebviewURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's setWebviewURL to the managed property.
		/// </summary>
		static void n_SetWebviewURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WebviewURL = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getWebviewURL;
		static IntPtr id_setWebviewURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='getWebviewURL' and count(parameter)=0]"
		public virtual unsafe string WebviewURL {
			[Register ("getWebviewURL", "()Ljava/lang/String;", "GetGetWebviewURLHandler")]
			get {
				if (id_getWebviewURL == IntPtr.Zero)
					id_getWebviewURL = JNIEnv.GetMethodID (class_ref, "getWebviewURL", "()Ljava/lang/String;");
				// Uses the same getter dispatch as the other properties; TransferLocalRef releases
				// Java's returned reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWebviewURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebviewURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWebviewURL", "(Ljava/lang/String;)V", "GetSetWebviewURL_Ljava_lang_String_Handler")]
			set {
				if (id_setWebviewURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setWebviewURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWebviewURL", "(Ljava/lang/String;)V");
				// Converts the value to a Java string, passes it, and frees it after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWebviewURL_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWebviewURL", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate slot for the inbound addButton callback, whose signature takes two Java
		/// strings.
		/// </summary>
		static Delegate cb_addButton_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type carries four pointers: the JNI environment, the Java object, and the
		/// two string arguments, in that order.
		/// </summary>
		static Delegate GetAddButton_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addButton_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addButton_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddButton_Ljava_lang_String_Ljava_lang_String_);
			return cb_addButton_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings without taking ownership of them, then
		/// calls AddButton on the peer, so a managed override receives p0 and p1 in Java's argument
		/// order.
		/// </summary>
		static void n_AddButton_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddButton (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of addButton, filled on first use.
		/// </summary>
		static IntPtr id_addButton_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='addButton' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addButton", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddButton_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddButton (string p0, string p1)
		{
			if (id_addButton_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addButton_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addButton", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both arguments are converted before the call. Their order in the JValue list must
			// match the Java signature, with p0 first and p1 second.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Uses the same exact-type test as the properties, choosing between a virtual call and
			// a nonvirtual call to this class's addButton.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addButton_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addButton", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			// Each converted argument is released separately once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate slot for the inbound setOfferID callback. Its casing, ID, differs from the
		/// getter's, Id, and the Java name used here must match exactly.
		/// </summary>
		static Delegate cb_setOfferID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOfferID_Ljava_lang_String_Handler ()
		{
			if (cb_setOfferID_Ljava_lang_String_ == null)
				cb_setOfferID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOfferID_Ljava_lang_String_);
			return cb_setOfferID_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's setOfferID to the managed SetOfferID method after copying the string
		/// argument.
		/// </summary>
		static void n_SetOfferID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OldBeldarexVideoData __this = Java.Lang.Object.GetObject<OldBeldarexVideoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOfferID (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of setOfferID, which is the only write path for the value that OfferId
		/// reads.
		/// </summary>
		static IntPtr id_setOfferID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='OldBeldarexVideoData']/method[@name='setOfferID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOfferID", "(Ljava/lang/String;)V", "GetSetOfferID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOfferID (string p0)
		{
			// The ID is looked up against class_ref on the first call and reused after that.
			if (id_setOfferID_Ljava_lang_String_ == IntPtr.Zero)
				id_setOfferID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOfferID", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Dispatches on exact type, and the subclass branch looks up setOfferID on
			// ThresholdClass each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOfferID_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOfferID", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Releases the string reference after the call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
