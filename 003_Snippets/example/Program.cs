using System;
using System.IO;
using System.Text;
using Snippets;

// Uses the Snippets library as the game does: a KML document written and read back, saved
// encrypted under a file name, B64 and a seeded DeterministicRandom.
// Usage: dotnet run --project 003_Snippets/example -- "some text" [file name]
class Program
{
    static void Main(string[] args)
    {
        string text = args.Length > 0 ? args[0] : "hello";
        string fileName = args.Length > 1 ? args[1] : "commonData.kml";

        // seed the generator from the text, so the same input always gives the same numbers
        uint seed = BitConverter.ToUInt32(MD5.MD5Core.GetHash(Encoding.UTF8.GetBytes(text)), 0);
        DeterministicRandom rnd = new DeterministicRandom().srand(seed);

        MemoryStream ms = new MemoryStream();
        KMLWriter kmlw = new KMLWriter(ms);
        kmlw.writeProperty("player");
        kmlw.incTabLevel();
        kmlw.writeProperty("name", text);
        kmlw.writeProperty("score", rnd.randBetween(0, 1000));
        kmlw.writeProperty("speed", rnd.fRandBetween(1, 2));
        kmlw.decTabLevel();
        kmlw.writeBinaryProperty("note", "line 1\n{line 2}");
        Console.WriteLine("KML written:\n" + Encoding.UTF8.GetString(ms.ToArray()));

        MemoryStream encrypted = ms.getEncryptedMemoryStream(fileName);
        Console.WriteLine("encrypted as '" + fileName + "': " + encrypted.Length + " bytes");
        Console.WriteLine("decrypt with another name: " + (encrypted.getDecryptedMemoryStream("other.kml") == null ? "refused" : "accepted"));

        KMLTree tree = KMLTree.createKMLTree(encrypted.getDecryptedMemoryStream(fileName));
        KMLTree player = tree.getSubtree("player");
        Console.WriteLine("read back: name=" + player.getString("name", "?") + " score=" + player.getInt("score", -1)
            + " speed=" + player.getFloat("speed", 0).ToString(cpp.culture) + " note lines=" + tree.getString("note", "").Split('\n').Length);

        string b64 = B64.enc(text);
        Console.WriteLine("B64: " + b64 + " -> " + B64.dec(b64));
    }
}
