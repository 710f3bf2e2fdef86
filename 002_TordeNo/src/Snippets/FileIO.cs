/*
 * Wraps the game's file access. Content files come from the Android assets, always under a
 * Content/ prefix with forward slashes. Local and roaming files live under the Personal folder,
 * and global files use the path as given. Reads return the whole file as a MemoryStream at
 * position zero, or null on any failure. Writes swallow every exception, so callers get no error
 * signal.
 */
using System;
using Android.Content.Res;
using System.IO;
using Android.OS;
using Microsoft.Xna.Framework.Media;

namespace Snippets {
    // There doesn't seem to be a way to open assets as writeable
    static class FileIO {
        /// <summary>
        /// Does nothing; no setup is needed before the other methods.
        /// </summary>
        public static void initialize() {
        }
        
        static Stream openAssetFile (string fn)
		{
            // Any failure opening the asset, including a missing file, becomes null.
            try {
                return TordeNo.g.AndroidAssets.Open(fn);
            }
            catch (Exception) {
                return null;
            }
		}

		public static MemoryStream readContentFile (string fn)
		{
			// For example Textures\a.pkm becomes Content/Textures/a.pkm, while Content/a.pkm is
			// left as it is.
			fn = fn.Replace("\\","/");
            // xna content can be accessed as 'Content' only. Some code assumes it's part of the path
            if (!fn.StartsWith ("Content/")) {
                fn = "Content/" + fn;
            }

            var result = openAssetFile(fn);
            if (result == null)
                return null;

            // The asset stream is copied and disposed here, and a fresh stream over the bytes is
            // returned so its position is zero.
            MemoryStream ms = new MemoryStream();
            result.CopyTo(ms);
            result.Dispose();
            return new MemoryStream(ms.ToArray());
		}

        public static bool contentFileExists(string fn) {
            fn = fn.Replace("\\","/");
            // xna content can be accessed as 'Content' only. Some code assumes it's part of the path
            if (!fn.StartsWith ("Content/")) {
                fn = "Content/" + fn;
            }

			// A using block on a null stream skips Dispose, so a missing asset just falls through
			// to false.
			using (var result = openAssetFile(fn))
            {
                if (result != null)
                    return true;
            }
			return false;
        }

		public static MemoryStream readRoamingFile (string fn)
		{
			return readLocalFile(fn);
		}

		public static void writeRoamingFile (string fn, MemoryStream ms)
		{
			writeLocalFile(fn,ms);
		}

		public static MemoryStream readGlobalFile (string fn)
		{
			return readGenericFile(fn);
		}

		public static void writeGlobalFile (string fn, MemoryStream ms)
		{
			writeGenericFile(fn,ms);
		}

        static string getLocalFileName(string fn) {
            fn = fn.Replace("\\","/");
            string dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // Path.Combine returns fn unchanged when it is already absolute, which lets
            // readLocalFile read absolute paths such as the driver library in AndroidTools.
            return System.IO.Path.Combine(dir, fn);
        }

        public static MemoryStream readLocalFile(string fn) {
            return readGenericFile(getLocalFileName(fn));
        }

        public static void writeLocalFile(string fn, MemoryStream ms) {
            string fullname = getLocalFileName(fn);
            writeGenericFile(fullname,ms);
        }
        
		public static bool localFileExists (string fn) {
			string fullname = getLocalFileName(fn);
			try
			{
				// Here a file exists only if it can be opened for reading, so a permission error
				// also gives false.
				using (var f = new System.IO.FileStream(fullname, System.IO.FileMode.Open,System.IO.FileAccess.Read))
				{
					if (f == null)
						return false;
					return true;
                }
            }
            catch (Exception e) {
                cpp.unused(e);
                return false;
			}
		}

		public static bool eraseLocalFile (string fn) {
			string fullname = getLocalFileName(fn);
			try
			{
				// File.Delete does not throw for a missing file, so true does not prove that a
				// file existed.
				System.IO.File.Delete(fullname);
				return true;
			}
			catch (Exception e) {
				cpp.unused(e);
				return false;
			}
		}

		static MemoryStream readGenericFile(string fn) {
            try {
                using (var f = new System.IO.FileStream(fn, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                    long l = f.Length;
                    byte[] b = new byte[l];
                    f.Read(b, 0, (int)(l));
                    return new MemoryStream(b);
                }
            }
            catch (Exception) {
                return null;
            }
        }

        static void writeGenericFile(string fn, MemoryStream ms) {
            try {
                // FileMode.Create truncates an existing file, so the file ends up holding exactly
                // the stream's bytes.
                using (var f = new System.IO.FileStream(fn, System.IO.FileMode.Create, System.IO.FileAccess.Write)) {
                    byte[] b = ms.ToArray();
                    f.Write(b, 0, (int)(ms.Length));
                    f.Close();
                }
            }
            catch (Exception e) {
                cpp.unused(e);
            }
        }
    }
}
