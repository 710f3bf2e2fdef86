// Stands in for Android's android.provider.Settings.Secure (Xamarin's Android.Provider.Settings):
// the secure settings of this machine. ANDROID_ID is a 64-bit hex id, here derived from
// /etc/machine-id; other settings are not present (null).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Android.Content;

namespace Android.Provider
{
	public static class Settings
	{
		public static class Secure
		{
			public const string AndroidId = "android_id";

			public static string GetString(ContentResolver resolver, string name)
			{
				if (name != AndroidId)
					return null;
				string machineId;
				try { machineId = File.ReadAllText("/etc/machine-id").Trim(); }
				catch (Exception) { return null; }
				if (machineId.Length == 0)
					return null;
				byte[] hash = SHA256.HashData(Encoding.ASCII.GetBytes(machineId));
				return Convert.ToHexString(hash, 0, 8).ToLowerInvariant();
			}
		}
	}
}
