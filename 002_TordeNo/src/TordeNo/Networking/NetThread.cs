// Background queue of the messages for the game's own server.
//
// Server setting: NetThread.server, one base URL for every server URL the code names (hello.php,
// record.php, debugLog.php, logs/log2.php, media downloads and the house ad server). It is read once
// from the environment variable TORDENO_SERVER (e.g. TORDENO_SERVER=http://127.0.0.1:8080/) and may
// be assigned; while it is empty each URL keeps the host the code names (serverAddress
// http://online.example/, adServerAddress http://online.adserver.example/).
//
// Wire format:
// - A KML message (addMessageToRequestQueue) is an HTTP POST to {serverAddress}{phpFile}?dataType={dataType}
//   whose body is the message's KML text (UTF-8).
// - A raw message (addRawDataMessage, NetFlags.RawDataSend) is an HTTP POST of its bytes to its full URL.
// - A 2xx answer delivers the message; its body is kept in NetMessage.response and applied by
//   NetTools.processInmenuMessages (reply keys at the top of NetTools.cs). Anything else is a failed try.
//
// Retries: a message is tried up to maxRetries times per run (nRetries), retryDelayMilis apart. Then an
// ordinary message is dropped, while an IsImportant one waits in the queue, is saved in netData.kml
// (saveImportantMessages) and is tried again after the next load or restartIfNotRunning; it is dropped
// once nGlobalRetries, its tries over all runs, reaches maxGlobalRetries.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;

using Snippets;

namespace TordeNo.Networking
{
	static class NetThread
	{
		public static string server = Environment.GetEnvironmentVariable("TORDENO_SERVER");

		public static string serverAddress { get { return baseUrl("http://online.example/"); } }
		public static string adServerAddress { get { return baseUrl("http://online.adserver.example/"); } }

		const int maxRetries = 3;
		const int maxGlobalRetries = 30;
		const int retryDelayMilis = 2000;

		static readonly object queueLock = new object();
		static List<NetMessage> requestQueue = new List<NetMessage>();
		static Queue<NetMessage> responseQueue = new Queue<NetMessage>();
		static bool running;
		static HttpClient httpClient = new HttpClient() { Timeout = TimeSpan.FromSeconds(20) };

		static string baseUrl(string namedHost)
		{
			string url = string.IsNullOrEmpty(server) ? namedHost : server;
			return url.EndsWith("/") ? url : url + "/";
		}

		public static void initialize()
		{
			startIfNotRunning();
		}

		/// <summary>
		/// Also gives the messages that used up their tries in this run a new round.
		/// </summary>
		public static void restartIfNotRunning()
		{
			lock (queueLock)
			{
				foreach (NetMessage msg in requestQueue)
				{
					msg.nRetries = 0;
				}
				Monitor.Pulse(queueLock);
			}
			startIfNotRunning();
		}

		static void startIfNotRunning()
		{
			lock (queueLock)
			{
				if (running)
					return;
				running = true;
			}
			KThread thread = new KThread(new KThreadStart(run));
			thread.setName("NetThread");
			thread.Start();
		}

		public static void addMessageToRequestQueue(string phpFile, string dataType, KMLWriter kmlw, NetFlags flags = 0)
		{
			NetMessage msg = new NetMessage();
			msg.phpFile = phpFile;
			msg.dataType = dataType;
			msg.kmlData = kmlw;
			msg.rawData = ((MemoryStream)kmlw.getOutputStream()).ToArray();
			msg.flags = flags;
			addMessage(msg);
		}

		public static void addRawDataMessage(string fullUrl, byte[] data, NetFlags flags)
		{
			NetMessage msg = new NetMessage();
			msg.phpFile = fullUrl;
			msg.rawData = data;
			msg.flags = flags | NetFlags.RawDataSend;
			addMessage(msg);
		}

		static void addMessage(NetMessage msg)
		{
			lock (queueLock)
			{
				insertMessage(msg);
				Monitor.Pulse(queueLock);
			}
		}

		// FirstInLine messages go before all others, in the order they came.
		static void insertMessage(NetMessage msg)
		{
			int index = requestQueue.Count;
			if ((msg.flags & NetFlags.FirstInLine) != 0)
			{
				index = 0;
				while (index < requestQueue.Count && (requestQueue[index].flags & NetFlags.FirstInLine) != 0)
					index++;
			}
			requestQueue.Insert(index, msg);
		}

