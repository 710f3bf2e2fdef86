/*
 * Gives managed code a concrete wrapper around a Java object of the abstract Java class, so its
 * stopAllListeners method can be called through JNI.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Controller
{
    [global::Android.Runtime.Register("com/beldarex/mraid/controller/Abstract", DoNotGenerateAcw=true)]
    internal class AbstractInvoker : global::Com.Beldarex.Mraid.Controller.Abstract
    {
        public AbstractInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AbstractInvoker); }
        }

        /// <summary>
        /// Cached JNI method ID, shared by every instance and resolved on first use.
        /// </summary>
        static IntPtr id_stopAllListeners;

        [Register("stopAllListeners", "()V", "GetStopAllListenersHandler")]
        public override void StopAllListeners()
        {
            // Looked up only once, since the ID stays the same while the class is loaded.
            if (id_stopAllListeners == IntPtr.Zero) {
                id_stopAllListeners = JNIEnv.GetMethodID(Abstract.class_ref, "stopAllListeners", "()V");
            }
            // Calls the Java method on this wrapper's Java object.
            JNIEnv.CallVoidMethod(Handle, id_stopAllListeners);
        }
    }
}
