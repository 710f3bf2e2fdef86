// Stands in for the Beldarex offer-wall SDK's Java side (com/beldarex/...), which the binding in
// 004_ComBeldarex reaches through the Android stand-in's VM. The offer-wall service is not here:
// the account it keeps (a points total, 0 at start) lives in this process and only award and spend
// calls change it. Nobody is there to use the offer wall or an ad, so each opens and closes at once,
// printing one line; tracking calls print the line they would send.
using System;
using Android.Runtime;

[assembly: JavaSide(typeof(BeldarexJavaSide.BeldarexJavaSide))]

namespace BeldarexJavaSide
{
	public static class BeldarexJavaSide
	{
		const string Pkg = "com/beldarex/";
		const string CurrencyName = "points";
		// View types the view notifier is told.
		const int OfferWallView = 0, FullScreenAdView = 1;
		// BeldarexFullScreenAdStatus.STATUS_NO_ADS_AVAILABLE
		const int NoAdsAvailable = 1;

		static bool logging;
		static JavaObject instance;
		// The service's account and the device's saved copy of its total (TJPoints).
		static int total, localTotal;

		sealed class Connection
		{
			public string appId, userId, displayAdSize = "320x50";
			public float multiplier = 1f;
			public JavaObject points, fullScreenAd, viewNotifier, videoNotifier;
			public int videoCacheCount;
			public bool autoRefresh, paused;
		}