		public static void saveImportantMessages(KMLWriter kmlw)
		{
			lock (queueLock)
			{
				foreach (NetMessage msg in requestQueue)
				{
					if ((msg.flags & NetFlags.IsImportant) == 0)
						continue;
					kmlw.writeProperty("message");
					kmlw.incTabLevel();
					kmlw.writeProperty("phpFile", msg.phpFile);
					kmlw.writeProperty("dataType", msg.dataType);
					kmlw.writeProperty("flags", (int)msg.flags);
					kmlw.writeProperty("nGlobalRetries", msg.nGlobalRetries);
					kmlw.writeBinaryProperty("data", msg.rawData);
					kmlw.decTabLevel();
				}
			}
		}

		/// <summary>
		/// A loaded message already in the queue (same file, type and data) is not added twice; it only
		/// gets a new round of tries.
		/// </summary>
		public static void loadImportantMessages(KMLReader kmlr)
		{
			List<NetMessage> loaded = new List<NetMessage>();
			NetMessage msg = null;
			string key;
			while (kmlr.readHeader(out key) == KMLReaderStatus.Ok)
			{
				if (key == "message")
				{
					msg = new NetMessage();
					loaded.Add(msg);
					kmlr.skip();
				}
				else if (msg == null)
					kmlr.skip();
				else if (key == "phpFile")
					msg.phpFile = kmlr.readString();
				else if (key == "dataType")
					msg.dataType = kmlr.readString();
				else if (key == "flags")
					msg.flags = (NetFlags)kmlr.readInteger();
				else if (key == "nGlobalRetries")
					msg.nGlobalRetries = kmlr.readInteger();
				else if (key == "data")
					msg.rawData = cpp.stringToBytes(kmlr.readString());
				else
					kmlr.skip();
			}

			lock (queueLock)
			{
				foreach (NetMessage m in loaded)
				{
					NetMessage queued = requestQueue.Find(q => q.phpFile == m.phpFile && q.dataType == m.dataType &&
					                                          q.rawData != null && m.rawData != null &&
					                                          q.rawData.SequenceEqual(m.rawData));
					if (queued != null)
						queued.nRetries = 0;
					else
						insertMessage(m);
				}
				Monitor.Pulse(queueLock);
			}
		}

		/// <summary>
		/// The next answered message with a reply body, or null; for NetTools on the main thread.
		/// </summary>
		public static NetMessage takeResponse()
		{
			lock (queueLock)
			{
				if (responseQueue.Count == 0)
					return null;
				return responseQueue.Dequeue();
			}
		}

		static NetMessage nextMessageToSend()
		{
			return requestQueue.Find(m => m.nRetries < maxRetries);
		}

		static void run()
		{
			Thread.CurrentThread.IsBackground = true;
			try
			{
				while (true)
				{
					NetMessage msg;
					lock (queueLock)
					{
						while ((msg = nextMessageToSend()) == null)
							Monitor.Wait(queueLock);
					}

					bool sent = send(msg);

					lock (queueLock)
					{
						if (sent)
						{
							requestQueue.Remove(msg);
							if (msg.response != null && msg.response.Length > 0)
								responseQueue.Enqueue(msg);
							continue;
						}
						msg.nRetries++;
						msg.nGlobalRetries++;
						bool important = (msg.flags & NetFlags.IsImportant) != 0;
						if ((!important && msg.nRetries >= maxRetries) || msg.nGlobalRetries >= maxGlobalRetries)
							requestQueue.Remove(msg);
					}
					Thread.Sleep(retryDelayMilis);
				}
			}
			finally
			{
				lock (queueLock)
				{
					running = false;
				}
			}
		}

		static bool send(NetMessage msg)
		{
			string url;
			if ((msg.flags & NetFlags.RawDataSend) != 0)
				url = msg.phpFile;
			else
				url = serverAddress + msg.phpFile + "?dataType=" + Uri.EscapeDataString(msg.dataType);
			try
			{
				using (HttpResponseMessage reply = httpClient.PostAsync(url, new ByteArrayContent(msg.rawData)).Result)
				{
					if (!reply.IsSuccessStatusCode)
						return false;
					msg.response = reply.Content.ReadAsByteArrayAsync().Result;
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
