// Stands in for Xamarin's Java.Lang.Object: the managed peer of an object in the VM (JNIEnv). It
// holds a handle to its Java object; managed subclasses get a Java object of their own class.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		static IntPtr class_ref;
		IntPtr handle;

		/// <summary>Creates the Java object of this object's class and runs its ()V constructor.</summary>
		public Object()
		{
			SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, "()V");
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle(handle, transfer);
		}

		public IntPtr Handle { get { return handle; } }

		protected virtual IntPtr ThresholdClass { get { return JNIEnv.FindClass("java/lang/Object", ref class_ref); } }
		protected virtual Type ThresholdType { get { return typeof(Object); } }

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			handle = JNIEnv.TakeRef(value, transfer);
			if (handle != IntPtr.Zero)
				JNIEnv.SetPeer(handle, this);
		}

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JNIEnv.ClearPeer(handle, this);
			JNIEnv.DeleteGlobalRef(handle);
			handle = IntPtr.Zero;
		}

		/// <summary>The managed object for a handle: its peer, or a new wrapper of the bound type or the interface's Invoker.</summary>
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T)JNIEnv.GetObjectFor(handle, transfer, typeof(T));
		}

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T>(handle, transfer);
		}

		/// <summary>Java's toString() of the object.</summary>
		public override string ToString()
		{
			return handle == IntPtr.Zero ? base.ToString() : (string)JNIEnv.GetJavaObject(handle).Call("toString", "()Ljava/lang/String;");
		}
	}
}
