// Stands in for Android's android/webkit/ConsoleMessage (Xamarin's Android.Webkit.ConsoleMessage): a bound type the bindings name in signatures.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register("android/webkit/ConsoleMessage", DoNotGenerateAcw = true)]
	public class ConsoleMessage : Java.Lang.Object
	{
		public ConsoleMessage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
