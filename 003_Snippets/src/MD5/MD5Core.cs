namespace MD5
{
        /// <summary>
        /// Standard 16-byte MD5 digest; the work is handed on to the framework.
        /// </summary>
        public static class MD5Core
        {
                public static byte[] GetHash(byte[] input)
                {
                        return System.Security.Cryptography.MD5.HashData(input);
                }
        }
}
