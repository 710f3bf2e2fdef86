using System;

using Android.Runtime;

namespace Com.Beldarex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='TJError']"
	[global::Android.Runtime.Register ("com/beldarex/TJError", DoNotGenerateAcw=true)]
	public class TJError : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJError); }
		}

		/// <summary>
		/// Used by the runtime to wrap the error object that sendEventFail receives from Java.
		/// </summary>
		protected TJError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
