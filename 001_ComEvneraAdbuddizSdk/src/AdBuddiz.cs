/*
 * Exposes a Java class's static methods and properties to managed code through JNI calls. Every
 * member follows the same path: on first use it looks up the Java method ID by name and JNI
 * signature, caches it in its own static field, then invokes the method on the class reference
 * from class_ref. Managed strings are turned into Java local references before a call and released
 * after it. Returned Java objects and strings are taken over with TransferLocalRef so the local
 * reference does not linger.
 */
using Android.Runtime;
using System;

namespace Com.Evnera.Adbuddiz.Sdk
{
    [RegisterAttribute("com/evnera/adbuddiz/sdk/AdBuddiz", DoNotGenerateAcw = true)]
    public class AdBuddiz : Java.Lang.Object
    {
        /// <summary>
        /// Cached class reference that FindClass fills in through the ref parameter on the first
        /// lookup and reuses afterwards; every member reaches it only through class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each member calls this before resolving or invoking a method, so the class is located
        /// once and then served from java_class_handle.
        /// </summary>
        internal static IntPtr class_ref { get { return JNIEnv.FindClass("com/evnera/adbuddiz/sdk/AdBuddiz", ref java_class_handle); } }
        /// <summary>
        /// Tells the runtime which Java class and managed type this wrapper binds, so inherited
        /// calls resolve against this class rather than the base.
        /// </summary>
        protected override IntPtr ThresholdClass { get { return class_ref; } }
        protected override Type ThresholdType { get { return typeof(AdBuddiz); } }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// incoming reference.
        /// </summary>
        protected AdBuddiz(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Stays IntPtr.Zero until the first Activity read resolves it; every other id_ field works
        /// the same way, one per Java method and signature.
        /// </summary>
        static IntPtr id_getActivity;
        public static Android.App.Activity Activity
        {
            [Register("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
            get
            {
                // The name and signature must match the Java method exactly, or the lookup yields
                // no usable ID.
                if (id_getActivity == IntPtr.Zero)
                    id_getActivity = JNIEnv.GetStaticMethodID(class_ref, "getActivity", "()Landroid/app/Activity;");
                // TransferLocalRef hands the local reference from the call to the wrapper, so the
                // local reference is not left behind after the getter returns.
                return Java.Lang.Object.GetObject<Android.App.Activity>(JNIEnv.CallStaticObjectMethod(class_ref, id_getActivity), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getDelegate;
        static IntPtr id_setDelegate_Lcom_evnera_adbuddiz_sdk_AdBuddizDelegate_;
        public static IAdBuddizDelegate Delegate
        {
            [Register("getDelegate", "()Lcom/evnera/adbuddiz/sdk/AdBuddizDelegate;", "GetGetDelegateHandler")]
            get
            {
                if (id_getDelegate == IntPtr.Zero)
                    id_getDelegate = JNIEnv.GetStaticMethodID(class_ref, "getDelegate", "()Lcom/evnera/adbuddiz/sdk/AdBuddizDelegate;");
                // The result is wrapped as the managed interface type rather than a concrete
                // class.
                return Java.Lang.Object.GetObject<IAdBuddizDelegate>(JNIEnv.CallStaticObjectMethod(class_ref, id_getDelegate), JniHandleOwnership.TransferLocalRef);
            }

            [Register("setDelegate", "(Lcom/evnera/adbuddiz/sdk/AdBuddizDelegate;)V", "GetSetDelegate_Lcom_evnera_adbuddiz_sdk_AdBuddizDelegate_Handler")]
            set
            {
                // The setter has its own cached ID, separate from the getter's, because it targets
                // a different Java method.
                if (id_setDelegate_Lcom_evnera_adbuddiz_sdk_AdBuddizDelegate_ == IntPtr.Zero)
                    id_setDelegate_Lcom_evnera_adbuddiz_sdk_AdBuddizDelegate_ = JNIEnv.GetStaticMethodID(class_ref, "setDelegate", "(Lcom/evnera/adbuddiz/sdk/AdBuddizDelegate;)V");
                // JValue wraps the managed object so the call passes its Java handle as the single
                // argument.
                JValue[] __args = new JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallStaticVoidMethod(class_ref, id_setDelegate_Lcom_evnera_adbuddiz_sdk_AdBuddizDelegate_, __args);
            }
        }

        static IntPtr id_getType;
        public static string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get
            {
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetStaticMethodID(class_ref, "getType", "()Ljava/lang/String;");
                // GetString copies the Java string into a managed string and, with
                // TransferLocalRef, takes over the returned local reference.
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getType), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getVersion;
        public static string Version
        {
            [Register("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
            get
            {
                if (id_getVersion == IntPtr.Zero)
                    id_getVersion = JNIEnv.GetStaticMethodID(class_ref, "getVersion", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getVersion), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each overload keeps its own ID field because the two isReadyToShowAd and two showAd
        /// methods differ in signature and resolve to different method IDs.
        /// </summary>
        static IntPtr id_cacheAds_Landroid_app_Activity_;
        [Register("cacheAds", "(Landroid/app/Activity;)V", "")]
        public static void CacheAds(Android.App.Activity p0)
        {
            if (id_cacheAds_Landroid_app_Activity_ == IntPtr.Zero)
                id_cacheAds_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID(class_ref, "cacheAds", "(Landroid/app/Activity;)V");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_cacheAds_Landroid_app_Activity_, __args);
        }

        static IntPtr id_isReadyToShowAd_Landroid_app_Activity_;
        [Register("isReadyToShowAd", "(Landroid/app/Activity;)Z", "")]
        public static bool IsReadyToShowAd(Android.App.Activity p0)
        {
            if (id_isReadyToShowAd_Landroid_app_Activity_ == IntPtr.Zero)
                id_isReadyToShowAd_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID(class_ref, "isReadyToShowAd", "(Landroid/app/Activity;)Z");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            // The Java boolean result is returned directly with no reference to release.
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_isReadyToShowAd_Landroid_app_Activity_, __args);
        }

        static IntPtr id_isReadyToShowAd_Landroid_app_Activity_Ljava_lang_String_;
        [Register("isReadyToShowAd", "(Landroid/app/Activity;Ljava/lang/String;)Z", "")]
        public static bool IsReadyToShowAd(Android.App.Activity p0, string p1)
        {
            if (id_isReadyToShowAd_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
                id_isReadyToShowAd_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "isReadyToShowAd", "(Landroid/app/Activity;Ljava/lang/String;)Z");
            // NewString creates a Java local reference for p1; it must outlive the call and is
            // deleted just afterwards.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue[] __args = new JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            // The result is stored first so the local string reference can be deleted before
            // returning.
            bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_isReadyToShowAd_Landroid_app_Activity_Ljava_lang_String_, __args);
            // Releases the string created above; repeated calls from a long-running native frame
            // would otherwise accumulate local references.
            JNIEnv.DeleteLocalRef(native_p1);
            return __ret;
        }

        static IntPtr id_onDestroy;
        [Register("onDestroy", "()V", "")]
        public static void OnDestroy()
        {
            if (id_onDestroy == IntPtr.Zero)
                id_onDestroy = JNIEnv.GetStaticMethodID(class_ref, "onDestroy", "()V");
            // A method taking no arguments is invoked without a JValue array.
            JNIEnv.CallStaticVoidMethod(class_ref, id_onDestroy);
        }

        static IntPtr id_setLogLevel_Lcom_evnera_adbuddiz_sdk_AdBuddizLogLevel_;
        [Register("setLogLevel", "(Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;)V", "")]
        public static void SetLogLevel(AdBuddizLogLevel p0)
        {
            if (id_setLogLevel_Lcom_evnera_adbuddiz_sdk_AdBuddizLogLevel_ == IntPtr.Zero)
                id_setLogLevel_Lcom_evnera_adbuddiz_sdk_AdBuddizLogLevel_ = JNIEnv.GetStaticMethodID(class_ref, "setLogLevel", "(Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;)V");
            JValue[] __args = new JValue[1];
            // The log level value is passed by its Java handle through JValue.
            __args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_setLogLevel_Lcom_evnera_adbuddiz_sdk_AdBuddizLogLevel_, __args);
        }

        static IntPtr id_setPublisherKey_Ljava_lang_String_;
        [Register("setPublisherKey", "(Ljava/lang/String;)V", "")]
        public static void SetPublisherKey(string p0)
        {
            if (id_setPublisherKey_Ljava_lang_String_ == IntPtr.Zero)
                id_setPublisherKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setPublisherKey", "(Ljava/lang/String;)V");
            // The key is converted to a Java string for the call and freed right after it.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_setPublisherKey_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static IntPtr id_setTestModeActive;
        [Register("setTestModeActive", "()V", "")]
        public static void SetTestModeActive()
        {
            if (id_setTestModeActive == IntPtr.Zero)
                id_setTestModeActive = JNIEnv.GetStaticMethodID(class_ref, "setTestModeActive", "()V");
            // Takes no arguments and returns nothing, so only the cached ID and class reference
            // are needed.
            JNIEnv.CallStaticVoidMethod(class_ref, id_setTestModeActive);
        }

        static IntPtr id_showAd_Landroid_app_Activity_;
        [Register("showAd", "(Landroid/app/Activity;)V", "")]
        public static void ShowAd(Android.App.Activity p0)
        {
            if (id_showAd_Landroid_app_Activity_ == IntPtr.Zero)
                id_showAd_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID(class_ref, "showAd", "(Landroid/app/Activity;)V");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_showAd_Landroid_app_Activity_, __args);
        }

        static IntPtr id_showAd_Landroid_app_Activity_Ljava_lang_String_;
        [Register("showAd", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
        public static void ShowAd(Android.App.Activity p0, string p1)
        {
            if (id_showAd_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
                id_showAd_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "showAd", "(Landroid/app/Activity;Ljava/lang/String;)V");
            // Same conversion and release pattern as the two-argument isReadyToShowAd, with the
            // string second after the activity.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue[] __args = new JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallStaticVoidMethod(class_ref, id_showAd_Landroid_app_Activity_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p1);
        }

    }
}