		public static void Register()
		{
			string ctx = "Landroid/content/Context;", str = "Ljava/lang/String;", table = "Ljava/util/Hashtable;";
			string connectSig = "(" + ctx + str + str;
			JNIEnv.RegisterJavaClass(Pkg + "BeldarexConnect")
				.Method("requestBeldarexConnect" + connectSig + ")Z", c => Connect(c.Args, null))
				.Method("requestBeldarexConnect" + connectSig + table + ")Z", c => Connect(c.Args, null))
				.Method("requestBeldarexConnect" + connectSig + table + "L" + Pkg + "BeldarexConnectNotifier;)Z", c => Connect(c.Args, (JavaObject)c.Args[4]))
				.Method("getBeldarexConnectInstance()L" + Pkg + "BeldarexConnect;", c => instance)
				.Method("enableLogging(Z)V", c => { logging = (bool)c.Args[0]; return null; })
				.Method("getAppID()" + str, c => Of(c).appId)
				.Method("getUserID()" + str, c => Of(c).userId)
				.Method("setUserID(" + str + ")V", c => { Of(c).userId = (string)c.Args[0]; return null; })
				.Method("getCurrencyMultiplier()F", c => Of(c).multiplier)
				.Method("setCurrencyMultiplier(F)V", c => { Of(c).multiplier = (float)c.Args[0]; return null; })
				.Method("getTapPoints(L" + Pkg + "BeldarexNotifier;)V", c => Points(c, "getTapPoints(L" + Pkg + "BeldarexNotifier;)V"))
				.Method("spendTapPoints(IL" + Pkg + "BeldarexSpendPointsNotifier;)V", c => Points(c, "spendTapPoints(IL" + Pkg + "BeldarexSpendPointsNotifier;)V"))
				.Method("awardTapPoints(IL" + Pkg + "BeldarexAwardPointsNotifier;)V", c => Points(c, "awardTapPoints(IL" + Pkg + "BeldarexAwardPointsNotifier;)V"))
				.Method("setEarnedPointsNotifier(L" + Pkg + "BeldarexEarnedPointsNotifier;)V", c => Points(c, "setEarnedPointsNotifier(L" + Pkg + "BeldarexEarnedPointsNotifier;)V"))
				.Method("setBeldarexViewNotifier(L" + Pkg + "BeldarexViewNotifier;)V", c => { Of(c).viewNotifier = (JavaObject)c.Args[0]; return null; })
				.Method("showOffers()V", c => ShowOffers(Of(c), null, null))
				.Method("showOffers(L" + Pkg + "BeldarexOffersNotifier;)V", c => ShowOffers(Of(c), null, (JavaObject)c.Args[0]))
				.Method("showOffersWithCurrencyID(" + str + "Z)V", c => ShowOffers(Of(c), (string)c.Args[0], null))
				.Method("showOffersWithCurrencyID(" + str + "ZL" + Pkg + "BeldarexOffersNotifier;)V", c => ShowOffers(Of(c), (string)c.Args[0], (JavaObject)c.Args[2]))
				.Method("getFullScreenAd(L" + Pkg + "BeldarexFullScreenAdNotifier;)V", c => Of(c).fullScreenAd.Call("getFullScreenAd", "(" + str + "L" + Pkg + "BeldarexFullScreenAdNotifier;)V", null, c.Args[0]))
				.Method("getFullScreenAdWithCurrencyID(" + str + "L" + Pkg + "BeldarexFullScreenAdNotifier;)V", c => Of(c).fullScreenAd.Call("getFullScreenAd", "(" + str + "L" + Pkg + "BeldarexFullScreenAdNotifier;)V", c.Args[0], c.Args[1]))
				.Method("showFullScreenAd()V", c => Of(c).fullScreenAd.Call("showFullScreenAd", "()V"))
				.Method("setDisplayAdSize(" + str + ")V", c => { Of(c).displayAdSize = (string)c.Args[0]; return null; })
				.Method("enableDisplayAdAutoRefresh(Z)V", c => { Of(c).autoRefresh = (bool)c.Args[0]; return null; })
				.Method("getDisplayAd(L" + Pkg + "BeldarexDisplayAdNotifier;)V", c => DisplayAd(Of(c), null, (JavaObject)c.Args[0]))
				.Method("getDisplayAd(Landroid/app/Activity;L" + Pkg + "BeldarexDisplayAdNotifier;)V", c => DisplayAd(Of(c), null, (JavaObject)c.Args[1]))
				.Method("getDisplayAdWithCurrencyID(" + str + "L" + Pkg + "BeldarexDisplayAdNotifier;)V", c => DisplayAd(Of(c), (string)c.Args[0], (JavaObject)c.Args[1]))
				.Method("getDisplayAdWithCurrencyID(Landroid/app/Activity;" + str + "L" + Pkg + "BeldarexDisplayAdNotifier;)V", c => DisplayAd(Of(c), (string)c.Args[1], (JavaObject)c.Args[2]))
				.Method("setVideoNotifier(L" + Pkg + "BeldarexVideoNotifier;)V", c => { Of(c).videoNotifier = (JavaObject)c.Args[0]; return null; })
				.Method("setVideoCacheCount(I)V", c => { Of(c).videoCacheCount = (int)c.Args[0]; return null; })
				.Method("cacheVideos()V", c => { Log("caching up to " + Of(c).videoCacheCount + " videos: the service offers none here"); return null; })
				.Method("appPause()V", c => { Of(c).paused = true; Log("paused"); return null; })
				.Method("appResume()V", c => { Of(c).paused = false; Log("resumed"); return null; })
				.Method("actionComplete(" + str + ")V", c => Track(c, "actionComplete " + c.Args[0]))
				.Method("enablePaidAppWithActionID(" + str + ")V", c => Track(c, "paid app action " + c.Args[0]))
				.Method("sendIAPEvent(" + str + "FI" + str + ")V", c => Track(c, "IAP event " + c.Args[0] + " price " + c.Args[1] + " x" + c.Args[2] + " " + c.Args[3]))
				.Method("sendSegmentationParams(" + table + ")V", c => Track(c, "segmentation params " + c.Args[0]))
				.Method("sendShutDownEvent()V", c => Track(c, "shutdown"));

			// The device-side points manager: it answers from the service's account and keeps the
			// last total it was told (getLocalTapPointsTotal).
			JNIEnv.RegisterJavaClass(Pkg + "TJPoints")
				.Method("getLocalTapPointsTotal()I", c => localTotal)
				.Method("saveTapPointsTotal(I)V", c => { localTotal = (int)c.Args[0]; return null; })
				.Method("setEarnedPointsNotifier(L" + Pkg + "BeldarexEarnedPointsNotifier;)V", c => { c.This["earnedNotifier"] = c.Args[0]; return null; })
				.Method("getTapPoints(L" + Pkg + "BeldarexNotifier;)V", c => {
					Answer(c.This, (JavaObject)c.Args[0], "getUpdatePoints");
					return null;
				})
				.Method("spendTapPoints(IL" + Pkg + "BeldarexSpendPointsNotifier;)V", c => {
					int amount = (int)c.Args[0];
					var notifier = (JavaObject)c.Args[1];
					string error = amount < 1 ? "amount must be at least 1" : amount > total ? "balance too low: " + total + " " + CurrencyName : null;
					if (error != null)
						notifier?.Call("getSpendPointsResponseFailed", "(Ljava/lang/String;)V", error);
					else
					{
						total -= amount;
						Answer(c.This, notifier, "getSpendPointsResponse");
					}
					return null;
				})
				.Method("awardTapPoints(IL" + Pkg + "BeldarexAwardPointsNotifier;)V", c => {
					int amount = (int)c.Args[0];
					var notifier = (JavaObject)c.Args[1];
					if (amount < 1)
					{
						notifier?.Call("getAwardPointsResponseFailed", "(Ljava/lang/String;)V", "amount must be at least 1");
						return null;
					}
					total += amount;
					Answer(c.This, notifier, "getAwardPointsResponse");
					((JavaObject)c.This["earnedNotifier"])?.Call("earnedTapPoints", "(I)V", amount);
					return null;
				});

			// Full-screen ads: fetching one makes it ready, showing it uses it up.
			JNIEnv.RegisterJavaClass(Pkg + "BeldarexFullScreenAd")
				.Method("getFullScreenAd(L" + Pkg + "BeldarexFullScreenAdNotifier;)V", c => FetchAd(c.This, null, (JavaObject)c.Args[0]))
				.Method("getFullScreenAd(" + str + "L" + Pkg + "BeldarexFullScreenAdNotifier;)V", c => FetchAd(c.This, (string)c.Args[0], (JavaObject)c.Args[1]))
				.Method("getFullScreenAdLegacy(" + str + ")V", c => FetchAd(c.This, (string)c.Args[0], null))
				.Method("setDisplayCount(I)V", c => { c.This["displayCount"] = c.Args[0]; return null; })
				.Method("showFullScreenAd()V", c => {
					if (!true.Equals(c.This["ready"]))
					{
						Log("showFullScreenAd: no full-screen ad fetched");
						return null;
					}
					c.This["ready"] = false;
					ShowView(instance?.State as Connection, FullScreenAdView, "full-screen ad shown and closed");
					return null;
				});

			// MRAID: the sensor controller works through its accelerometer listener (Accel); this
			// machine has no sensors, so readings come only through onHeadingChange.
			string accelSig = "(" + ctx + "L" + Pkg + "mraid/controller/MraidSensor;)V";
			JNIEnv.RegisterJavaClass(Pkg + "mraid/controller/MraidSensor")
				.Method("<init>(L" + Pkg + "mraid/view/MraidView;" + ctx + ")V", c => {
					c.This.State = JNIEnv.FindJavaClass(Pkg + "mraid/listener/Accel").New(accelSig, c.Args[1], c.This);
					return null;
				})
				.Method("startHeadingListener()V", c => Accel(c, "startTrackingHeading"))
				.Method("startShakeListener()V", c => Accel(c, "startTrackingShake"))
				.Method("startTiltListener()V", c => Accel(c, "startTrackingTilt"))
				.Method("stopHeadingListener()V", c => Accel(c, "stopTrackingHeading"))
				.Method("stopShakeListener()V", c => Accel(c, "stopTrackingShake"))
				.Method("stopTiltListener()V", c => Accel(c, "stopTrackingTilt"))
				.Method("stopAllListeners()V", c => Accel(c, "stopAllListeners"))
				.Method("getHeading()F", c => ((JavaObject)c.This.State).Call("getHeading", "()F"))
				.Method("onHeadingChange(F)V", c => {
					var accel = (JavaObject)c.This.State;
					if (true.Equals(accel["heading_on"]))
						accel["heading"] = c.Args[0];
					return null;
				});
			JNIEnv.RegisterJavaClass(Pkg + "mraid/listener/Accel")
				.Method("<init>" + accelSig, c => { c.This["sensor"] = c.Args[1]; return null; })
				.Method("startTrackingHeading()V", c => Track(c.This, "heading", true))
				.Method("startTrackingShake()V", c => Track(c.This, "shake", true))
				.Method("startTrackingTilt()V", c => Track(c.This, "tilt", true))
				.Method("stopTrackingHeading()V", c => Track(c.This, "heading", false))
				.Method("stopTrackingShake()V", c => Track(c.This, "shake", false))
				.Method("stopTrackingTilt()V", c => Track(c.This, "tilt", false))
				.Method("stop()V", c => StopAll(c.This))
				.Method("stopAllListeners()V", c => StopAll(c.This))
				.Method("setSensorDelay(I)V", c => { c.This["delay"] = c.Args[0]; return null; })
				// -1: no heading known (not tracking, or no reading yet).
				.Method("getHeading()F", c => true.Equals(c.This["heading_on"]) && c.This["heading"] != null ? c.This["heading"] : -1f);
			foreach (string controller in new[] { "MraidLocation", "Network" })
			{
				string listener = controller == "Network" ? "NetworkListener" : "LocationListener";
				JNIEnv.RegisterJavaClass(Pkg + "mraid/controller/" + controller)
					.Method("start" + listener + "()V", c => { c.This["listening"] = true; return null; })
					.Method("stop" + listener + "()V", c => { c.This["listening"] = false; return null; })
					.Method("stopAllListeners()V", c => { c.This["listening"] = false; return null; });
			}
			JNIEnv.RegisterJavaClass(Pkg + "mraid/controller/MraidLocation")
				.Method("allowLocationServices()Z", c => true.Equals(c.This["allowed"]))
				.Method("allowLocationServices(Z)V", c => { c.This["allowed"] = c.Args[0]; return null; });
		}

