// Replies of the game's server (the body NetThread keeps in NetMessage.response, for every message
// sent) are KML: one {key}value line each; a value spanning lines (the configuration strings, which
// are KML themselves) is written as a {key:N} block of N bytes. Keys applied here, on the main thread:
//   serverTime          yyyy-MM-dd HH:mm:ss         ServerTime.updateTimeIfNeeded
//   onlineID            int                         g.cfg.onlineID
//   logLevel            int                         g.cfg.logLevel (NetSend.debugLog drops higher levels)
//   iapAcumulateErrors  int                         g.cfg.iapAcumulateErrors
//   iapLogAll           0/1                         g.cfg.iapLogAll
//   iapLogErrors        0/1                         g.cfg.iapLogErrors
//   country             string                      g.cfg.country
//   adCfg               banner ad configuration     g.cfg.adCfg, then the banner manager
//   intAdCfg            interstitial configuration  g.cfg.intAdCfg, then the interstitial manager
//   ownAds              own-ads configuration       OwnAds.setConfigurationString, then reloaded
//   download            path or http:// URL         NetSend.downloadFile (the key may repeat)
// Other keys are skipped.
using System.IO;

using Snippets;

namespace TordeNo.Networking
{
	static class NetTools
	{
		public static void processInmenuMessages()
		{
			NetMessage msg;
			while ((msg = NetThread.takeResponse()) != null)
			{
				applyReply(msg.response);
			}
		}

		static void applyReply(byte[] reply)
		{
			KMLReader reader = new KMLReader();
			reader.setInputStream(new MemoryStream(reply));
			string key;
			while (reader.readHeader(out key) == KMLReaderStatus.Ok)
			{
				switch (key)
				{
					case "serverTime":
						ServerTime.updateTimeIfNeeded(reader.readString());
						break;
					case "onlineID":
						g.cfg.onlineID = reader.readInteger();
						break;
					case "logLevel":
						g.cfg.logLevel = reader.readInteger();
						break;
					case "iapAcumulateErrors":
						g.cfg.iapAcumulateErrors = reader.readInteger();
						break;
					case "iapLogAll":
						g.cfg.iapLogAll = cpp.atob(reader.readString());
						break;
					case "iapLogErrors":
						g.cfg.iapLogErrors = cpp.atob(reader.readString());
						break;
					case "country":
						g.cfg.country = reader.readString();
						break;
					case "adCfg":
						string adString = reader.readString();
						if (g.cfg.adCfg.setAdvertString(adString) && g.dorrarenAdvertManager != null)
							g.dorrarenAdvertManager.setAdvertConfiguration(adString, SetAdConf.Delayed);
						break;
					case "intAdCfg":
						string intAdString = reader.readString();
						if (g.cfg.intAdCfg.setAdvertString(intAdString) && g.intAdManager != null)
							g.intAdManager.setAdvertConfiguration(intAdString);
						break;
					case "ownAds":
						g.ownAds.setConfigurationString(reader.readString());
						g.ownAds.reloadOwnAdInformation(g.gameID, g.cfg.country);
						break;
					case "download":
						NetSend.downloadFile(reader.readString());
						break;
					default:
						reader.skip();
						break;
				}
			}
		}
	}
}
