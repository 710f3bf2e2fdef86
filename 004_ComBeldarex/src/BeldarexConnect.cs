/*
 * Lets C# code drive the Java class com/beldarex/BeldarexConnect through JNI. Each public method
 * and public property accessor looks up a Java method ID once, keeps it in a static field, and
 * then invokes it on this wrapper's Handle, or on class_ref for static members. Strings going into
 * Java become JNI local references that are released after the call, while returned strings and
 * objects are taken over with TransferLocalRef. Instance members need a wrapper around a live Java
 * object, such as the one BeldarexConnectInstance returns. EnableLogging and the
 * RequestBeldarexConnect overloads are static and need no instance.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']"
	[global::Android.Runtime.Register ("com/beldarex/BeldarexConnect", DoNotGenerateAcw=true)]
	public sealed class BeldarexConnect : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='actionComplete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("actionComplete", "(Ljava/lang/String;)V", "")]
		public		void									ActionComplete (string p0)
		{
			// The lookup runs only while the static field is still IntPtr.Zero, so the first call
			// pays for GetMethodID and later calls reuse the stored ID. The name and signature
			// must match the Java method exactly: "(Ljava/lang/String;)V" means one String
			// argument and a void result.
			if (id_actionComplete_Ljava_lang_String_ == IntPtr.Zero)
				id_actionComplete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "actionComplete", "(Ljava/lang/String;)V");
			// Java cannot take a .NET string directly, so NewString makes a Java string from p0
			// and returns a JNI local reference to it, which is then wrapped in a JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// This runs on Handle, so the wrapper must stand for a live Java object. The local
			// reference from NewString must stay valid until this call returns, which is why it is
			// deleted only afterward.
			JNIEnv.CallVoidMethod  (Handle, id_actionComplete_Ljava_lang_String_, new JValue (native_p0));
			// Freeing the local reference here stops such references from piling up when this
			// method is called many times on the same thread, for example in a loop.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='appPause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("appPause", "()V", "")]
		public		void									AppPause ()
		{
			// This uses the same lazy lookup as ActionComplete. "()V" describes a method with no
			// arguments that returns nothing.
			if (id_appPause == IntPtr.Zero)
				id_appPause = JNIEnv.GetMethodID (class_ref, "appPause", "()V");
			// No arguments are converted, so nothing has to be released after the call.
			JNIEnv.CallVoidMethod  (Handle, id_appPause);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='appResume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("appResume", "()V", "")]
		public		void									AppResume ()
		{
			// This has its own field and lookup, separate from AppPause, because a method ID
			// belongs to one Java name and signature.
			if (id_appResume == IntPtr.Zero)
				id_appResume = JNIEnv.GetMethodID (class_ref, "appResume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_appResume);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='awardTapPoints' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.beldarex.BeldarexAwardPointsNotifier']]"
		[global::Android.Runtime.Register ("awardTapPoints", "(ILcom/beldarex/BeldarexAwardPointsNotifier;)V", "")]
		public		void									AwardTapPoints (int p0, global::Com.Beldarex.IBeldarexAwardPointsNotifier p1)
		{
			// "(ILcom/beldarex/BeldarexAwardPointsNotifier;)V" reads as an int followed by a
			// BeldarexAwardPointsNotifier object, returning void. That matches p0 then p1.
			if (id_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_ == IntPtr.Zero)
				id_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_ = JNIEnv.GetMethodID (class_ref, "awardTapPoints", "(ILcom/beldarex/BeldarexAwardPointsNotifier;)V");
			// p0 is passed as a plain JNI int and p1 as an object reference taken from the
			// wrapper. No local reference is created here, so none has to be deleted.
			JNIEnv.CallVoidMethod  (Handle, id_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='cacheVideos' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cacheVideos", "()V", "")]
		public		void									CacheVideos ()
		{
			// The field is static and shared by every instance because method IDs belong to the
			// Java class, not to one object.
			if (id_cacheVideos == IntPtr.Zero)
				id_cacheVideos = JNIEnv.GetMethodID (class_ref, "cacheVideos", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cacheVideos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='enableDisplayAdAutoRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableDisplayAdAutoRefresh", "(Z)V", "")]
		public		void									EnableDisplayAdAutoRefresh (bool p0)
		{
			// In "(Z)V", Z is the JNI code for a single boolean parameter.
			if (id_enableDisplayAdAutoRefresh_Z == IntPtr.Zero)
				id_enableDisplayAdAutoRefresh_Z = JNIEnv.GetMethodID (class_ref, "enableDisplayAdAutoRefresh", "(Z)V");
			// JValue carries p0 as a JNI boolean. Nothing is allocated, so nothing is released.
			JNIEnv.CallVoidMethod  (Handle, id_enableDisplayAdAutoRefresh_Z, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='enableLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableLogging", "(Z)V", "")]
		public static 	void			EnableLogging (bool p0)
		{
			// This uses GetStaticMethodID instead of GetMethodID because the Java method is
			// static, and JNI does not resolve static methods through GetMethodID.
			if (id_enableLogging_Z == IntPtr.Zero)
				id_enableLogging_Z = JNIEnv.GetStaticMethodID (class_ref, "enableLogging", "(Z)V");
			// The call goes to class_ref instead of Handle, so logging can be switched on before
			// any BeldarexConnect wrapper exists.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enableLogging_Z, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='enablePaidAppWithActionID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("enablePaidAppWithActionID", "(Ljava/lang/String;)V", "")]
		public		void									EnablePaidAppWithActionID (string p0)
		{
			// This follows the same String-argument pattern as ActionComplete, with its own ID
			// field because the Java method name differs.
			if (id_enablePaidAppWithActionID_Ljava_lang_String_ == IntPtr.Zero)
				id_enablePaidAppWithActionID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enablePaidAppWithActionID", "(Ljava/lang/String;)V");
			// The converted string must exist before the call is made and must outlive it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_enablePaidAppWithActionID_Ljava_lang_String_, new JValue (native_p0));
			// The delete comes after the call for the same reason as in ActionComplete. Moving it
			// above the call would hand Java a reference that was already freed.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getAppID' and count(parameter)=0]"
		public	unsafe	string									AppID {
			// The getter is registered as the Java method getAppID. "()Ljava/lang/String;" means
			// no arguments and a String result.
			[global::Android.Runtime.Register ("getAppID", "()Ljava/lang/String;", "GetGetAppIDHandler")]
			get {
				if (id_getAppID == IntPtr.Zero)
					id_getAppID = JNIEnv.GetMethodID (class_ref, "getAppID", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string. GetString copies it
				// into a .NET string and, with TransferLocalRef, takes ownership of that
				// reference, so this getter deletes nothing itself.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppID), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getCurrencyMultiplier' and count(parameter)=0]"
		public	unsafe	float									CurrencyMultiplier {
			// The getter and setter map to two separate Java methods, getCurrencyMultiplier and
			// setCurrencyMultiplier, and each caches its own ID. Reading the property does not
			// prepare the setter's ID.
			[global::Android.Runtime.Register ("getCurrencyMultiplier", "()F", "GetGetCurrencyMultiplierHandler")]
			get {
				if (id_getCurrencyMultiplier == IntPtr.Zero)
					id_getCurrencyMultiplier = JNIEnv.GetMethodID (class_ref, "getCurrencyMultiplier", "()F");
				// "()F" returns a Java float, which arrives directly as a C# float with no
				// conversion object in between.
				return JNIEnv.CallFloatMethod  (Handle, id_getCurrencyMultiplier);
			}
			// In "(F)V", the setter takes one float and returns nothing.
			[global::Android.Runtime.Register ("setCurrencyMultiplier", "(F)V", "GetSetCurrencyMultiplier_FHandler")]
			set {
				if (id_setCurrencyMultiplier_F == IntPtr.Zero)
					id_setCurrencyMultiplier_F = JNIEnv.GetMethodID (class_ref, "setCurrencyMultiplier", "(F)V");
				// value is passed as a JNI float. Nothing is allocated, so nothing needs
				// releasing.
				JNIEnv.CallVoidMethod (Handle, id_setCurrencyMultiplier_F, new JValue (value));
			}
		}

		/// <summary>
		/// Kept separate from the other IDs, but it works the same way: it is filled in on the
		/// first read of BeldarexConnectInstance.
		/// </summary>
		static IntPtr id_getBeldarexConnectInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getBeldarexConnectInstance' and count(parameter)=0]"
		public static unsafe BeldarexConnect BeldarexConnectInstance {
			[global::Android.Runtime.Register ("getBeldarexConnectInstance", "()Lcom/beldarex/BeldarexConnect;", "GetGetBeldarexConnectInstanceHandler")]
			get {
				// Static lookup: this getter needs no instance, so it can be called before any
				// BeldarexConnect wrapper exists.
				if (id_getBeldarexConnectInstance == IntPtr.Zero)
					id_getBeldarexConnectInstance = JNIEnv.GetStaticMethodID (class_ref, "getBeldarexConnectInstance", "()Lcom/beldarex/BeldarexConnect;");
				// CallStaticObjectMethod returns a local reference. GetObject turns it into a
				// BeldarexConnect wrapper, and TransferLocalRef makes the wrapper take ownership
				// of that reference instead of leaving it to be deleted here.
				return global::Java.Lang.Object.GetObject<Com.Beldarex.BeldarexConnect> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBeldarexConnectInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getUserID' and count(parameter)=0]"
		public	unsafe	string									UserID {
			// This is the same string read as AppID, with its own ID field and the Java method
			// getUserID.
			[global::Android.Runtime.Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				if (id_getUserID == IntPtr.Zero)
					id_getUserID = JNIEnv.GetMethodID (class_ref, "getUserID", "()Ljava/lang/String;");
				// As in AppID, TransferLocalRef hands the returned local reference to GetString,
				// so no separate DeleteLocalRef is needed.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserID), JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to setUserID, a separate Java method with its own lookup, so the
			// getter's ID is never reused here.
			[global::Android.Runtime.Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
			set {
				if (id_setUserID_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserID", "(Ljava/lang/String;)V");
				// The local reference is released right after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setUserID_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getDisplayAd' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexDisplayAdNotifier']]"
		[global::Android.Runtime.Register ("getDisplayAd", "(Lcom/beldarex/BeldarexDisplayAdNotifier;)V", "")]
		public		void									GetDisplayAd (global::Com.Beldarex.IBeldarexDisplayAdNotifier p0)
		{
			// This overload and the next share the Java name getDisplayAd but differ in signature,
			// so each needs its own field. A wrong signature here would resolve a different
			// overload or none at all.
			if (id_getDisplayAd_Lcom_beldarex_BeldarexDisplayAdNotifier_ == IntPtr.Zero)
				id_getDisplayAd_Lcom_beldarex_BeldarexDisplayAdNotifier_ = JNIEnv.GetMethodID (class_ref, "getDisplayAd", "(Lcom/beldarex/BeldarexDisplayAdNotifier;)V");
			// The notifier is passed as an object reference. Nothing is created, so nothing is
			// released.
			JNIEnv.CallVoidMethod  (Handle, id_getDisplayAd_Lcom_beldarex_BeldarexDisplayAdNotifier_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getDisplayAd' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.beldarex.BeldarexDisplayAdNotifier']]"
		[global::Android.Runtime.Register ("getDisplayAd", "(Landroid/app/Activity;Lcom/beldarex/BeldarexDisplayAdNotifier;)V", "")]
		public		void									GetDisplayAd (global::Android.App.Activity p0, global::Com.Beldarex.IBeldarexDisplayAdNotifier p1)
		{
			// The two-argument overload puts an Activity before the notifier. The order of the
			// JValue arguments must follow the order in this signature.
			if (id_getDisplayAd_Landroid_app_Activity_Lcom_beldarex_BeldarexDisplayAdNotifier_ == IntPtr.Zero)
				id_getDisplayAd_Landroid_app_Activity_Lcom_beldarex_BeldarexDisplayAdNotifier_ = JNIEnv.GetMethodID (class_ref, "getDisplayAd", "(Landroid/app/Activity;Lcom/beldarex/BeldarexDisplayAdNotifier;)V");
			JNIEnv.CallVoidMethod  (Handle, id_getDisplayAd_Landroid_app_Activity_Lcom_beldarex_BeldarexDisplayAdNotifier_, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getDisplayAdWithCurrencyID' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.beldarex.BeldarexDisplayAdNotifier']]"
		[global::Android.Runtime.Register ("getDisplayAdWithCurrencyID", "(Ljava/lang/String;Lcom/beldarex/BeldarexDisplayAdNotifier;)V", "")]
		public		void									GetDisplayAdWithCurrencyID (string p0, global::Com.Beldarex.IBeldarexDisplayAdNotifier p1)
		{
			// The signature names a String and then a BeldarexDisplayAdNotifier, with a void
			// result.
			if (id_getDisplayAdWithCurrencyID_Ljava_lang_String_Lcom_beldarex_BeldarexDisplayAdNotifier_ == IntPtr.Zero)
				id_getDisplayAdWithCurrencyID_Ljava_lang_String_Lcom_beldarex_BeldarexDisplayAdNotifier_ = JNIEnv.GetMethodID (class_ref, "getDisplayAdWithCurrencyID", "(Ljava/lang/String;Lcom/beldarex/BeldarexDisplayAdNotifier;)V");
			// Only p0 needs a new local reference, because p1 is already a Java object.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getDisplayAdWithCurrencyID_Ljava_lang_String_Lcom_beldarex_BeldarexDisplayAdNotifier_, new JValue (native_p0), new JValue (p1));
			// This releases the one local reference the method created, after the call has
			// finished using it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getDisplayAdWithCurrencyID' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.beldarex.BeldarexDisplayAdNotifier']]"
		[global::Android.Runtime.Register ("getDisplayAdWithCurrencyID", "(Landroid/app/Activity;Ljava/lang/String;Lcom/beldarex/BeldarexDisplayAdNotifier;)V", "")]
		public		void									GetDisplayAdWithCurrencyID (global::Android.App.Activity p0, string p1, global::Com.Beldarex.IBeldarexDisplayAdNotifier p2)
		{
			// The three-argument form takes an Activity, then a String, then a notifier.
			if (id_getDisplayAdWithCurrencyID_Landroid_app_Activity_Ljava_lang_String_Lcom_beldarex_BeldarexDisplayAdNotifier_ == IntPtr.Zero)
				id_getDisplayAdWithCurrencyID_Landroid_app_Activity_Ljava_lang_String_Lcom_beldarex_BeldarexDisplayAdNotifier_ = JNIEnv.GetMethodID (class_ref, "getDisplayAdWithCurrencyID", "(Landroid/app/Activity;Ljava/lang/String;Lcom/beldarex/BeldarexDisplayAdNotifier;)V");
			// Only p1 is a .NET string here, so it alone gets NewString and a matching
			// DeleteLocalRef. p0 and p2 pass their existing references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod  (Handle, id_getDisplayAdWithCurrencyID_Landroid_app_Activity_Ljava_lang_String_Lcom_beldarex_BeldarexDisplayAdNotifier_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getFullScreenAd' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexFullScreenAdNotifier']]"
		[global::Android.Runtime.Register ("getFullScreenAd", "(Lcom/beldarex/BeldarexFullScreenAdNotifier;)V", "")]
		public		void									GetFullScreenAd (global::Com.Beldarex.IBeldarexFullScreenAdNotifier p0)
		{
			// The single argument is a BeldarexFullScreenAdNotifier. Its ID is separate from the
			// currency variant below.
			if (id_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_ == IntPtr.Zero)
				id_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_ = JNIEnv.GetMethodID (class_ref, "getFullScreenAd", "(Lcom/beldarex/BeldarexFullScreenAdNotifier;)V");
			JNIEnv.CallVoidMethod  (Handle, id_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getFullScreenAdWithCurrencyID' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.beldarex.BeldarexFullScreenAdNotifier']]"
		[global::Android.Runtime.Register ("getFullScreenAdWithCurrencyID", "(Ljava/lang/String;Lcom/beldarex/BeldarexFullScreenAdNotifier;)V", "")]
		public		void									GetFullScreenAdWithCurrencyID (string p0, global::Com.Beldarex.IBeldarexFullScreenAdNotifier p1)
		{
			// The signature names a String followed by a BeldarexFullScreenAdNotifier, returning
			// void.
			if (id_getFullScreenAdWithCurrencyID_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_ == IntPtr.Zero)
				id_getFullScreenAdWithCurrencyID_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_ = JNIEnv.GetMethodID (class_ref, "getFullScreenAdWithCurrencyID", "(Ljava/lang/String;Lcom/beldarex/BeldarexFullScreenAdNotifier;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getFullScreenAdWithCurrencyID_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_, new JValue (native_p0), new JValue (p1));
			// native_p0 is released after the call, in the same way as the other string arguments.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='getTapPoints' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexNotifier']]"
		[global::Android.Runtime.Register ("getTapPoints", "(Lcom/beldarex/BeldarexNotifier;)V", "")]
		public		void									GetTapPoints (global::Com.Beldarex.IBeldarexNotifier p0)
		{
			// "(Lcom/beldarex/BeldarexNotifier;)V" names one notifier argument and a void result,
			// so this method hands nothing back to its C# caller.
			if (id_getTapPoints_Lcom_beldarex_BeldarexNotifier_ == IntPtr.Zero)
				id_getTapPoints_Lcom_beldarex_BeldarexNotifier_ = JNIEnv.GetMethodID (class_ref, "getTapPoints", "(Lcom/beldarex/BeldarexNotifier;)V");
			JNIEnv.CallVoidMethod  (Handle, id_getTapPoints_Lcom_beldarex_BeldarexNotifier_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='requestBeldarexConnect' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static 	bool			RequestBeldarexConnect (global::Android.Content.Context p0, string p1, string p2)
		{
			// Static entry point: it takes a Context and two strings and returns whether the
			// request was accepted. It is called on class_ref, so it works before
			// BeldarexConnectInstance has a value.
			if (id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings are converted before the call and kept in separate locals so that each
			// can be deleted afterward.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The Java boolean result is stored in __ret first, because both local references
			// still have to be released before the method returns.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			// Each local reference created above is deleted exactly once, and the order of these
			// two deletes does not matter.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='requestBeldarexConnect' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Hashtable']]"
		[global::Android.Runtime.Register ("requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/util/Hashtable;)Z", "")]
		public static 	bool			RequestBeldarexConnect (global::Android.Content.Context p0, string p1, string p2, global::Java.Util.Hashtable p3)
		{
			// The four-argument overload adds a java.util.Hashtable after the two strings. It is
			// still a static lookup on class_ref, with its own field.
			if (id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetStaticMethodID (class_ref, "requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/util/Hashtable;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// p0 and p3 are already Java objects and are passed as they are. Only native_p1 and
			// native_p2 were created in this method.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='requestBeldarexConnect' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Hashtable'] and parameter[5][@type='com.beldarex.BeldarexConnectNotifier']]"
		[global::Android.Runtime.Register ("requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/util/Hashtable;Lcom/beldarex/BeldarexConnectNotifier;)Z", "")]
		public static 	bool			RequestBeldarexConnect (global::Android.Content.Context p0, string p1, string p2, global::Java.Util.Hashtable p3, global::Com.Beldarex.IBeldarexConnectNotifier p4)
		{
			// The five-argument overload adds a BeldarexConnectNotifier. The Z after the closing
			// parenthesis means the Java method returns a boolean.
			if (id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_Lcom_beldarex_BeldarexConnectNotifier_ == IntPtr.Zero)
				id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_Lcom_beldarex_BeldarexConnectNotifier_ = JNIEnv.GetStaticMethodID (class_ref, "requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/util/Hashtable;Lcom/beldarex/BeldarexConnectNotifier;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The result is kept in __ret so the deletes below can run before it is returned.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_Lcom_beldarex_BeldarexConnectNotifier_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='sendIAPEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendIAPEvent", "(Ljava/lang/String;FILjava/lang/String;)V", "")]
		public		void									SendIAPEvent (string p0, float p1, int p2, string p3)
		{
			if (id_sendIAPEvent_Ljava_lang_String_FILjava_lang_String_ == IntPtr.Zero)
				id_sendIAPEvent_Ljava_lang_String_FILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendIAPEvent", "(Ljava/lang/String;FILjava/lang/String;)V");
			// Only the two string arguments need local references. p1 and p2 are primitives that
			// JValue carries directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The JValue order must match the signature order. Swapping p1 and p2 here would put
			// the int where Java reads a float.
			JNIEnv.CallVoidMethod  (Handle, id_sendIAPEvent_Ljava_lang_String_FILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			JNIEnv.DeleteLocalRef (native_p0);
			// Both local references are freed after the call, and each one is deleted exactly
			// once.
			JNIEnv.DeleteLocalRef (native_p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='sendSegmentationParams' and count(parameter)=1 and parameter[1][@type='java.util.Hashtable']]"
		[global::Android.Runtime.Register ("sendSegmentationParams", "(Ljava/util/Hashtable;)V", "")]
		public		void									SendSegmentationParams (global::Java.Util.Hashtable p0)
		{
			// The Hashtable is already a Java object, so it is passed as a reference under the
			// type Ljava/util/Hashtable;.
			if (id_sendSegmentationParams_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_sendSegmentationParams_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "sendSegmentationParams", "(Ljava/util/Hashtable;)V");
			JNIEnv.CallVoidMethod  (Handle, id_sendSegmentationParams_Ljava_util_Hashtable_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='sendShutDownEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendShutDownEvent", "()V", "")]
		public		void									SendShutDownEvent ()
		{
			// This is a call with no arguments and no result, so there is nothing to convert or
			// release.
			if (id_sendShutDownEvent == IntPtr.Zero)
				id_sendShutDownEvent = JNIEnv.GetMethodID (class_ref, "sendShutDownEvent", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_sendShutDownEvent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='setDisplayAdSize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDisplayAdSize", "(Ljava/lang/String;)V", "")]
		public		void									SetDisplayAdSize (string p0)
		{
			// This takes one String argument and converts and releases it the same way as
			// ActionComplete.
			if (id_setDisplayAdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_setDisplayAdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDisplayAdSize", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setDisplayAdSize_Ljava_lang_String_, new JValue (native_p0));
			// The local reference is freed only after Java has returned from setDisplayAdSize.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='setEarnedPointsNotifier' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexEarnedPointsNotifier']]"
		[global::Android.Runtime.Register ("setEarnedPointsNotifier", "(Lcom/beldarex/BeldarexEarnedPointsNotifier;)V", "")]
		public		void									SetEarnedPointsNotifier (global::Com.Beldarex.IBeldarexEarnedPointsNotifier p0)
		{
			// The notifier object is passed straight through to setEarnedPointsNotifier as a
			// reference.
			if (id_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_ == IntPtr.Zero)
				id_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_ = JNIEnv.GetMethodID (class_ref, "setEarnedPointsNotifier", "(Lcom/beldarex/BeldarexEarnedPointsNotifier;)V");
			JNIEnv.CallVoidMethod  (Handle, id_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='setBeldarexViewNotifier' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexViewNotifier']]"
		[global::Android.Runtime.Register ("setBeldarexViewNotifier", "(Lcom/beldarex/BeldarexViewNotifier;)V", "")]
		public		void									SetBeldarexViewNotifier (global::Com.Beldarex.IBeldarexViewNotifier p0)
		{
			// The lookup is lazy, like the others, and keeps its own field for
			// setBeldarexViewNotifier.
			if (id_setBeldarexViewNotifier_Lcom_beldarex_BeldarexViewNotifier_ == IntPtr.Zero)
				id_setBeldarexViewNotifier_Lcom_beldarex_BeldarexViewNotifier_ = JNIEnv.GetMethodID (class_ref, "setBeldarexViewNotifier", "(Lcom/beldarex/BeldarexViewNotifier;)V");
			JNIEnv.CallVoidMethod  (Handle, id_setBeldarexViewNotifier_Lcom_beldarex_BeldarexViewNotifier_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='setVideoCacheCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setVideoCacheCount", "(I)V", "")]
		public		void									SetVideoCacheCount (int p0)
		{
			// In "(I)V", there is one int argument. p0 is passed as a 32-bit JNI int, and this
			// method does no range check.
			if (id_setVideoCacheCount_I == IntPtr.Zero)
				id_setVideoCacheCount_I = JNIEnv.GetMethodID (class_ref, "setVideoCacheCount", "(I)V");
			JNIEnv.CallVoidMethod  (Handle, id_setVideoCacheCount_I, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='setVideoNotifier' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexVideoNotifier']]"
		[global::Android.Runtime.Register ("setVideoNotifier", "(Lcom/beldarex/BeldarexVideoNotifier;)V", "")]
		public		void									SetVideoNotifier (global::Com.Beldarex.IBeldarexVideoNotifier p0)
		{
			// The BeldarexVideoNotifier is passed as a Java object reference, and no conversion is
			// needed.
			if (id_setVideoNotifier_Lcom_beldarex_BeldarexVideoNotifier_ == IntPtr.Zero)
				id_setVideoNotifier_Lcom_beldarex_BeldarexVideoNotifier_ = JNIEnv.GetMethodID (class_ref, "setVideoNotifier", "(Lcom/beldarex/BeldarexVideoNotifier;)V");
			JNIEnv.CallVoidMethod  (Handle, id_setVideoNotifier_Lcom_beldarex_BeldarexVideoNotifier_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='showFullScreenAd' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showFullScreenAd", "()V", "")]
		public		void									ShowFullScreenAd ()
		{
			// This is a call with no arguments. It needs only Handle and the cached ID.
			if (id_showFullScreenAd == IntPtr.Zero)
				id_showFullScreenAd = JNIEnv.GetMethodID (class_ref, "showFullScreenAd", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showFullScreenAd);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='showOffers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showOffers", "()V", "")]
		public		void									ShowOffers ()
		{
			// This overload and the next have separate fields, id_showOffers and
			// id_showOffers_Lcom_beldarex_BeldarexOffersNotifier_, because a method ID identifies
			// one name-and-signature pair.
			if (id_showOffers == IntPtr.Zero)
				id_showOffers = JNIEnv.GetMethodID (class_ref, "showOffers", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showOffers);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='showOffers' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexOffersNotifier']]"
		[global::Android.Runtime.Register ("showOffers", "(Lcom/beldarex/BeldarexOffersNotifier;)V", "")]
		public		void									ShowOffers (global::Com.Beldarex.IBeldarexOffersNotifier p0)
		{
			// The signature adds a single BeldarexOffersNotifier argument to the parameterless
			// form.
			if (id_showOffers_Lcom_beldarex_BeldarexOffersNotifier_ == IntPtr.Zero)
				id_showOffers_Lcom_beldarex_BeldarexOffersNotifier_ = JNIEnv.GetMethodID (class_ref, "showOffers", "(Lcom/beldarex/BeldarexOffersNotifier;)V");
			JNIEnv.CallVoidMethod  (Handle, id_showOffers_Lcom_beldarex_BeldarexOffersNotifier_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='showOffersWithCurrencyID' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("showOffersWithCurrencyID", "(Ljava/lang/String;Z)V", "")]
		public		void									ShowOffersWithCurrencyID (string p0, bool p1)
		{
			// "(Ljava/lang/String;Z)V" means a String followed by a boolean, with a void result.
			if (id_showOffersWithCurrencyID_Ljava_lang_String_Z == IntPtr.Zero)
				id_showOffersWithCurrencyID_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "showOffersWithCurrencyID", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_showOffersWithCurrencyID_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
			// Only native_p0 was created here, so it is the only reference deleted.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='showOffersWithCurrencyID' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.beldarex.BeldarexOffersNotifier']]"
		[global::Android.Runtime.Register ("showOffersWithCurrencyID", "(Ljava/lang/String;ZLcom/beldarex/BeldarexOffersNotifier;)V", "")]
		public		void									ShowOffersWithCurrencyID (string p0, bool p1, global::Com.Beldarex.IBeldarexOffersNotifier p2)
		{
			// This extends the previous overload with a BeldarexOffersNotifier as a third
			// argument.
			if (id_showOffersWithCurrencyID_Ljava_lang_String_ZLcom_beldarex_BeldarexOffersNotifier_ == IntPtr.Zero)
				id_showOffersWithCurrencyID_Ljava_lang_String_ZLcom_beldarex_BeldarexOffersNotifier_ = JNIEnv.GetMethodID (class_ref, "showOffersWithCurrencyID", "(Ljava/lang/String;ZLcom/beldarex/BeldarexOffersNotifier;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_showOffersWithCurrencyID_Ljava_lang_String_ZLcom_beldarex_BeldarexOffersNotifier_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			// The string's local reference is freed after the three-argument call returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnect']/method[@name='spendTapPoints' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.beldarex.BeldarexSpendPointsNotifier']]"
		[global::Android.Runtime.Register ("spendTapPoints", "(ILcom/beldarex/BeldarexSpendPointsNotifier;)V", "")]
		public		void									SpendTapPoints (int p0, global::Com.Beldarex.IBeldarexSpendPointsNotifier p1)
		{
			// "(ILcom/beldarex/BeldarexSpendPointsNotifier;)V" is an int followed by a notifier.
			// It has the same shape as AwardTapPoints but a different notifier type.
			if (id_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_ == IntPtr.Zero)
				id_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_ = JNIEnv.GetMethodID (class_ref, "spendTapPoints", "(ILcom/beldarex/BeldarexSpendPointsNotifier;)V");
			JNIEnv.CallVoidMethod  (Handle, id_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Each of these static fields caches one Java method ID. It starts as IntPtr.Zero, is set
		/// by the first call to the member that uses it, and is never reset in this class, so every
		/// instance shares it.
		/// </summary>
		static IntPtr id_actionComplete_Ljava_lang_String_;
		static IntPtr id_appPause;
		static IntPtr id_appResume;
		static IntPtr id_awardTapPoints_ILcom_beldarex_BeldarexAwardPointsNotifier_;
		static IntPtr id_cacheVideos;
		static IntPtr id_enableDisplayAdAutoRefresh_Z;
		/// <summary>
		/// Although it sits among the instance IDs, this field holds a static method ID from
		/// GetStaticMethodID and is used only together with class_ref.
		/// </summary>
		static IntPtr id_enableLogging_Z;
		static IntPtr id_enablePaidAppWithActionID_Ljava_lang_String_;
		static IntPtr id_getAppID;
		static IntPtr id_getCurrencyMultiplier;
		/// <summary>
		/// The CurrencyMultiplier getter and setter each have a field, id_getCurrencyMultiplier and
		/// this one.
		/// </summary>
		static IntPtr id_setCurrencyMultiplier_F;
		static IntPtr id_getUserID;
		static IntPtr id_setUserID_Ljava_lang_String_;
		static IntPtr id_getDisplayAd_Lcom_beldarex_BeldarexDisplayAdNotifier_;
		static IntPtr id_getDisplayAd_Landroid_app_Activity_Lcom_beldarex_BeldarexDisplayAdNotifier_;
		static IntPtr id_getDisplayAdWithCurrencyID_Ljava_lang_String_Lcom_beldarex_BeldarexDisplayAdNotifier_;
		static IntPtr id_getDisplayAdWithCurrencyID_Landroid_app_Activity_Ljava_lang_String_Lcom_beldarex_BeldarexDisplayAdNotifier_;
		static IntPtr id_getFullScreenAd_Lcom_beldarex_BeldarexFullScreenAdNotifier_;
		static IntPtr id_getFullScreenAdWithCurrencyID_Ljava_lang_String_Lcom_beldarex_BeldarexFullScreenAdNotifier_;
		static IntPtr id_getTapPoints_Lcom_beldarex_BeldarexNotifier_;
		/// <summary>
		/// The three RequestBeldarexConnect overloads use three fields because each signature
		/// resolves to a different static method ID.
		/// </summary>
		static IntPtr id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_;
		static IntPtr id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_Lcom_beldarex_BeldarexConnectNotifier_;
		static IntPtr id_sendIAPEvent_Ljava_lang_String_FILjava_lang_String_;
		static IntPtr id_sendSegmentationParams_Ljava_util_Hashtable_;
		static IntPtr id_sendShutDownEvent;
		static IntPtr id_setDisplayAdSize_Ljava_lang_String_;
		static IntPtr id_setEarnedPointsNotifier_Lcom_beldarex_BeldarexEarnedPointsNotifier_;
		static IntPtr id_setBeldarexViewNotifier_Lcom_beldarex_BeldarexViewNotifier_;
		static IntPtr id_setVideoCacheCount_I;
		static IntPtr id_setVideoNotifier_Lcom_beldarex_BeldarexVideoNotifier_;
		static IntPtr id_showFullScreenAd;
		/// <summary>
		/// This field and the next belong to two overloads of the same Java name, showOffers.
		/// </summary>
		static IntPtr id_showOffers;
		static IntPtr id_showOffers_Lcom_beldarex_BeldarexOffersNotifier_;
		static IntPtr id_showOffersWithCurrencyID_Ljava_lang_String_Z;
		static IntPtr id_showOffersWithCurrencyID_Ljava_lang_String_ZLcom_beldarex_BeldarexOffersNotifier_;
		static IntPtr id_spendTapPoints_ILcom_beldarex_BeldarexSpendPointsNotifier_;

		/// <summary>
		/// This holds the Java class reference used by class_ref. It starts as IntPtr.Zero and is
		/// filled the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with ref java_class_handle does the lookup only while the handle is
				// still zero and returns the stored value afterward. Every method-ID lookup and
				// static call in this class therefore goes through the same class reference.
				return JNIEnv.FindClass ("com/beldarex/BeldarexConnect", ref java_class_handle);
			}
		}

		/// <summary>
		/// This gives the Java.Lang.Object base the Java class behind this wrapper, reusing
		/// class_ref so that no second lookup is made.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The class is sealed, so ThresholdType is always BeldarexConnect itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexConnect); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. Transfer says whether the wrapper
		/// takes over javaReference, for example with TransferLocalRef from BeldarexConnectInstance,
		/// or only borrows it.
		/// </summary>
		internal BeldarexConnect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
