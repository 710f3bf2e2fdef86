// Stands in for Android's android.net.Uri (Xamarin's Android.Net.Uri): an immutable URI string.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Net
{
	[Register("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object, IParcelable
	{
		readonly string text;

		Uri(string text) { this.text = text; }

		public static Uri Parse(string uriString)
		{
			if (uriString == null)
				throw new Java.Lang.NullPointerException("uriString");
			return new Uri(uriString);
		}

		/// <summary>A file:// URI of the file's absolute path.</summary>
		public static Uri FromFile(Java.IO.File file)
		{
			if (file == null)
				throw new Java.Lang.NullPointerException("file");
			return new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);
		}

		public override string ToString() { return text; }
	}
}
