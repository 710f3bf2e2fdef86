/*
 * Exercises the Beldarex binding with one Recorder that implements every notifier and logs each
 * call as text. Connect asks for a connection with an Activity. On success the Recorder registers
 * itself and reads the points, so the total is known before a test body runs. The award and spend
 * tests then check the last logged call or the Total that each response stores. The remaining
 * tests check plain members: event request fields, the sensor controller's heading, and a nested
 * Java class's constants.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Com.Beldarex;
using Com.Beldarex.Mraid.Controller;
using Com.Beldarex.Mraid.View;
using Xunit;

namespace TordeNo.Tests
{
    // B1: the Beldarex binding through the Android stand-in's VM and the SDK's Java side stand-in.
    [Collection("Beldarex")]
    public class BeldarexTests
    {
        class Recorder : Java.Lang.Object, IBeldarexConnectNotifier, IBeldarexNotifier, IBeldarexAwardPointsNotifier,
            IBeldarexSpendPointsNotifier, IBeldarexEarnedPointsNotifier, IBeldarexViewNotifier
        {
            public readonly List<string> Calls = new List<string>();
            public BeldarexConnect Connected;
            /// <summary>
            /// Stays -1 until a points response arrives; each response replaces it with the
            /// reported total.
            /// </summary>
            public int Total = -1;
            public void ConnectSuccess()
            {
                Calls.Add("connected");
                // as the game does (BeldaRexHelper): notifiers set and points read once connected
                Connected = BeldarexConnect.BeldarexConnectInstance;
                Connected.SetBeldarexViewNotifier(this);
                Connected.SetEarnedPointsNotifier(this);
                Connected.GetTapPoints(this);
            }
            public void ConnectFail() { Calls.Add("connect failed"); }
            public void GetUpdatePoints(string p0, int p1) { Calls.Add("total " + p1); Total = p1; }
            public void GetUpdatePointsFailed(string p0) { Calls.Add("total failed"); }
            public void GetAwardPointsResponse(string p0, int p1) { Calls.Add("awarded, total " + p1); Total = p1; }
            public void GetAwardPointsResponseFailed(string p0) { Calls.Add("award failed"); }
            public void GetSpendPointsResponse(string p0, int p1) { Calls.Add("spent, total " + p1); Total = p1; }
            public void GetSpendPointsResponseFailed(string p0) { Calls.Add("spend failed"); }
            public void EarnedTapPoints(int p0) { Calls.Add("earned " + p0); }
            public void ViewDidClose(int p0) { Calls.Add("closed"); }
            public void ViewDidOpen(int p0) { Calls.Add("opened"); }
            /// <summary>
            /// Will-open and will-close are ignored, so ShowOffers leaves exactly "opened" and
            /// "closed".
            /// </summary>
            public void ViewWillClose(int p0) { }
            public void ViewWillOpen(int p0) { }
        }

        static Recorder Connect()
        {
            var r = new Recorder();
            // The request returns true and has already called ConnectSuccess by the time it
            // returns, as the first test relies on.
            Assert.True(BeldarexConnect.RequestBeldarexConnect(new Activity(), "test-app", "test-secret", null, r));
            return r;
        }

        [Fact]
        public void ConnectReachesTheNotifierAndTheGameReadsItsPoints()
        {
            Recorder r = Connect();
            Assert.Equal("connected", r.Calls[0]);
            Assert.Same(r.Connected, BeldarexConnect.BeldarexConnectInstance);
            // GetTapPoints inside ConnectSuccess has already answered, so the second logged call
            // carries the total it stored.
            Assert.Equal("total " + r.Total, r.Calls[1]);
            r.Connected.ShowOffers();
            Assert.Equal(new[] { "opened", "closed" }, r.Calls.GetRange(2, 2));
        }

        [Fact]
        public void ConnectWithoutContextFails()
        {
            var r = new Recorder();
            // Without a context the request returns false, and only ConnectFail is called.
            Assert.False(BeldarexConnect.RequestBeldarexConnect(null, "test-app", "test-secret", null, r));
            Assert.Equal(new[] { "connect failed" }, r.Calls);
        }

        [Fact]
        public void AwardAndSpendChangeTheTotalThroughTheirNotifiers()
        {
            Recorder r = Connect();
            int start = r.Total;
            r.Connected.AwardTapPoints(7, r);
            r.Connected.SpendTapPoints(3, r);
            // Awarding 7 and spending 3 leave start + 4, for example 10 becomes 14. Spending start
            // + 5, that is 15, is more than that and fails. GetTapPoints then shows the total
            // unchanged.
            Assert.Equal(start + 4, r.Total);
            r.Connected.SpendTapPoints(start + 5, r);
            Assert.Equal("spend failed", r.Calls[r.Calls.Count - 1]);
            r.Connected.GetTapPoints(r);
            Assert.Equal("total " + (start + 4), r.Calls[r.Calls.Count - 1]);
        }

        [Fact]
        public void AwardingPushesTheEarnedPoints()
        {
            Recorder r = Connect();
            r.Connected.AwardTapPoints(5, r);
            // The earned-points push comes after the award response, so it is the last call. An
            // award of 0 fails instead.
            Assert.Equal("earned 5", r.Calls[r.Calls.Count - 1]);
            r.Connected.AwardTapPoints(0, r);
            Assert.Equal("award failed", r.Calls[r.Calls.Count - 1]);
        }

        [Fact]
        public void EventRequestFieldsAreWrittenAndReadBack()
        {
            var request = new TJEventRequest { Identifier = "gold", Quantity = 3, Type = TJEventRequest.TypeCurrency };
            Assert.Equal("gold", request.Identifier);
            Assert.Equal(3, request.Quantity);
            Assert.Equal(TJEventRequest.TypeCurrency, request.Type);
        }

        [Fact]
        public void StoppedSensorControllerHasNoHeading()
        {
            var activity = new Activity();
            var sensor = new MraidSensor(new MraidView(activity), activity);
            sensor.StartHeadingListener();
            sensor.OnHeadingChange(90f);
            Assert.Equal(90f, sensor.Heading);
            sensor.StopAllListeners();
            // Stopping all listeners resets the heading to -1.
            Assert.Equal(-1f, sensor.Heading);
        }

        [Fact]
        public void AdUnitStringConstantsBelongToTheNestedJavaClass()
        {
            Assert.Equal("callbackId", TJAdUnitConstants.String.CallbackId);
            // The nested String class maps to a JNI name with '$', the way Java names nested
            // classes.
            Assert.Equal("com/beldarex/TJAdUnitConstants$String", JNIEnv.GetJniName(typeof(TJAdUnitConstants.String)));
        }
    }
}
