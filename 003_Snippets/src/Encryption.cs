/*
 * Encrypts and decrypts byte arrays with a password, placing in front of the ciphertext a 4-byte
 * key position and a hash of the plaintext. The password's characters are reversed and hashed to
 * make a key, which a CyclicKey walks bit by bit. dorrarenEncrypt changes each byte in place, and
 * dorrarenDecrypt replays the same key bits backward to undo it. The string, Base64 and array
 * overloads all funnel into encryptToArray and decryptToArray, and the extension class applies
 * them to whole MemoryStreams.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Snippets
{
    public class Encryption
    {
        // receives data and encrpts it in place. Returns a key (the initial position in the array N) which is needed to decrypt
        int dorrarenEncrypt(byte[] data, byte[] _key)
        {
            int i, j, k;
            byte b;

            // Starts at bit 0 of the key. Every data byte consumes exactly four key bits, so a
            // 5-byte input moves the ring forward by 20 bits.
            CyclicKey key = new CyclicKey(_key);

            for (k = 0; k < 1; k++)
            {
                for (j = 0; j < data.Length; j++)
                {
                    bool bKey;

                    bKey = key.getBit();
                    // Rotates right by one bit: 3 (00000011) becomes 129 (10000001).
                    if (bKey)
                    {
                        // rotació de bits
                        data[j] = (byte)((data[j] >> 1 & 127) | (data[j] << 7 & 128));
                    }

                    bKey = key.getBit();
                    // XOR with a fixed constant; dorrarenDecrypt undoes it by applying the same
                    // XOR.
                    if (bKey)
                    {
                        data[j] ^= 182;
                    }

                    bKey = key.getBit();
                    if (bKey)
                    {
                        data[j] ^= 57;
                    }

                    bKey = key.getBit();
                    if (bKey)
                    {
                        // Swaps with the previous byte, wrapping from index 0 to the last one. The
                        // previous byte has already been processed, so decryption must visit the
                        // indices in reverse to undo the swaps in the right order.
                        i = j - 1;
                        if (i < 0) i = data.Length - 1;

                        b = data[j];
                        data[j] = data[i];
                        data[i] = b;
                    }
                }
            }
            // The bit position where the key stopped, wrapping around the key: with a 16-byte key,
            // 40 bytes use 160 bits and the result is 160 - 128 = 32.
            return key.getCurrentBit();
        }

        void dorrarenDecrypt(byte[] data, byte[] _key, int firstBit)
        {
            int i, j, k;
            byte b;

            CyclicKey key = new CyclicKey(_key);
            // Starts where encryption ended and steps backward, so each getPreviousBit returns, in
            // reverse order, the same key bit that the matching forward step used.
            key.setCurrentBit(firstBit);

            for (k = 0; k < 1; k++)
            {
                // Reverses both the byte order and the step order (swap, second XOR, first XOR,
                // rotation), mirroring the forward sequence.
                for (j = data.Length - 1; j >= 0; j--)
                {
                    bool bKey;

                    bKey = key.getPreviousBit();
                    if (bKey)
                    {
                        i = j - 1;
                        if (i < 0) i = data.Length - 1;

                        b = data[j];
                        data[j] = data[i];
                        data[i] = b;
                    }

                    bKey = key.getPreviousBit();
                    if (bKey)
                    {
                        data[j] ^= 57;
                    }

                    bKey = key.getPreviousBit();
                    if (bKey)
                    {
                        data[j] ^= 182;
                    }

                    bKey = key.getPreviousBit();
                    // Rotating left undoes the right rotation, so 129 goes back to 3.
                    if (bKey)
                    {
                        // rotació de bits
                        data[j] = (byte)((data[j] << 1 & 254) | (data[j] >> 7 & 1));
                    }
                }
            }
            return;
        }

        public string encryptToBase64(string inputString, string maskedPassword)
        {
            byte[] buff = Encoding.UTF8.GetBytes(inputString);

            return encryptToBase64(buff, maskedPassword);
        }

        public string encryptToBase64(byte[] data, string maskedPassword)
        {
            byte[] buff = encryptToArray(data, maskedPassword);

            return System.Convert.ToBase64String(buff);
        }

        public byte[] encryptToArray(string inputString, string maskedPassword)
        {
            byte[] buff = Encoding.UTF8.GetBytes(inputString);
            return encryptToArray(buff, maskedPassword);
        }

        public byte[] encryptToArray(byte[] data, string maskedPassword)
        {
            // Reverses the password one UTF-16 unit at a time, so "abc" becomes "cba" before
            // hashing.
            string reversedStr = "";
            int j;
            for (j = 0; j < maskedPassword.Length; j++)
            {
                reversedStr += maskedPassword.Substring(maskedPassword.Length - 1 - j, 1);
            }
            // The key is the hash of the reversed password's UTF-8 bytes. decryptToArray repeats
            // the same reversal, and the two must stay identical.
            byte[] key = MD5.MD5Core.GetHash(Encoding.UTF8.GetBytes(reversedStr));
            // The plaintext hash is stored unencrypted in the output so that decryption can check
            // the password.
            byte[] md5 = MD5.MD5Core.GetHash(data);
            // Works on a copy, so the caller's array is left unchanged.
            data = (byte[])data.Clone();

            int n = dorrarenEncrypt(data, key);


            // Layout is 4 bytes of key position, then the hash, then the ciphertext; with a
            // 16-byte hash, a 5-byte input gives 25 bytes.
            byte[] bb = new byte[data.Length + md5.Length + 4];

            md5.CopyTo(bb, 4);
            data.CopyTo(bb, 4 + md5.Length);

            // The position is stored little-endian, matching how decryptToArray reads it back.
            bb[0] = (byte)((n >> 0) & 0xFF);
            bb[1] = (byte)((n >> 8) & 0xFF);
            bb[2] = (byte)((n >> 16) & 0xFF);
            bb[3] = (byte)((n >> 24) & 0xFF);

            return bb;
        }

        public string decryptToString(string encryptedStringB64, string maskedPassword, out bool correctDecryption)
        {
            byte[] buff = System.Convert.FromBase64String(encryptedStringB64);
            return decryptToString(buff, maskedPassword, out correctDecryption);
        }

        public string decryptToString(byte[] encryptedData, string maskedPassword, out bool correctDecryption)
        {
            byte[] buff = decryptToArray(encryptedData, maskedPassword, out correctDecryption);
            // Null comes back only for missing or too-short input; if the hash check fails, the
            // bytes are still decoded as UTF-8.
            if (buff == null) return null;

            return Encoding.UTF8.GetString(buff, 0, buff.Length);
        }

        public byte[] decryptToArray(string encryptedData, string maskedPassword, out bool correctDecryption)
        {
            byte[] buff = System.Convert.FromBase64String(encryptedData);
            return decryptToArray(buff, maskedPassword, out correctDecryption);
        }


        public byte[] decryptToArray(byte[] encryptedData, string maskedPassword, out bool correctDecryption)
        {
            int n = 0;
            correctDecryption = false;

            if (encryptedData == null) return null;
            // Input shorter than the 4-byte position plus the 16-byte hash returns null, with the
            // flag left false.
            if (encryptedData.Length < 20) return null;

            string reversedStr = "";
            int j;
            for (j = 0; j < maskedPassword.Length; j++)
            {
                reversedStr += maskedPassword.Substring(maskedPassword.Length - 1 - j, 1);
            }
            byte[] key = MD5.MD5Core.GetHash(UTF8Encoding.UTF8.GetBytes(reversedStr));

            // Rebuilds the little-endian position, so the bytes 32, 0, 0, 0 give 32.
            n = encryptedData[0] + encryptedData[1] * 256 + encryptedData[2] * 256 * 256 + encryptedData[3] * 256 * 256 * 256;


            // The ciphertext is everything after the first 20 bytes, so a 20-byte input yields an
            // empty result.
            byte[] newB = new byte[encryptedData.Length - 16 - 4];
            for (j = 0; j < newB.Length; j++)
            {
                newB[j] = encryptedData[j + 20];
            }

            dorrarenDecrypt(newB, key, n);

            byte[] md5 = MD5.MD5Core.GetHash(newB);
            // Breaks at the first differing hash byte, so j reaches 16 only when all 16 bytes
            // match.
            for (j = 0; j < 16; j++)
            {
                if (md5[j] != encryptedData[4 + j])
                    break;
            }
            if (j != 16)
            {
                correctDecryption = false;
            }
            else
            {
                correctDecryption = true;
            }


            // The bytes are returned even when the hash check fails, so callers must read
            // correctDecryption to tell real plaintext from bytes decrypted with the wrong
            // password.
            return newB;
        }
    }

    static public class MemoryStreamEncryption
    {
        /// <summary>
        /// ToArray takes the stream's whole contents regardless of its current position, and any
        /// exception, a null key for example, comes back as null.
        /// </summary>
        public static MemoryStream getEncryptedMemoryStream(this MemoryStream ms, string key)
        {
            try
            {
                Encryption en = new Encryption();
                byte[] data = en.encryptToArray(ms.ToArray(), key);

                return new MemoryStream(data);
            }
            catch
            {
                return null;
            }
        }

        public static MemoryStream getDecryptedMemoryStream(this MemoryStream ms, string key)
        {
            try
            {
                bool correct;
                Encryption en = new Encryption();
                byte[] data = en.decryptToArray(ms.ToArray(), key, out correct);

                // Unlike decryptToArray, a failed hash check here yields null instead of the
                // decrypted bytes.
                if (!correct)
                    return null;

                return new MemoryStream(data);
            }
            catch
            {
                return null;
            }
        }
    }
}
