/*
 * Wraps the Java class com/beldarex/TJPoints, created with an Android Context, and exposes its
 * points methods as C# virtual members. Each Java method is bound twice. A virtual member calls
 * into Java through a method ID cached in a static field. A static n_ callback, returned by the
 * Get...Handler method named in its Register attribute, lets Java call back into a C# override.
 * Inside each member, GetType() compared with ThresholdType picks the call: virtual for an exact
 * TJPoints, nonvirtual on ThresholdClass for a subclass, so base calls from an override reach the
 * Java code rather than the override again.
 */
using System;

using Android.Runtime;

namespace Com.Beldarex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='TJPoints']"
	[global::Android.Runtime.Register ("com/beldarex/TJPoints", DoNotGenerateAcw=true)]
	public class TJPoints : global::Java.Lang.Object {

		
		/// <summary>
		/// Holds the class handle that JNIEnv.FindClass fills on first use. Every method ID lookup
		/// below goes through class_ref and so reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJPoints", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for nonvirtual calls when this instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member below compares GetType() against this value to choose between virtual and
		/// nonvirtual JNI dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TJPoints); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer decides whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected TJPoints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='TJPoints']/constructor[@name='TJPoints' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public TJPoints (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type. So it is created by
			// GetType() and the signature, with p0 passed as a JValue holding the Context's
			// handle.
			if (GetType () != typeof (TJPoints)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// TJPoints itself: the Context constructor ID is looked up once and then used for both
			// the allocation step and the constructor step.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}


		/// <summary>
		/// Handler delegate cache. JNINativeWrapper.CreateDelegate runs only on the first request,
		/// and later requests return the same delegate.
		/// </summary>
		static Delegate cb_getLocalTapPointsTotal;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of LocalTapPointsTotal. It supplies the delegate that
		/// Java calls for a managed class overriding getLocalTapPointsTotal.
		/// </summary>
		static Delegate GetGetLocalTapPointsTotalHandler ()
		{
			if (cb_getLocalTapPointsTotal == null)
				cb_getLocalTapPointsTotal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocalTapPointsTotal);
			return cb_getLocalTapPointsTotal;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this with DoNotTransfer,
		/// because the reference belongs to the Java caller. It then reads the virtual property, so
		/// a C# override supplies the int that Java receives.
		/// </summary>
		static int n_GetLocalTapPointsTotal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPoints __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocalTapPointsTotal;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the exact-type path only. The subclass path below looks the ID up again on
		/// every call.
		/// </summary>
		static IntPtr id_getLocalTapPointsTotal;
		public virtual int LocalTapPointsTotal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPoints']/method[@name='getLocalTapPointsTotal' and count(parameter)=0]"
			[Register ("getLocalTapPointsTotal", "()I", "GetGetLocalTapPointsTotalHandler")]
			get {
				if (id_getLocalTapPointsTotal == IntPtr.Zero)
					id_getLocalTapPointsTotal = JNIEnv.GetMethodID (class_ref, "getLocalTapPointsTotal", "()I");
				// Exact type: a plain virtual call. Subclass: a nonvirtual call on ThresholdClass
				// runs Java's own getLocalTapPointsTotal. A virtual call there would land back in
				// a C# override through n_GetLocalTapPointsTotal, and if that override called
				// base, this getter would run again without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLocalTapPointsTotal);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalTapPointsTotal", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for the awardTapPoints callback path. It is created once in the handler
		/// method below.
		/// </summary>
		static Delegate cb_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_;
#pragma warning disable 0169
		static Delegate GetAwardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_Handler ()
		{
			if (cb_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_ == null)
				cb_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AwardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_);
			return cb_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides AwardTapPoints. The int passes
		/// through unchanged. The notifier reference is wrapped without taking ownership, and both
		/// go to the virtual C# method.
		/// </summary>
		static void n_AwardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Beldarex.TJPoints __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Beldarex.IBeldarexAwardPointsNotifier p1 = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexAwardPointsNotifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AwardTapPoints (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPoints']/method[@name='awardTapPoints' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.beldarex.BeldarexAwardPointsNotifier']]"
		[Register ("awardTapPoints", "(ILcom/beldarex/BeldarexAwardPointsNotifier;)V", "GetAwardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_Handler")]
		public virtual unsafe void AwardTapPoints (int p0, global::Com.Beldarex.IBeldarexAwardPointsNotifier p1)
		{
			if (id_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_ == IntPtr.Zero)
				id_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_ = JNIEnv.GetMethodID (class_ref, "awardTapPoints", "(ILcom/beldarex/BeldarexAwardPointsNotifier;)V");
			// For example, a class MyPoints : TJPoints whose override calls
			// base.AwardTapPoints(10, n): GetType() is MyPoints, not TJPoints. So the call goes
			// nonvirtual to Java's awardTapPoints with 10 and n's Java handle inside JValues.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "awardTapPoints", "(ILcom/beldarex/BeldarexAwardPointsNotifier;)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Cached delegate for the getTapPoints callback. It is created on the first request to the
		/// handler below.
		/// </summary>
		static Delegate cb_getTapPoints_Lcom_beldarex_BeldarexNotifier_;
#pragma warning disable 0169
		static Delegate GetGetTapPoints_Lcom_beldarex_BeldarexNotifier_Handler ()
		{
			if (cb_getTapPoints_Lcom_beldarex_BeldarexNotifier_ == null)
				cb_getTapPoints_Lcom_beldarex_BeldarexNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetTapPoints_Lcom_beldarex_BeldarexNotifier_);
			return cb_getTapPoints_Lcom_beldarex_BeldarexNotifier_;
		}

		/// <summary>
		/// Java-to-C# path for getTapPoints. It wraps both references without owning them and
		/// forwards to the virtual GetTapPoints.
		/// </summary>
		static void n_GetTapPoints_Lcom_beldarex_BeldarexNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.TJPoints __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Beldarex.IBeldarexNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetTapPoints (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getTapPoints_Lcom_beldarex_BeldarexNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPoints']/method[@name='getTapPoints' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexNotifier']]"
		[Register ("getTapPoints", "(Lcom/beldarex/BeldarexNotifier;)V", "GetGetTapPoints_Lcom_beldarex_BeldarexNotifier_Handler")]
		public virtual unsafe void GetTapPoints (global::Com.Beldarex.IBeldarexNotifier p0)
		{
			if (id_getTapPoints_Lcom_beldarex_BeldarexNotifier_ == IntPtr.Zero)
				id_getTapPoints_Lcom_beldarex_BeldarexNotifier_ = JNIEnv.GetMethodID (class_ref, "getTapPoints", "(Lcom/beldarex/BeldarexNotifier;)V");
			// new JValue (p0) passes the notifier's Java handle, so the Java method gets the same
			// Java object that backs p0 rather than a copy.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getTapPoints_Lcom_beldarex_BeldarexNotifier_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTapPoints", "(Lcom/beldarex/BeldarexNotifier;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for saveTapPointsTotal. The signature takes only an int besides the JNI
		/// environment and this.
		/// </summary>
		static Delegate cb_saveTapPointsTotal_I;
#pragma warning disable 0169
		static Delegate GetSaveTapPointsTotal_IHandler ()
		{
			if (cb_saveTapPointsTotal_I == null)
				cb_saveTapPointsTotal_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SaveTapPointsTotal_I);
			return cb_saveTapPointsTotal_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SaveTapPointsTotal. The int arrives
		/// directly, so only the this reference needs wrapping.
		/// </summary>
		static void n_SaveTapPointsTotal_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.TJPoints __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveTapPointsTotal (p0);
		}
#pragma warning restore 0169

		static IntPtr id_saveTapPointsTotal_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPoints']/method[@name='saveTapPointsTotal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("saveTapPointsTotal", "(I)V", "GetSaveTapPointsTotal_IHandler")]
		public virtual unsafe void SaveTapPointsTotal (int p0)
		{
			if (id_saveTapPointsTotal_I == IntPtr.Zero)
				id_saveTapPointsTotal_I = JNIEnv.GetMethodID (class_ref, "saveTapPointsTotal", "(I)V");
			// Same dispatch rule as the other members: virtual for an exact TJPoints, nonvirtual
			// on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_saveTapPointsTotal_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveTapPointsTotal", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the setEarnedPointsNotifier callback. It is filled on the first
		/// handler request.
		/// </summary>
		static Delegate cb_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_;
#pragma warning disable 0169
		static Delegate GetSetEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_Handler ()
		{
			if (cb_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_ == null)
				cb_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_);
			return cb_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_;
		}

		/// <summary>
		/// Forwards a Java call to a C# override of SetEarnedPointsNotifier. The notifier reference
		/// is borrowed, not owned.
		/// </summary>
		static void n_SetEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.TJPoints __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Beldarex.IBeldarexEarnedPointsNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexEarnedPointsNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEarnedPointsNotifier (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPoints']/method[@name='setEarnedPointsNotifier' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexEarnedPointsNotifier']]"
		[Register ("setEarnedPointsNotifier", "(Lcom/beldarex/BeldarexEarnedPointsNotifier;)V", "GetSetEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_Handler")]
		public virtual unsafe void SetEarnedPointsNotifier (global::Com.Beldarex.IBeldarexEarnedPointsNotifier p0)
		{
			if (id_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_ == IntPtr.Zero)
				id_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_ = JNIEnv.GetMethodID (class_ref, "setEarnedPointsNotifier", "(Lcom/beldarex/BeldarexEarnedPointsNotifier;)V");
			// The notifier is handed to Java as a reference through JValue, so Java holds the same
			// notifier object that C# passed in.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEarnedPointsNotifier", "(Lcom/beldarex/BeldarexEarnedPointsNotifier;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the spendTapPoints callback. It matches the (int, notifier) shape of
		/// awardTapPoints.
		/// </summary>
		static Delegate cb_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_;
#pragma warning disable 0169
		static Delegate GetSpendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_Handler ()
		{
			if (cb_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_ == null)
				cb_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SpendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_);
			return cb_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_;
		}

		/// <summary>
		/// Java-to-C# entry for SpendTapPoints overrides. The int passes as is, and the notifier is
		/// wrapped with DoNotTransfer because Java still owns the reference.
		/// </summary>
		static void n_SpendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Beldarex.TJPoints __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Beldarex.IBeldarexSpendPointsNotifier p1 = global::Java.Lang.Object.GetObject<global::Com.Beldarex.IBeldarexSpendPointsNotifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SpendTapPoints (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPoints']/method[@name='spendTapPoints' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.beldarex.BeldarexSpendPointsNotifier']]"
		[Register ("spendTapPoints", "(ILcom/beldarex/BeldarexSpendPointsNotifier;)V", "GetSpendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_Handler")]
		public virtual unsafe void SpendTapPoints (int p0, global::Com.Beldarex.IBeldarexSpendPointsNotifier p1)
		{
			if (id_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_ == IntPtr.Zero)
				id_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_ = JNIEnv.GetMethodID (class_ref, "spendTapPoints", "(ILcom/beldarex/BeldarexSpendPointsNotifier;)V");
			// For example, an override in class MyPoints calling base.SpendTapPoints(5, n):
			// GetType() differs from ThresholdType, so the nonvirtual branch calls Java's
			// spendTapPoints with 5 and n, not the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "spendTapPoints", "(ILcom/beldarex/BeldarexSpendPointsNotifier;)V"), new JValue (p0), new JValue (p1));
		}
	}
}
