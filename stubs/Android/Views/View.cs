// Stands in for Android's android/view/View (Xamarin's Android.Views.View): a bound type the bindings name in signatures.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
