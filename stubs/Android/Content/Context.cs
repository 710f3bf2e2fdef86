// Stands in for Android's android.content.Context (Xamarin's Android.Content.Context).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
