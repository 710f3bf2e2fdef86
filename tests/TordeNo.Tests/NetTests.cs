/*
 * Runs the game against a local stub HTTP server that logs each request, checking what the
 * networking layer sends and how replies are applied. StartServer points the shared
 * NetThread.server at the stub. Wait polls a condition, and IndexOf searches the log under its
 * lock.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Snippets;
using TordeNo.Networking;
using TordeNo.Stubs;
using Xunit;

namespace TordeNo.Tests
{
    public class NetTests
    {
        static Server StartServer(int port, params string[] options)
        {
            Server s = new Server(port, options);
            s.start();
            // Uses s.Port, the port the server reports, not the one asked for.
            NetThread.server = "http://127.0.0.1:" + s.Port + "/";
            return s;
        }

        static bool Wait(Func<bool> condition, int seconds = 20)
        {
            // Polls every 20 ms until true or timed out, then checks once more so a result reached
            // at the deadline still counts.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
                Thread.Sleep(20);
            return condition();
        }

        static int IndexOf(Server s, string part)
        {
            // The server thread adds lines, so reads take the same lock; -1 means no match.
            lock (s.log)
                return s.log.FindIndex(l => l.Contains(part));
        }

        [Fact]
        public void HelloArrivesWithItsFieldsAndTheReplyIsApplied()
        {
            Server s = StartServer(0, "logLevel=2", "serverTime=2031-05-06 07:08:09");
            try
            {
                GameHarness.Run(() => {
                    GameHarness.ReachMenu();
                    // The hello reply's logLevel and serverTime must both be applied.
                    Assert.True(GameHarness.FramesUntil(() => g.cfg.logLevel == 2));
                    Assert.Equal(2031, ServerTime.getServerTime().Year);
                    string hello = s.log.First(l => l.StartsWith("POST /hello.php?dataType=HELLO"));
                    Assert.Contains("gameID=16 version=0", hello);
                    Assert.Contains("sto=and lang=en", hello);
                    Assert.Contains("ses=" + g.cfg.sessions, hello);
                });
            }
            finally { s.stop(); }
        }

        [Fact]
        public void LongDebugLogArrivesAsPartsInOrderAndDownloadsLandWhereAdsLook()
        {
            string image = Path.GetTempFileName();
            File.WriteAllBytes(image, new byte[] { 1, 2, 3, 4 });
            Server s = StartServer(0, "image=" + image);
            try
            {
                GameHarness.Run(() => {
                    // 3200 characters arrive as parts 0 to 2 in order, and only the last is marked
                    // isLastPart=1.
                    NetSend.debugLog(-1, new string('x', 3200), "TEST_LOG");
                    Assert.True(Wait(() => IndexOf(s, "dataType=TEST_LOG part=2") >= 0));
                    Assert.True(IndexOf(s, "TEST_LOG part=0 msg") < IndexOf(s, "TEST_LOG part=1 msg"));
                    Assert.Contains("isLastPart=1", s.log[IndexOf(s, "TEST_LOG part=2")]);

                    AdElement ad = new AdElement { mediaFile = "promo9.png" };
                    // Saved where checkMediaExists looks, with the served bytes unchanged.
                    NetSend.downloadFile("/ads/img/" + ad.mediaFile);
                    Assert.True(Wait(() => ad.checkMediaExists()));
                    Assert.Equal(new byte[] { 1, 2, 3, 4 }, FileIO.readLocalFile(ad.mediaFile).ToArray());
                });
            }
            finally { s.stop(); File.Delete(image); }
        }

        [Fact]
        public void ImportantMessageSurvivesSaveAndLoadAndArrivesAfterALaterFirstInLineOne()
        {
            // Binding port 0 and stopping yields a free port with nothing listening, so the first
            // message stays unsent and queued.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            NetThread.server = "http://127.0.0.1:" + port + "/";
            Server s = null;
            try
            {
                GameHarness.Run(() => {
                    GameHarness.ReachMenu();
                    NetSend.debugLog(-1, "survivor", "TEST_LOG");
                    // Saving writes the unsent message into netData.kml in the Personal folder.
                    GameStorage.saveNetworkThreadData();
                    Assert.Contains("survivor", File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "netData.kml")));

                    s = StartServer(port);
                    KMLWriter kml = new KMLWriter(new MemoryStream());
                    kml.writeProperty("name", "first");
                    // Queued with FirstInLine before the saved queue is loaded back, so it must be
                    // sent first.
                    NetThread.addMessageToRequestQueue("record.php", "SET_NAME", kml, NetFlags.FirstInLine);
                    GameStorage.loadNetworkThreadData();

                    Assert.True(Wait(() => IndexOf(s, "TEST_LOG") >= 0, 40));
                    Assert.True(IndexOf(s, "SET_NAME name=first") < IndexOf(s, "TEST_LOG"));
                    // Gives a second copy time to show up; exactly one TEST_LOG line must be
                    // logged.
                    Thread.Sleep(300);
                    lock (s.log)
                        Assert.Single(s.log, l => l.Contains("TEST_LOG"));
                });
            }
            finally { if (s != null) s.stop(); }
        }
    }
}
