/*
 * Extends MemoryStream with little-endian reads and writes of 8-, 16- and 32-bit integers and of
 * UTF-8 strings with a length prefix. Each read or write moves the stream position forward. A
 * value must be read back with the same method, and in the same order, as it was written.
 */
using System;
using System.IO;
using System.Text;

namespace Snippets
{
    public class ByteStream : MemoryStream
    {
        public ByteStream() {}

        public ByteStream(byte[] data) : base(data) { }

        public byte readU8()
        {
            return (byte)ReadByte();
        }

        public void writeU8(byte b)
        {
            WriteByte(b);
        }

        public UInt16 readU16()
        {
            // Low byte first: the bytes 0x34 then 0x12 give 0x34 + 0x12*256 = 0x1234.
            return (UInt16)(readU8() + readU8()*256);
        }

        public void writeU16(int val)
        {
            writeU8((byte)(val & 0xFF));
            writeU8((byte)((val >> 8) & 0xFF));
        }

        public int readInt()
        {
            return readU8() + readU8() * 256 + readU8() * 256 * 256 + readU8() * 256 * 256 * 256;
        }

        public void writeInt(int val)
        {
            writeU8((byte)(val & 0xFF));
            writeU8((byte)((val >> 8) & 0xFF));
            writeU8((byte)((val >> 16) & 0xFF));
            writeU8((byte)((val >> 24) & 0xFF));
        }


        public void writeString(string str)
        {
            byte[] data = Encoding.UTF8.GetBytes(str);
            // The 16-bit prefix counts UTF-8 bytes, not characters, and readString reads exactly
            // that many bytes back.
            writeU16(data.Length);
            Write(data, 0, data.Length);
        }

        public string readString()
        {
            int len = readU16();
            byte[] data = new byte[len];
            Read(data, 0, len);
            return Encoding.UTF8.GetString(data, 0, len);
        }

        public string readASCIIChar()
        {
            byte[] data = new byte[1];
            data[0] = readU8();
            string str = "";
            char c = (Char)data[0];
            str += c;
            return str;
        }
    }
}
