/*
 * Wraps a Java object of class com/beldarex/TJEventRequest so managed code can read and write its
 * callback, identifier, quantity and type fields directly through JNI. It also exposes the Java
 * TYPE_* integers as C# consts; because they are consts, their values are copied into calling code
 * at build time, so changing them means rebuilding the callers too. Each property looks up its JNI
 * field ID once against class_ref, caches it in a static field, and then reads or writes the field
 * on this object's Handle. Every accessor needs a live Handle, which comes from either the public
 * or the protected constructor.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Beldarex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']"
	[global::Android.Runtime.Register ("com/beldarex/TJEventRequest", DoNotGenerateAcw=true)]
	public class TJEventRequest : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']/field[@name='TYPE_CURRENCY']"
		[Register ("TYPE_CURRENCY")]
		public const int TypeCurrency = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']/field[@name='TYPE_IN_APP_PURCHASE']"
		[Register ("TYPE_IN_APP_PURCHASE")]
		public const int TypeInAppPurchase = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']/field[@name='TYPE_NAVIGATION']"
		[Register ("TYPE_NAVIGATION")]
		public const int TypeNavigation = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']/field[@name='TYPE_VIRTUAL_GOOD']"
		[Register ("TYPE_VIRTUAL_GOOD")]
		public const int TypeVirtualGood = 2;

		/// <summary>
		/// JNI field ID for "callback". IntPtr.Zero means it has not been looked up yet. It is
		/// static because field IDs belong to the Java class, so every instance shares one lookup.
		/// </summary>
		static IntPtr callback_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']/field[@name='callback']"
		[Register ("callback")]
		public ITJEventRequestCallback Callback {
			get {
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/beldarex/TJEventRequestCallback;");
				// GetObjectField returns a local reference. TransferLocalRef hands it to
				// GetObject, which takes ownership, so repeated reads do not pile up local
				// references.
				IntPtr native_value = JNIEnv.GetObjectField (Handle, callback_jfieldId);
				return global::Java.Lang.Object.GetObject<ITJEventRequestCallback> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			
			set {
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/beldarex/TJEventRequestCallback;");
				// ToLocalJniHandle makes a local reference that only this setter uses. The finally
				// block deletes it even if SetField throws. The Java field keeps its own
				// reference, so deleting ours does not clear the stored callback.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);try {		JNIEnv.SetField (Handle, callback_jfieldId, native_value);		} finally {		JNIEnv.DeleteLocalRef (native_value);		}
			}
		}

		static IntPtr identifier_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']/field[@name='identifier']"
		[Register ("identifier")]
		public string Identifier {
			get {
				if (identifier_jfieldId == IntPtr.Zero)
					identifier_jfieldId = JNIEnv.GetFieldID (class_ref, "identifier", "Ljava/lang/String;");
				// Same ownership pattern as Callback. GetString converts the Java string and takes
				// over the local reference.
				IntPtr native_value = JNIEnv.GetObjectField (Handle, identifier_jfieldId);
				return JNIEnv.GetString (native_value, JniHandleOwnership.TransferLocalRef);
			}
			
			set {
				if (identifier_jfieldId == IntPtr.Zero)
					identifier_jfieldId = JNIEnv.GetFieldID (class_ref, "identifier", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference. It is freed once the field
				// has been set, as in the Callback setter.
				IntPtr native_value = JNIEnv.NewString (value);try {		JNIEnv.SetField (Handle, identifier_jfieldId, native_value);		} finally {		JNIEnv.DeleteLocalRef (native_value);		}
			}
		}

		static IntPtr quantity_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']/field[@name='quantity']"
		[Register ("quantity")]
		public int Quantity {
			get {
				if (quantity_jfieldId == IntPtr.Zero)
					quantity_jfieldId = JNIEnv.GetFieldID (class_ref, "quantity", "I");
				// The field is a primitive int ("I" signature), so the value comes back directly
				// and no reference needs releasing.
				return JNIEnv.GetIntField (Handle, quantity_jfieldId);
			}
			
			set {
				if (quantity_jfieldId == IntPtr.Zero)
					quantity_jfieldId = JNIEnv.GetFieldID (class_ref, "quantity", "I");
				JNIEnv.SetField (Handle, quantity_jfieldId, value);
			}
		}

		/// <summary>
		/// The "type" field is a plain int with no check in this code, so any integer can be
		/// written, not only the values of the TYPE_* constants.
		/// </summary>
		static IntPtr type_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']/field[@name='type']"
		[Register ("type")]
		public int Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			}
			
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				JNIEnv.SetField (Handle, type_jfieldId, value);
			}
		}
		
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read. Later reads reuse this
		/// stored handle instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJEventRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass. The base uses it to tell an exact TJEventRequest apart from
		/// a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TJEventRequest); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer argument says whether this
		/// wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected TJEventRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='TJEventRequest']/constructor[@name='TJEventRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TJEventRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so the
			// constructor makes no second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be of the subclass's own Java type. So
			// creation goes through GetType() and the "()V" signature, not through this class's
			// cached constructor ID.
			if (GetType () != typeof (TJEventRequest)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle runs between StartCreateInstance and FinishCreateInstance. That ties this
			// wrapper to the Java object before its "<init>" runs, so the peer already exists if
			// the Java constructor calls back into managed code.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
