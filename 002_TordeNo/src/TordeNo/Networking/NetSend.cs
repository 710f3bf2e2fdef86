/*
 * Builds outgoing server messages as KML property lists and queues them with
 * NetThread.addMessageToRequestQueue, naming a PHP script and a message type for each. Click logs
 * go as raw bytes through addRawDataMessage instead. File downloads are handed to NetDownloadFile.
 */
using System.Collections.Generic;
using System.IO;

using Snippets;

namespace TordeNo.Networking
{
	class NetSend
	{
		static void writeStats(ref KMLWriter kml)
		{
			// Whole minutes by integer division: 150000 ms gives 2.
			kml.writeProperty("minPl", g.stats.milisPlayed / (1000*60));
			kml.writeProperty("ses", g.cfg.sessions);
			kml.writeProperty("offgames", g.stats.offlineGamesPlayed);
		}
		/// <summary>
		/// Sent once, when loading ends. It reports game, version, device, OS, store, language,
		/// activation count, the checksum of the current own-ads string, and the stats.
		/// </summary>
		public static void hello()
		{
			KMLWriter kmlw = new KMLWriter(new MemoryStream());
			kmlw.writeProperty("gameID", g.gameID);
			kmlw.writeProperty("version", 0);
			kmlw.writeProperty("fv", Tools.getGameVersionString(true));
			kmlw.writeProperty("device", string.Format("{0} {1}", PlatformInfo.getPhoneManufacturer(), PlatformInfo.getPhoneModel()));
			kmlw.writeProperty("osVer", PlatformInfo.getOSVersion());
			kmlw.writeProperty("sto", PlatformInfo.getStoreSmallName());
			kmlw.writeProperty("lang", PlatformInfo.getTwoLetterLanguage());
			kmlw.writeProperty("act", XNAMain.instance.activations);
			kmlw.writeProperty("oac", g.ownAds.getCurrentStringChecksum());
			writeStats(ref kmlw);
			NetThread.addMessageToRequestQueue("hello.php", "HELLO", kmlw);
		}

		public static void sendRecord(List<PassedLevelInfo> levList)
		{
			
		}
		
		public static void setOnlinePlayerName(string name)
		{
			KMLWriter kmlw = new KMLWriter(new MemoryStream());
			// The name and country updates both go to record.php with startLevel -1 and differ
			// only in their message type and field.
			kmlw.writeProperty("startLevel", -1);
			kmlw.writeProperty("version", 0);
			kmlw.writeProperty("name", name);
			NetThread.addMessageToRequestQueue("record.php", "SET_NAME", kmlw);
		}
		public static void setOnlineFlag(string country)
		{
			KMLWriter kmlw = new KMLWriter(new MemoryStream());
			kmlw.writeProperty("startLevel", -1);
			kmlw.writeProperty("version", 0);
			kmlw.writeProperty("country", country);
			NetThread.addMessageToRequestQueue("record.php", "SET_COUNTRY", kmlw);
		}
		public static void downloadFile(string url)
		{
			NetDownloadFile.downloadAndWriteFile(url);
		}
		public static void logCrash(string message)
		{
			debugLog(-1, message, "CRASH_LOG");
		}

		public static void logClick(string clickType, int clickedGame, string count)
		{
			int logLevel = 0;

			// A single space-separated line; logLevel is always 0 here.
			string str = string.Format("{0} {1} {2} {3} {4} {5}",
			                           clickType, logLevel, g.gameID, clickedGame, count, g.anonymousUserId);
			NetThread.addRawDataMessage(NetThread.serverAddress + "logs/log2.php",
			                            cpp.stringToBytes(str), NetFlags.RawDataSend);
		}
		public static void debugLog(int logLevel, string message, string messageType = "DEBUG_LOG")
		{
			// Dropped when logLevel is above g.cfg.logLevel, so crash logs at -1 pass whenever
			// that setting is -1 or more.
			if(logLevel > g.cfg.logLevel)
			{
				return;
			}
			int part = 0;
			const int maxMsgSize = 1500;
			// Splits the text into 1500-character chunks. A 3200-character message sends parts 0
			// and 1 here, each 1500 long, then part 2 with 200 characters below. A message of
			// exactly 1500 is sent only as the final part.
			while(message.Length > maxMsgSize)
			{
				string rest = message.Substring(maxMsgSize);
				message = message.Substring(0, maxMsgSize);
				KMLWriter kmlw = new KMLWriter(new MemoryStream());
				kmlw.writeProperty("part", part);
				kmlw.writeBinaryProperty("msg", message);
				NetThread.addMessageToRequestQueue("debugLog.php", messageType, kmlw,
				                                   NetFlags.IsImportant);
				message = rest;
				++part;
			}

			// Only the final part carries the version and isLastPart=1. Every part is flagged
			// IsImportant.
			KMLWriter kmlw2 = new KMLWriter(new MemoryStream());
			kmlw2.writeProperty("part", part);
			kmlw2.writeProperty("versio", Tools.getGameExtendedVersion());
			kmlw2.writeProperty("isLastPart", 1);
			kmlw2.writeBinaryProperty("msg", message);
			NetThread.addMessageToRequestQueue("debugLog.php", messageType, kmlw2,
			                                   NetFlags.IsImportant);
		}
		

	}
}
