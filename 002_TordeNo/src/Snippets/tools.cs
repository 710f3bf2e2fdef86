/*
 * Static helpers shared across the game: Android dialogs, store and browser intents, content
 * loaders that retry once and then fall back, a one-shot forced exit, clamp and lerp math,
 * conversions between arrays and bytes, and GUI-to-screen scaling. Loaders, dialogs and intents
 * reach the content manager, graphics device and activity through the shared g object, so g must
 * be set up before they are called. Failed loads are logged through NetSend and then, depending on
 * the asset type, return a blank texture or null, or start forceExit. Static fields keep state
 * between calls, such as whether exit has begun and how many sprite-batch Begin calls have failed.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using TordeNo;
using TordeNo.Networking;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Snippets
{
    static class Tools
    {
        static int asyncMessageBoxes;
        /// <summary>
        /// Set by the first forceExit call so that later calls return at once; nothing shown resets
        /// it.
        /// </summary>
        static bool exitAlreadyBeingForced;
        /// <summary>
        /// Counts failed guiSpriteBatch.Begin calls for the whole run and is checked against 1 and
        /// 10 to decide when to report.
        /// </summary>
        static int beginCrashCount;
        public static bool isDebugMode()
        {
            return false;
        }

        /// <summary>
        /// Decrements the message-box count only when the async operation reports completion.
        /// </summary>
        static void asyncMessageBoxCallback(IAsyncResult r)
        {
            if (r.IsCompleted)
            {
                --asyncMessageBoxes;
            }
        }
        /// <summary>
        /// Shows a non-blocking Android alert whose Yes and No handlers do nothing, so the dialog
        /// only informs. Any exception while building or showing it is swallowed.
        /// </summary>
        public static void asyncMessageBox(string title, string message)
        {
            // Title and message go through g.t before the dialog shows them.
            title = g.t(title);
            message = g.t(message);

            try
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(g.activity);
                alert.SetPositiveButton("Yes", (sender, args) =>
                {
                });
                alert.SetNegativeButton("No", (sender, args) =>
                {
                });
                alert.SetMessage(message);
                alert.SetTitle(title);
                alert.Show();
            }
            catch (Exception e)
            {
                cpp.unused(e);
            }
        }
        /// <summary>
        /// Unlike asyncMessageBox, the strings are shown as given and exceptions are not caught.
        /// callbackFunc receives true for option1 and false for option2, once the user taps a
        /// button.
        /// </summary>
        public static void asyncMessageQuestion(string title, string message, string option1, string option2, Action<bool> callbackFunc, object userObject = null)
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(g.activity);
            alert.SetPositiveButton(option1, (sender, args) =>
            {
                callbackFunc(true);
            });
            alert.SetNegativeButton(option2, (sender, args) =>
            {
                callbackFunc(false);
            });
            alert.SetMessage(message);
            alert.SetTitle(title);
            alert.Show();
        }
        /// <summary>
        /// Last-resort 8x8 texture for a failed load. If even that cannot be created, fatalError
        /// starts the forced exit and null is returned.
        /// </summary>
        static Texture2D createDummyTexture(string fn)
        {
            try
            {
                return new Texture2D(g.GraphicsDevice, 8, 8);
            }
            catch
            {
                fatalError("Error creating dummy texture as a last resort: " + fn);
            }

            return null;
        }
        /// <summary>
        /// Tries the content manager twice. A success on the retry is logged as a warning. A second
        /// failure is logged as a crash, and the caller then gets an 8x8 blank texture instead of
        /// an exception.
        /// </summary>
        public static Texture2D safeLoadTexture2D(string fn)
        {
            try
            {
                return g.Content.Load<Texture2D>(fn);
            }
            catch
            {
                try
                {
                    Texture2D tex = g.Content.Load<Texture2D>(fn);
                    NetSend.debugLog(-1, "Warning: Error loading texture " + fn + " but loaded on second try");
                    return tex;
                }
                catch
                {
                    NetSend.logCrash("Warning: Error loading texture " + fn);
                }
            }
            return createDummyTexture(fn);
        }

        /// <summary>
        /// Decodes an image from the stream. On failure it returns a blank 32x32 texture, or null
        /// if that also fails, and logs nothing.
        /// </summary>
        public static Texture2D safeLoadFromStream(MemoryStream ms)
        {
            try
            {
                return Texture2D.FromStream(g.GraphicsDevice, ms);
            }
            catch
            {
                try
                {
                    return new Texture2D(g.GraphicsDevice, 32, 32);
                }
                catch
                {
                    // ignore
                    return null;
                }
            }

        }

        /// <summary>
        /// Same retry pattern as safeLoadTexture2D, but it decodes the file bytes directly instead
        /// of going through the content pipeline. The file is read again for the retry. After two
        /// failures it logs a crash and returns a blank 32x32 texture, whose creation is not itself
        /// guarded.
        /// </summary>
        public static Texture2D safeLoadRawTexture2D(string fn)
        {
            try
            {
                MemoryStream ms = FileIO.readContentFile(fn);
                return Texture2D.FromStream(g.GraphicsDevice, ms);
            }
            catch
            {
                try
                {
                    MemoryStream ms = FileIO.readContentFile(fn);
                    Texture2D tex = Texture2D.FromStream(g.GraphicsDevice, ms);
                    NetSend.debugLog(-1, "Warning: Error loading raw texture " + fn + " but loaded on second try");
                    return tex;
                }
                catch
                {
                    NetSend.logCrash("Warning: Error loading texture " + fn);
                    return new Texture2D(g.GraphicsDevice, 32, 32);
                }
            }
        }

        /// <summary>
        /// Two attempts, like the texture loader, but both outcomes are only debug-logged and a
        /// double failure returns null, so callers must handle a missing sound.
        /// </summary>
        public static SoundEffect safeLoadSoundEffect(string fn)
        {
            try
            {
                return g.Content.Load<SoundEffect>(fn);
            }
            catch
            {
                try
                {
                    SoundEffect sound = g.Content.Load<SoundEffect>(fn);
                    NetSend.debugLog(-1, "Warning: Error loading sfx " + fn + " but loaded on second try");
                    return sound;
                }
                catch
                {
                    NetSend.debugLog(-1, "Warning: Error loading sfx " + fn);
                }
            }
            return null;
        }

        /// <summary>
        /// Two attempts: the first failure is silent, a success on the retry is logged, and a
        /// double failure returns null without any log.
        /// </summary>
        public static Model safeLoadModel(string fn)
        {
            try
            {
                return g.Content.Load<Model>(fn);
            }
            catch (Exception e)
            {
                cpp.unused(e);
            }
            try
            {
                Model model = g.Content.Load<Model>(fn);
                NetSend.debugLog(-1, "Warning: Error loading model " + fn + " but loaded on second try");
                return model;
            }
            catch (Exception e)
            {
                cpp.unused(e);
            }
            return null;
                }

        public static Song safeLoadSong(string fn)
        {
            // A null name returns null before any load is tried.
            if (fn == null) return null;

            g.Content.Load<Song>(fn);
            try
            {
                return g.Content.Load<Song>(fn);
            }
            catch (Exception e)
            {
                cpp.unused(e);
            }
            try
            {
                Song song = g.Content.Load<Song>(fn);
                NetSend.debugLog(-1, "Warning: Error loading song " + fn + " but loaded on second try");
                return song;
            }
            catch (Exception e)
            {
                // A second failure starts the forced exit; null is still returned to the caller.
                forceExit("Error loading song " + fn, e);
            }
            return null;
        }

        /// <summary>
        /// Any exception while reading GameHasControl is treated as no control.
        /// </summary>
        public static bool gameHasMediaPlayerControl()
        {
            try
            {
                return MediaPlayer.GameHasControl;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns min when value is below it and max when above; the min test comes first, so with
        /// min above max, clamp(5, 10, 0) style input gives 10.
        /// </summary>
        public static float clampF(float value, float min, float max)
        {
            if (value < min)
                return min;
            if (value > max)
                return max;
            return value;
        }

        public static double clampD(double value, double min, double max)
        {
            if (value < min)
                return min;
            if (value > max)
                return max;
            return value;
        }

        /// <summary>
        /// Checks min first, so if min exceeds max a low value still returns min; e.g. clamp(5, 10,
        /// 0) returns 10.
        /// </summary>
        public static int clamp(int value, int min, int max)
        {
            if (value < min)
                return min;
            if (value > max)
                return max;
            return value;
        }
        public static float sqr(float x)
        {
            return x * x;
        }

        /// <summary>
        /// In an unchecked context the product wraps for absolute values above 46340, whose square
        /// exceeds int.MaxValue.
        /// </summary>
        public static int sqr(int x)
        {
            return x * x;
        }
        public static void swap<T>(ref T x, ref T y)
        {
            T s = x;
            x = y;
            y = s;
        }
        /// <summary>
        /// Adds each byte shifted left by its index modulo 8, so the shift cycles through 0 to 7,
        /// then keeps the low 24 bits. For example, "AB" gives 65 + (66 &lt;&lt; 1) = 197.
        /// Unchecked int wraparound on long inputs only touches bits above 24, which the mask
        /// drops.
        /// </summary>
        public static int checksum24bits(string str)
        {
            byte[] asbytes = Encoding.UTF8.GetBytes(str);
            int val = 0;
            // The loop runs over every UTF-8 byte. Null str throws.
            for(int i = 0; i < asbytes.Length; i++)
            {
                int b = asbytes[i];
                val = val + (b << (i % 8));
            }
            val = val & 0xffffff;
            return val;
        }

        /// <summary>
        /// Opens the URL with whatever activity handles ACTION_VIEW; a malformed URL or a missing
        /// handler is silently ignored.
        /// </summary>
        public static void openBrowser(string url)
        {
            try
            {
                var uri = Android.Net.Uri.Parse(url);
                var intent = new Intent(Intent.ActionView, uri);
                g.activity.StartActivity(intent);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the store page for this app's own package, g.androidPackageName. Unlike the other
        /// store helpers there is no browser fallback, so a failure to start the intent propagates
        /// to the caller.
        /// </summary>
        public static void rateGame(string appID = "")
        {
            g.activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + g.androidPackageName)));
        }

        /// <summary>
        /// One query string serves both the market URI and the web fallback, so the referrer is
        /// kept on either path; gameID "abc" gives id=abc&amp;referrer=tracking_id_frommygame_
        /// followed by g.gameID.
        /// </summary>
        public static void openMarketplace(string gameID)
        {
            // The referrer value is this game's id, g.gameID.
            string query =
                string.Format("id={0}&referrer=tracking_id_frommygame_{1}", gameID, g.gameID);
            try
            {
                Intent intent = new Intent(Intent.ActionView);
                intent.SetData(Android.Net.Uri.Parse("market://details?" + query));
                g.activity.StartActivity(intent);
            }
            catch
            {
                // fall back on browser
                string url = "http://play.google.com/store/apps/details?" + query;
                openBrowser(url);
            }
        }


        /// <summary>
        /// Opens the publisher search in the store app and falls back to the same search on the web
        /// if the market intent cannot start.
        /// </summary>
        public static void openOurGames(int gameID, int onlineID, string storeGameID = null)
        {
            string query = string.Format("{{gameID}}{0}\r\n{{userID}}{1}\r\n", gameID, onlineID);
            var guid = Convert.ToBase64String(Encoding.UTF8.GetBytes(query));
            try
            {
                
                Intent intent = new Intent(Intent.ActionView);
                intent.SetData(Android.Net.Uri.Parse("market://search?q=pub:Example+Games"));
                g.activity.StartActivity(intent);
            }
            catch
            {
                // fall back on browser
                string url = string.Format("http://play.google.com/store/search?q=pub:Example+Games");
                openBrowser(url);
            }
        }
        /// <summary>
        /// Forwards to forceExit, so it shares that method's run-only-once rule.
        /// </summary>
        public static void fatalError(string errorMessage, Exception e = null)
        {
            forceExit(errorMessage, e);
        }
        /// <summary>
        /// Only the first call acts; later calls return at once, even if they carry a different
        /// message. The flag is set before g.mainFSM.Exit runs, so a call that re-enters during
        /// exit also returns immediately. errorMessage reaches only throwErrorOnDebug, which has an
        /// empty body, and e is not used here.
        /// </summary>
        public static void forceExit(string errorMessage, Exception e = null)
        {
            // make sure to die only once.
            if (exitAlreadyBeingForced)
            {
                return;
            }
            exitAlreadyBeingForced = true;
            throwErrorOnDebug(errorMessage);

        g.mainFSM.Exit();
        }
        public static void throwErrorOnDebug(string errorMessage)
        {
        }

        public static bool isAppPinned(string title)
        {
            try
            {
                return false;
            }
            catch
            {
                return false;
            }
        }

        public static void pinToStart(string title, string backgroundImage="/Background.png")
        {
        }
        public static void int3()
        {
        }


        /// <summary>
        /// Starts func on a new foreground thread without returning a handle, so the caller cannot
        /// join it, and the thread keeps the process alive until it finishes.
        /// </summary>
        public static void launchThread(ThreadStart func)
        {
            new Thread(func).Start();
        }

        /// <summary>
        /// Null, empty, and names starting with user, User, player or Player count as unset. The
        /// checks are prefix-based and case-specific, so "Username" counts as unset while "USER1"
        /// does not.
        /// </summary>
        public static bool isUnsetPlayerName(string playerName)
        {
            if (string.IsNullOrEmpty(playerName)) return true;
            if (playerName.StartsWith("user") || playerName.StartsWith("User"))
                return true;
            if (playerName.StartsWith("player") || playerName.StartsWith("Player"))
                return true;
            return false;
        }

        /// <summary>
        /// Returns the same fixed desktop-browser user agent whatever the device.
        /// </summary>
        public static String getUserAgent()
        {
            return "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.1; Win64; x64; Trident/6.0)";
        }


        public static string getAnid2FromAnid(string anid)
        {
            return anid;
        }
        // ---------------------------------------- file handling -----------------------------------------
        public static string removeExtension(string filename)
        {
            // Path.GetExtension returns the dot with the extension, or an empty string when there
            // is none. Cutting its length off "a/b.png" therefore leaves "a/b", and "noext" comes
            // back unchanged. It returns null only for a null filename, which is then returned as
            // is.
            string extension = Path.GetExtension(filename);
            if (extension == null) return filename;
            return filename.Substring(0, filename.Length - extension.Length);
        }
        /// <summary>
        /// Joins the full and the short version with " _ ", so a package version of 1.2 gives "1.2
        /// _ 0". It throws if g.packageVersion is still null.
        /// </summary>
        public static string getGameExtendedVersion()
        {
            return getGameVersionString(true) + " _ " + getGameVersionString(false);
        }


        /// <summary>
        /// The short form is always "0". The full form throws if g.packageVersion has not been set
        /// yet.
        /// </summary>
        public static string getGameVersionString(bool fullVersion)
        {
            if (fullVersion)
            {
                if (g.packageVersion == null)
                    throw new Exception("Error: calling getGameVersionString before initializing it");
                return g.packageVersion;
            }
            else
            {
                return 0.ToString();
            }

        }
        /// <summary>
        /// Completes after an empty thread-pool task has finished.
        /// </summary>
        public static async Task doNothingAsync()
        {
            await Task.Run(() => { });
        }
        public static string dorrarenEncFunc(string str)
        {
            var sb = new StringBuilder(str.Length + 1);
                for (int i = 0; i < str.Length; i++)
                {
                    if (i % 2 == 0)
                    {
                        var c = str[i];
                    }
                }
            return str;
        }
        public static string dorrarenDecFunc(string str)
        {
            return str;
        }

        /// <summary>
        /// Copies the raw float memory, 4 bytes per float in the machine's byte order, so 3 floats
        /// give 12 bytes.
        /// </summary>
        public static byte[] toByteArray(float[] arr)
        {
            byte[] bytes = new byte[arr.Length * 4];
            Buffer.BlockCopy(arr, 0, bytes, 0, bytes.Length);
            return bytes;
        }
        /// <summary>
        /// arr.Length must be a multiple of 4. The result holds arr.Length / 4 floats, and
        /// BlockCopy copies all arr.Length bytes, which would not fit otherwise.
        /// </summary>
        public static float[] toFloatArray(byte[] arr)
        {
            float[] result = new float[arr.Length / 4];
            Buffer.BlockCopy(arr, 0, result, 0, arr.Length);
            return result;
        }


        /// <summary>
        /// Writes X, Y and Z of each vector as little-endian 4-byte floats through BinaryWriter, 12
        /// bytes per vector, which is the layout toVector3Array reads back.
        /// </summary>
        public static byte[] toByteArray(Vector3[] arr)
        {
            int count;
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            for (count = 0; count < arr.Length; ++count)
            {
                bw.Write(arr[count].X);
                bw.Write(arr[count].Y);
                bw.Write(arr[count].Z);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Reads arr.Length / 12 vectors, so trailing bytes beyond a multiple of 12 are ignored;
        /// for example, 25 bytes give 2 vectors.
        /// </summary>
        public static Vector3[] toVector3Array(byte[] arr)
        {
            int count;
            BinaryReader reader = new BinaryReader(new MemoryStream(arr));
            var result = new Vector3[arr.Length/12];
            for (count = 0; count < arr.Length/12; ++count)
            {
                
                result[count].X = reader.ReadSingle();
                result[count].Y = reader.ReadSingle();
                result[count].Z = reader.ReadSingle();
            }
            return result;
        }
        /// <summary>
        /// Maps value from the source range onto the destination range without clamping. For
        /// example, value 15 in the range 10 to 20 gives weight 0.5, the midpoint of the
        /// destinations. A source range of zero width divides by zero and gives infinity or NaN.
        /// </summary>
        public static float lerp(float destinationVal1, float destinationVal2, float sourceVal1, float sourceVal2, float value)
        {
            float weight = (value - sourceVal1) / (sourceVal2 - sourceVal1); // return value between 0-1
            return lerp(destinationVal1, destinationVal2, weight);
        }

        /// <summary>
        /// Same mapping, but the weight is clamped to the range 0 to 1, so value 25 in the range 10
        /// to 20 returns the second destination exactly.
        /// </summary>
        public static float lerpWithSaturation(float destinationVal1, float destinationVal2, float sourceVal1, float sourceVal2, float value)
        {
            float weight = (value - sourceVal1) / (sourceVal2 - sourceVal1); // return value between 0-1
            return lerpWithSaturation(destinationVal1, destinationVal2, weight);
        }

        /// <summary>
        /// Weights outside the range 0 to 1 extrapolate, so lerp(0, 10, 1.5) gives 15.
        /// </summary>
        public static float lerp(float val1, float val2, float weight)
        {
            return val1 + (val2 - val1) * weight;
        }

        /// <summary>
        /// A NaN weight fails both comparisons and passes through unclamped.
        /// </summary>
        public static float lerpWithSaturation(float val1, float val2,  float weight)
        {
            if (weight < 0)
            {
                weight = 0;
            }
            if (weight > 1)
            {
                weight = 1;
            }
            return val1 + (val2 - val1) * weight;
        }

        /// <summary>
        /// The Vector2 overloads apply the same scalar weight to both components, with the same
        /// range mapping and clamping as the float versions.
        /// </summary>
        public static Vector2 lerp(Vector2 destinationVal1, Vector2 destinationVal2, float sourceVal1, float sourceVal2, float value)
        {
            float weight = (value - sourceVal1) / (sourceVal2 - sourceVal1); // return value between 0-1
            return lerp(destinationVal1, destinationVal2, weight);
        }

        public static Vector2 lerpWithSaturation(Vector2 destinationVal1, Vector2 destinationVal2, float sourceVal1, float sourceVal2, float value)
        {
            float weight = (value - sourceVal1) / (sourceVal2 - sourceVal1); // return value between 0-1
            return lerpWithSaturation(destinationVal1, destinationVal2, weight);
        }
        public static Vector2 lerp(Vector2 val1, Vector2 val2, float weight)
        {
            return val1 + (val2 - val1) * weight;
        }
        public static Vector2 lerpWithSaturation(Vector2 val1, Vector2 val2, float weight)
        {
            if (weight < 0)
            {
                weight = 0;
            }
            if (weight > 1)
            {
                weight = 1;
            }
            return val1 + (val2 - val1) * weight;
        }
        /// <summary>
        /// Begins the shared GUI sprite batch with a scale that maps GUI units to the last
        /// viewport, so GUI code draws in guiWidth by guiHeight units. For example, a 1920x1080
        /// viewport over a 960x540 GUI scales by 2 on each axis. Null states default to
        /// non-premultiplied blending, linear clamp sampling, no depth and no culling.
        /// </summary>
        public static void beginGuiSpriteBatch(SpriteSortMode sortMode = SpriteSortMode.Deferred,
            BlendState blendState = null, SamplerState samplerState = null, DepthStencilState depthStencilState = null, RasterizerState rasterizerState = null)
        {
            Matrix transform = Matrix.Identity;
            transform *= Matrix.CreateScale(new Vector3(
                        ((float)g.lastViewport.Width) / (float)g.guiWidth,
                        ((float)g.lastViewport.Height) / (float)g.guiHeight,
                        1));

            blendState = blendState ?? BlendState.NonPremultiplied;
            samplerState = samplerState ?? SamplerState.LinearClamp;
            depthStencilState = depthStencilState ?? DepthStencilState.None;
            rasterizerState = rasterizerState ?? RasterizerState.CullNone;

            try
            {

                g.guiSpriteBatch.Begin(sortMode, blendState, samplerState, depthStencilState, rasterizerState, null, transform);

            }
            catch (Exception e)
            {
                // A failed Begin is counted and swallowed, so the caller continues either way.
                beginCrashCount++;
                if (beginCrashCount == 10 || beginCrashCount == 1)
                {
                    // Only reporting for 10 and 1 to reduce server load.
                    CrashReportHelper.reportUnhandledException(e, String.Format("Crashed BeginGuiSpriteBatch. Crash count={0}", beginCrashCount));
                }
            }

        }

        /// <summary>
        /// Multiplies by the viewport size and divides by the GUI size in float. For example, GUI x
        /// 100 with viewport width 1280 and GUI width 640 gives 200.
        /// </summary>
        public static Vector2 guiToScreen(Vector2 gui)
        {
            return new Vector2
            {
                X = gui.X * g.lastViewport.Width / g.guiWidth,
                Y = gui.Y * g.lastViewport.Height / g.guiHeight
            };
        }

        /// <summary>
        /// Converts both corners and takes their difference rather than scaling the size, then
        /// truncates to int. With X 10, Width 15 and a scale of 1.5, the corners are 15 and 37.5,
        /// giving X 15 and Width 22.
        /// </summary>
        public static Rectangle guiToScreen(Rectangle gui)
        {
            var p1 = guiToScreen(new Vector2(gui.X, gui.Y));
            var p2 = guiToScreen(new Vector2(gui.X + gui.Width, gui.Y + gui.Height));
            gui.X = (int)p1.X;
            gui.Y = (int)p1.Y;
            gui.Width = (int)(p2.X - p1.X);
            gui.Height = (int)(p2.Y - p1.Y);
            return gui;
        }


        /// <summary>
        /// Inverse of guiToScreen; a zero-sized viewport divides by zero and gives infinity or NaN.
        /// </summary>
        public static Vector2 screenToGui(Vector2 screen)
        {
            return new Vector2
            {
                X = screen.X * g.guiWidth / g.lastViewport.Width,
                Y = screen.Y * g.guiHeight / g.lastViewport.Height
            };
        }
    }
}
