// Stands in for Android's android.os.Bundle and android.os.Parcelable (Xamarin's Android.OS).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values;

		internal Bundle(Dictionary<string, object> values) { this.values = new Dictionary<string, object>(values); }

		/// <summary>The string stored under key, or null.</summary>
		public string GetString(string key)
		{
			return values.TryGetValue(key, out object v) ? v as string : null;
		}
	}

	[Register("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject
	{
	}
}
