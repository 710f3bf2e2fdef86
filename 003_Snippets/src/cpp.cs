/*
 * Static helpers in C library style. They cover number parsing with a fixed culture that falls
 * back to a default instead of throwing, UTF-8 conversions, random numbers from one shared Random,
 * and small path and thread utilities.
 */
using System;
using System.Text;
using System.Globalization;


namespace Snippets
{
    public class cpp
    {
        /// <summary>
        /// Fixed en-US formatting, so "1.5" parses the same on every machine whatever the user's
        /// locale.
        /// </summary>
        public static NumberFormatInfo format = new CultureInfo("en-US").NumberFormat;
        public static CultureInfo culture = new CultureInfo("en-US");

        public static float atof(string str, float defaultValue=0)
        {
            // Empty text returns the default without trying to parse, and any parse failure also
            // returns it, so atof("abc", 2) gives 2.
            if (str == "") return defaultValue;

            try
            {
                return Convert.ToSingle(str, cpp.format);
            }
            catch
            {
                return defaultValue;
            }
        }

        // this method should only be used when we are SURE that we need user current culture, so we don't  have a third param! :P
        public static float atof_currentCulture(string str, float defaultValue = 0)
        {
            if (str == "") return defaultValue;

            try
            {
                // Passes no provider, so the current culture's decimal separator is the one
                // expected.
                return Convert.ToSingle(str);
            }
            catch
            {
                return defaultValue;
            }
        }

        public static double atod(string str, double defaultValue=0)
        {
            if (str == "") return defaultValue;

            try
            {
                return Convert.ToDouble(str, cpp.format);
            }
            catch
            {
                return defaultValue;
            }
        }

        public static int atoi(string str)
        {
            return atoi(str, 0);
        }

        /// <summary>
        /// Accepts only these exact spellings in two casings. Anything else is parsed as an
        /// integer, so "2" is true while "TRUE" or "abc" is false.
        /// </summary>
        public static bool atob(string str)
        {
            if (str == "false" || str == "False")
                return false;

            if (str == "true" || str == "True")
                return true;

            if (str == "no" || str == "No")
                return false;

            if (str == "yes" || str == "Yes")
                return true;


            int var = atoi(str, 0);

            if (var == 0) return false;

            return true;
        }

        public static int atoi(string str, int defaultValue)
        {
            // Blank or whitespace-only text returns the default. So does text that is not a whole
            // number or is out of int range, such as "3.5".
            if (string.IsNullOrWhiteSpace(str))
                return defaultValue;

            try
            {
                return Convert.ToInt32(str, cpp.format);
            }
            catch (Exception e)
            {
                return defaultValue;
            }
        }
        public static uint atoui(string str, uint defaultValue)
        {
            if (string.IsNullOrWhiteSpace(str))
                return defaultValue;

            try
            {
                return Convert.ToUInt32(str, cpp.format);
            }
            catch (Exception e)
            {
                return defaultValue;
            }
        }

        public static byte[] stringToBytes(string str)
        {
            if (str == null)
                return null;

            return Encoding.UTF8.GetBytes(str);
        }

        public static string bytesToString(byte[] data)
        {
            if (data == null)
                return null;

            return Encoding.UTF8.GetString(data, 0, data.Length);
        }

        public static int abs(int value)
        {
            if (value < 0) return -value;
            return value;
        }
        public static float abs(float value)
        {
            if (value < 0) return -value;
            return value;
        }

        /// <summary>
        /// One generator shared by every random helper, seeded once when the class initializes.
        /// </summary>
        static Random rndNumber = new Random();

        public static int rand()
        {
            return rndNumber.Next();
        }

        public static int randBetween(int v1, int v2)
        {
            // p is in [0, 1) and the cast truncates, so randBetween(0, 100) yields 0 through 99
            // and never v2 itself.
            float p = fRand();
            return (int)(v1 + (v2 - v1) * p);
        }


        // random float betwwen 0.0 and 1.0
        public static float fRand()
        {
            return (float)rndNumber.NextDouble();
        }

        public static float fRandBetween(float min, float max)
        {
            float value = cpp.fRand();
            return min + value * (max - min);
        }

        public static bool randBool()
        {
            float val = fRand();
            return val < 0.5f;
        }

        // random number between 0 (included) and 100 (included), we call it 'percentage' but is only a number between 0 and 100 ;)
        public static bool chance(int percentatgeProbabilitats)
        {
            // Draws from 0 to 99, so chance(30) is true for 30 of the 100 equally likely values,
            // and chance(100) is always true.
            return cpp.randBetween(0, 100) < percentatgeProbabilitats;
        }


        // although one can be LITTLE or BIG endian, the protocol always uses the little one !!
        // the mobile devices are little endian ALSO!!! so we don't have to change a thing :D
        public static UInt16 htons(UInt16 val)
        {
            // Identity: the byte order is left unchanged.
            return val;
        }

        public static Int32 htonl(Int32 val)
        {
            return val;
        }

        // removes the extension of a filename "tile.dat" ->  "tile"
        public static string removeExtension(string filename)
        {
            int idx = filename.LastIndexOf('.');
            // Only a dot after the last separator counts. "dir.v2/file" stays whole and "tile.dat"
            // becomes "tile"; with no dot and no separator, both indices are -1 and the name is
            // returned as is.
            if (idx > filename.LastIndexOfAny(new char[] { '/', '\\' }))
                return filename.Substring(0, idx);
            else
                return filename;
        }

        // /usr/home/somefile.bin --> \usr\home\somefile.bin
        public static string fixPath(string path)
        {
            // Rewrites either kind of slash to the current platform's separator.
            char c = System.IO.Path.DirectorySeparatorChar;
            if (c == '\\')
                return path.Replace('/', '\\');
            else
                return path.Replace('\\', '/');
        }


        public static void unused(object o)
        {

        }

        public static void sleep(int milis)
        {
            System.Threading.Thread.Sleep(milis);
        }

        public static void yield()
        {
            // Sleeps 1 ms so the rest of the time slice goes to other threads.
            System.Threading.Thread.Sleep(1);
        }
    }
}
