/*
 * Wraps the Java enum AdBuddizLogLevel so managed code can read its three constants and call its
 * static valueOf and values methods through JNI. Every member first resolves the Java class
 * through class_ref. It then looks up a field or method ID and caches it in a static field on
 * first use. Finally it turns the returned Java reference into a managed wrapper. Setters write
 * back through a temporary local handle.
 */
using Android.Runtime;
using Java.Lang;
using System;
namespace Com.Evnera.Adbuddiz.Sdk
{
	///<java-name>
	/// com/evnera/adbuddiz/sdk/AdBuddizLogLevel
	///</java-name>
	[global::Android.Runtime.Register("com/evnera/adbuddiz/sdk/AdBuddizLogLevel", DoNotGenerateAcw=true)]
	public sealed partial class AdBuddizLogLevel : global::Java.Lang.Enum
	{
		/// <summary>
		/// Zero means the field ID has not been looked up yet. The first getter or setter call
		/// fills it, and later calls reuse it.
		/// </summary>
		static IntPtr Error_jfieldId;

		///<summary>
		/// <para>Shows all the messages logged: ERROR, INFO and RELEASE_INFO.</para>
		/// </summary>
		///<java-name>
		/// Error
		///</java-name>
		[global::Android.Runtime.Register("Error")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel Error {
			get {
				if (Error_jfieldId == IntPtr.Zero)
					Error_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Error", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// the wrapper, so the caller has nothing to free.
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel> (JNIEnv.GetStaticObjectField (class_ref, Error_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Error_jfieldId == IntPtr.Zero)
					Error_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Error", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
				// The managed value becomes a fresh local reference just for this write. It is
				// deleted right after, so repeated sets do not pile up local references.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, Error_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Info_jfieldId;

		///<summary>
		/// <para>Shows info messages, example: your only have to call cacheAds or showAds once per activity.</para>
		/// </summary>
		///<java-name>
		/// Info
		///</java-name>
		[global::Android.Runtime.Register("Info")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel Info {
			get {
				if (Info_jfieldId == IntPtr.Zero)
					Info_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Info", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel> (JNIEnv.GetStaticObjectField (class_ref, Info_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Info_jfieldId == IntPtr.Zero)
					Info_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Info", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, Info_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Silent_jfieldId;

		///<summary>
		/// <para>Shows no message logged.</para>
		/// </summary>
		///<java-name>
		/// Silent
		///</java-name>
		[global::Android.Runtime.Register("Silent")]
		public static global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel Silent {
			get {
				if (Silent_jfieldId == IntPtr.Zero)
					Silent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Silent", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel> (JNIEnv.GetStaticObjectField (class_ref, Silent_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Silent_jfieldId == IntPtr.Zero)
					Silent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Silent", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, Silent_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Cache slot that FindClass fills on first access, so the lookup of the class by name
		/// happens once and later class_ref reads return the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/AdBuddizLogLevel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type this binding maps, which the Java.Lang.Object
		/// base compares against the runtime type of an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdBuddizLogLevel); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether the wrapper takes
		/// over that reference or leaves deleting it to the caller.
		/// </summary>
		internal AdBuddizLogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) 
		{}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;", "")]
		public static unsafe global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
			// The name is copied into a new Java string, and its local reference is deleted in the
			// finally block even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java valueOf matches constant names exactly, so "Info" yields the Info constant,
				// while "info" or an unknown name makes the Java call throw.
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;", "")]
		public static unsafe global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
			// values() returns a new Java array of the constants in declaration order. GetArray
			// copies it into a managed array, and TransferLocalRef frees the array reference.
			return (global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evnera.Adbuddiz.Sdk.AdBuddizLogLevel));
		}

	}
}
