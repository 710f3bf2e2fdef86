/*
 * Exposes a Java class and its nested Java enum to managed code as thin peer types that hold only
 * a JNI handle, with no callable members of their own. Each type finds its Java class through
 * FindClass when first needed. Each reports that class and its own managed type to the
 * Java.Lang.Object base.
 */
using System;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefenderMobile
{
	/// <java-name>
	/// com/threatmetrix/TrustDefenderMobile/TrustDefenderMobile
	/// </java-name>
	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefenderMobile/TrustDefenderMobile", DoNotGenerateAcw=true)]
	public class TrustDefenderMobile : global::Java.Lang.Object
	{
		/// <java-name>
		/// com/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode
		/// </java-name>
		[global::Android.Runtime.Register ("com/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode", DoNotGenerateAcw=true)]
		public sealed class THMStatusCode : global::Java.Lang.Enum
		{
			/// <summary>
			/// Filled by the FindClass overload that takes a ref, so the class lookup happens once
			/// and later reads of class_ref reuse the stored handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (THMStatusCode); }
			}

			/// <summary>
			/// The status values reach managed code only as Java enum constants wrapped here.
			/// </summary>
			internal THMStatusCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/threatmetrix/TrustDefenderMobile/TrustDefenderMobile", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrustDefenderMobile); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of the
		/// handle passed in.
		/// </summary>
		protected TrustDefenderMobile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
