// Stands in for Android's android.content.res (Xamarin's Android.Content.Res): the app's assets,
// read from the Content folder beside the program, and the configuration of this machine's screen.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object
	{
		internal AssetManager() { }

		/// <summary>Opens an asset; assets are the files beside the program (their paths start with "Content/").</summary>
		public Stream Open(string fileName)
		{
			string path = Path.Combine(AppContext.BaseDirectory, fileName);
			if (!File.Exists(path))
				throw new Java.IO.FileNotFoundException(fileName);
			return File.OpenRead(path);
		}
	}

	[Register("android/content/res/Resources", DoNotGenerateAcw = true)]
	public sealed class Resources : Java.Lang.Object
	{
		readonly Configuration configuration = new Configuration();

		internal Resources() { }

		public Configuration Configuration { get { return configuration; } }
	}

	[Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed class Configuration : Java.Lang.Object
	{
		internal Configuration() { }

		/// <summary>Android's screen size class of this machine's first connected display, at 160 dpi
		/// (xlarge from 960x720, large from 640x480, normal from 470x320); undefined if none is known.</summary>
		public ScreenLayout ScreenLayout
		{
			get
			{
				int w = 0, h = 0;
				try
				{
					foreach (string dir in Directory.GetDirectories("/sys/class/drm"))
					{
						string modes = Path.Combine(dir, "modes");
						if (!File.Exists(modes) || File.ReadAllText(Path.Combine(dir, "status")).Trim() != "connected")
							continue;
						string[] first = File.ReadAllText(modes).Split('\n')[0].Split('x');
						w = int.Parse(first[0]);
						h = int.Parse(first[1].TrimEnd('i'));
						break;
					}
				}
				catch (Exception) { }
				int large = Math.Max(w, h), small = Math.Min(w, h);
				if (large >= 960 && small >= 720) return ScreenLayout.SizeXlarge;
				if (large >= 640 && small >= 480) return ScreenLayout.SizeLarge;
				if (large >= 470 && small >= 320) return ScreenLayout.SizeNormal;
				return large > 0 ? ScreenLayout.SizeSmall : ScreenLayout.SizeUndefined;
			}
		}
	}

	[Flags]
	public enum ScreenLayout
	{
		SizeUndefined = 0,
		SizeSmall = 1,
		SizeNormal = 2,
		SizeLarge = 3,
		SizeXlarge = 4,
		SizeMask = 15,
	}
}
