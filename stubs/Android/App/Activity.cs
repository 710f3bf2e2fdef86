// Stands in for Android's android.app.Activity (Xamarin's Android.App.Activity).
using System;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		public Activity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, "()V");
		}

		protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
