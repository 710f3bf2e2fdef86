// Example: sets a publisher key and a delegate, caches and shows an ad (with and without a
// placement), tries to show one before any is cached, and prints each callback it receives.
using System;
using Android.App;
using Com.Evnera.Adbuddiz.Sdk;

class Program
{
	class PrintingDelegate : Java.Lang.Object, IAdBuddizDelegate
	{
		public void DidCacheAd() { Console.WriteLine("  callback: DidCacheAd"); }
		public void DidClick() { Console.WriteLine("  callback: DidClick"); }
		public void DidFailToShowAd(AdBuddizError error) { Console.WriteLine("  callback: DidFailToShowAd " + error); }
		public void DidHideAd() { Console.WriteLine("  callback: DidHideAd"); }
		public void DidShowAd() { Console.WriteLine("  callback: DidShowAd"); }
	}

	static void Main(string[] args)
	{
		Activity activity = new Activity();
		string key = args.Length > 0 ? args[0] : "example-publisher-key";
		Console.WriteLine("SDK version " + AdBuddiz.Version);
		AdBuddiz.Delegate = new PrintingDelegate();
		AdBuddiz.SetPublisherKey(key);
		Console.WriteLine("showAd before caching:");
		AdBuddiz.ShowAd(activity);
		Console.WriteLine("cacheAds:");
		AdBuddiz.CacheAds(activity);
		Console.WriteLine("ready: " + AdBuddiz.IsReadyToShowAd(activity));
		Console.WriteLine("showAd:");
		AdBuddiz.ShowAd(activity);
		Console.WriteLine("showAd for placement 'menu':");
		AdBuddiz.ShowAd(activity, "menu");
		AdBuddiz.OnDestroy();
		Console.WriteLine("ready after onDestroy: " + AdBuddiz.IsReadyToShowAd(activity));
	}
}
