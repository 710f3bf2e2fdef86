/*
 * Managed view type for a Java WebView subclass. It can wrap an existing Java object or create one
 * from a Context. Creation from managed code is split into two cases. A managed subclass builds
 * the Java object through its own Java type, while the exact type calls the Java constructor by a
 * cached method ID.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex.Mraid.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex.mraid.view']/class[@name='MraidView']"
	[global::Android.Runtime.Register ("com/beldarex/mraid/view/MraidView", DoNotGenerateAcw=true)]
	public class MraidView : global::Android.Webkit.WebView {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/view/MraidView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MraidView); }
		}

		protected MraidView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex.mraid.view']/class[@name='MraidView']/constructor[@name='MraidView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public MraidView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction as the controllers: an attached handle means the Java object exists.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java class, so the instance is created from that type
			// and not from MraidView's class.
			if (GetType () != typeof (MraidView)) {
				// StartCreateInstance allocates the object and FinishCreateInstance runs its
				// constructor. Calling SetHandle in between makes this object the peer before the
				// Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}
	}
}
