// Stands in for Android's android.content.pm (Xamarin's Android.Content.PM): the package manager
// of a device where no other app is installed, so no activity answers an intent.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object
	{
		internal PackageManager() { }

		public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
		{
			return new List<ResolveInfo>();
		}
	}

	[Flags]
	public enum PackageInfoFlags
	{
		MatchDefaultOnly = 0x10000,
	}

	[Register("android/content/pm/ResolveInfo", DoNotGenerateAcw = true)]
	public class ResolveInfo : Java.Lang.Object
	{
		public ActivityInfo ActivityInfo { get; set; }
	}

	[Register("android/content/pm/ActivityInfo", DoNotGenerateAcw = true)]
	public class ActivityInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string Name { get; set; }
	}

	public enum ScreenOrientation
	{
		Landscape = 0,
	}
}
