/*
 * Downloads a file on the thread pool and saves its bytes to roaming storage, named after the last
 * path segment of the URL without its query string. Every failure is caught and dropped, so
 * callers get no result or error back.
 */
using System;
using System.IO;
using System.Net;

using Snippets;

namespace TordeNo.Networking
{
	static class NetDownloadFile
	{
		public static void downloadAndWriteFile(string url)
		{
			ThreadTools.runInThreadPool(() =>
			{
				try
				{
					downloadFile(url);
				}
				catch
				{
				}
			});
		}
		
		static void downloadFile(string url)
		{
			string fullUrl;
			if(url.StartsWith("http://"))
			{
				fullUrl = url;
			}
			else
			{
				fullUrl = NetThread.serverAddress + url;
			}
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(fullUrl);
			request.Method = "GET";
			request.BeginGetResponse((IAsyncResult ar) =>
			{
				try
				{
					using (WebResponse response = request.EndGetResponse(ar))
					using (Stream responseStream = response.GetResponseStream())
					{
						MemoryStream ms = new MemoryStream();
						responseStream.CopyTo(ms);
						writeDownloadedFile(ms.ToArray(), url);
					}
				}
				catch(Exception)
				{
				}
			}, null);
		}
		
		/// <summary>
		/// The name comes from the url argument as the caller passed it, so "files/img.png?v=2" is
		/// saved as "img.png". A url with no '/' saves nothing and sends a debug log.
		/// </summary>
		static void writeDownloadedFile(byte[] data, string fileName)
		{
			if(data == null)
			{
				return;
			}
			int slashPos = fileName.LastIndexOf('/');
			if(slashPos != -1)
			{
				string name = fileName.Substring(slashPos + 1);
				int queryPos = name.IndexOf('?');
				if(queryPos != -1)
				{
					name = name.Substring(0, queryPos);
				}
				FileIO.writeRoamingFile(name, new MemoryStream(data));
				return;
			}
			NetSend.debugLog(-1, string.Format("Error 1 downloading file {0}", fileName));
		}
	}
}
