/*
 * Sends log messages to a fixed logging endpoint as fire-and-forget GET requests. track prefixes
 * the message with the user ID and the current ServerTime string, encodes it as UTF-8 and then
 * Base64, escapes the result into the data query parameter next to platform, game ID, version and
 * OS version, and starts an asynchronous request whose only completion handler is dummyResponse.
 * The binary overload Base64-encodes a byte range and appends it to the message before taking the
 * same path.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
namespace Snippets {
//muy simplificado de la funcion antigua

public class MIVENORTracker {
    public delegate bool CheckExitAppFunc();
    private int userID;
    private int platform;
    private int gameID;
    private string version;
    private CheckExitAppFunc exitApp;

    //en android used
    private string osVersion = "0";
    private string webServiceAddress = "http://online.gamelogs.example/logs/log.php";

    public MIVENORTracker(int _userID, int _platform, int _gameID, string _version, CheckExitAppFunc _exitApp) {
        userID = _userID;
        platform = _platform;
        gameID = _gameID;
        version = _version;
        exitApp = _exitApp;
    }
    /// <summary>
    /// Gets the request back through AsyncState, reads a single byte to complete the exchange, then
    /// disposes the response; errors are dropped, and nothing is done once exitApp returns true.
    /// </summary>
    private void dummyResponse(IAsyncResult res) {
        if (exitApp()) {
            return;
        }
        HttpWebRequest httpWebRequest = res.AsyncState as HttpWebRequest;
        if (httpWebRequest == null) {
            return;
        }
        try {
            using (WebResponse httpResponse = httpWebRequest.EndGetResponse(res)) {
                var responseStream = httpResponse.GetResponseStream();
                responseStream.ReadByte();
            }
        } catch (Exception ex) {
            cpp.unused(ex);
            //nothing, we ignore those errors
        }
    }

    public void track(string msg) {
        msg = string.Format("userID {0}\n" +
            "timestamp{1}\n" +
            "{2}", userID, ServerTime.getServerTimeAsSQLString(), msg);
        string base64 = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(msg));
        string url = string.Format("{0}?p={1}&g={2}&v={3}&os={4}&b=0&data={5}",
            webServiceAddress, platform, gameID, version, osVersion, Uri.EscapeDataString(base64));
        HttpWebRequest getRequest = (HttpWebRequest)WebRequest.Create(url);
        getRequest.Method = "GET";
        getRequest.BeginGetResponse(new AsyncCallback(dummyResponse), getRequest);
    }
    public void track(string msg, byte[] data, int nBytes = -1) {
        // A count of -1 means the whole array; for example, a 10-byte array with nBytes -1 encodes
        // all 10 bytes.
        if (nBytes == -1) {
            nBytes = data.Length;
        }
        string b64 = System.Convert.ToBase64String(data, 0, nBytes);
        track(msg + "\nbindata:" +b64);
    }
};

//end namespace
}
