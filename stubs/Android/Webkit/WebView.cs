// Stands in for Android's android/webkit/WebView (Xamarin's Android.Webkit.WebView): a bound type the bindings name in signatures.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Android.Views.View
	{
		public WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
