/*
 * Drives the AdBuddiz binding's static entry points and checks what reaches a recording delegate.
 * A cached ad shows and then re-caches, while an uncached one fails with ConfigNotReady. Placement
 * strings reach the console, enum constants keep their identity, and a handle of the wrong Java
 * class is refused. Each test first resets the shared static state through Start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Runtime;
using Com.Evnera.Adbuddiz.Sdk;
using Xunit;

namespace TordeNo.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other, which matters because
    /// the AdBuddiz state is static.
    /// </summary>
    [Collection("AdBuddiz")]
    public class AdBuddizTests
    {
        class Recorder : Java.Lang.Object, IAdBuddizDelegate
        {
            public readonly List<string> Calls = new List<string>();
            public readonly List<AdBuddizError> Errors = new List<AdBuddizError>();
            public void DidCacheAd() { Calls.Add("cache"); }
            public void DidClick() { Calls.Add("click"); }
            public void DidFailToShowAd(AdBuddizError p0) { Calls.Add("fail"); Errors.Add(p0); }
            public void DidHideAd() { Calls.Add("hide"); }
            public void DidShowAd() { Calls.Add("show"); }
        }

        /// <summary>
        /// OnDestroy clears what an earlier test left behind. The Clear at the end drops whatever
        /// the setup itself reported, so each test sees only the calls it caused.
        /// </summary>
        static Recorder Start(Activity activity, bool cache)
        {
            var r = new Recorder();
            AdBuddiz.OnDestroy();
            AdBuddiz.Delegate = r;
            AdBuddiz.SetPublisherKey("test-key");
            if (cache)
                AdBuddiz.CacheAds(activity);
            r.Calls.Clear();
            return r;
        }

        [Fact]
        public void ShowAdReachesTheDelegateThroughTheVM()
        {
            var activity = new Activity();
            Recorder r = Start(activity, true);
            Assert.True(AdBuddiz.IsReadyToShowAd(activity));
            AdBuddiz.ShowAd(activity);
            // After the hide the SDK caches the next ad, so three calls arrive in this order. The
            // delegate set in Start is still the one in place.
            Assert.Equal(new[] { "show", "hide", "cache" }, r.Calls);
            Assert.Same(r, AdBuddiz.Delegate);
        }

        [Fact]
        public void ShowAdWithNothingCachedDeliversAnError()
        {
            var activity = new Activity();
            Recorder r = Start(activity, false);
            Assert.False(AdBuddiz.IsReadyToShowAd(activity));
            AdBuddiz.ShowAd(activity);
            Assert.Equal(new[] { "fail" }, r.Calls);
            // Errors are compared by reference, since the binding hands back the same object for
            // each Java constant.
            Assert.Same(AdBuddizError.ConfigNotReady, r.Errors[0]);
        }

        [Fact]
        public void StringsCrossTheVM()
        {
            var activity = new Activity();
            Start(activity, true);
            TextWriter old = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { AdBuddiz.ShowAd(activity, "level end"); }
            finally { Console.SetOut(old); }
            Assert.Contains("placement 'level end'", output.ToString());
            // The version is the first three parts of the Java-side assembly's version, for
            // example 1.2.3 from 1.2.3.0.
            Assert.Equal(typeof(AdBuddizJavaSide.AdBuddizJavaSide).Assembly.GetName().Version.ToString(3), AdBuddiz.Version);
        }

        [Fact]
        public void EnumConstantsAndValues()
        {
            AdBuddizError[] values = AdBuddizError.Values();
            // Values() returns all 14 constants, and ToString gives the Java constant name. Both
            // Values and ValueOf return the very instances held in the static fields.
            Assert.Equal(14, values.Length);
            Assert.Equal("NO_NETWORK_AVAILABLE", AdBuddizError.NoNetworkAvailable.ToString());
            Assert.Same(AdBuddizError.NoNetworkAvailable, Array.Find(values, v => v.ToString() == "NO_NETWORK_AVAILABLE"));
            Assert.Same(AdBuddizError.PlacementBlocked, AdBuddizError.ValueOf("PLACEMENT_BLOCKED"));
        }

        [Fact]
        public void InvokerRefusesAHandleOfAnotherClass()
        {
            // The AdBuddizError handle does not implement the delegate interface on the Java side,
            // so wrapping it fails. The message names the actual Java class.
            var e = Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<IAdBuddizDelegate>(AdBuddizError.ConfigExpired.Handle, JniHandleOwnership.DoNotTransfer));
            Assert.Contains("com.evnera.adbuddiz.sdk.AdBuddizError", e.Message);
        }
    }
}
