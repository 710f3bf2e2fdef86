// Stands in for Android's android.app.AlertDialog (Xamarin's Android.App.AlertDialog): no screen
// of the OS's own is here, so showing the dialog prints its title, message and buttons.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Java.Lang.Object
	{
		AlertDialog() { }

		[Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			string title, message, positive, negative;

			public Builder(Context context) { }

			public Builder SetTitle(string title) { this.title = title; return this; }
			public Builder SetMessage(string message) { this.message = message; return this; }
			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { positive = text; return this; }
			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { negative = text; return this; }

			public AlertDialog Show()
			{
				Console.WriteLine("Android: dialog \"" + title + "\": " + message + (positive != null ? " [" + positive + "]" : "") + (negative != null ? " [" + negative + "]" : ""));
				return new AlertDialog();
			}
		}
	}
}