		static object Connect(object[] args, JavaObject notifier)
		{
			var context = (JavaObject)args[0];
			if (context == null)
			{
				Log("requestBeldarexConnect: no context");
				notifier?.Call("connectFail", "()V");
				return false;
			}
			var conn = new Connection { appId = (string)args[1] };
			conn.points = JNIEnv.FindJavaClass(Pkg + "TJPoints").New("(Landroid/content/Context;)V", context);
			conn.fullScreenAd = JNIEnv.FindJavaClass(Pkg + "BeldarexFullScreenAd").New("(Landroid/content/Context;)V", context);
			JavaObject connect = JNIEnv.FindJavaClass(Pkg + "BeldarexConnect").Alloc();
			connect.State = conn;
			instance = connect;
			Log("connected, app " + conn.appId);
			notifier?.Call("connectSuccess", "()V");
			return true;
		}

		static Connection Of(JavaCall c)
		{
			return (Connection)c.This.State;
		}

		static object Points(JavaCall c, string method)
		{
			int paren = method.IndexOf('(');
			return Of(c).points.Call(method.Substring(0, paren), method.Substring(paren), c.Args);
		}

		/// <summary>Saves the total on the device and tells the notifier (currency name, total).</summary>
		static void Answer(JavaObject points, JavaObject notifier, string callback)
		{
			points.Call("saveTapPointsTotal", "(I)V", total);
			Log(callback + ": " + total + " " + CurrencyName);
			notifier?.Call(callback, "(Ljava/lang/String;I)V", CurrencyName, total);
		}

