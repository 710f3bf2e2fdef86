/*
 * Sends analytics hits (page views, events, and session start and end markers) as POST requests to
 * a fixed collection endpoint, each started from a thread-pool worker so the caller never waits on
 * the network. Public methods queue work through ThreadTools.runInThreadPool, and the worker
 * chains BeginGetRequestStream, which writes a form-style body, and then BeginGetResponse, which
 * discards the reply. Nothing is sent until setUserID supplies a non-empty ID. The exitApp
 * callback is polled before each asynchronous stage so pending hits stop once it returns true, and
 * lastCommsMilis, read by requiresKeepAlive, holds the last send time in the units of the supplied
 * clock.
 */
using System;
using System.Net;
using System.IO;
namespace Snippets {
public class GoogleTracker {

    /// <summary>
    /// Polled inside the request callbacks; returning true abandons the request at that stage.
    /// </summary>
    public delegate bool CheckExitAppFunc();
    /// <summary>
    /// requiresKeepAlive compares differences of these readings against 180000, so the clock is
    /// expected to count milliseconds.
    /// </summary>
    public delegate int GetTimeInMilisFunc(); //returns milis time

    /// <summary>
    /// Sent as the cid field; while it is null or empty every sending method returns without
    /// building a request.
    /// </summary>
    private string userID;
    private string appName;
    private string appVersion;
    private string trackingID;
    private CheckExitAppFunc exitApp;
    private GetTimeInMilisFunc getTimeInMilis;

    private string webServiceAddress = "https://www.google-analytics.com/collect";
    /// <summary>
    /// Starts far in the past so the first requiresKeepAlive call reports true for any clock
    /// reading above -819001; for example, a reading of 0 gives 0 - (-999999) = 999999 ms, which
    /// exceeds 180000.
    /// </summary>
    private int lastCommsMilis = -999999;

    //constructor
    public GoogleTracker(
        string _trackingID,
        string _appName,
        string _version,
        CheckExitAppFunc _exitApp,
        GetTimeInMilisFunc _getTimeInMilisFunc
        ) {
        string trackingID1 = "UA-TRACKING-ID-1";
        string trackingID2 = "UA-TRACKING-ID-2";
        // Construction throws when the ID starts with neither prefix, so no tracker exists with an
        // ID that fails this check.
        if ((_trackingID.StartsWith(trackingID1) == false) &&
                (_trackingID.StartsWith(trackingID2) == false)) {
            throw new System.Exception("Error: En android els IDs han de començar per UA-TRACKING-ID... o sino tindras problemes amb google");
        }
        trackingID = _trackingID;
        appName = _appName;
        appVersion = _version;
        // Starting with no user ID keeps every hit suppressed until setUserID is called.
        userID = null;
        exitApp = _exitApp;
        getTimeInMilis = _getTimeInMilisFunc;
    }

    public void setUserID(string _userID) {
        userID = _userID;
    }

    /// <summary>
    /// True once more than three minutes have passed since lastCommsMilis; for example, a last send
    /// at 10000 and a current reading of 200000 gives 190000 &gt; 180000, so it returns true.
    /// </summary>
    public bool requiresKeepAlive() {
        int ms = getTimeInMilis()-lastCommsMilis;
        if (ms > 3*60*1000) {
            return true;
        }
        return false;
    }

    public void keepAlive(string pageName) {
        // Stamping before queuing makes an immediate second requiresKeepAlive return false while
        // the send is still pending; _trackPage_UI_Blocking stamps the time again once it has
        // started the request.
        lastCommsMilis = getTimeInMilis();
        trackPage(pageName);
    }

    private void trackPage(string pageName) {
        // Returns at once; exceptions thrown while the worker sets up the request are swallowed by
        // runWithNoExceptions.
        ThreadTools.runInThreadPool(() => {
            _trackPage_UI_Blocking(pageName);
        });
    }

    /// <summary>
    /// Only starts the asynchronous chain; the body is written later in the stream callback, and
    /// the method returns as soon as BeginGetRequestStream is issued.
    /// </summary>
    private void _trackPage_UI_Blocking(string pageName) {
        if (String.IsNullOrEmpty(userID)) {
            return;
        }

        string url = webServiceAddress;

        HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
        httpWebRequest.Method = "POST";

        // Runs on whichever thread completes the stream request; exceptions from
        // EndGetRequestStream or from writing are caught by the outer handler and dropped.
        httpWebRequest.BeginGetRequestStream((ar) => {
            try {
                if (exitApp()) {
                    return;
                }
                var requestStream = httpWebRequest.EndGetRequestStream(ar);
                // Disposing the writer closes the request stream, which completes the body before
                // BeginGetResponse is called.
                using (var writer = new StreamWriter(requestStream)) {
                    string str = string.Format("v=1");
                    str += string.Format("&tid={0}", trackingID);
                    str += string.Format("&cid={0}", userID);
                    str += string.Format("&an={0}", appName);
                    str += string.Format("&t=appview");
                    // Only the page name is escaped; trackingID, userID, appName and appVersion
                    // are inserted into the body unescaped.
                    str += string.Format("&cd={0}", Uri.EscapeDataString(pageName));
                    str += string.Format("&av={0}", appVersion);
                    // Each hit carries a fresh random value from cpp.rand.
                    str += string.Format("&z={0}", cpp.rand());
                    writer.Write(str);
                }
                if (exitApp()) {
                    return;
                }
                httpWebRequest.BeginGetResponse(new AsyncCallback((IAsyncResult a) => {
                    if (exitApp()) {
                        return;
                    }
                    try {
                        // The response is fetched only to finish the exchange; its stream is
                        // closed unread, and any HTTP or network error is ignored.
                        var response = httpWebRequest.EndGetResponse(a);
                        using (var responseStream = response.GetResponseStream()) {
                            responseStream.Close();
                        }
                    } catch (Exception ex) {
                        cpp.unused(ex);
                        //we ignore those errors
                    }
                }), null);
            } catch (Exception exOut) {
                cpp.unused(exOut);
                //we ignore those errors
            }
        }, null);
        // Recorded when the chain is started, not when the server answers, so a send that later
        // fails still resets the keep-alive timer.
        lastCommsMilis = getTimeInMilis();
    }

