/*
 * Tests Snippets helpers one at a time with known input: name-keyed stream encryption, gzip,
 * base64, a bit ring, a seeded random source, a little-endian byte stream, coroutines, country
 * names, server time, thread helpers, frame timing and C-style parsing. Each test checks round
 * trips, bounds and what comes back for bad input; none starts the game.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Snippets;
using Xunit;

namespace TordeNo.Tests
{
    public class SnippetsTests
    {
        [Fact]
        public void EncryptedStreamRoundTripsOnlyWithItsName()
        {
            byte[] plain = Encoding.UTF8.GetBytes("{cfg}some saved data\n");
            // The file name is the key: the same name decrypts, and another name gives null.
            MemoryStream enc = new MemoryStream(plain).getEncryptedMemoryStream("commonData.kml");
            // Past the first 20 bytes the output differs from the plain text.
            Assert.NotEqual(plain, enc.ToArray()[20..]);
            Assert.Equal(plain, enc.getDecryptedMemoryStream("commonData.kml").ToArray());
            Assert.Null(enc.getDecryptedMemoryStream("tombstone.kml"));

            byte[] tampered = enc.ToArray();
            // One flipped bit makes decryption return null, as do 10 zero bytes.
            tampered[25] ^= 1;
            Assert.Null(new MemoryStream(tampered).getDecryptedMemoryStream("commonData.kml"));
            Assert.Null(new MemoryStream(new byte[10]).getDecryptedMemoryStream("commonData.kml"));

            Encryption en = new Encryption();
            bool ok;
            Assert.Equal("text", en.decryptToString(en.encryptToBase64("text", "k"), "k", out ok));
            Assert.True(ok);
            byte[] mine = (byte[])plain.Clone();
            en.encryptToArray(mine, "k");
            Assert.Equal(plain, mine);   // the caller's array is left as it was
        }

        [Fact]
        public void GzipRoundTripsAndACorruptBodyComesBackAsItWas()
        {
            byte[] packed = GZipTools.getCompressedStream(new MemoryStream(Encoding.UTF8.GetBytes("{tombstone}\n{level}3\n"))).ToArray();
            Assert.Equal("{tombstone}\n{level}3\n", Encoding.UTF8.GetString(GZipTools.getDecompressedStream(new MemoryStream(packed)).ToArray()));
            // Gzip's header is 10 bytes; flipping every byte after it breaks the compressed body.
            for (int i = 10; i < packed.Length; i++)
                packed[i] ^= 0x55;
            MemoryStream back = GZipTools.getDecompressedStream(new MemoryStream(packed));
            // Data that won't decompress comes back as it was.
            Assert.Equal(packed, new BinaryReader(back).ReadBytes(packed.Length));
        }

        [Fact]
        public void B64DecodesAndTryDecKeepsPlainText()
        {
            Assert.Equal("a\\nb", B64.dec(B64.enc("a\\nb")));
            // With true, a backslash followed by n becomes a newline.
            Assert.Equal("a\nb", B64.dec(B64.enc("a\\nb"), true));
            Assert.Null(B64.dec("not base64!"));
            // tryDec returns non-base64 text unchanged and decodes the rest.
            Assert.Equal("not base64!", B64.tryDec("not base64!"));
            Assert.Equal("id", B64.tryDec("aWQ="));
        }

        [Fact]
        public void CyclicKeyWalksBitsBothWaysAroundTheRing()
        {
            // 16 bits with bits 0 and 15 set, taken low bit first.
            CyclicKey key = new CyclicKey(new byte[] { 0x01, 0x80 });
            List<bool> bits = new List<bool>();
            // 18 reads wrap past bit 15 to bits 0 and 1, so reads 0, 15 and 16 are true and the
            // position ends at 2.
            for (int i = 0; i < 18; i++)
                bits.Add(key.getBit());
            Assert.True(bits[0] && bits[15] && bits[16]);
            Assert.Equal(3, bits.FindAll(b => b).Count);
            Assert.Equal(2, key.getCurrentBit());
            // getPreviousBit steps back to bit 1, then to bit 0.
            Assert.True(key.getPreviousBit() == bits[17] && key.getPreviousBit() == bits[16]);
            Assert.True(key.getPreviousBit());   // wraps back to bit 15
            key.setCurrentBit(15);
            Assert.True(key.getBit());
        }

        [Fact]
        public void DeterministicRandomRepeatsPerSeedAndStaysInRange()
        {
            DeterministicRandom a = new DeterministicRandom().srand(7);
            DeterministicRandom b = new DeterministicRandom().srand(7);
            DeterministicRandom c = new DeterministicRandom().srand(8);
            // The two seed-7 sources give the same first value.
            Assert.Equal(a.getUInt(), b.getUInt());
            Assert.NotEqual(a.getUInt(), c.getUInt());
            for (int i = 0; i < 200; i++)
            {
                int n = a.getIntBetween(3, 6);
                float f = a.getFloat();
                // getIntBetween(3, 6) stays within 3 to 5, excluding the upper bound; getFloat
                // stays below 1; chance(0) is never true and chance(100) always is.
                Assert.InRange(n, 3, 5);
                Assert.InRange(f, 0f, 0.9999999f);
                Assert.False(a.chance(0));
                Assert.True(a.chance(100));
            }
        }

        [Fact]
        public void ByteStreamRoundTripsLittleEndianValues()
        {
            ByteStream s = new ByteStream();
            s.writeU8(200);
            s.writeU16(0xABCD);
            s.writeInt(-5);
            s.writeString("día");
            byte[] data = s.ToArray();
            // Little-endian: 0xABCD is CD AB, -5 is FB FF FF FF, and the string starts with 4, the
            // UTF-8 byte count of "día".
            Assert.Equal(new byte[] { 200, 0xCD, 0xAB, 0xFB, 0xFF, 0xFF, 0xFF, 4, 0 }, data[..9]);

            ByteStream r = new ByteStream(data);
            Assert.Equal(200, r.readU8());
            Assert.Equal(0xABCD, r.readU16());
            Assert.Equal(-5, r.readInt());
            Assert.Equal("día", r.readString());
        }

        static IEnumerable<bool> twoSteps(List<int> log)
        {
            log.Add(1);
            yield return true;
            log.Add(2);
            yield return true;
        }

        [Fact]
        public void CoroutineRunsOneStepPerCall()
        {
            List<int> log = new List<int>();
            // Creating it runs nothing; each executeStep runs to the next yield and returns true,
            // and the call that finds the end returns false.
            Coroutine<bool> co = new Coroutine<bool>(twoSteps(log));
            Assert.Empty(log);
            Assert.True(co.executeStep());
            Assert.Equal(new[] { 1 }, log);
            Assert.True(co.executeStep());
            Assert.False(co.executeStep());
            Assert.Equal(new[] { 1, 2 }, log);
        }

        [Fact]
        public void CountryHelperMapsNamesAndCodes()
        {
            Assert.Equal("ES", CountryHelper.getCountryCode("Spain"));
            Assert.Equal("AM", CountryHelper.getCountryCode("Armenia"));
            // Not every code has two letters: Wales gives "WAL".
            Assert.Equal("WAL", CountryHelper.getCountryCode("Wales"));
            Assert.Equal("Armenia", CountryHelper.getCountryName("AM"));
            Assert.Null(CountryHelper.getCountryName("QQ"));
            // Unknown names and codes give null, and an unknown name is added to missingString.
            Assert.Null(CountryHelper.getCountryCode("Atlantis"));
            Assert.Contains("Atlantis\n", CountryHelper.missingString);
            Assert.Contains("Spain", CountryHelper.getCountryList());
        }

        [Fact]
        public void ServerTimeParsesAndOnlyMovesForward()
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            try
            {
                // The device's time zone changes after the server time is set: the server time stays.
                Environment.SetEnvironmentVariable("TZ", "Etc/GMT+5");
                // ClearCachedData makes .NET read TZ again; Etc/GMT+5 is UTC-5 and Etc/GMT-5 is
                // UTC+5, ten hours apart.
                TimeZoneInfo.ClearCachedData();
                ServerTime.setServerTime("2020-01-02 03:04:05");
                Environment.SetEnvironmentVariable("TZ", "Etc/GMT-5");
                TimeZoneInfo.ClearCachedData();
                // Allows 5 seconds of slack for time passing during the test.
                Assert.InRange((ServerTime.getServerTime() - new DateTime(2020, 1, 2, 3, 4, 5)).TotalSeconds, 0, 5);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
            Assert.True(ServerTime.isServerTimeSet());
            Assert.InRange((ServerTime.getServerTime() - new DateTime(2020, 1, 2, 3, 4, 5)).TotalSeconds, 0, 5);
            // An earlier time is ignored, and a later one replaces it.
            ServerTime.updateTimeIfNeeded("2019-01-01 00:00:00");
            Assert.Equal(2020, ServerTime.getServerTime().Year);
            ServerTime.updateTimeIfNeeded("2021-06-01 00:00:10");
            ServerTime.setServerTime("2022/01/01 00:00:00");   // not the server's format: ignored
            Assert.StartsWith("2021/06/01 00:00:1", ServerTime.getServerTimeAsSQLString());
            // 10 to 15: the 10 seconds past midnight plus the time passed since.
            Assert.InRange(ServerTime.getSecondsSinceMidnight(), 10, 15);
        }

        [Fact]
        public void ThreadToolsRunActionsAndSwallowTheirExceptions()
        {
            List<Action> uiQueue = new List<Action>();
            // Here the UI func only queues work, so runInUIThread doesn't run the action yet.
            ThreadTools.setUIFunc(a => uiQueue.Add(a));
            bool ran = false;
            ThreadTools.runInUIThread(() => { ran = true; throw new Exception("x"); });
            Assert.False(ran);
            // Running the queued item doesn't throw even though the action does: the action is
            // wrapped and its exception caught.
            uiQueue[0]();
            Assert.True(ran);

            ManualResetEventSlim done = new ManualResetEventSlim();
            ThreadTools.runInThreadPool(() => done.Set());
            Assert.True(done.Wait(5000));
        }

        [Fact]
        public void TordeNoTimeClampsLongFramesAndTicksPerPeriod()
        {
            TordeNoTime t = new TordeNoTime();
            // The arguments are frame time and total time; the second frame takes the total from
            // 990 to 1010 ms, past a multiple of 1000 but not of 2000.
            t.getDataFromTimespans(TimeSpan.FromMilliseconds(990), TimeSpan.FromMilliseconds(990), true);
            t.getDataFromTimespans(TimeSpan.FromMilliseconds(20), TimeSpan.FromMilliseconds(1010), true);
            Assert.True(t.everyNthMili(1000));
            Assert.False(t.everyNthMili(2000));
            // A period of 0 gives false.
            Assert.False(t.everyNthMili(0));

            t.getDataFromTimespans(TimeSpan.FromMilliseconds(2030), TimeSpan.FromMilliseconds(3040), true);
            // A 2030 ms frame is clamped to 50 ms, and secondsThisFrame follows.
            t.limitTo(50);
            Assert.Equal(50, t.milisThisFrame);
            Assert.Equal(0.05f, t.secondsThisFrame);
        }

        [Fact]
        public void FramerateCalculatorMeasuresEveryFiftyFrames()
        {
            // Clears what earlier tests left in this static counter.
            FramerateCalculator.reset();
            TordeNoTime t = new TordeNoTime();
            for (int i = 0; i < 50; i++)
            {
                // 50 frames of 25 ms make 40 frames a second.
                t.getDataFromTimespans(TimeSpan.FromMilliseconds(25), TimeSpan.FromMilliseconds(i * 25), true);
                FramerateCalculator.newFrame(t);
            }
            Assert.InRange(FramerateCalculator.getFramerate(), 38f, 42f);
        }

        [Fact]
        public void CppParsesInvariantNumbersWithDefaults()
        {
            Assert.Equal(1.5f, cpp.atof("1.5"));
            Assert.Equal(7f, cpp.atof("x", 7));
            // Unparseable text gives the default, here 3.
            Assert.Equal(3, cpp.atoi(" ", 3));
            Assert.Equal(-12, cpp.atoi("-12"));
            // "yes" and a nonzero number are true, and "False" is false.
            Assert.True(cpp.atob("yes") && cpp.atob("2") && !cpp.atob("False"));
            Assert.Equal("tile", cpp.removeExtension("tile.dat"));
            Assert.Equal("día", cpp.bytesToString(cpp.stringToBytes("día")));
        }
    }
}
