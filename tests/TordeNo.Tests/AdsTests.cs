/*
 * Runs the whole game against a local Server, each test in its own child process through
 * GameHarness. The Server is started with files that set its answers. The tests check the ad,
 * rating, offer wall, crash and referrer paths by stepping frames. They then read two things: the
 * captured console, for Android activity starts and SDK prints, and the server's request log,
 * through Count. One test talks to the game's HTTP client over a raw socket instead. Another calls
 * the game's Update through reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.Content;
using Com.Beldarex;
using Com.Startapp.Android.Publish;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Snippets;
using TordeNo.Networking;
using TordeNo.Stubs;
using Xunit;

namespace TordeNo.Tests
{
    public class AdsTests
    {
        // A 1x1 red PNG: the ad image the server stand-in serves.
        static readonly byte[] redPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC");

        /// <summary>
        /// Writes the bytes to a new temp file with a unique name and returns its path, for a
        /// Server option such as "image=path".
        /// </summary>
        static string Temp(byte[] bytes)
        {
            string path = Path.Combine(Path.GetTempPath(), "tordeno-ads-" + Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>Runs the game against a server stand-in started with these files; the body gets the server and the console output so far.</summary>
        static void RunWithServer(Action<Server, StringWriter> body, params string[] options)
        {
            RunWithServer(false, body, options);
        }

        /// <summary>
        /// Port 0 lets the OS pick a free port, which is then read back through s.Port. The game's
        /// server address is pointed there. It is restored, together with the console, even when
        /// the body fails. The console goes through a synchronized writer because other threads may
        /// print while the body reads it. keepHome passes through to GameHarness.Run so the
        /// previous session's home is reused.
        /// </summary>
        static void RunWithServer(bool keepHome, Action<Server, StringWriter> body, params string[] options)
        {
            Server s = new Server(0, options);
            s.start();
            string server = NetThread.server;
            NetThread.server = "http://127.0.0.1:" + s.Port + "/";
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(TextWriter.Synchronized(output));
            try { GameHarness.Run(() => body(s, output), keepHome); }
            finally { Console.SetOut(console); s.stop(); NetThread.server = server; }
        }

        /// <summary>
        /// The log is locked because the server adds to it from its own threads. An entry counts
        /// when it holds both parts, and the default empty part2 matches every entry.
        /// </summary>
        static int Count(Server s, string part, string part2 = "")
        {
            lock (s.log)
                return s.log.FindAll(l => l.Contains(part) && l.Contains(part2)).Count;
        }

        [Fact]
        public void BannerFromServerIsDrawnAndItsTapOpensTheLink()
        {
            RunWithServer((s, output) => {
                GameHarness.ReachMenu();
                Color[] px = new Color[800 * 480];
                // The back buffer is 800 by 480 and stored row by row. So index 40 * 800 + 100 =
                // 32100 is the pixel at x 100, y 40, inside the banner, while y 200 lies outside
                // it.
                Assert.True(GameHarness.FramesUntil(() => { g.GraphicsDevice.GetBackBufferData(px); return px[40 * 800 + 100] == Color.Red; }));
                Assert.NotEqual(Color.Red, px[200 * 800 + 100]);

                // A tap at the same point, fed straight to the advert manager's update, opens the
                // ad's link and pauses the game.
                GestureManager.gestureList.Add(new GestureSample(GestureType.Tap, TimeSpan.Zero, new Vector2(100, 40), Vector2.Zero, Vector2.Zero, Vector2.Zero));
                g.dorrarenAdvertManager.update(g.tordeNoTime);
                Assert.Contains("Android: startActivity { act=android.intent.action.VIEW dat=http://www.example.com/ad1 }", output.ToString());
                Assert.True(g.pauseMode);
            }, "adCfg=" + Temp(System.Text.Encoding.UTF8.GetBytes("{adOrder}6\n")), "image=" + Temp(redPng));
        }

        [Fact]
        public void AdClientFollowsARelativeRedirectReadsToTheCloseAndFailsOnAReset()
        {
            // The ad server's answers: a redirect to a path, a body with no length ended by the close,
            // and a body cut by a reset.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The server thread ends when listener.Stop in the finally makes AcceptTcpClient throw
            // a SocketException.
            new Thread(() => {
                try
                {
                    while (true)
                        using (TcpClient c = listener.AcceptTcpClient())
                        {
                            NetworkStream ns = c.GetStream();
                            byte[] req = new byte[4096];
                            // The path is the second word of the request line, for example "/ad"
                            // from "GET /ad HTTP/1.1". One read is taken to hold the whole line.
                            string path = Encoding.ASCII.GetString(req, 0, ns.Read(req, 0, req.Length)).Split(' ')[1];
                            Action<string> send = t => ns.Write(Encoding.ASCII.GetBytes(t));
                            // /ad redirects to the relative /img. /img sends a 200 with no
                            // Content-Length, so its body runs until the close. Any other path
                            // promises 100 bytes and sends only two.
                            send(path == "/ad" ? "HTTP/1.1 302 Found\r\nLocation: /img\r\nContent-Length: 0\r\n\r\n"
                                : path == "/img" ? "HTTP/1.1 200 OK\r\n\r\n" : "HTTP/1.1 200 OK\r\nContent-Length: 100\r\n\r\nim");
                            // The pause lets the client take the headers first, so the body or the
                            // reset arrives in a later read.
                            Thread.Sleep(200);
                            if (path == "/img")
                                send("image");
                            else
                            {
                                // Linger on with a zero timeout makes Close send a reset instead
                                // of a normal end, cutting the body short.
                                c.Client.LingerState = new LingerOption(true, 0);
                                c.Client.Close();
                            }
                        }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            DorrarenTTPClient client = new DorrarenTTPClient();
            List<Exception> errors = new List<Exception>();
            // Each GET runs on a task with a ten-second limit, so a hung read fails the test
            // instead of blocking it. Errors passed to the callback are gathered.
            Func<string, byte[]> get = u => { var t = System.Threading.Tasks.Task.Run(() => client.GET(u, (d, e) => errors.Add(e))); Assert.True(t.Wait(10000)); return t.Result; };
            try
            {
                Assert.Equal("image", Encoding.ASCII.GetString(get(url + "/ad")));
                // The reset yields null and exactly one reported error. The /img call after it
                // shows the client still works.
                Assert.Null(get(url + "/cut"));
                Assert.Single(errors);
                Assert.Equal("image", Encoding.ASCII.GetString(get(url + "/img")));
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public void InterstitialGoesToTheNextManagerWhenTheFirstHasNoneAndWaitsBetweenAds()
        {
            // With fill off, StartApp loads nothing, and hasAdvert is set false through
            // reflection, so StartApp has no ad. The finally restores fill.
            StartAppAd.fill = false;
            typeof(StartAppHelper).GetField("hasAdvert", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            try
            {
                RunWithServer((s, output) => {
                    GameHarness.ReachMenu();
                    GameHarness.Frames(5);
                    // Occurrences are counted by splitting: n matches give n + 1 pieces. Reaching
                    // the menu shows one AdBuddiz interstitial and no StartApp one.
                    Assert.Equal(1, output.ToString().Split("AdBuddiz: ad shown").Length - 1);
                    Assert.DoesNotContain("StartApp: interstitial shown", output.ToString());

                    // A second request right after the first shows nothing more, so the manager
                    // waits between ads.
                    g.intAdManager.maybeDisplayAd();
                    Assert.Equal(1, output.ToString().Split("AdBuddiz: ad shown").Length - 1);

                    // Back on the main menu shows the exit interstitial, again from AdBuddiz, and
                    // sets exitMode.
                    g.exitMode = false;
                    g.backPressed = true;
                    GameHarness.Frames(1);
                    Assert.Equal(2, output.ToString().Split("AdBuddiz: ad shown").Length - 1);
                    Assert.True(g.exitMode);
                });
            }
            finally { StartAppAd.fill = true; }
        }

        [Fact]
        public void OwnAdsInOrderWithMethod1RandomWithMethod0AndClickLogged()
        {
            // Two banners, an order of 202 then 201, and method 1. The later Replace switches the
            // same config to method 0.
            string ownAds = "{banner}\n\t{id}201\n\t{link}com.example.other1\n\t{file}promo201.png\n{banner}\n\t{id}202\n\t{link}http://www.example.com/other2\n\t{file}promo202.png\n{ownAdOrder}202,201\n{ownAdMethod}1\n";
            RunWithServer((s, output) => {
                GameHarness.ReachMenu();
                // Waits until the config has arrived and both banner files are downloaded, before
                // drawing any banner.
                Assert.True(GameHarness.FramesUntil(() => g.cfg.ownAdsConfig.ownAdsString == ownAds && FileIO.localFileExists("promo201.png") && FileIO.localFileExists("promo202.png")));
                List<int> inOrder = new List<int>();
                for (int i = 0; i < 4; i++)
                    inOrder.Add(g.ownAds.getBannerAd().gameID);
                // Method 1 walks the order and wraps around, so four draws give 202, 201, 202,
                // 201.
                Assert.Equal(new[] { 202, 201, 202, 201 }, inOrder);

                g.ownAds.setConfigurationString(ownAds.Replace("{ownAdMethod}1", "{ownAdMethod}0"));
                g.ownAds.reloadOwnAdInformation(16, "");
                HashSet<int> firsts = new HashSet<int>();
                // With method 0, thirty draws are expected to hit both ids.
                for (int i = 0; i < 30; i++)
                    firsts.Add(g.ownAds.getBannerAd().gameID);
                Assert.Equal(2, firsts.Count);

                // The own-ad screen takes the forced "try" option, which closes it. It then posts
                // an INTERST log carrying the user's click and opens an Android view intent.
                g.intAdManager.displayOwnAd();
                Assert.IsType<OwnAdsRenderer>(g.ownAdsControl);
                GameHarness.Frames(1);
                TordeNo.Gui.MenuGenerator.setForcedNextOptionIfAvailable("try");
                GameHarness.Frames(1);
                Assert.Null(g.ownAdsControl);
                Assert.True(GameHarness.FramesUntil(() => Count(s, "POST /logs/log2.php INTERST 0 16 ") == 1));
                Assert.Contains(":click " + g.anonymousUserId, s.log.Find(l => l.Contains("log2.php")));
                Assert.Contains("Android: startActivity { act=android.intent.action.VIEW dat=", output.ToString());
            }, "ownAds=" + Temp(System.Text.Encoding.UTF8.GetBytes(ownAds)), "image=" + Temp(redPng));
        }

        [Fact]
        public void BackOnTheMainMenuEndsTheGameAfterTheExitAdIfOneIsReady()
        {
            // The server's last answer, kept by the game: no interstitial order and no own ads.
            RunWithServer((s, output) => {
                GameHarness.ReachMenu();
                Assert.True(GameHarness.FramesUntil(() => g.cfg.ownAdsConfig.ownAdsString == "{ownAdOrder}\n"));
                // Exiting lets the game save this configuration before the next session starts
                // from the same home.
                g.mainFSM.Exit();
            }, "intAdCfg=" + Temp(System.Text.Encoding.UTF8.GetBytes("{intOrder}\n")), "ownAds=" + Temp(System.Text.Encoding.UTF8.GetBytes("{ownAdOrder}\n")));
            // A restart in the same home with the default server address. With neither an
            // interstitial order nor own ads, Back on the main menu exits at once.
            GameHarness.Run(() => {
                GameHarness.ReachMenu();
                // The file is deleted so the check below shows that the exit wrote it again.
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "commonData.kml"));
                g.backPressed = true;
                GameHarness.Frames(1);
                Assert.True(g.exitMode);
                Assert.True(FileIO.localFileExists("commonData.kml"));
            }, true);

            // RunWithServer without keepHome gives a fresh home, so the order comes straight from
            // this server. promo101.png must be downloaded before an own ad can show.
            RunWithServer((s, output) => {
                GameHarness.ReachMenu();
                Assert.True(GameHarness.FramesUntil(() => g.cfg.intAdCfg.getAdvertString() == "{intOrder}6\n" && FileIO.localFileExists("promo101.png")));
                g.backPressed = true;
                GameHarness.Frames(1);
                // Now Back shows the exit ad instead of exiting. Choosing "exit" on it ends the
                // game and logs the skip.
                Assert.IsType<OwnAdsRenderer>(g.ownAdsControl);
                Assert.False(g.exitMode);
                TordeNo.Gui.MenuGenerator.setForcedNextOptionIfAvailable("exit");
                GameHarness.Frames(1);
                Assert.True(g.exitMode);
                Assert.True(GameHarness.FramesUntil(() => Count(s, "POST /logs/log2.php INTERST 0 16 ", "exitAd:skip") == 1));
            }, "intAdCfg=" + Temp(System.Text.Encoding.UTF8.GetBytes("{intOrder}6\n")));
        }

        [Fact]
        public void FifthSessionAsksToRateAndRatingAndMoreGamesHandOnToTheStore()
        {
            // Four short sessions in one home, each reaching the menu and exiting, so the fifth
            // starts with the session count at 5.
            for (int session = 1; session < 5; session++)
                GameHarness.Run(() => { GameHarness.ReachMenu(); g.mainFSM.Exit(); }, true);
            RunWithServer(true, (s, output) => {
                GameHarness.ReachMenu();
                Assert.Equal(5, g.cfg.sessions);
                // The rating request is not on the main menu itself. It comes on the way back from
                // a level, as MenuPopups after choosing "menu".
                Assert.IsType<TordeNo.Menu.MenuMain>(g.menuManager.getCurrentMenu());
                PlayTests.StartLevel(0);
                g.backPressed = true;
                GameHarness.Frames(1);
                PlayTests.Choose("menu");
                Assert.IsType<TordeNo.Menu.MenuPopups>(g.menuManager.getCurrentMenu());
                PlayTests.Choose("rateGame");
                // rateGame opens the store page for the app's package name.
                Assert.Contains("Android: startActivity { act=android.intent.action.VIEW dat=market://details?id=" + g.androidPackageName + " }", output.ToString());

                // Once promo101.png is downloaded, the own-ad screen offers "moreGames", which
                // opens a store search.
                Assert.True(GameHarness.FramesUntil(() => FileIO.localFileExists("promo101.png")));
                g.intAdManager.displayOwnAd();
                PlayTests.Choose("moreGames");
                Assert.Contains("Android: startActivity { act=android.intent.action.VIEW dat=market://search?q=", output.ToString());
            });
        }

        [Fact]
        public void OfferWallPointsBecomeCreditsAndShortCreditsOpenTheWall()
        {
            RunWithServer((s, output) => {
                GameHarness.ReachMenu();
                // Points are read before and after 7 are awarded, so the difference shows in
                // beldarexCredits.
                Assert.True(BeldaRexHelper.isConnected);
                BeldaRexHelper.updatePoints();
                int before = g.cfg.beldarexCredits;
                BeldarexConnect.BeldarexConnectInstance.AwardTapPoints(7, null);
                BeldaRexHelper.updatePoints();
                Assert.Equal(before + 7, g.cfg.beldarexCredits);

                // Adding the remaining credits to creditsSpent leaves none. Choosing "noEnemies"
                // then opens the offer wall, and the game stays in the menu.
                g.cfg.creditsSpent += CurrencyManager.getRemainingCredits();
                g.nLevel = 4;
                g.menuManager.addMenu(new TordeNo.Menu.MenuStartLevel(true, false));
                GameHarness.Frames(2);
                TordeNo.Gui.MenuGenerator.setForcedNextOptionIfAvailable("noEnemies");
                GameHarness.Frames(1);
                Assert.Contains("Beldarex: offer wall opened", output.ToString());
                Assert.Equal(FSMStatus.FSM_MENU, g.status);
            });
        }

        /// <summary>One call of the game's Update, as one tick of the host's loop makes.</summary>
        static void GameUpdate()
        {
            // Calls the protected Update directly instead of RunOneFrame, so an exception reaches
            // the test wrapped in a TargetInvocationException.
            typeof(BaseXNAMain).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(XNAMain.instance, new object[] { XNAMain.instance.xnaGameTime });
        }

        [Fact]
        public void CrashesInUpdateAreReportedAndTheFourthEndsTheGame()
        {
            RunWithServer((s, output) => {
                GameHarness.ReachMenu();
                // Waiting for hello.php means the game has reached the server before the crash
                // reports are counted from a baseline.
                Assert.True(GameHarness.FramesUntil(() => Count(s, "hello.php") == 1));
                int before = Count(s, "CRASH_LOG", "isLastPart=1");
                g.exitMode = false;
                Pad pad = g.pad;
                // A null pad makes Update throw a NullReferenceException.
                g.pad = null;
                // The first three crashes are caught, and the game carries on. Each is reported in
                // a CRASH_LOG request marked isLastPart=1.
                for (int i = 0; i < 3; i++)
                    GameUpdate();
                g.pad = pad;
                Assert.True(GameHarness.FramesUntil(() => Count(s, "CRASH_LOG", "isLastPart=1") == before + 3));
                Assert.False(g.exitMode);

                g.pad = null;
                // The fourth crash is rethrown, and by then exitMode is set.
                Assert.IsType<NullReferenceException>(Assert.Throws<TargetInvocationException>(GameUpdate).InnerException);
                g.pad = pad;
                Assert.True(g.exitMode);
            });
        }

        [Fact]
        public void InstallReferrerBroadcastIsReported()
        {
            RunWithServer((s, output) => {
                GameHarness.ReachMenu();
                // The referrer extra of the INSTALL_REFERRER broadcast reaches the server in a log
                // message, together with the anonymous user id.
                g.activity.SendBroadcast(new Intent("com.android.vending.INSTALL_REFERRER").PutExtra("referrer", "rf"));
                Assert.True(GameHarness.FramesUntil(() => Count(s, "msg=referrer rf , User " + g.anonymousUserId) == 1));
            });
        }
    }
}
