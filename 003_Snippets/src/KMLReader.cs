/*
 * Parses KML one entry at a time. readHeader consumes a whole entry, value included, and parks the
 * value bytes in a single slot; the next read call hands them out once and empties the slot. Each
 * readHeader call empties the slot first, so an unread value is dropped and skip only has to clear
 * it. The indentation of the last header stays in indent, which KMLTree uses to nest entries.
 * Malformed input is reported as a KMLReaderStatus value.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Snippets
{
    // Streaming reader of the KML text format: readHeader gives one entry's key, then the caller
    // reads its value (readString, readInteger, readSerializedProperty) or skips it.
    // An entry is "{key}value" up to the end of the line, or "{key:N}" followed by N raw bytes;
    // tabs or spaces before '{' are its indentation.
    public class KMLReader
    {
        /// <summary>
        /// The 256th key byte gives KeyTooBig, so a key may be at most 255 bytes long.
        /// </summary>
        const int maxKeyLength = 255;

        Stream stream;
        byte[] value;
        /// <summary>
        /// Tabs and spaces before the last header's '{'; a newline resets it, so only the entry's
        /// own line counts.
        /// </summary>
        internal int indent;

        public KMLReader()
        {
        }

        public KMLReader(Stream input)
        {
            setInputStream(input);
        }

        public void setInputStream(Stream input)
        {
            stream = input;
            value = null;
        }

        public KMLReaderStatus readHeader(out string key)
        {
            int length;
            return readHeader(out key, out length);
        }

        // Reads a whole entry; length is its value's size in bytes.
        public KMLReaderStatus readHeader(out string key, out int length)
        {
            key = null;
            length = 0;
            value = null;
            if (stream == null)
                return KMLReaderStatus.Error;

            indent = 0;
            // Any byte other than whitespace, a line end or a byte order mark byte before '{'
            // makes the entry Error.
            int c = stream.ReadByte();
            while (c != -1 && c != '{')
            {
                if (c == '\t' || c == ' ')
                    indent++;
                else if (c == '\n' || c == '\r' || c == 0xEF || c == 0xBB || c == 0xBF)
                    indent = 0;     // blank lines and a UTF-8 byte order mark are passed over
                else
                    return KMLReaderStatus.Error;
                c = stream.ReadByte();
            }

            if (c == -1)
                return KMLReaderStatus.Eof;
            MemoryStream keyBytes = new MemoryStream();
            // -1 means no ':' has been seen yet. After a ':', only digits may follow, so a second
            // ':' gives Error; "{data:12}" gives key "data" and length 12.
            long declaredLength = -1;
            while (true)
            {
                c = stream.ReadByte();
                if (c == -1)
                    return KMLReaderStatus.WrongEOF;
                if (c == '\n' || c == '\r')
                    return KMLReaderStatus.Error;
                if (c == '}')
                    break;
                if (c == ':' && declaredLength < 0)
                {
                    declaredLength = 0;
                    continue;
                }
                if (declaredLength >= 0)
                {
                    if (c < '0' || c > '9')
                        return KMLReaderStatus.Error;
                    declaredLength = declaredLength * 10 + (c - '0');
                    // Checked after each digit, so an eleven-digit length stops here before the
                    // long can grow further.
                    if (declaredLength > int.MaxValue)
                        return KMLReaderStatus.LengthTooBig;
                    continue;
                }
                if (keyBytes.Length >= maxKeyLength)
                    return KMLReaderStatus.KeyTooBig;
                keyBytes.WriteByte((byte)c);
            }

            string readKey = Encoding.UTF8.GetString(keyBytes.ToArray());
            if (declaredLength >= 0)
            {
                byte[] data = new byte[declaredLength];
                int got = 0;
                // Stream.Read may return fewer bytes than asked, so it loops until all N bytes are
                // in; newlines and braces inside them are plain data.
                while (got < data.Length)
                {
                    int n = stream.Read(data, got, data.Length - got);
                    if (n <= 0)
                        return KMLReaderStatus.WrongEOF;
                    got += n;
                }
                // Only "\n", "\r\n" or the end of the stream may follow a length block.
                c = stream.ReadByte();
                if (c == '\r')
                    c = stream.ReadByte();
                if (c != '\n' && c != -1)
                    return KMLReaderStatus.Error;
                value = data;
            }
            else
            {
                MemoryStream line = new MemoryStream();
                while ((c = stream.ReadByte()) != -1 && c != '\n')
                    line.WriteByte((byte)c);
                value = line.ToArray();
                // Drops the '\r' of a CRLF line end so Windows-style files give the same values.
                if (value.Length > 0 && value[value.Length - 1] == '\r')
                    Array.Resize(ref value, value.Length - 1);
            }

            key = readKey;
            length = value.Length;
            return KMLReaderStatus.Ok;
        }

        internal byte[] readValue()
        {
            byte[] v = value;
            value = null;
            return v;
        }

        public string readString()
        {
            byte[] v = readValue();
            if (v == null)
                return null;
            return Encoding.UTF8.GetString(v);
        }

        public int readInteger()
        {
            return cpp.atoi(readString(), 0);
        }

        // The value is the XML that writeSerializedProperty wrote; null if it does not fit the type.
        public object readSerializedProperty(Type type)
        {
            return deserialize(readValue(), type);
        }

        public void skip()
        {
            value = null;
        }

        internal static object deserialize(byte[] data, Type type)
        {
            // writeSerializedProperty writes an empty block for a null object, so a null object
            // reads back as null.
            if (data == null || data.Length == 0)
                return null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(type);
                return serializer.Deserialize(new MemoryStream(data));
            }
            catch
            {
                return null;
            }
        }
    }
}
