/*
 * Performs plain HTTP/1.1 GET requests over a raw TCP socket and returns the response body as
 * bytes. GET builds the request text from the URL and the header dictionary, starts an
 * asynchronous connect and blocks on requestDone. The connect callback then runs performSyncWork,
 * which sends the request and reads chunks, each step waiting on its own reset event, until the
 * body is complete or the peer closes. Results pass back through instance fields that every
 * request overwrites. Responses with status 301, 302 or 303 and a Location header are followed by
 * recursive GET calls, and GETAsync just runs GET on a thread-pool thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Threading;

namespace Snippets
{
    /*
     * Little http client. Because .Net socket async methods are not very reliable (they work with some webservers and not with others), 
     * we had to implement a custom http client only usable for get based requests.
     * 
     * Usage:
     * 1. GET(url) to synchronously retrieve a http call
     * 2. GETAsync(url, callback) to asynchronously retrieve a http call, get response in byte[] array in the callback
     * 
     * You can customize http headers with addHeader() before the GET() method calls
     */
    class DorrarenTTPClient : IDisposable
    {
        /// <summary>
        /// Request headers keyed by name; buildRequestString writes every entry after the Host
        /// line. Keys compare case-sensitively, so names differing only in case become separate
        /// headers.
        /// </summary>
        private Dictionary<string, string> headers;
        
        /// <summary>
        /// Set when a whole request has ended, whether by success, receive error or exception; GET
        /// blocks on it after starting the connect.
        /// </summary>
        private ManualResetEvent requestDone;
        /// <summary>
        /// Handshake for one send and one receive: reset before each operation, set by its
        /// completion callback, waited on by performSyncWork.
        /// </summary>
        private ManualResetEvent sendDone;
        private ManualResetEvent recvDone;

        private byte[] dataToSendToWebServer;
        /// <summary>
        /// Response body of the last request; GET clears it to null first, so null afterwards means
        /// the request failed.
        /// </summary>
        private byte[] receivedData;
        private string receivedHeaders;
        /// <summary>
        /// Raised by receiveCompletedCallback so the receive loop can stop; GET clears it before
        /// each request.
        /// </summary>
        private bool errorReceiving;

        /// <summary>
        /// Error reporter for the current request; failure paths invoke it with a null body and the
        /// exception, while success is reported only by realGETAsync.
        /// </summary>
        private Action<byte[], Exception> asyncCallback;

        /*
         * Constructor
         */
        public DorrarenTTPClient()
        {
            headers = new Dictionary<string, string>();
            // Asking the server to close the connection lets the receive loop end on a zero-byte
            // read when the response has no Content-Length.
            addHeader("Connection", "Close");
            addHeader("User-agent", "Mozilla/5.0 (Windows NT 6.2; WOW64; rv:24.0) Gecko/20100101 Firefox/24.0");
            requestDone = new ManualResetEvent(false);

            sendDone = new ManualResetEvent(false);
            recvDone = new ManualResetEvent(false);
        }

        /*
         * Releases the wait handles
         */
        public void Dispose()
        {
            if (requestDone != null)
                requestDone.Dispose();
            if (sendDone != null)
                sendDone.Dispose();
            if (recvDone != null)
                recvDone.Dispose();
        }

        /*
         * Adds an http header to the send request
         */ 
        public void addHeader(string header, string value)
        {
            // Replacing an existing value lets a caller override the two headers set in the
            // constructor.
            string val;
            // if value already exists, replace with new value
            if (headers.TryGetValue(header, out val))
            {
                headers.Remove(header);
                headers.Add(header, value);
            }
            else
                headers.Add(header, value);
        }

        public void addHeaders(Dictionary<string,string> headerDict)
        {
            foreach (string hdr in headerDict.Keys)
            {
                addHeader(hdr, headerDict[hdr]);
            }
        }

        /// <summary>
        /// Completion of the asynchronous connect, or a direct call from GET when the connect
        /// finished at once; it runs the whole send/receive exchange on this thread. The exception
        /// path sets requestDone before invoking the callback so GET is released.
        /// </summary>
        private void connectCallback(object sender, SocketAsyncEventArgs args)
        {
            try
            {
                Socket s = (Socket)args.UserToken;
                performSyncWork(s);
            }
            catch (Exception ex)
            {
                requestDone.Set(); // return an reinvoke callback
                if (asyncCallback != null)
                    asyncCallback.Invoke(null, ex);
            }
        }

        /// <summary>
        /// Looks for the blank line that ends the response headers in the bytes buffered so far.
        /// Until it appears, the outputs stay at false, -1 and null and ms is untouched; once
        /// found, it reports the header text, reads Content-Length if present, and replaces ms with
        /// a new stream holding only the body bytes received so far.
        /// </summary>
        private void processSearchHeaders(ref MemoryStream ms, out bool headersRemoved, out int contentLength, out string responseHeaders)
        {
            headersRemoved = false;
            contentLength = -1;
            responseHeaders = null;
            byte[] arr = ms.ToArray();
            if (arr == null)
                return;
            string str = Encoding.UTF8.GetString(arr, 0, arr.Length);
            if (str == null)
                return;

            // Example: 200 buffered bytes with the blank-line sequence starting at index 80 give
            // 80 header characters and a new stream of the 116 bytes from index 84 on.
            int headerEnd = str.IndexOf("\r\n\r\n");
            if (headerEnd == -1)
            {// Headers are not complete
                return;
            }

            string searchHeaders = str.Substring(0, headerEnd);
            responseHeaders = searchHeaders;
            // Matching ignores case, and only the first occurrence in the header block is used.
            int contentLengthIndex = searchHeaders.IndexOf("Content-Length:", StringComparison.OrdinalIgnoreCase);
            if (contentLengthIndex != -1)
            {
                // Takes the text after the colon up to the next carriage return, or to the end of
                // the header block when this is the last line, and converts it with cpp.atoi.
                string contentLengthStr = searchHeaders.Substring(contentLengthIndex + "Content-Length:".Length);
                int lineEndIndex = contentLengthStr.IndexOf('\r');
                if (lineEndIndex != -1)
                    contentLengthStr = contentLengthStr.Substring(0, lineEndIndex);
                contentLength = cpp.atoi(contentLengthStr);
            }

            // cut out headers
            ms = new MemoryStream();
            // The caller's buffer variable is reassigned through ref, so later receives append
            // after these body bytes.
            ms.Write(arr, headerEnd + 4, arr.Length - headerEnd - 4);
            headersRemoved = true;
        }

        private void sendCompletedCallback(object sender, SocketAsyncEventArgs args)
        {
            sendDone.Set();
        }

        /// <summary>
        /// Appends each received chunk to the MemoryStream carried in UserToken. On a socket error
        /// it sets errorReceiving and reports the exception before releasing the waiting loop, so
        /// the flag is already set when performSyncWork checks it.
        /// </summary>
        private void receiveCompletedCallback(object sender, SocketAsyncEventArgs args)
        {
            try
            {
                if (args.SocketError != SocketError.Success)
                    throw new Exception("Reception error ");
                MemoryStream ms = args.UserToken as MemoryStream;
                ms.Write(args.Buffer, 0, args.BytesTransferred);
                recvDone.Set();
            }
            catch (Exception ex)
            {
                errorReceiving = true;
                if (asyncCallback != null)
                    asyncCallback.Invoke(null, ex);
                recvDone.Set();
            }
        }

        /// <summary>
        /// Sends the request and reads the response on the calling thread, turning each
        /// asynchronous socket call into a blocking one by reset, start, wait. When SendAsync or
        /// ReceiveAsync returns false the operation finished synchronously and no Completed event
        /// fires, so the callback is called directly. Each of the three exit paths closes the
        /// socket and sets requestDone.
        /// </summary>
        private void performSyncWork(Socket socket)
        {
            // we don't know when the headers arrive, so 16kb should be enough
            bool headersArePresent = false;
            int contentLength = 0;
            string responseHeaders = null;
            // One 16384-byte buffer is reused for every receive; each chunk is copied into buf
            // before the next call.
            byte[] recvBytes = new byte[16384];

            try
            {
                // send data synchronous
                SocketAsyncEventArgs socketAsyncArgs = new SocketAsyncEventArgs();
                socketAsyncArgs.SetBuffer(dataToSendToWebServer, 0, dataToSendToWebServer.Length);
                socketAsyncArgs.Completed += new EventHandler<SocketAsyncEventArgs>(sendCompletedCallback);
                sendDone.Reset();
                if (!socket.SendAsync(socketAsyncArgs))
                    sendCompletedCallback(socket, socketAsyncArgs);
                sendDone.WaitOne();

                MemoryStream buf = new MemoryStream();

                // Keeps reading while the header end hasn't been seen, while no Content-Length was
                // found (then only a zero-byte read ends it), or while fewer body bytes than
                // Content-Length are buffered. Example: Content-Length 5000 with 1200 body bytes
                // after the first read needs further reads until buf holds at least 5000.
                do
                {
                    socketAsyncArgs = new SocketAsyncEventArgs();
                    socketAsyncArgs.SetBuffer(recvBytes, 0, recvBytes.Length);
                    socketAsyncArgs.Completed += new EventHandler<SocketAsyncEventArgs>(receiveCompletedCallback);
                    socketAsyncArgs.UserToken = buf;
                    // Length before this read, compared afterwards to detect a zero-byte read,
                    // meaning the peer closed the connection.
                    long lengthPrev = buf.Length;
                    
                    recvDone.Reset();
                    if (!socket.ReceiveAsync(socketAsyncArgs))
                        receiveCompletedCallback(socket, socketAsyncArgs);
                    recvDone.WaitOne();

                    // receivedData stays null here, so GET returns null; the error was already
                    // reported by the receive callback.
                    if (errorReceiving)
                    {
                        socket.Close();
                        requestDone.Set();
                        return;
                    }

                    // Got nothing
                    if (buf.Length == lengthPrev)
                        break;

                    // Headers are parsed only once; after that buf holds body bytes only. If the
                    // connection closes before the blank line arrives, the loop leaves with the
                    // raw bytes, headers included, and receivedHeaders null.
                    if (!headersArePresent)
                    {
                        processSearchHeaders(ref buf, out headersArePresent, out contentLength, out responseHeaders);
                    }
                }
                while (!headersArePresent || contentLength == -1 || buf.Length < contentLength);

                // Stored before requestDone is set so GET sees them once it wakes.
                receivedData = buf.ToArray();
                receivedHeaders = responseHeaders;

                socket.Close();
                requestDone.Set();
            }
            catch (Exception ex)
            {
                // receivedData stays null on this path, so GET returns null after the callback has
                // the exception.
                socket.Close();
                if (asyncCallback != null)
                    asyncCallback.Invoke(null, ex);
                requestDone.Set();                
            }
        }

        /// <summary>
        /// Builds the request head: request line with path and query, Host from the URL authority
        /// (host, plus port when not the scheme default), then every stored header, ended by an
        /// empty line. Example: a URL with port 8080 and path /a?b=1 gives "GET /a?b=1 HTTP/1.1"
        /// and a Host value ending in ":8080".
        /// </summary>
        private byte[] buildRequestString(string url)
        {
            Uri uri = new Uri(url);
            string host = uri.Authority;
            string urlPath = uri.PathAndQuery;

            string request = "";
            request += string.Format("GET {0} HTTP/1.1\r\n", urlPath);
            request += "Host: " + host + "\r\n";
            foreach (KeyValuePair<string, string> dic in headers)
            {
                request += string.Format("{0}: {1}\r\n", dic.Key, dic.Value);                
            }
            request += "\r\n";

            return Encoding.UTF8.GetBytes(request);
        }

        /// <summary>
        /// Returns the Location value when the status line, the text before the first carriage
        /// return, contains HTTP/1.1 301, 302 or 303; otherwise, or when the Location header or its
        /// line end is missing, returns null. The search for "Location: " is case-sensitive.
        /// Example: "HTTP/1.1 302 Found\r\nLocation: /next\r\n..." yields "/next", taken from 10
        /// characters after the match up to the carriage return.
        /// </summary>
        private string checkHeaderRedirection(string headers)
        {
            if (string.IsNullOrEmpty(headers))
                return null;
            int firstLineEnd = headers.IndexOf('\r');
            if (firstLineEnd == -1)
                return null;
                                
            if (headers.IndexOf("HTTP/1.1 301", 0, firstLineEnd) != -1 || 
                headers.IndexOf("HTTP/1.1 302", 0, firstLineEnd) != -1 || 
                headers.IndexOf("HTTP/1.1 303", 0, firstLineEnd) != -1
                )
            {

                int locationIndex = headers.IndexOf("Location: ");
                if (locationIndex == -1)
                    return null; // Error

                int locationIndexEnd = headers.IndexOf('\r', locationIndex);
                if (locationIndexEnd == -1)
                    return null; // Error
                
                // Extract header
                return headers.Substring(locationIndex + 10, locationIndexEnd - (locationIndex+10));
            }
            return null;
        }

        /*
         * HTTP GET statement to url.  Will block until got result or failed.
         * 
         */
        public byte[] GET(string url, Action<byte[], Exception> callbackFunc = null, int redirectCount = 0)
        {
            // Each call resets the per-request fields and waits for the whole exchange; on failure
            // the callback gets the exception and null is returned.
            try
            {
                Uri uri = new Uri(url);
                string host = uri.Host;
                int port = uri.Port;
                asyncCallback = callbackFunc;

                dataToSendToWebServer = buildRequestString(url);

                DnsEndPoint endPoint = new DnsEndPoint(host, port);
                // The socket is IPv4 only; the host name in the DnsEndPoint is resolved during
                // ConnectAsync.
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                receivedData = null;
                errorReceiving = false;

                SocketAsyncEventArgs socketAsyncArgs = new SocketAsyncEventArgs();
                socketAsyncArgs.RemoteEndPoint = endPoint;
                socketAsyncArgs.UserToken = socket;
                socketAsyncArgs.Completed += new EventHandler<SocketAsyncEventArgs>(connectCallback);

                // Reset before starting, so the wait below only returns once this request's chain
                // sets it.
                requestDone.Reset();
                if (!socket.ConnectAsync(socketAsyncArgs))
                    connectCallback(socket, socketAsyncArgs);
                requestDone.WaitOne();

                if (receivedData == null)
                {
                    return null;
                }

                // follow redirections
                string redirectURL = checkHeaderRedirection(receivedHeaders);
                // redirectCount 0, 1 and 2 each follow, so up to three redirects are followed; at
                // the next one the redirect response's own body is returned. The Location is
                // resolved against the current URL, so relative paths work.
                if (redirectURL != null)
                {
                    // limit GET redirect to 2 tries
                    if (redirectCount > 2)
                        return receivedData;
                    return GET(new Uri(uri, redirectURL).AbsoluteUri, callbackFunc, redirectCount + 1);
                }
                
                return receivedData;
            }
            catch (Exception ex)
            {
                if (asyncCallback != null)
                    asyncCallback.Invoke(null, ex);
            }

            return null;
        }

        /*
         * HTTP GET statement in different thread to url and the provided callback will be called when the requests end.
         */
        public void GETAsync(string url, Action<byte[], Exception> callbackFunc)
        {
            // The URL and callback travel to the pool thread in one object because
            // QueueUserWorkItem passes a single state argument.
            GetAsyncObject tempObj = new GetAsyncObject();
            tempObj.url = url;
            tempObj.callbackFunc = callbackFunc;

            ThreadPool.QueueUserWorkItem(new WaitCallback(realGETAsync), tempObj);
        }

        class GetAsyncObject
        {
            public string url;
            public Action<byte[], Exception> callbackFunc;
        };

        /// <summary>
        /// Runs on a pool thread. Failures have already been reported through the callback inside
        /// GET, so the callback is invoked here only for a non-null body.
        /// </summary>
        private void realGETAsync(object obj)
        {
            GetAsyncObject asyncTemp = obj as GetAsyncObject;
            if (asyncTemp == null)
                return;
            try
            {
                byte[] retData = GET(asyncTemp.url, asyncTemp.callbackFunc);
                if (retData != null && asyncTemp.callbackFunc != null) 
                    asyncTemp.callbackFunc.Invoke(retData, null);

            }
            catch (Exception ex)
            {
                asyncTemp.callbackFunc.Invoke(null, ex);                
            }
        }
    }
}
