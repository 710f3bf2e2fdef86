/*
 * Wraps the Java class com/beldarex/BeldarexFullScreenAdStatus, exposing its three int status
 * fields as managed constants plus a parameterless constructor that creates the Java object
 * through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAdStatus']"
	[global::Android.Runtime.Register ("com/beldarex/BeldarexFullScreenAdStatus", DoNotGenerateAcw=true)]
	public class BeldarexFullScreenAdStatus : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAdStatus']/field[@name='STATUS_NETWORK_ERROR']"
		[Register ("STATUS_NETWORK_ERROR")]
		public const int StatusNetworkError = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAdStatus']/field[@name='STATUS_NO_ADS_AVAILABLE']"
		[Register ("STATUS_NO_ADS_AVAILABLE")]
		public const int StatusNoAdsAvailable = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAdStatus']/field[@name='STATUS_SERVER_ERROR']"
		[Register ("STATUS_SERVER_ERROR")]
		public const int StatusServerError = 3;
		/// <summary>
		/// Cache for the Java class reference of the status class, filled on the first read of
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The class reference is looked up on the first read and cached in java_class_handle for
		/// all later reads.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/BeldarexFullScreenAdStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexFullScreenAdStatus); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes ownership
		/// of it or leaves it with the caller.
		/// </summary>
		protected BeldarexFullScreenAdStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexFullScreenAdStatus']/constructor[@name='BeldarexFullScreenAdStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BeldarexFullScreenAdStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of its own registered type, because the cached
			// id_ctor belongs to this class only.
			if (GetType () != typeof (BeldarexFullScreenAdStatus)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is resolved once and then shared by every exact
			// BeldarexFullScreenAdStatus created afterwards.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
