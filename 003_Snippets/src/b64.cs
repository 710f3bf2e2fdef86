/*
 * Converts strings to and from Base64, with cpp helpers handling the conversion between strings
 * and bytes.
 */
using System;
namespace Snippets {
public static class B64 {
    public static string enc(string str) {
        byte[] data = cpp.stringToBytes(str);
        return Convert.ToBase64String(data);
    }

    /// <summary>
    /// Returns null on any failure, such as invalid Base64; with convertBackslashes set, the
    /// literal two-character sequences \n, \r and \t become real control characters.
    /// </summary>
    public static string dec(string str, bool convertBackslashes=false) {
        try {
            byte[] data = Convert.FromBase64String(str);
            string decoded = cpp.bytesToString(data);
            if (convertBackslashes) {
                decoded = decoded.Replace("\\n", "\n");
                decoded = decoded.Replace("\\r", "\r");
                decoded = decoded.Replace("\\t", "\t");
            }
            return decoded;
        } catch {
            return null;
        }
    }

    /// <summary>
    /// Falls back to the unchanged input, so text that is not valid Base64 passes through as is.
    /// </summary>
    public static string tryDec(string str, bool convertBackslashes = false) {
        string decoded = dec(str, convertBackslashes);
        if (decoded==null) {
            return str;
        }
        return decoded;
    }

}

//end namespace
}
