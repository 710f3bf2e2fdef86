// Stand-in for the game's own server (hello.php, record.php, debugLog.php, logs/log2.php, the house
// ad server and media downloads): a small HTTP server on 127.0.0.1 that prints one line per request
// (method, path, the KML keys it received) and answers in the KML the client reads.
//
//   TordeNoServer PORT [serverTime=...] [logLevel=N] [adCfg=FILE] [intAdCfg=FILE] [ownAds=FILE]
//                      [image=FILE] [adLink=URL]
//
// hello.php is answered with the server time (now, unless given), the log level and the contents of
// the configuration files it is started with; the ad request with an ad whose img is this server's
// ads/img/ path and whose link is adLink; any other GET (images, media) with the bytes of the image
// file (empty without one); other routes (records, logs) with an empty acknowledgement.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Snippets;

namespace TordeNo.Stubs
{
	public class Server
	{
		readonly TcpListener listener;
		readonly Dictionary<string, string> settings = new Dictionary<string, string>();
		int adsServed;
		public readonly List<string> log = new List<string>();
		public event Action<string> requestLogged;

		public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

		public Server(int port, IEnumerable<string> options)
		{
			foreach (string o in options)
			{
				int eq = o.IndexOf('=');
				if (eq > 0)
					settings[o.Substring(0, eq)] = o.Substring(eq + 1);
			}
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		public static void Main(string[] args)
		{
			Server s = new Server(args.Length > 0 ? int.Parse(args[0]) : 8080, args);
			s.requestLogged += line => Console.WriteLine(line);
			s.start();
			Console.WriteLine("server stand-in listening on http://127.0.0.1:" + s.Port + "/");
			Thread.Sleep(Timeout.Infinite);
		}

		public void start()
		{
			listener.Start();
			new Thread(() => {
				while (true)
				{
					TcpClient c;
					try { c = listener.AcceptTcpClient(); } catch { return; }
					ThreadPool.QueueUserWorkItem(_ => serve(c));
				}
			}) { IsBackground = true }.Start();
		}

		public void stop()
		{
			listener.Stop();
		}

		string setting(string key, string def)
		{
			string v;
			return settings.TryGetValue(key, out v) ? v : def;
		}

		string fileSetting(string key)
		{
			string path = setting(key, null);
			return path == null ? null : File.ReadAllText(path);
		}

		void serve(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream ns = client.GetStream();
					string method, target;
					byte[] body = readRequest(ns, out method, out target);
					string path = target.Split('?')[0].TrimStart('/');
					string query = target.Contains("?") ? target.Substring(target.IndexOf('?') + 1) : "";
					byte[] reply = answer(method, path, query, body);
					byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n");
					ns.Write(head, 0, head.Length);
					ns.Write(reply, 0, reply.Length);
				}
				catch (Exception e)
				{
					record("error " + e.Message);
				}
			}
		}

		static byte[] readRequest(Stream s, out string method, out string target)
		{
			MemoryStream headers = new MemoryStream();
			int b, last4 = 0;
			while (last4 != 0x0D0A0D0A && (b = s.ReadByte()) != -1)
			{
				headers.WriteByte((byte)b);
				last4 = (last4 << 8) | b;
			}
			string[] lines = Encoding.ASCII.GetString(headers.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.None);
			string[] first = lines[0].Split(' ');
			method = first[0];
			target = first.Length > 1 ? first[1] : "/";
			int length = 0;
			foreach (string l in lines)
				if (l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
					length = int.Parse(l.Substring(15).Trim());
			byte[] body = new byte[length];
			int read = 0;
			while (read < length)
			{
				int n = s.Read(body, read, length - read);
				if (n <= 0) break;
				read += n;
			}
			return body;
		}

		void record(string line)
		{
			lock (log)
				log.Add(line);
			if (requestLogged != null)
				requestLogged(line);
		}

		static string keysOf(byte[] body)
		{
			List<string> keys = new List<string>();
			KMLReader reader = new KMLReader(new MemoryStream(body));
			string key;
			while (reader.readHeader(out key) == KMLReaderStatus.Ok)
			{
				string value = reader.readString();
				keys.Add(value.Length > 0 && value.Length <= 100 && !value.Contains("\n") ? key + "=" + value : key);
			}
			return string.Join(" ", keys);
		}

		byte[] answer(string method, string path, string query, byte[] body)
		{
			string line = method + " /" + path + (query.Length > 0 ? "?" + query : "");
			if (path.EndsWith(".php") && !path.StartsWith("ads/"))
				line += path == "logs/log2.php" ? " " + Encoding.UTF8.GetString(body) : " " + keysOf(body);
			record(line);

			MemoryStream ms = new MemoryStream();
			KMLWriter w = new KMLWriter(ms);
			if (path == "hello.php")
			{
				w.writeProperty("serverTime", setting("serverTime", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss")));
				w.writeProperty("logLevel", int.Parse(setting("logLevel", "0")));
				foreach (string key in new[] { "adCfg", "intAdCfg", "ownAds" })
				{
					string text = fileSetting(key);
					if (text != null)
						w.writeProperty(key, text);
				}
			}
			else if (path == "ads/dorrarenAds/requestAdAndroid.php")
			{
				int id = Interlocked.Increment(ref adsServed);
				w.writeProperty("id", id);
				w.writeProperty("img", "http://127.0.0.1:" + Port + "/ads/img/ad" + id + ".png");
				w.writeProperty("link", setting("adLink", "http://www.example.com/ad" + id));
			}
			else if (method == "GET")
			{
				string image = setting("image", null);
				return image == null ? new byte[0] : File.ReadAllBytes(image);
			}
			return ms.ToArray();
		}
	}
}
