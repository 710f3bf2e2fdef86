/*
 * Loads string translations from XML resource files, optionally gzip-compressed, and looks text up
 * by key with fallback. Lang keeps two packs, one from the English file and one from the chosen
 * language file, and getText tries the current pack, then the default, then returns the key
 * itself. TranslationPack parses string elements into a dictionary, turning escaped newline, tab
 * and apostrophe sequences into real characters, and can write the dictionary back out,
 * compressing it again when the file it loaded was compressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Linq;

namespace Snippets
{
    /*
     * Class that made Key-value dictionary with translations from XML files
     * 
     */
    static class Lang
    {
        public static TranslationPack defaultLanguage;
        public static TranslationPack currentLanguage;
        
        /// <summary>
        /// Load results are ignored; a failed load leaves an empty pack, so lookups fall through to
        /// the next level.
        /// </summary>
        public static void initializeXML(string englishFilename, string defaultLangFilename)
        {
            defaultLanguage = new TranslationPack();
            defaultLanguage.loadFromXML(englishFilename);
            currentLanguage = new TranslationPack();
            currentLanguage.loadFromXML(defaultLangFilename);
        }

        /// <summary>
        /// An empty translation counts as missing. Example: a key present only in English with
        /// value "Play" returns "Play"; a key in neither returns the key itself. A null key gets ""
        /// from both packs and so returns null.
        /// </summary>
        public static string getText(string key)
        {
            if (currentLanguage != null)
            {
                string translatedValue = currentLanguage.getText(key);
                // if it's not found in the current language, use english
                if (!string.IsNullOrEmpty(translatedValue))
                    return translatedValue;
            }
            if (defaultLanguage != null)
            {
                string translatedValue = defaultLanguage.getText(key);
                // if it's not found in english root XML, use the key value
                if (!string.IsNullOrEmpty(translatedValue))
                    return translatedValue;
            }
            // if it's not found in english root XML, use the key value
            return key;
        }
    }

    class TranslationPack
    {
        private Dictionary<string, string> translation = new Dictionary<string, string>();

        /// <summary>
        /// Remembers whether the last loaded file was gzip data so saveAsXML writes the same
        /// format.
        /// </summary>
        private bool wasCompressed = false;

        /// <summary>
        /// Clears the pack first, so a failed load leaves it empty; any exception, including a
        /// missing file or a string element without a name attribute, returns false. Duplicate
        /// names keep the last value.
        /// </summary>
        public bool loadFromXML(string fn, bool replaceCRonName = true)
        {
            translation.Clear();
            try
            {
                wasCompressed = false;
                System.IO.MemoryStream ms = FileIO.readContentFile(fn);
                if (ms == null)
                    throw new System.IO.FileNotFoundException(fn);

                string str;
                if (GZipTools.isCompressedStream(ms))
                {
                    wasCompressed = true;
                    ms = GZipTools.getDecompressedStream(ms, false);
                }
                byte[] arr = ms.ToArray();
                str = Encoding.UTF8.GetString(arr, 0, arr.Length);

                XDocument doc = XDocument.Parse(str);

                var elements = doc.Descendants("string");
                foreach (XElement node in elements)
                {
                    // on language files, the strings are represented like "foo\nbar". change them with the \n mark with the real string
                    string key = node.Attribute("name").Value;
                    string value = node.Value;

                    if (replaceCRonName)
                    {
                        key = key.Replace("\\n", "\n");
                    }
                    // Example: a value written as Line1\nLine2 in the file becomes two lines.
                    value = value.Replace("\\n", "\n");
                    value = value.Replace("\\t", "\t");
                    if (value.Contains("\\'"))
                        value = value.Replace("\\'", "'");
                    translation[key] = value;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Returns null for an absent key and "" for a null key; Lang.getText treats both as
        /// missing.
        /// </summary>
        public string getText(string key)
        {
            if (key == null)
                return "";

            string val;
            if (!translation.TryGetValue(key, out val))
                return null;
            return val;
        }

        /// <summary>
        /// Remove then Add replaces an existing entry instead of throwing on a duplicate key.
        /// </summary>
        public void setText(string key, string value)
        {
            translation.Remove(key);
            translation.Add(key, value);
        }

        public void removeText(string key)
        {
            translation.Remove(key);
        }

        /// <summary>
        /// Returns the live dictionary, so changes made through it change this pack and what
        /// saveAsXML writes.
        /// </summary>
        public Dictionary<string, string> getRawDictionary()
        {
            return translation;
        }

        private void writeToMS(MemoryStream ms, string str)
        {
            byte[] tempData = cpp.stringToBytes(str);
            ms.Write(tempData, 0, tempData.Length);
        }

        /// <summary>
        /// The XML is assembled in memory, gzip-compressed when the loaded file was, and then
        /// written in one call.
        /// </summary>
        public bool saveAsXML(string fn)
        {
            MemoryStream ms = new MemoryStream();
            writeToMS(ms, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n");
            writeToMS(ms, "<resources>\n");
            foreach (string key in translation.Keys)
            {
                // Keys and values are written with XML's special characters escaped, without
                // turning newlines back into escapes.
                writeToMS(ms, string.Format("\t<string name=\"{0}\">{1}</string>\n", System.Security.SecurityElement.Escape(key), System.Security.SecurityElement.Escape(translation[key])));
            }
            writeToMS(ms, "</resources>\n");

            if (wasCompressed)
            {
                ms = GZipTools.getCompressedStream(ms, false);
            }

            FileIO.writeLocalFile(fn, ms);

            return true;
        }
    }
}