    //nuevo uso de google Analytics
    //https://developers.google.com/analytics/devguides/collection/protocol/v1/
    //https://developers.google.com/analytics/devguides/collection/protocol/v1/parameters

    //forma antigua:
    //https://developers.google.com/analytics/devguides/collection/analyticsjs/events
    public void trackEvent(string category, string action, string label = "") {
        // With the default label an empty el field is still sent.
        ThreadTools.runInThreadPool(() => {
            _trackEvent_UI_Blocking(category, action, label);
        });
    }

    private void _trackEvent_UI_Blocking(string category, string action, string label) {
        if (String.IsNullOrEmpty(userID)) {
            return;
        }

        string url = webServiceAddress;
        HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
        httpWebRequest.Method = "POST";
        httpWebRequest.BeginGetRequestStream((ar) => {
            if (exitApp()) {
                return;
            }
            try {
                var requestStream = httpWebRequest.EndGetRequestStream(ar);
                using (var writer = new StreamWriter(requestStream)) {
                    string str = string.Format("v=1");
                    str += string.Format("&tid={0}", trackingID);
                    str += string.Format("&cid={0}", userID);
                    str += string.Format("&an={0}", appName);
                    str += string.Format("&t=event");
                    // Category, action and label are all escaped because they are free text
                    // supplied by the caller.
                    str += string.Format("&ec={0}", Uri.EscapeDataString(category));
                    str += string.Format("&ea={0}", Uri.EscapeDataString(action));
                    str += string.Format("&el={0}", Uri.EscapeDataString(label));
                    str += string.Format("&av={0}", appVersion);
                    str += string.Format("&z={0}", cpp.rand());
                    writer.Write(str);
                }
                if (exitApp()) {
                    return;
                }
                httpWebRequest.BeginGetResponse(new AsyncCallback((IAsyncResult a) => {
                    if (exitApp()) {
                        return;
                    }
                    try {
                        var response = httpWebRequest.EndGetResponse(a);
                        using (var responseStream = response.GetResponseStream()) {
                            responseStream.Close();
                        }
                    } catch (Exception ex) {
                        cpp.unused(ex);
                        //we ignore those errors
                    }
                }), null);
            } catch (Exception exOut) {
                cpp.unused(exOut);
                //we ignore those errors
            }
        }, null);
        // As with page views, the timestamp marks when the request was started.
        lastCommsMilis = getTimeInMilis();
    }

    /// <summary>
    /// trackStart and trackEnd share one worker and differ only in the sc value, start or end, that
    /// it sends.
    /// </summary>
    public void trackStart() {
        ThreadTools.runInThreadPool(() => {
            _trackStartFunc_UI_Blocking(true);
        });
    }

    public void trackEnd() {
        ThreadTools.runInThreadPool(() => {
            _trackStartFunc_UI_Blocking(false);
        });
    }
    /// <summary>
    /// Unlike the page and event senders, this one does not update lastCommsMilis, so session
    /// markers leave the keep-alive timer unchanged.
    /// </summary>
    private void _trackStartFunc_UI_Blocking(bool isStart) {
        if (String.IsNullOrEmpty(userID)) {
            return;
        }

        try {
            string url = webServiceAddress;
            // Declared outside the callback and captured by it; it is assigned only once the
            // request stream is ready.
            string str;
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Method = "POST";
            httpWebRequest.BeginGetRequestStream((ar) => {
                if (exitApp()) {
                    return;
                }
                try {
                    var requestStream = httpWebRequest.EndGetRequestStream(ar);
                    using (var writer = new StreamWriter(requestStream)) {
                        str = string.Format("v=1");
                        str += string.Format("&tid={0}", trackingID);
                        str += string.Format("&cid={0}", userID);
                        str += string.Format("&an={0}", appName);
                        str += string.Format("&t=appview");
                        str += string.Format("&av={0}", appVersion);
                        // isStart selects the session control value: true sends start and false
                        // sends end.
                        str += string.Format("&sc={0}", isStart ? "start" : "end");
                        str += string.Format("&z={0}", cpp.rand());
                        writer.Write(str);
                    }
                    if (exitApp()) {
                        return;
                    }
                    httpWebRequest.BeginGetResponse(new AsyncCallback((IAsyncResult a) => {
                        // Here the exitApp check sits inside the try, so an exception from the
                        // callback itself is also swallowed.
                        try {
                            if (exitApp()) {
                                return;
                            }
                            var response = httpWebRequest.EndGetResponse(a);
                            using (var responseStream = response.GetResponseStream()) {
                                responseStream.Close();
                            }
                        } catch (Exception ex) {
                            cpp.unused(ex);
                            //we ignore those errors
                        }
                    }), null);
                } catch (Exception exOut) {
                    cpp.unused(exOut);
                    //we ignore those errors
                }
            }, null);
        } catch {
            //we ignore those errors
        }
    }
}

//end namespace
}
