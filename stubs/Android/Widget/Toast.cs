// Stands in for Android's android.widget.Toast (Xamarin's Android.Widget.Toast): no screen of the
// OS's own is here, so the toast's text is printed.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	public enum ToastLength
	{
		Long = 1,
	}

	[Register("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		string text;

		Toast() { }

		public static Toast MakeText(Context context, string text, ToastLength duration)
		{
			return new Toast { text = text };
		}

		public void Show()
		{
			Console.WriteLine("Android: toast: " + text);
		}
	}
}
