/*
 * Exposes the Java class com/beldarex/BeldarexConnectFlag to managed code: string constants mirror
 * its named keys, and three static properties read and write its static Java fields through JNI.
 * Each property looks up its JNI field ID on first use and caches it for both its getter and
 * setter. All JNI calls resolve the class through class_ref, which caches the class handle.
 * Getters fetch the current Java value on every call, and setters free their temporary local
 * reference afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Beldarex {

	[global::Android.Runtime.Register ("com/beldarex/BeldarexConnectFlag", DoNotGenerateAcw=true)]
	public class BeldarexConnectFlag : global::Java.Lang.Object {
		/// <summary>
		/// The Register name is the Java field each constant mirrors; as a C# const the string is
		/// compiled into callers, so reading it makes no JNI call.
		/// </summary>
		[Register ("DEBUG_DEVICE_ID")]
		public const  string DebugDeviceId = "debug_device_id";

		[Register ("DEBUG_HOST_URL")]
		public const  string DebugHostUrl = "debug_host_url";

		[Register ("DISABLE_ADVERTISING_ID_CHECK")]
		public const  string DisableAdvertisingIdCheck = "disable_advertising_id_check";

		[Register ("DISABLE_PERSISTENT_IDS")]
		public const  string DisablePersistentIds = "disable_persistent_ids";

		[Register ("DISABLE_VIDEOS")]
		public const  string DisableVideos = "disable_videos";

		[Register ("ENABLE_LOGGING")]
		public const  string EnableLogging = "enable_logging";

		[Register ("EVENT_URL")]
		public const  string EventUrl = "TJC_EVENT_SERVICE_URL";

		[Register ("HOST_URL")]
		public const  string HostUrl = "TJC_SERVICE_URL";

		[Register ("SEGMENTATION_PARAMS")]
		public const  string SegmentationParams = "segmentation_params";

		[Register ("SHA_2_UDID")]
		public const  string Sha2Udid = "sha_2_udid";

		[Register ("STORE_GFAN")]
		public const  string StoreGfan = "gfan";

		[Register ("STORE_NAME")]
		public const  string StoreName = "store_name";

		[Register ("STORE_SKT")]
		public const  string StoreSkt = "skt";

		[Register ("USER_ID")]
		public const  string UserId = "user_id";

		[Register ("VIDEO_CACHE_COUNT")]
		public const  string VideoCacheCount = "video_cache_count";
		/// <summary>
		/// Zero until the first get or set of ConnectFlagDefaults, then reused by both accessors.
		/// </summary>
		static IntPtr CONNECT_FLAG_DEFAULTS_jfieldId;
		[Register ("CONNECT_FLAG_DEFAULTS")]
		public static global::Java.Util.Hashtable ConnectFlagDefaults {
			get {
				if (CONNECT_FLAG_DEFAULTS_jfieldId == IntPtr.Zero)
					CONNECT_FLAG_DEFAULTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_FLAG_DEFAULTS", "Ljava/util/Hashtable;");
				// TransferLocalRef gives the local reference from GetStaticObjectField to the
				// returned wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.GetStaticObjectField (class_ref, CONNECT_FLAG_DEFAULTS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CONNECT_FLAG_DEFAULTS_jfieldId == IntPtr.Zero)
					CONNECT_FLAG_DEFAULTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_FLAG_DEFAULTS", "Ljava/util/Hashtable;");
				// The local reference is deleted once SetStaticField returns, because the Java
				// field then holds its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CONNECT_FLAG_DEFAULTS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr FLAG_ARRAY_jfieldId;
		[Register ("FLAG_ARRAY")]
		public static global::System.Collections.Generic.IList<string> FlagArray {
			get {
				if (FLAG_ARRAY_jfieldId == IntPtr.Zero)
					FLAG_ARRAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAG_ARRAY", "[Ljava/lang/String;");
				// The Java field is read again on every access, so a value assigned on the Java
				// side is seen by the next read.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FLAG_ARRAY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FLAG_ARRAY_jfieldId == IntPtr.Zero)
					FLAG_ARRAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAG_ARRAY", "[Ljava/lang/String;");
				// The managed list is converted to a Java String[] before assignment.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FLAG_ARRAY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr STORE_ARRAY_jfieldId;
		[Register ("STORE_ARRAY")]
		public static global::System.Collections.Generic.IList<string> StoreArray {
			get {
				if (STORE_ARRAY_jfieldId == IntPtr.Zero)
					STORE_ARRAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORE_ARRAY", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, STORE_ARRAY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (STORE_ARRAY_jfieldId == IntPtr.Zero)
					STORE_ARRAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORE_ARRAY", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, STORE_ARRAY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the found class in java_class_handle, so later calls reuse it.
				return JNIEnv.FindClass ("com/beldarex/BeldarexConnectFlag", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so it can tell this class apart from managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexConnectFlag); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides who owns the given
		/// reference.
		/// </summary>
		protected BeldarexConnectFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectFlag']/constructor[@name='BeldarexConnectFlag' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BeldarexConnectFlag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object was created first, so no second
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must get a Java object of its own generated type; the cached
				// constructor ID would create a plain BeldarexConnectFlag instead.
				if (GetType () != typeof (BeldarexConnectFlag)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once, then reused by every later construction of this exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

				// StartCreateInstance allocates the Java object and FinishCreateInstance then runs
				// its no-argument constructor on that handle.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
