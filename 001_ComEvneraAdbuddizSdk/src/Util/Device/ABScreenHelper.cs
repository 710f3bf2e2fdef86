/*
 * Exposes a Java class and its nested Java enum to .NET through JNI. Each member first gets the
 * Java class reference, then looks up a method or field ID once and keeps it in a static IntPtr.
 * It then makes the call and converts the result into a .NET value or wrapper. ABScreenHelper has
 * three static calls that take an Android Context, plus one that returns an AssetType. AssetType
 * offers its PHONE and TABLET constants, a per-instance Code string, and valueOf/values. Object
 * results come back as JNI local references and are passed on with TransferLocalRef, so the
 * receiving wrapper or converter owns and releases them.
 */
using System;
using Android.Runtime;

namespace Com.Evnera.Adbuddiz.Sdk.Util.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/util/device/ABScreenHelper", DoNotGenerateAcw=true)]
	public class ABScreenHelper : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class reference once found. FindClass fills it through the ref argument on
		/// first use and returns it from then on, so later reads of class_ref don't search again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/util/device/ABScreenHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which .NET type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ABScreenHelper); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value says how this wrapper
		/// treats ownership of that reference.
		/// </summary>
		protected ABScreenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// IntPtr.Zero means the method ID has not been looked up yet. The first call to A() fills
		/// it and every later call reuses it.
		/// </summary>
		static IntPtr id_a;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;", "")]
		public static unsafe ABScreenHelper.AssetType A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetStaticMethodID (class_ref, "a", "()Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
			// CallStaticObjectMethod hands back a local reference. TransferLocalRef gives it to
			// GetObject, which releases it, so no DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_a), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_a_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/method[@name='a' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("a", "(Landroid/content/Context;)F", "")]
		public static unsafe float A (global::Android.Content.Context p0)
		{
			if (id_a_Landroid_content_Context_ == IntPtr.Zero)
				id_a_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Landroid/content/Context;)F");
			try {
				// A single stack slot carries the Context argument, matching the one-parameter
				// (Landroid/content/Context;)F signature. The slot only lives for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The float comes back as a primitive, so there is no reference to release after
				// the call.
				return JNIEnv.CallStaticFloatMethod  (class_ref, id_a_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static IntPtr id_b_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/method[@name='b' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("b", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool B (global::Android.Content.Context p0)
		{
			if (id_b_Landroid_content_Context_ == IntPtr.Zero)
				id_b_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "b", "(Landroid/content/Context;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The JNI boolean result is returned directly as a .NET bool.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_b_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static IntPtr id_c_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/method[@name='c' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("c", "(Landroid/content/Context;)F", "")]
		public static unsafe float C (global::Android.Content.Context p0)
		{
			if (id_c_Landroid_content_Context_ == IntPtr.Zero)
				id_c_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "c", "(Landroid/content/Context;)F");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallStaticFloatMethod  (class_ref, id_c_Landroid_content_Context_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper$AssetType']"
		[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType", DoNotGenerateAcw=true)]
		public sealed class AssetType : global::Java.Lang.Enum {

			/// <summary>
			/// This field ID is shared by the Phone getter and setter. Whichever runs first does
			/// the lookup, and the other reuses it.
			/// </summary>
			static IntPtr PHONE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper$AssetType']/field[@name='PHONE']"
			[Register ("PHONE")]
			public static global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType Phone {
				get {
					if (PHONE_jfieldId == IntPtr.Zero)
						PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE", "Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
					// Every read fetches the field's current value from Java as a new local
					// reference. GetObject then wraps that reference and takes over its release.
					return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType> (JNIEnv.GetStaticObjectField (class_ref, PHONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (PHONE_jfieldId == IntPtr.Zero)
						PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE", "Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
					// ToLocalJniHandle creates a local reference for the value. The finally
					// deletes it even if SetStaticField throws, so repeated writes don't pile up
					// local references.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, PHONE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr TABLET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper$AssetType']/field[@name='TABLET']"
			[Register ("TABLET")]
			public static global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType Tablet {
				get {
					if (TABLET_jfieldId == IntPtr.Zero)
						TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TABLET", "Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
					return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType> (JNIEnv.GetStaticObjectField (class_ref, TABLET_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TABLET_jfieldId == IntPtr.Zero)
						TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TABLET", "Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, TABLET_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// This class_ref hides the outer one. Inside AssetType, the Phone, Tablet, Code,
			/// ValueOf and Values members therefore resolve against the enum's own Java class, not
			/// against ABScreenHelper.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ABScreenHelper.AssetType); }
			}

			/// <summary>
			/// The constructor is internal, so outside this assembly AssetType instances come only
			/// from wrapping Java references, such as Phone, ValueOf or Values.
			/// </summary>
			internal AssetType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getCode;
			public string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper$AssetType']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					// getCode is an instance method. It is found with GetMethodID rather than
					// GetStaticMethodID and is called on this wrapper's Handle.
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					// GetString turns the returned Java string into a .NET string and takes over
					// the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper$AssetType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;", "")]
			public static unsafe global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
				// NewString builds a Java string from p0. The finally deletes it whether valueOf
				// returns or throws. As with any Java enum, valueOf("PHONE") gives the PHONE
				// constant, and a name that matches no constant makes the Java side throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper$AssetType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;", "")]
			public static unsafe global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
				// values() returns a Java array of the constants. GetArray turns it into a .NET
				// AssetType[] whose elements wrap each constant, and takes over the array's local
				// reference.
				return (global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evnera.Adbuddiz.Sdk.Util.Device.ABScreenHelper.AssetType));
			}
		}
	}
}
