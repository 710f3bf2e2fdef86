/*
 * Round-trips data through the KML format of saved games. KMLWriter appends "{key}value" entries
 * to a stream, KMLReader walks them one header at a time, and KMLTree parses a whole buffer into
 * sections found by key. Tab indentation, whether from incTabLevel or already in raw text, decides
 * nesting, and objects go through XmlSerializer. The last tests fix the reader's status for empty
 * or broken input and check that a tree is built only when reading ends at Eof.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Snippets;
using Xunit;

namespace TordeNo.Tests
{
    public class KmlTests
    {
        public class Pos { public int X, Y; }
        public class Item { public string name; }
        public class Gift : Item { public int value; }
        public class Inner { public float speed; }
        /// <summary>
        /// XmlInclude lets XmlSerializer write and restore the Gift held in List&lt;Item&gt;.
        /// </summary>
        [XmlInclude(typeof(Gift))]
        public class Saved
        {
            public int level;
            public List<Item> items = new List<Item>();
            public Inner inner;
            /// <summary>
            /// Left out of the XML, so the copy read back has null here.
            /// </summary>
            [XmlIgnore] public string notSaved;
        }

        static byte[] bytes(string s) { return Encoding.UTF8.GetBytes(s); }

        [Fact]
        public void EachValueKindRoundTripsThroughReader()
        {
            MemoryStream ms = new MemoryStream();
            KMLWriter w = new KMLWriter(ms);
            w.writeProperty("s", "text {with} braces");
            w.writeProperty("i", -42);
            w.writeProperty("f", 1.5f);
            w.writeProperty("b", true);
            w.writeProperty("nl", "two\r\nlines");
            w.writeSerializedProperty("pos", new Pos { X = 3, Y = 4 });
            byte[] written = ms.ToArray();   // no flush: writes reach the stream at once

            KMLReader r = new KMLReader(new MemoryStream(written));
            string key;
            int len;
            Assert.Equal(KMLReaderStatus.Ok, r.readHeader(out key, out len));
            Assert.Equal("s", key);
            // 18 is the value's length: "text {with} braces" is 4 + 1 + 6 + 1 + 6 characters,
            // braces and all.
            Assert.Equal(18, len);
            Assert.Equal("text {with} braces", r.readString());
            // Each value is read or skipped before the next readHeader call.
            r.readHeader(out key); Assert.Equal(-42, r.readInteger());
            // The float 1.5f reads back as the text "1.5".
            r.readHeader(out key); Assert.Equal("1.5", r.readString());
            r.readHeader(out key); r.skip();
            r.readHeader(out key); Assert.Equal("two\r\nlines", r.readString());
            r.readHeader(out key);
            Pos p = r.readSerializedProperty(typeof(Pos)) as Pos;
            Assert.Equal(4, p.Y);
            // Past the last value the reader reports Eof rather than an error.
            Assert.Equal(KMLReaderStatus.Eof, r.readHeader(out key));

            KMLTree t = KMLTree.createKMLTree(written);
            Assert.Equal(1.5f, t.getFloat("f", 0));
            Assert.True(t.getBool("b", false));
            Assert.Equal(-42, t.getInt("i"));
            // A missing key gives the default passed in.
            Assert.Equal(7, t.getInt("missing", 7));
            Assert.Equal("two\r\nlines", t.getString("nl", null));
            Assert.Equal(3, t.getSerializedProperty<Pos>("pos").X);
        }

        [Fact]
        public void TombstoneShapedDocumentReadsBackAsTree()
        {
            MemoryStream ms = new MemoryStream();
            // Made without a stream; setOutputStream gives it one before the first write.
            KMLWriter w = new KMLWriter();
            w.setOutputStream(ms);
            w.writeProperty("tombstone");
            w.writeProperty("level", 12);
            Saved saved = new Saved { level = 12, inner = new Inner { speed = 0.25f }, notSaved = "x" };
            saved.items.Add(new Item { name = "a" });
            saved.items.Add(new Gift { name = "b", value = 9 });
            w.writeSerializedProperty("part", saved);
            w.writeProperty("player");
            // Entries between incTabLevel and decTabLevel are indented and so become children of
            // "player".
            w.incTabLevel();
            w.writeProperty("dc", 2);
            w.decTabLevel();
            for (int i = 0; i < 2; i++)
            {
                w.writeProperty("enemy");
                w.incTabLevel();
                w.writeProperty("dc", i);
                w.decTabLevel();
            }
            w.writeProperty("/tombstone");

            KMLTree tt = KMLTree.createKMLTree(new MemoryStream(ms.ToArray()));
            Assert.Equal(12, tt.getInt("level"));
            // Each indented dc belongs to its own section: player reads 2, the second enemy reads
            // 1.
            Assert.Equal(2, tt.getSubtree("player").getInt("dc", -1));
            List<KMLTree> enemies = tt.findAll("enemy");
            Assert.Equal(2, enemies.Count);
            Assert.Equal(1, enemies[1].getInt("dc", -1));
            Assert.Equal(-1, enemies[1].getInt("level", -1));   // a section holds only its own entries
            // Comes back with the derived Gift and the nested Inner restored.
            Saved back = tt.getSerializedProperty<Saved>("part");
            Assert.Equal(9, ((Gift)back.items[1]).value);
            Assert.Equal(0.25f, back.inner.speed);
            Assert.Null(back.notSaved);
            Assert.Null(tt.getSubtree("/tombstone"));
        }

        [Fact]
        public void IndentedSectionsAndRepeatedKeysFormTheTree()
        {
            // Mixes "\r\n" and "\n" line ends; a line with more tabs than the one before starts a
            // child of it.
            string level = "{levelInfo}\r\n\t{width}25\r\n\t{cellList}\n\t\t{cell}\n\t\t\t{x}0\n\t\t{cell}\n\t\t\t{x}7\n"
                + "\t{objList}\n\t\t{obj}\n\t\t\t{position}3;13\n{after}1\n";
            KMLTree tree = KMLTree.createKMLTree(bytes(level));
            KMLTree info = tree.getSubtree("levelInfo");
            Assert.Equal(25, info.getInt("width", 64));
            List<KMLTree> cells = info.getSubtree("cellList").findAll("cell");
            Assert.Equal(7, cells[1].getInt("x", -1));
            Assert.Equal("3;13", info.getSubtree("objList").findAll("obj")[0].getString("position", null));
            // "after" has no tab, so it ends levelInfo and sits at the root, where findAll finds
            // it with the string "1" as its value.
            Assert.Null(info.getSubtree("after"));
            Assert.Equal("1", tree.findAll("after")[0].getValue() as string);
        }

        [Fact]
        public void BinaryValueKeepsBracesAndNewlines()
        {
            // Braces, CR, LF, 0 and 255: bytes that would break a plain "{key}value" line.
            byte[] data = { (byte)'{', (byte)'}', 10, 13, 0, 255, (byte)'\n', (byte)'{', (byte)'x', (byte)'}' };
            MemoryStream ms = new MemoryStream();
            KMLWriter w = new KMLWriter(ms);
            // The header reports the byte count (10 here), and skip moves past exactly that many
            // bytes.
            w.writeBinaryProperty("bin", data);
            w.writeBinaryProperty("txt", "a}\n{b");
            w.writeProperty("next", 5);

            KMLReader r = new KMLReader(new MemoryStream(ms.ToArray()));
            string key;
            int len;
            r.readHeader(out key, out len);
            Assert.Equal(data.Length, len);
            r.skip();
            KMLTree t = KMLTree.createKMLTree(ms.ToArray());
            Assert.Equal("a}\n{b", t.getString("txt", null));
            Assert.Equal(5, t.getInt("next"));
            // The "{x}" inside the binary data is not taken for a key.
            Assert.Null(t.getSubtree("x"));
        }

        /// <summary>
        /// Each row gives input and the status readHeader must return; 99999999999 exceeds
        /// int.MaxValue. createKMLTree is expected to give a tree only when that status is Eof, and
        /// null otherwise.
        /// </summary>
        [Theory]
        [InlineData("", KMLReaderStatus.Eof)]
        [InlineData("\n\t \r\n", KMLReaderStatus.Eof)]
        [InlineData("{ke", KMLReaderStatus.WrongEOF)]
        [InlineData("{key:10}abc", KMLReaderStatus.WrongEOF)]
        [InlineData("{key:99999999999}", KMLReaderStatus.LengthTooBig)]
        [InlineData("{key:1x}", KMLReaderStatus.Error)]
        [InlineData("plain text", KMLReaderStatus.Error)]
        public void BadOrEmptyInputGivesStatusAndNullTree(string text, KMLReaderStatus expected)
        {
            string key;
            int len;
            Assert.Equal(expected, new KMLReader(new MemoryStream(bytes(text))).readHeader(out key, out len));
            KMLTree tree = KMLTree.createKMLTree(bytes(text));
            Assert.Equal(expected == KMLReaderStatus.Eof, tree != null);
        }

        [Fact]
        public void OverlongKeyAndMismatchedObjectAreRejected()
        {
            string key;
            // 300 characters is more than the reader takes for a key.
            KMLReader r = new KMLReader(new MemoryStream(bytes("{" + new string('k', 300) + "}1\n")));
            Assert.Equal(KMLReaderStatus.KeyTooBig, r.readHeader(out key));

            // Text that isn't XML gives null rather than an exception, as does an absent key.
            KMLTree t = KMLTree.createKMLTree(bytes("{pos}not xml\n"));
            Assert.Null(t.getSerializedProperty<Pos>("pos"));
            Assert.Null(t.getSerializedProperty<Pos>("absent"));
        }
    }
}
