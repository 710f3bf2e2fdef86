// Stands in for the AdBuddiz ad SDK's Java side (com/evnera/adbuddiz/sdk/...), which the binding
// in 001_ComEvneraAdbuddizSdk reaches through the VM. No ad server is here: cacheAds caches an ad
// at once, showing it reports shown then hidden, and the SDK caches the next one as the real one does.
using System;
using Android.Runtime;

[assembly: JavaSide(typeof(AdBuddizJavaSide.AdBuddizJavaSide))]

namespace AdBuddizJavaSide
{
	public static class AdBuddizJavaSide
	{
		const string Pkg = "com/evnera/adbuddiz/sdk/";
		const string DelegateSig = "L" + Pkg + "AdBuddizDelegate;";

		static string publisherKey;
		static JavaObject logLevel;
		static bool testMode;
		static JavaObject adDelegate;
		static JavaObject activity;
		static bool started;
		static bool cached;

		public static void Register()
		{
			JNIEnv.RegisterJavaEnum(Pkg + "AdBuddizError");
			JNIEnv.RegisterJavaEnum(Pkg + "AdBuddizLogLevel");
			JNIEnv.RegisterJavaEnum(Pkg + "model/ABOrientation");
			// getVersion here returns this stub assembly's version cut to three parts, not a
			// version of the AdBuddiz SDK.
			JNIEnv.RegisterJavaClass(Pkg + "AdBuddiz")
				.Method("setPublisherKey(Ljava/lang/String;)V", c => { publisherKey = (string)c.Args[0]; return null; })
				.Method("setLogLevel(L" + Pkg + "AdBuddizLogLevel;)V", c => { logLevel = (JavaObject)c.Args[0]; return null; })
				.Method("setTestModeActive()V", c => { testMode = true; Log(true, "test mode active"); return null; })
				.Method("setDelegate(" + DelegateSig + ")V", c => { adDelegate = (JavaObject)c.Args[0]; return null; })
				.Method("getDelegate()" + DelegateSig, c => adDelegate)
				.Method("getActivity()Landroid/app/Activity;", c => activity)
				.Method("getVersion()Ljava/lang/String;", c => typeof(AdBuddizJavaSide).Assembly.GetName().Version.ToString(3))
				.Method("cacheAds(Landroid/app/Activity;)V", c => { CacheAds((JavaObject)c.Args[0]); return null; })
				.Method("isReadyToShowAd(Landroid/app/Activity;)Z", c => IsReady((JavaObject)c.Args[0]))
				.Method("isReadyToShowAd(Landroid/app/Activity;Ljava/lang/String;)Z", c => IsReady((JavaObject)c.Args[0]))
				.Method("showAd(Landroid/app/Activity;)V", c => { ShowAd((JavaObject)c.Args[0], null); return null; })
				.Method("showAd(Landroid/app/Activity;Ljava/lang/String;)V", c => { ShowAd((JavaObject)c.Args[0], (string)c.Args[1]); return null; })
				.Method("onDestroy()V", c => { started = false; cached = false; activity = null; Log(true, "destroyed"); return null; });
		}

		static void CacheAds(JavaObject act)
		{
			if (act == null)
			{
				Log(false, "cacheAds: ACTIVITY_PARAMETER_IS_NULL");
				return;
			}
			activity = act;
			if (string.IsNullOrEmpty(publisherKey))
			{
				Log(false, "cacheAds: MISSING_PUBLISHER_KEY");
				return;
			}
			started = true;
			Cache();
		}

		static void Cache()
		{
			cached = true;
			Log(true, testMode ? "test ad cached" : "ad cached");
			adDelegate?.Call("didCacheAd", "()V");
		}

		static bool IsReady(JavaObject act)
		{
			return act != null && started && cached && !string.IsNullOrEmpty(publisherKey);
		}

		static void ShowAd(JavaObject act, string placement)
		{
			string error = act == null ? "ACTIVITY_PARAMETER_IS_NULL"
				: string.IsNullOrEmpty(publisherKey) ? "MISSING_PUBLISHER_KEY"
				: !started ? "CONFIG_NOT_READY"
				: !cached ? "NO_MORE_AVAILABLE_CACHED_ADS"
				: null;
			string where = placement == null ? "" : " for placement '" + placement + "'";
			if (error != null)
			{
				Log(false, "showAd" + where + " failed: " + error);
				adDelegate?.Call("didFailToShowAd", "(L" + Pkg + "AdBuddizError;)V", JNIEnv.FindJavaClass(Pkg + "AdBuddizError")[error]);
				return;
			}
			activity = act;
			cached = false;
			Log(true, (testMode ? "test ad shown" : "ad shown") + where);
			adDelegate?.Call("didShowAd", "()V");
			Log(true, "ad closed");
			adDelegate?.Call("didHideAd", "()V");
			Cache();
		}

		/// <summary>Prints as the SDK logs: Silent prints nothing, Error only errors, Info everything.</summary>
		static void Log(bool info, string message)
		{
			string level = logLevel == null ? "Info" : (string)logLevel["name"];
			if (level == "Silent" || (info && level == "Error"))
				return;
			// The SDK writes to Android's system log, but this stub writes to the console.
			Console.WriteLine("AdBuddiz: " + message);
		}
	}
}
