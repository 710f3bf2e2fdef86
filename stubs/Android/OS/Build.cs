// Stands in for Android's android.os.Build (Xamarin's Android.OS.Build): the device's maker,
// model, device name and OS release, read from this machine. Android answers "unknown" for what
// it does not know.
using System;
using System.IO;

namespace Android.OS
{
	public static class Build
	{
		const string Unknown = "unknown";

		/// <summary>The machine's maker (DMI sys_vendor).</summary>
		public static string Manufacturer { get { return Dmi("sys_vendor"); } }

		/// <summary>The machine's product name (DMI product_name).</summary>
		public static string Model { get { return Dmi("product_name"); } }

		/// <summary>The machine's name.</summary>
		public static string Device { get { return Environment.MachineName; } }

		public static class VERSION
		{
			/// <summary>The release of the running OS kernel, e.g. "6.1.0".</summary>
			public static string Release
			{
				get
				{
					Version v = Environment.OSVersion.Version;
					return v.Build >= 0 ? v.ToString(3) : v.ToString(2);
				}
			}
		}

		static string Dmi(string name)
		{
			try
			{
				string v = File.ReadAllText("/sys/class/dmi/id/" + name).Trim();
				return v.Length > 0 ? v : Unknown;
			}
			catch (Exception)
			{
				return Unknown;
			}
		}
	}
}
