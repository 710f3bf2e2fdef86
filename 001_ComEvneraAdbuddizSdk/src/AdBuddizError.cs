/*
 * Exposes a Java enum to C# through JNI, with one static property for each named constant plus the
 * enum's static valueOf and values methods. Every member follows the same pattern. It resolves a
 * JNI field or method ID on first use, caches it in a static IntPtr field and calls into Java
 * against class_ref. It then wraps the returned Java reference with Java.Lang.Object.GetObject or
 * JNIEnv.GetArray. Instances wrap Java enum objects and are built through the internal handle
 * constructor near the end of the class.
 */
using System;
using Android.Runtime;

namespace Com.Evnera.Adbuddiz.Sdk {
    /// <summary>
    /// The Register attribute maps this managed type to the Java class path. DoNotGenerateAcw=true
    /// means no Android callable wrapper is produced for it, so the Java side must already provide
    /// the class.
    /// </summary>
    [global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/AdBuddizError", DoNotGenerateAcw=true)]
    public sealed class AdBuddizError : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for the ACTIVITY_PARAMETER_IS_NULL static field; IntPtr.Zero means
		/// it has not been looked up yet.
		/// </summary>
		static IntPtr ACTIVITY_PARAMETER_IS_NULL_jfieldId;

		/// <summary>
		/// The attribute records the Java field name this property stands for, so the binding layer
		/// can match the managed property to the Java member.
		/// </summary>
		[Register ("ACTIVITY_PARAMETER_IS_NULL")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError ActivityParameterIsNull
		{
			// Each read asks Java for the current value of the static field and wraps it, so
			// callers get a proxy for the Java constant rather than a value stored on the C# side.
			get {
				// The lookup runs only on the first access. The descriptor string passed with the
				// name is the JNI type signature of the field, and it must match the Java
				// declaration or GetStaticFieldID fails.
				if (ACTIVITY_PARAMETER_IS_NULL_jfieldId == IntPtr.Zero)
					ACTIVITY_PARAMETER_IS_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_PARAMETER_IS_NULL", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				// GetStaticObjectField returns a JNI local reference. TransferLocalRef hands that
				// reference to GetObject, which takes over responsibility for releasing it, so the
				// getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_PARAMETER_IS_NULL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the same cached field ID as the getter, so whichever accessor
			// runs first performs the lookup.
			set {
				if (ACTIVITY_PARAMETER_IS_NULL_jfieldId == IntPtr.Zero)
					ACTIVITY_PARAMETER_IS_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_PARAMETER_IS_NULL", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				// Turns the managed wrapper into a fresh JNI local reference that can be passed to
				// SetStaticField.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ACTIVITY_PARAMETER_IS_NULL_jfieldId, local_value);
				// The local reference was created in this setter and is not handed to anyone else,
				// so it is deleted here. Repeated sets without this would keep adding entries to
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for CONFIG_EXPIRED. For example, the first read of ConfigExpired finds
		/// zero and performs the lookup, and a second read skips straight to GetStaticObjectField.
		/// </summary>
		static IntPtr CONFIG_EXPIRED_jfieldId;

		/// <summary>
		/// Links the ConfigExpired property to the Java field CONFIG_EXPIRED.
		/// </summary>
		[Register ("CONFIG_EXPIRED")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError ConfigExpired
		{
			get {
				if (CONFIG_EXPIRED_jfieldId == IntPtr.Zero)
					CONFIG_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_EXPIRED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, CONFIG_EXPIRED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CONFIG_EXPIRED_jfieldId == IntPtr.Zero)
					CONFIG_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_EXPIRED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CONFIG_EXPIRED_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for CONFIG_NOT_READY, filled lazily by either accessor of ConfigNotReady.
		/// </summary>
		static IntPtr CONFIG_NOT_READY_jfieldId;

		/// <summary>
		/// ConfigNotReady reads and writes the Java static field CONFIG_NOT_READY using the same
		/// lookup, wrap and release steps as the properties above.
		/// </summary>
		[Register ("CONFIG_NOT_READY")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError ConfigNotReady
		{
			get {
				if (CONFIG_NOT_READY_jfieldId == IntPtr.Zero)
					CONFIG_NOT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_NOT_READY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, CONFIG_NOT_READY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CONFIG_NOT_READY_jfieldId == IntPtr.Zero)
					CONFIG_NOT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_NOT_READY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CONFIG_NOT_READY_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for INVALID_PUBLISHER_KEY; each constant keeps its own cache because JNI
		/// field IDs are specific to one field.
		/// </summary>
		static IntPtr INVALID_PUBLISHER_KEY_jfieldId;

		/// <summary>
		/// InvalidPublisherKey maps to the Java field INVALID_PUBLISHER_KEY.
		/// </summary>
		[Register ("INVALID_PUBLISHER_KEY")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError InvalidPublisherKey
		{
			get {
				if (INVALID_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
					INVALID_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PUBLISHER_KEY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, INVALID_PUBLISHER_KEY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (INVALID_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
					INVALID_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PUBLISHER_KEY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, INVALID_PUBLISHER_KEY_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST.
		/// </summary>
		static IntPtr MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId;

		/// <summary>
		/// The managed property name is the Pascal-case form of the Java field name given in the
		/// attribute, and the lookup strings below use the Java spelling.
		/// </summary>
		[Register ("MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError MissingAdbuddizActivityInManifest
		{
			get {
				if (MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId == IntPtr.Zero)
					MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId == IntPtr.Zero)
					MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for MISSING_INTERNET_PERMISSION_IN_MANIFEST.
		/// </summary>
		static IntPtr MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId;

		/// <summary>
		/// MissingInternetPermissionInManifest maps to the Java field
		/// MISSING_INTERNET_PERMISSION_IN_MANIFEST.
		/// </summary>
		[Register ("MISSING_INTERNET_PERMISSION_IN_MANIFEST")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError MissingInternetPermissionInManifest
		{
			get {
				if (MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId == IntPtr.Zero)
					MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_INTERNET_PERMISSION_IN_MANIFEST", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId == IntPtr.Zero)
					MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_INTERNET_PERMISSION_IN_MANIFEST", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for MISSING_PUBLISHER_KEY.
		/// </summary>
		static IntPtr MISSING_PUBLISHER_KEY_jfieldId;

		/// <summary>
		/// MissingPublisherKey maps to the Java field MISSING_PUBLISHER_KEY.
		/// </summary>
		[Register ("MISSING_PUBLISHER_KEY")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError MissingPublisherKey
		{
			get {
				if (MISSING_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
					MISSING_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_PUBLISHER_KEY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, MISSING_PUBLISHER_KEY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MISSING_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
					MISSING_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_PUBLISHER_KEY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MISSING_PUBLISHER_KEY_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for NO_MORE_AVAILABLE_ADS.
		/// </summary>
		static IntPtr NO_MORE_AVAILABLE_ADS_jfieldId;

		/// <summary>
		/// NoMoreAvailableAds maps to the Java field NO_MORE_AVAILABLE_ADS.
		/// </summary>
		[Register ("NO_MORE_AVAILABLE_ADS")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError NoMoreAvailableAds
		{
			get {
				if (NO_MORE_AVAILABLE_ADS_jfieldId == IntPtr.Zero)
					NO_MORE_AVAILABLE_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_ADS", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, NO_MORE_AVAILABLE_ADS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NO_MORE_AVAILABLE_ADS_jfieldId == IntPtr.Zero)
					NO_MORE_AVAILABLE_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_ADS", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NO_MORE_AVAILABLE_ADS_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for NO_MORE_AVAILABLE_CACHED_ADS, kept apart from the
		/// NO_MORE_AVAILABLE_ADS cache because they name different Java fields.
		/// </summary>
		static IntPtr NO_MORE_AVAILABLE_CACHED_ADS_jfieldId;

		/// <summary>
		/// NoMoreAvailableCachedAds maps to the Java field NO_MORE_AVAILABLE_CACHED_ADS.
		/// </summary>
		[Register ("NO_MORE_AVAILABLE_CACHED_ADS")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError NoMoreAvailableCachedAds
		{
			get {
				if (NO_MORE_AVAILABLE_CACHED_ADS_jfieldId == IntPtr.Zero)
					NO_MORE_AVAILABLE_CACHED_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_CACHED_ADS", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, NO_MORE_AVAILABLE_CACHED_ADS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NO_MORE_AVAILABLE_CACHED_ADS_jfieldId == IntPtr.Zero)
					NO_MORE_AVAILABLE_CACHED_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_CACHED_ADS", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NO_MORE_AVAILABLE_CACHED_ADS_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for NO_NETWORK_AVAILABLE.
		/// </summary>
		static IntPtr NO_NETWORK_AVAILABLE_jfieldId;

		/// <summary>
		/// NoNetworkAvailable maps to the Java field NO_NETWORK_AVAILABLE.
		/// </summary>
		[Register ("NO_NETWORK_AVAILABLE")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError NoNetworkAvailable
		{
			get {
				if (NO_NETWORK_AVAILABLE_jfieldId == IntPtr.Zero)
					NO_NETWORK_AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_NETWORK_AVAILABLE", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, NO_NETWORK_AVAILABLE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NO_NETWORK_AVAILABLE_jfieldId == IntPtr.Zero)
					NO_NETWORK_AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_NETWORK_AVAILABLE", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NO_NETWORK_AVAILABLE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for PLACEMENT_BLOCKED.
		/// </summary>
		static IntPtr PLACEMENT_BLOCKED_jfieldId;

		/// <summary>
		/// PlacementBlocked maps to the Java field PLACEMENT_BLOCKED.
		/// </summary>
		[Register ("PLACEMENT_BLOCKED")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError PlacementBlocked
		{
			get {
				if (PLACEMENT_BLOCKED_jfieldId == IntPtr.Zero)
					PLACEMENT_BLOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLACEMENT_BLOCKED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, PLACEMENT_BLOCKED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PLACEMENT_BLOCKED_jfieldId == IntPtr.Zero)
					PLACEMENT_BLOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLACEMENT_BLOCKED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PLACEMENT_BLOCKED_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for SHOW_AD_CALLS_TOO_CLOSE.
		/// </summary>
		static IntPtr SHOW_AD_CALLS_TOO_CLOSE_jfieldId;

		/// <summary>
		/// ShowAdCallsTooClose maps to the Java field SHOW_AD_CALLS_TOO_CLOSE.
		/// </summary>
		[Register ("SHOW_AD_CALLS_TOO_CLOSE")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError ShowAdCallsTooClose
		{
			get {
				if (SHOW_AD_CALLS_TOO_CLOSE_jfieldId == IntPtr.Zero)
					SHOW_AD_CALLS_TOO_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_AD_CALLS_TOO_CLOSE", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, SHOW_AD_CALLS_TOO_CLOSE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SHOW_AD_CALLS_TOO_CLOSE_jfieldId == IntPtr.Zero)
					SHOW_AD_CALLS_TOO_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_AD_CALLS_TOO_CLOSE", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SHOW_AD_CALLS_TOO_CLOSE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for UNKNOWN_EXCEPTION_RAISED.
		/// </summary>
		static IntPtr UNKNOWN_EXCEPTION_RAISED_jfieldId;

		/// <summary>
		/// UnknownExceptionRaised maps to the Java field UNKNOWN_EXCEPTION_RAISED.
		/// </summary>
		[Register ("UNKNOWN_EXCEPTION_RAISED")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError UnknownExceptionRaised
		{
			get {
				if (UNKNOWN_EXCEPTION_RAISED_jfieldId == IntPtr.Zero)
					UNKNOWN_EXCEPTION_RAISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_EXCEPTION_RAISED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_EXCEPTION_RAISED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNKNOWN_EXCEPTION_RAISED_jfieldId == IntPtr.Zero)
					UNKNOWN_EXCEPTION_RAISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_EXCEPTION_RAISED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UNKNOWN_EXCEPTION_RAISED_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for UNSUPPORTED_ANDROID_SDK, the last of the per-constant caches in this
		/// class.
		/// </summary>
		static IntPtr UNSUPPORTED_ANDROID_SDK_jfieldId;

		/// <summary>
		/// UnsupportedAndroidSdk maps to the Java field UNSUPPORTED_ANDROID_SDK.
		/// </summary>
		[Register ("UNSUPPORTED_ANDROID_SDK")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError UnsupportedAndroidSdk
		{
			get {
				if (UNSUPPORTED_ANDROID_SDK_jfieldId == IntPtr.Zero)
					UNSUPPORTED_ANDROID_SDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED_ANDROID_SDK", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.GetStaticObjectField (class_ref, UNSUPPORTED_ANDROID_SDK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNSUPPORTED_ANDROID_SDK_jfieldId == IntPtr.Zero)
					UNSUPPORTED_ANDROID_SDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED_ANDROID_SDK", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UNSUPPORTED_ANDROID_SDK_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Holds the Java class handle once found. It is internal so other code in the assembly can
		/// share the same handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class goes through this property. Passing
		/// java_class_handle by ref lets FindClass store the found class there and return it on
		/// later calls instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/AdBuddizError", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, so base-class
		/// machinery resolves members against the right class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, naming the C# type that wraps that Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdBuddizError); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base class whether to
		/// take over, copy or leave the incoming reference. GetObject uses this path when it builds
		/// proxies for the constants above.
		/// </summary>
		internal AdBuddizError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID for the static valueOf(String) method, resolved on the first
		/// ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// The JNI signature takes a java.lang.String and returns this enum type, and it must match
		/// the Java method exactly.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/AdBuddizError;", "")]
		public static unsafe global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError ValueOf (string p0)
		{
			// The method ID lookup happens once, and later calls reuse the cached value.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
			// Copies the C# string into a new Java string as a local reference, which must be
			// released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java's valueOf finds the constant whose name equals the string, so
				// "CONFIG_EXPIRED" yields the same Java object that ConfigExpired returns. Any
				// exception Java raises for an unmatched name surfaces from this call.
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block deletes the Java string even when the call throws, so a failed
				// lookup does not leave the local reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached JNI method ID for the static values() method.
		/// </summary>
		static IntPtr id_values;
		[Register ("values", "()[Lcom/evnera/adbuddiz/sdk/AdBuddizError;", "")]
		public static unsafe global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError[] Values ()
		{
			// The values() method ID is looked up lazily on first use, in the same way as valueOf.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
			// values() returns a new Java array of the constants in declaration order. GetArray
			// copies its elements into a managed array of wrappers and, with TransferLocalRef,
			// releases the array's local reference, so changing the returned C# array does not
			// affect Java.
			return (AdBuddizError[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError));
		}

	}
}
