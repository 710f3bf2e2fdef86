/*
 * Binds a Java class and its nested inner class to C#, so managed code can create instances and
 * read event-name constants. Each class looks up its Java class handle through JNIEnv.FindClass on
 * first use, keeps it in a static field, and returns it from ThresholdClass alongside
 * ThresholdType so the runtime can bind members. The Events constants are plain C# strings, so
 * reading them makes no JNI call. An Events instance needs an enclosing Defines instance, matching
 * a Java non-static inner class.
 */
using System;
using Android.Runtime;
using Com.Beldarex.Mraid.Controller;

namespace Com.Beldarex.Mraid.Controller {
	[global::Android.Runtime.Register ("com/beldarex/mraid/controller/Defines", DoNotGenerateAcw=true)]
	public class Defines : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns that cached
				// handle afterwards.
				return JNIEnv.FindClass ("com/beldarex/mraid/controller/Defines", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Defines); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the JNI
		/// reference.
		/// </summary>
		protected Defines (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Defines () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the runtime is wrapping an existing Java object,
			// so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs its own Java peer type, so creation goes through
				// GetType() and the signature rather than the cached Defines constructor ID.
				if (GetType () != typeof (Defines)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is looked up once and reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle takes ownership of the local reference before FinishCreateInstance
				// runs the Java constructor.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("com/beldarex/mraid/controller/Defines$Events", DoNotGenerateAcw=true)]
		public class Events : global::Java.Lang.Object {

			/// <summary>
			/// Register maps each constant to its Java static field name; the value itself is
			/// compiled into callers.
			/// </summary>
			[global::Android.Runtime.Register ("HEADING_CHANGE")]
			public const string HeadingChange = "headingChange";

			[global::Android.Runtime.Register ("KEYBOARD_CHANGE")]
			public const string KeyboardChange = "keyboardChange";

			[global::Android.Runtime.Register ("LOCATION_CHANGE")]
			public const string LocationChange = "locationChange";

			[global::Android.Runtime.Register ("NETWORK_CHANGE")]
			public const string NetworkChange = "networkChange";

			[global::Android.Runtime.Register ("ORIENTATION_CHANGE")]
			public const string OrientationChange = "orientationChange";

			[global::Android.Runtime.Register ("SCREEN_CHANGE")]
			public const string ScreenChange = "screenChange";

			[global::Android.Runtime.Register ("SHAKE")]
			public const string Shake = "shake";

			[global::Android.Runtime.Register ("SIZE_CHANGE")]
			public const string SizeChange = "sizeChange";

			[global::Android.Runtime.Register ("STATE_CHANGE")]
			public const string StateChange = "stateChange";

			[global::Android.Runtime.Register ("TILT_CHANGE")]
			public const string TiltChange = "tiltChange";
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/beldarex/mraid/controller/Defines$Events", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Defines.Events); }
			}

			protected Events (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			static IntPtr id_ctor_Lcom_beldarex_mraid_controller_Defines_;
			/// <summary>
			/// __self is the enclosing Defines instance, passed as the first constructor argument,
			/// as the signature shows.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/beldarex/mraid/controller/Defines;)V", "")]
			public unsafe Events (Defines __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					// For a subclass, the signature is built from the JNI name of the runtime
					// type's declaring type, giving "(L" + name + ";)V".
					if (GetType () != typeof (Defines.Events)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", new JValue (__self)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", new JValue (__self));
						return;
					}

					if (id_ctor_Lcom_beldarex_mraid_controller_Defines_ == IntPtr.Zero)
						id_ctor_Lcom_beldarex_mraid_controller_Defines_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/mraid/controller/Defines;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_mraid_controller_Defines_, new JValue (__self)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_mraid_controller_Defines_, new JValue (__self));
				} finally {
				}
			}
		}
	}
}
