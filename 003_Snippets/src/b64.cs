using System;
namespace Snippets {
public static class B64 {
    public static string enc(string str) {
        byte[] data = cpp.stringToBytes(str);
        string str64 = Convert.ToBase64String(data);
        return str64;
    }

    public static string dec(string str, bool convertBackslashes=false) {
        try {
            byte[] data = Convert.FromBase64String(str);
            string str64 = cpp.bytesToString(data);
            if (convertBackslashes) {
                // Turns the two-character sequences backslash-n, backslash-r and backslash-t into
                // real control characters.
                str64 = str64.Replace("\\n", "\n");
                str64 = str64.Replace("\\r", "\r");
                str64 = str64.Replace("\\t", "\t");
            }
            return str64;
        } catch {
            // Any failure, including invalid Base64 or null input, yields null instead of
            // throwing.
            return null;
        }
    }

    public static string tryDec(string str, bool convertBackslashes = false) {
        string str64 = dec(str, convertBackslashes);
        if (str64==null) {
            // Text that is not valid Base64 comes back unchanged; text that happens to be valid
            // Base64 gets decoded.
            return str;
        }
        return str64;
    }

}

//end namespace
}
