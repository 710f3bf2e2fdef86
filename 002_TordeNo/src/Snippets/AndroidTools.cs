/*
 * Android-only helpers for the game. checkFaultyMaliShaders scans the GPU driver library, read
 * through FileIO.readLocalFile, and leaves the matched revision text in the shared maliRevision
 * field. loadETC1 reads a content asset through FileIO.readContentFile and decompresses it with
 * GZipTools. It then checks the header and uploads the block data into a Texture2D. tweet passes
 * text and an optional image to the Twitter app. When that app is missing, it asks the player,
 * asynchronously, whether to open its store page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using System.IO;
using Android.Graphics;
using Java.Nio;
using Microsoft.Xna.Framework.Graphics;
using Android.Net;
using Android.Content.PM;
using Android.Widget;
using TordeNo;
using Microsoft.Xna.Framework.Media;
using Java.Util;
using Microsoft.Xna.Framework;
using Android.App;
using Java.IO;

namespace Snippets {
    static class AndroidTools {
        // Detect if device is tablet
        public static bool isTablet(Context context) {
            bool xlarge = ((context.Resources.Configuration.ScreenLayout &
                 Android.Content.Res.ScreenLayout.SizeMask) == Android.Content.Res.ScreenLayout.SizeXlarge);
            bool large = ((context.Resources.Configuration.ScreenLayout &
                 Android.Content.Res.ScreenLayout.SizeMask) == Android.Content.Res.ScreenLayout.SizeLarge);
            return (xlarge || large);
        }

        // Dirty and ugly method to check for a faulty version of Mali
        public static string maliRevision;
        /// <summary>
        /// Returns true when the shader workaround must be used. Only two paths give false: a GPU
        /// name without the Mali-400 MP text, or a parsed revision number of 32013 or more. A
        /// missing library, no matching revision text or any exception all give true.
        /// </summary>
        public static bool checkFaultyMaliShaders() {
            maliRevision = "";
            string gpu = PlatformInfo.getGPU();
            if (!gpu.Contains("Mali-400 MP")) {
                return false;
            }
            try {
                MemoryStream data = FileIO.readLocalFile("/system/lib/libMali.so");
                if (data == null)
                    return true;
                byte[] mydata = data.ToArray();
                for (int i = 0; i < mydata.Length; i++) {
                    // A three-byte match only marks a candidate; the 26 bytes read from there are
                    // accepted only if they start with the revision prefix, otherwise the scan
                    // goes on.
                    if (mydata[i] == 0x52 && mydata[i + 1] == 0x45 && mydata[i + 2] == 0x56) {
                        string revision = System.Text.Encoding.ASCII.GetString(mydata, i, 26);
                        if (revision.StartsWith("REVISION=Linux-r")) {
                            maliRevision = revision;
                            string revisionNumberString = "";
                            // Keeps only the digits from the window, so
                            // "REVISION=Linux-r3p2-01rel3" would give 32013, which is then
                            // compared as one number.
                            for (i = 0; i < revision.Length; i++) {
                                if (revision[i] >= '0' && revision[i] <= '9')
                                    revisionNumberString = revisionNumberString + revision[i];
                            }
                            if (cpp.atoi(revisionNumberString) < 32013) {
                                return true;
                            }
                            else {
                                return false;
                            }
                        }
                    }
                }
            }
            catch {
            }
            return true;   // Error condition: unknown Malie revision: use workaroun
        }

        //
        // Android only
        //
        public static Texture2D loadETC1(GraphicsDevice gd, string fn) {
            MemoryStream data = FileIO.readContentFile(fn);
            data = GZipTools.getDecompressedStream(data, false);

            if (data == null)
                return null;
            byte[] buf = data.ToArray();
            // The first six bytes must be the PKM 10 magic; any mismatch returns null rather than
            // throwing.
            if (buf[0] != (byte)'P')
                return null;
            if (buf[1] != (byte)'K')
                return null;
            if (buf[2] != (byte)'M')
                return null;
            if (buf[3] != (byte)' ')
                return null;
            if (buf[4] != (byte)'1')
                return null;
            if (buf[5] != (byte)'0')
                return null;
            // Header fields are big-endian 16-bit values: format at byte 6, padded width at 8,
            // padded height at 10, original size at 12 and 14; block data starts at byte 0x10.
            int format = buf[6] * 256 + buf[7];
            int extWidth = buf[8] * 256 + buf[9];
            int extHeight = buf[10] * 256 + buf[11];
            int origWidth = buf[12] * 256 + buf[13];
            int origHeight = buf[14] * 256 + buf[15];

            // ETC1 stores each 4x4 pixel block in 8 bytes, so a 256x128 texture needs 64*32*8 =
            // 16384 bytes.
            int expectedSize = (extWidth >> 2) * (extHeight >> 2) * 8;

            if (format != 0)
                throw new Exception("Unknown format!");

            // The texture takes the padded size, has no mipmaps, and is filled from byte 0x10
            // onward.
            Texture2D tex = new Texture2D(gd, extWidth, extHeight, false, SurfaceFormat.RgbEtc1);
            tex.SetData<byte>(0, null, buf, 0x10, expectedSize);

            return tex;
        }

        // Snippet from http://stackoverflow.com/questions/7545813/post-an-image-on-twitter-through-android-app
        public static bool tweet(string text, string imagePath) {
            var intent = new Intent(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraText, text);
            if (imagePath != null && imagePath.Length > 0) {
                intent.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(new Java.IO.File(imagePath)));
                intent.SetType("image/jpeg");
            }
            else {
                intent.SetType("text/plain");
            }

            PackageManager pm = TordeNo.g.activity.PackageManager;
            // Lists activities that accept this send intent; only one whose package name starts
            // with the Twitter app id is launched, addressed explicitly by class name.
            IList<ResolveInfo> resInfo = pm.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            foreach (ResolveInfo info in resInfo) {
                string name = info.ActivityInfo.PackageName;
                if (!name.StartsWith("com.twitter.android")) {
                    continue;  // Don't respond to email and services like that
                }
                intent.SetClassName(name, info.ActivityInfo.Name);
                TordeNo.g.activity.StartActivity(intent);
                return true;
            }
            // Reached when no matching activity exists. The question is asynchronous, so false is
            // returned at once, and the store page opens later only if the player answers yes.
            Tools.asyncMessageQuestion("Official twitter app",
                                       "The official twitter app is required in order to tweet. Download it?",
                                       "Yes", "No",
                                       installTwitterCallback);
            return false;
        }

        static void installTwitterCallback(bool installTwitter) {
            if (installTwitter)
                Tools.openMarketplace("com.twitter.android");
        }

        public static byte[] saveTextureAsJpeg(Texture2D tex) {
            uint[] buffer = new uint[tex.Width * tex.Height];
            int[] buffer2 = new int[tex.Width * tex.Height];
            tex.GetData<uint>(buffer);
            for (int i = 0; i < tex.Width * tex.Height; i++) {
                uint mypixel = buffer[i];
                buffer2[i] = 0;
                // Each pixel keeps its low 24 bits in place and gets 0xFF as its top byte, so
                // 0x80112233 becomes 0xFF112233 and the JPEG carries no transparency.
                buffer2[i] = buffer2[i] | unchecked((int)0xff000000);
                buffer2[i] = buffer2[i] | ((int)mypixel & 0xff);
                buffer2[i] = buffer2[i] | ((((int)mypixel >> 8) & 0xff) << (8));
                buffer2[i] = buffer2[i] | ((((int)mypixel >> 16) & 0xff) << (16));
            }
            Bitmap btm = Bitmap.CreateBitmap(tex.Width, tex.Height, Bitmap.Config.Argb8888);
            IntBuffer intbuffer = IntBuffer.Wrap(buffer2);
            intbuffer.Rewind();
            btm.CopyPixelsFromBuffer(intbuffer);
            MemoryStream stream = new MemoryStream();
            btm.Compress(Bitmap.CompressFormat.Jpeg, 50, stream);
            byte[] ret = stream.ToArray();
            btm.Recycle();
            btm.Dispose();
            btm = null;
            buffer = null;
            buffer2 = null;
            intbuffer.Dispose();
            intbuffer = null;
            System.GC.Collect();

            return ret;
        }
    }
}
