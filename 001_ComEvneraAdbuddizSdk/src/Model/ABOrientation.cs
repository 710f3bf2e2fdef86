/*
 * Wraps the Java enum ABOrientation, whose constants BOTH, LAND and PORT appear as Both, Land and
 * Port, along with its static otherOrientation, valueOf and values methods. All members share
 * class_ref, which resolves the Java class once and caches it in java_class_handle. Each member
 * looks up its JNI field or method ID lazily and stores it in a static field. It then turns Java
 * results into managed wrappers that take ownership of the returned local reference.
 */
using Android.Runtime;
using Java.Lang;
using System;
namespace Com.Evnera.Adbuddiz.Sdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.model']/class[@name='ABOrientation']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/model/ABOrientation", DoNotGenerateAcw=true)]
	public sealed partial class ABOrientation : global::Java.Lang.Enum {

		/// <summary>
		/// Managed and Java names differ here: this ID is for the Java field BOTH, which is read
		/// and written through the Both property.
		/// </summary>
		static IntPtr BOTH_jfieldId;

		[global::Android.Runtime.Register ("BOTH")]
		public static global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation Both {
			get {
				if (BOTH_jfieldId == IntPtr.Zero)
					BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				// TransferLocalRef lets the wrapper own the local reference that
				// GetStaticObjectField returns, so nothing is left to free here.
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation> (JNIEnv.GetStaticObjectField (class_ref, BOTH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (BOTH_jfieldId == IntPtr.Zero)
					BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				// The local handle exists only for the SetStaticField call and is deleted right
				// after it.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, BOTH_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr LAND_jfieldId;

		[global::Android.Runtime.Register ("LAND")]
		public static global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation Land {
			get {
				if (LAND_jfieldId == IntPtr.Zero)
					LAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAND", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation> (JNIEnv.GetStaticObjectField (class_ref, LAND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LAND_jfieldId == IntPtr.Zero)
					LAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAND", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, LAND_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr PORT_jfieldId;

		[global::Android.Runtime.Register ("PORT")]
		public static global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation Port {
			get {
				if (PORT_jfieldId == IntPtr.Zero)
					PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORT", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation> (JNIEnv.GetStaticObjectField (class_ref, PORT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PORT_jfieldId == IntPtr.Zero)
					PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORT", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, PORT_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Filled by FindClass on the first class_ref read and reused afterwards, so the search by
		/// class name is not repeated.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/model/ABOrientation", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ABOrientation); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper adopts
		/// the reference or leaves it to the caller.
		/// </summary>
		internal ABOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) 
		{}

		static IntPtr id_otherOrientation_Lcom_evnera_adbuddiz_sdk_model_ABOrientation_;
		[global::Android.Runtime.Register ("otherOrientation", "(Lcom/evnera/adbuddiz/sdk/model/ABOrientation;)Lcom/evnera/adbuddiz/sdk/model/ABOrientation;", "")]
		public static unsafe global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation OtherOrientation (global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation p0)
		{
			// The method ID is resolved once from a signature that takes and returns
			// ABOrientation, then reused on later calls.
			if (id_otherOrientation_Lcom_evnera_adbuddiz_sdk_model_ABOrientation_ == IntPtr.Zero)
				id_otherOrientation_Lcom_evnera_adbuddiz_sdk_model_ABOrientation_ = JNIEnv.GetStaticMethodID (class_ref, "otherOrientation", "(Lcom/evnera/adbuddiz/sdk/model/ABOrientation;)Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
			// p0 is passed as a JNI object argument. The result is a local reference adopted by
			// the returned wrapper, and which constant comes back is decided entirely on the Java
			// side.
			return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_otherOrientation_Lcom_evnera_adbuddiz_sdk_model_ABOrientation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}


		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.model']/class[@name='ABOrientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/model/ABOrientation;", "")]
		public static unsafe global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java valueOf expects the Java constant names, so ValueOf("LAND") returns the
				// constant behind Land. ValueOf("Land") makes the Java call throw, because names
				// must match exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally so the Java string reference is released whether valueOf
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/evnera/adbuddiz/sdk/model/ABOrientation;", "")]
		public static unsafe global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
			// Java values() returns the constants in declaration order in a fresh array. GetArray
			// turns that array into a managed ABOrientation array and, through TransferLocalRef,
			// releases the Java array reference.
			return (global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evnera.Adbuddiz.Sdk.Model.ABOrientation));
		}

	}
}