		/// <summary>The connected app's own currency is the only one: no id, or the app id.</summary>
		static bool KnownCurrency(Connection conn, string currencyId)
		{
			return string.IsNullOrEmpty(currencyId) || (conn != null && currencyId == conn.appId);
		}

		static object ShowOffers(Connection conn, string currencyId, JavaObject notifier)
		{
			if (!KnownCurrency(conn, currencyId))
			{
				notifier?.Call("getOffersResponseFailed", "(Ljava/lang/String;)V", "unknown currency id " + currencyId);
				return null;
			}
			ShowView(conn, OfferWallView, "offer wall opened (" + total + " " + CurrencyName + ") and closed", notifier);
			return null;
		}

		/// <summary>Opens a view, prints its line and closes it, telling the view notifier each step.</summary>
		static void ShowView(Connection conn, int viewType, string line, JavaObject offersNotifier = null)
		{
			JavaObject views = conn?.viewNotifier;
			views?.Call("viewWillOpen", "(I)V", viewType);
			views?.Call("viewDidOpen", "(I)V", viewType);
			Console.WriteLine("Beldarex: " + line);
			offersNotifier?.Call("getOffersResponse", "()V");
			views?.Call("viewWillClose", "(I)V", viewType);
			views?.Call("viewDidClose", "(I)V", viewType);
		}

		static object FetchAd(JavaObject ad, string currencyId, JavaObject notifier)
		{
			if (!KnownCurrency(instance?.State as Connection, currencyId))
			{
				notifier?.Call("getFullScreenAdResponseFailed", "(I)V", NoAdsAvailable);
				return null;
			}
			ad["ready"] = true;
			notifier?.Call("getFullScreenAdResponse", "()V");
			return null;
		}

		static object DisplayAd(Connection conn, string currencyId, JavaObject notifier)
		{
			string[] size = (conn.displayAdSize ?? "").Split('x');
			int w = 0, h = 0;
			string error = !KnownCurrency(conn, currencyId) ? "unknown currency id " + currencyId
				: size.Length != 2 || !int.TryParse(size[0], out w) || !int.TryParse(size[1], out h) ? "invalid display ad size " + conn.displayAdSize
				: null;
			if (error != null)
			{
				notifier?.Call("getDisplayAdResponseFailed", "(Ljava/lang/String;)V", error);
				return null;
			}
			JavaObject view = JNIEnv.FindJavaClass("android/view/View").Alloc();
			view["width"] = w;
			view["height"] = h;
			Console.WriteLine("Beldarex: display ad " + conn.displayAdSize + " delivered");
			notifier?.Call("getDisplayAdResponse", "(Landroid/view/View;)V", view);
			return null;
		}

		static object Track(JavaCall c, string evt)
		{
			Console.WriteLine("Beldarex: would send " + evt + " (app " + Of(c).appId + ")");
			return null;
		}

		static object Accel(JavaCall c, string method)
		{
			return ((JavaObject)c.This.State).Call(method, "()V");
		}

		static object Track(JavaObject accel, string what, bool on)
		{
			accel[what + "_on"] = on;
			return null;
		}

		static object StopAll(JavaObject accel)
		{
			foreach (string what in new[] { "heading", "shake", "tilt" })
				accel[what + "_on"] = false;
			return null;
		}

		static void Log(string line)
		{
			if (logging)
				Console.WriteLine("Beldarex: " + line);
		}
	}
}
