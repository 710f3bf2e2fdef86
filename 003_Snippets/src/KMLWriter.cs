using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Snippets
{
    // Writes the KML text format, one entry per line: tabs for the current level, then
    // "{key}value\n". A value that cannot stand on one line is written "{key:N}" + N bytes + "\n".
    // Every entry is written to the stream at once, so callers may take the bytes right after.
    public class KMLWriter
    {
        Stream stream;
        int tabLevel;

        public KMLWriter()
        {
        }

        public KMLWriter(Stream output)
        {
            setOutputStream(output);
        }

        public void setOutputStream(Stream output)
        {
            stream = output;
        }

        // Where the entries go (e.g. to take the written bytes of a writer on a MemoryStream).
        public Stream getOutputStream()
        {
            return stream;
        }

        public void incTabLevel()
        {
            tabLevel++;
        }

        public void decTabLevel()
        {
            if (tabLevel > 0)
                tabLevel--;
        }

        // A key with no value: opens a section (or closes one, as "/key").
        public void writeProperty(string key)
        {
            writeEntry(key, null, false);
        }

        public void writeProperty(string key, string value)
        {
            if (value != null && (value.IndexOf('\n') >= 0 || value.IndexOf('\r') >= 0))
                writeBinaryProperty(key, value);
            else
                writeEntry(key, cpp.stringToBytes(value), false);
        }

        public void writeProperty(string key, int value)
        {
            writeProperty(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public void writeProperty(string key, float value)
        {
            writeProperty(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public void writeProperty(string key, bool value)
        {
            writeProperty(key, value ? "1" : "0");
        }

        public void writeBinaryProperty(string key, byte[] data)
        {
            writeEntry(key, data ?? new byte[0], true);
        }

        public void writeBinaryProperty(string key, string text)
        {
            writeBinaryProperty(key, cpp.stringToBytes(text));
        }

        // The object's public fields as XML (XmlSerializer), read back by
        // KMLReader.readSerializedProperty and KMLTree.getSerializedProperty.
        public void writeSerializedProperty(string key, object obj)
        {
            MemoryStream xml = new MemoryStream();
            if (obj != null)
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.OmitXmlDeclaration = true;
                settings.Encoding = new UTF8Encoding(false);
                XmlSerializerNamespaces noNamespaces = new XmlSerializerNamespaces();
                noNamespaces.Add("", "");
                using (XmlWriter writer = XmlWriter.Create(xml, settings))
                    new XmlSerializer(obj.GetType()).Serialize(writer, obj, noNamespaces);
            }
            writeBinaryProperty(key, xml.ToArray());
        }

        void writeEntry(string key, byte[] value, bool withLength)
        {
            MemoryStream entry = new MemoryStream();
            for (int i = 0; i < tabLevel; i++)
                entry.WriteByte((byte)'\t');
            string header = withLength ? "{" + key + ":" + value.Length + "}" : "{" + key + "}";
            byte[] headerBytes = Encoding.UTF8.GetBytes(header);
            entry.Write(headerBytes, 0, headerBytes.Length);
            if (value != null)
                entry.Write(value, 0, value.Length);
            entry.WriteByte((byte)'\n');
            stream.Write(entry.GetBuffer(), 0, (int)entry.Length);
        }
    }
}
