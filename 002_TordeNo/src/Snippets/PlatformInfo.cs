/*
 * Gives fixed platform answers for Android and reads device details from Android's Build and
 * Locale and from the GL renderer string.
 */
using System;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Android.OS;
using Java.Util;

namespace Snippets {
	/************************************************************************/
	public static class PlatformInfo {
		static public GamePlatformEnum getPlatform () {
			return GamePlatformEnum.Android;
		}

		/*******************************************************************/
		static public string getPlatformSmallName() {
			// The platform and the store both use the same short tag.
			return "and";
		}

		/*******************************************************************/
		static public string getStoreSmallName () {
			return "and";
		}

		/*******************************************************************/
		static public bool isWindowsPhone () {
			// Always false here, since getPlatform returns Android.
			return getPlatform()==GamePlatformEnum.WindowsPhone;
		}

		/*******************************************************************/
		static public int getOSMajorVersion () {
			string release = Build.VERSION.Release;
			int dotIndex = release.IndexOf('.');
			// Only the part before the first dot is parsed: "8.1.0" gives "8" and so 8, while a
			// release with no dot, such as "10", is passed whole.
			return cpp.atoi(dotIndex==-1 ? release : release.Substring(0,dotIndex));
		}

		/*******************************************************************/
		static public string getOSVersion () {
			return Build.VERSION.Release;
		}

		/*******************************************************************/
		static public string getHardwareUniqueID () {
			// Every device returns the same placeholder, so this cannot tell devices apart.
			return "?";
		}

		/*******************************************************************/
		static public string getGPU () {
			try {
				// Any exception from the GL query is caught and reported as "?!" instead of
				// failing the caller.
				return OpenTK.Graphics.ES20.GL.GetString(OpenTK.Graphics.ES20.All.Renderer);
			} catch(Exception) {
				return "?!";
			}
		}

		/*******************************************************************/
		static public string getPhoneManufacturer () {
			return Build.Manufacturer;
		}

		/*******************************************************************/
		static public string getPhoneModel () {
			return Build.Model;
		}

		/*******************************************************************/
		static public string getPhoneCodename () {
			return Build.Device;
		}

		/*******************************************************************/
		static public string getTwoLetterLanguage () {
			// Gives the language code of the device's default locale.
			return Locale.Default.Language;
		}
	}
}
