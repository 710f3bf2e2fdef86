using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Snippets
{
    // A whole KML document as a tree. An entry with an empty value is a section when the entries
    // after it are indented deeper (they are its children), or when a "{/key}" closer follows at
    // its own level (everything up to the closer is its children).
    // Lookups (getSubtree, getString, findAll...) take the nearest match: the children first,
    // then the grandchildren, and so on, so a document wrapped in one section reads like its content.
    public class KMLTree
    {
        string key;
        byte[] value;
        int indent;
        List<KMLTree> children = new List<KMLTree>();

        KMLTree(string _key, byte[] _value, int _indent)
        {
            key = _key;
            value = _value;
            indent = _indent;
        }

        // null when the data is not well-formed KML.
        public static KMLTree createKMLTree(Stream input)
        {
            if (input == null)
                return null;
            try
            {
                List<KMLTree> entries = new List<KMLTree>();
                KMLReader reader = new KMLReader(input);
                string entryKey;
                KMLReaderStatus status;
                while ((status = reader.readHeader(out entryKey)) == KMLReaderStatus.Ok)
                    entries.Add(new KMLTree(entryKey, reader.readValue(), reader.indent));
                if (status != KMLReaderStatus.Eof)
                    return null;

                KMLTree root = new KMLTree(null, null, -1);
                int pos = 0;
                while (pos < entries.Count)
                    root.children.Add(takeEntry(entries, ref pos, entries.Count));
                return root;
            }
            catch
            {
                return null;
            }
        }

        public static KMLTree createKMLTree(byte[] data)
        {
            if (data == null)
                return null;
            return createKMLTree(new MemoryStream(data));
        }

        // Takes entries[pos] and, if it is a section, its children (all before end).
        static KMLTree takeEntry(List<KMLTree> entries, ref int pos, int end)
        {
            KMLTree node = entries[pos++];
            if (node.value.Length != 0)
                return node;

            int closer = findCloser(entries, pos, end, node);
            if (closer >= 0)
            {
                while (pos < closer)
                    node.children.Add(takeEntry(entries, ref pos, closer));
                pos++;
            }
            else
            {
                while (pos < end && entries[pos].indent > node.indent)
                    node.children.Add(takeEntry(entries, ref pos, end));
            }
            return node;
        }

        static int findCloser(List<KMLTree> entries, int pos, int end, KMLTree section)
        {
            string closerKey = "/" + section.key;
            for (int i = pos; i < end && entries[i].indent >= section.indent; i++)
            {
                if (entries[i].indent == section.indent && entries[i].key == closerKey)
                    return i;
            }
            return -1;
        }

        public object getValue()
        {
            if (value == null)
                return null;
            return Encoding.UTF8.GetString(value);
        }

        public KMLTree getSubtree(string name)
        {
            List<KMLTree> found = findAll(name);
            return found.Count > 0 ? found[0] : null;
        }

        // Every entry of that name at the nearest depth where the name occurs.
        public List<KMLTree> findAll(string name)
        {
            List<KMLTree> found = new List<KMLTree>();
            List<KMLTree> level = children;
            while (level.Count > 0 && found.Count == 0)
            {
                List<KMLTree> next = new List<KMLTree>();
                foreach (KMLTree t in level)
                {
                    if (t.key == name)
                        found.Add(t);
                    next.AddRange(t.children);
                }
                level = next;
            }
            return found;
        }

        public string getString(string name, string defaultValue)
        {
            KMLTree t = getSubtree(name);
            if (t == null)
                return defaultValue;
            return t.getValue() as string;
        }

        public int getInt(string name, int defaultValue = 0)
        {
            return cpp.atoi(getString(name, null), defaultValue);
        }

        public float getFloat(string name, float defaultValue)
        {
            string s = getString(name, null);
            if (string.IsNullOrWhiteSpace(s))
                return defaultValue;
            return cpp.atof(s, defaultValue);
        }

        public bool getBool(string name, bool defaultValue)
        {
            string s = getString(name, null);
            if (string.IsNullOrWhiteSpace(s))
                return defaultValue;
            return cpp.atob(s.Trim());
        }

        // The object writeSerializedProperty stored under that name; default(T) if absent or unreadable.
        public T getSerializedProperty<T>(string name)
        {
            KMLTree t = getSubtree(name);
            if (t == null)
                return default(T);
            object obj = KMLReader.deserialize(t.value, typeof(T));
            return obj is T ? (T)obj : default(T);
        }
    }
}
