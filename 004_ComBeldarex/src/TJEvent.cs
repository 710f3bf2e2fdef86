using System;

using Android.Runtime;

namespace Com.Beldarex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='TJEvent']"
	[global::Android.Runtime.Register ("com/beldarex/TJEvent", DoNotGenerateAcw=true)]
	public class TJEvent : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJEvent); }
		}

		/// <summary>
		/// Used by the runtime to wrap the event object that the event callbacks receive from Java.
		/// </summary>
		protected TJEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
