namespace Snippets
{
    // this class is a "key" consisting of an array of bytes, and it offers a cycling iteration of bits
    // the user asks for next/prev bit and we return the corresponding bit from the key, cycling in a closed ring
    public class CyclicKey
    {
        byte[] key;
        int nByte;
        int nBit;

        /// <summary>
        /// The array is kept, not copied. An empty key makes the first getBit or getPreviousBit
        /// throw IndexOutOfRangeException.
        /// </summary>
        public CyclicKey(byte[] _key)
        {
            key = _key;
            nBit = 0;
            nByte = 0;
        }

        /// <summary>
        /// Returns the bit at the current position, then advances. Bits go lowest first within a
        /// byte, bytes in order, wrapping to byte 0 after the last.
        /// </summary>
        public bool getBit()
        {
            bool b;
            int mask = 1 << nBit;

            if ((key[nByte] & mask) != 0)
                b = true;
            else
                b = false;

            nBit++;
            if (nBit >= 8)
            {
                nBit = 0;
                nByte++;
                if (nByte >= key.Length)
                {
                    nByte = 0;
                }
            }

            return b;
        }

        /// <summary>
        /// Steps back first and then reads, so it returns exactly the bit the latest getBit
        /// returned. That makes it the inverse walk.
        /// </summary>
        public bool getPreviousBit()
        {
            nBit--;
            if (nBit < 0)
            {
                nBit = 7;
                nByte--;
                if (nByte < 0)
                {
                    nByte = key.Length - 1;
                }
            }

            bool b;
            int mask = 1 << nBit;

            if ((key[nByte] & mask) != 0)
                b = true;
            else
                b = false;

            return b;
        }

        // saves and loads current cycling position so that we can call the getPreviousBit to previous this one :)
        public int getCurrentBit()
        {
            // Position as a flat bit index: byte 2, bit 3 gives 19.
            return nByte * 8 + nBit;
        }

        public void setCurrentBit(int currentBit)
        {
            // Inverse of getCurrentBit: 19 gives bit 3 of byte 2. The value is not wrapped, so it
            // must be below key.Length * 8.
            nBit = (currentBit & 7);
            nByte = currentBit / 8;
        }
    }
}
