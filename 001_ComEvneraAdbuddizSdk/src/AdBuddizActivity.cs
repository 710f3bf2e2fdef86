/*
 * Binds a Java activity class as a managed Activity subclass. The public constructor creates the
 * backing Java object unless a handle already exists. For managed subclasses it instantiates the
 * Java type registered for the runtime type, otherwise it calls this class's no-argument Java
 * constructor, and in both cases attaches the new object as this instance's handle.
 */
using System;
using Android.Runtime;

namespace Com.Evnera.Adbuddiz.Sdk
{
    [RegisterAttribute("com/evnera/adbuddiz/sdk/AdBuddizActivity", DoNotGenerateAcw = true)]
    public class AdBuddizActivity : Android.App.Activity
    {
        /// <summary>
        /// The new modifier hides the base class's fields so this type caches and looks up its own
        /// Java class.
        /// </summary>
        internal new static IntPtr java_class_handle;
        internal new static IntPtr class_ref { get { return JNIEnv.FindClass("com/evnera/adbuddiz/sdk/AdBuddizActivity", ref java_class_handle); } }
        protected override IntPtr ThresholdClass { get { return class_ref; } }
        protected override Type ThresholdType { get { return typeof(AdBuddizActivity); } }

        protected AdBuddizActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_ctor;
        [Register(".ctor", "()V", "")]
        public AdBuddizActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the object is being wrapped from the Java side, so
            // no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;
            // Using GetType() lets a managed subclass get an instance of its own registered Java
            // type.
            if (GetType() != typeof(AdBuddizActivity))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // Creation is split into allocation and constructor invocation, with the handle set in
            // between.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }
    }
}
