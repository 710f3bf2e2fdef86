/*
 * Chooses and shows full-screen interstitial adverts on Android from several providers.
 * IntAdManagerBase parses a configuration string for the spacing between adverts, the selection
 * method, the provider order and per-provider settings. It then starts every registered provider
 * and asks them to fetch. Each provider reports a FetchStatus; displayAd walks the order,
 * optionally rotated by a show counter, and shows the first provider holding a fetched ad.
 * Otherwise it falls back to the OwnAdsIntManager, which must be registered because displayAd and
 * displayOwnAd use it directly, and lastDisplayTime spaces adverts out in maybeDisplayAd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Xna.Framework;
using TordeNo;
using System.IO;
using Android.App;
using System.Security.Cryptography;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Hardware;

namespace Snippets
{
	//This is the interstitial manager interface
	abstract class IntAdManagerImplementation3
	{
		//owner
		protected IntAdManagerBase owner;
		
		//advertActual
		protected FetchStatus fetchStatus;
		
		//advertInitConditions
		
		protected int maxShownAds = 99999999;
		
		//advertCounters
		protected int shownAds;							//Solo el debug necesita este
		protected int adFails;							//Solo el debug necesita este
		
		//advertTimes
		protected int fetchingStart;
		
		
		/// <summary>
		/// The ID is matched against order entries and against the fourth character of "int"
		/// configuration keys.
		/// </summary>
		public abstract string getManagerID();
		public abstract void setConfiguration(string key, string configuration);
		public abstract void startServingAds();
		public abstract void stopServingAds();
		/// <summary>
		/// isExitAd asks for an advert shown while leaving the game; providers that honour it exit
		/// the game around the display.
		/// </summary>
		public abstract void fetchAd(bool isExitAd = false);
		public abstract void displayAd(bool isExitAd = false);
		
		public void setOwner(IntAdManagerBase _owner)
		{
			owner = _owner;
		}
		
		public virtual void initializeAdvertSpace()
		{}
		
		/// <summary>
		/// A fetch still running after 40 s is reported as NoAd without changing the stored status:
		/// fetchingStart 1000 and a current time of 41500 give 40500, which is over the limit.
		/// </summary>
		public virtual FetchStatus getFetchStatus()
		{
			if (fetchStatus == FetchStatus.Fetching)
			{
				if (TordeNo.g.tordeNoTime.totalMilis - fetchingStart > 40000)
				{
					//Timed out when fetching
					return FetchStatus.NoAd;
				}
			}
			
			return fetchStatus;
		}
		
		/// <summary>
		/// Lets displayAd skip a provider that has shown its quota; resetCounters makes it eligible
		/// again.
		/// </summary>
		public bool mustChangeProvider()
		{
			if (shownAds >= maxShownAds)
				return true;
			
			return false;
		}
		
		public void resetCounters()
		{
			shownAds = 0;
		}
	}
	
	class AdBuddizManager : IntAdManagerImplementation3
	{
		private bool advertReady;
		private bool advertFailed;
		private bool isExitAd;
		private int lastIsReadyTest;
		
		public AdBuddizManager(string publisherID)
		{
			// The publisher key arrives encoded and is decoded through B64.tryDec before being
			// handed to the SDK.
			publisherID = B64.tryDec(publisherID, false);
			
			advertReady = false;
			
			// The delegate is set before caching starts, so callbacks from the caching call reach
			// this manager.
			Com.Evnera.Adbuddiz.Sdk.AdBuddiz.Delegate = new AdBuddizCallbackClass(this);
            Com.Evnera.Adbuddiz.Sdk.AdBuddiz.SetPublisherKey(publisherID);
			Com.Evnera.Adbuddiz.Sdk.AdBuddiz.CacheAds(TordeNo.g.activity);
		}
		
		public override string getManagerID()
		{
			return "b";
		}
		
		public override void startServingAds()
		{
			isExitAd = false;
		}
		
		public override void stopServingAds()
		{
		}
		
		public override void setConfiguration(string key, string configuration)
		{}
		
		/// <summary>
		/// Caching is left to the SDK, so no fetch action is needed; getFetchStatus polls readiness
		/// instead.
		/// </summary>
		public override void fetchAd(bool isExitAd = false)
		{
			//Do nothing
		}
		
		public override void displayAd(bool isExitAd = false)
		{
			// Remembered so the hide callback knows whether to exit the game.
			this.isExitAd = isExitAd;
			Com.Evnera.Adbuddiz.Sdk.AdBuddiz.ShowAd(TordeNo.g.activity);
		}
		
		/// <summary>
		/// SDK callbacks update the manager's flags, and getFetchStatus reads those flags.
		/// </summary>
		private class AdBuddizCallbackClass : Java.Lang.Object, Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegate
		{
			private AdBuddizManager manager;
			
			public AdBuddizCallbackClass(AdBuddizManager manager)
			{
				this.manager = manager;
			}

			public void DidCacheAd ()
			{
				manager.advertReady = true;
				manager.advertFailed = false;
			}

			public void DidClick ()
			{
			}

			public void DidFailToShowAd (Com.Evnera.Adbuddiz.Sdk.AdBuddizError p0)
			{
				manager.adFails++;
				manager.advertFailed = true;
			}

			public void DidHideAd ()
			{
				// An exit ad closes the game only after the user dismisses it.
				if (manager.isExitAd)
					TordeNo.g.mainFSM.Exit();
			}

			public void DidShowAd ()
			{
				// A shown ad is used up, so the next status check polls the SDK again; shownAds
				// counts towards mustChangeProvider.
				manager.advertReady = false;
				manager.advertFailed = false;
				manager.shownAds++;
			}
		}
		
		public override FetchStatus getFetchStatus()
		{
			if (advertReady)	return FetchStatus.Fetched;
			if (advertFailed)	return FetchStatus.NoAd;
			
			// Polls the SDK at most once every 5000 ms, and between polls the result is Fetching.
			// lastIsReadyTest starts at 0, so the first poll happens once the game clock passes
			// 5000 ms.
			int deltaMilis = TordeNo.g.tordeNoTime.totalMilis - lastIsReadyTest;
			if (deltaMilis > 5000)
			{
				lastIsReadyTest = TordeNo.g.tordeNoTime.totalMilis;
				
				if (Com.Evnera.Adbuddiz.Sdk.AdBuddiz.IsReadyToShowAd(TordeNo.g.activity))
				{
					advertReady = true;
					return FetchStatus.Fetched;
				}
			}
			
			return FetchStatus.Fetching;
		}
	}

	abstract class IntAdManagerBase
	{
		//advertReady
		private string setupAdvertString;
		private AdvertManagerConfiguration cfg;
		
		//Declaracion de los sistemas de anuncios
		private List<IntAdManagerImplementation3> advertTypeList = new List<IntAdManagerImplementation3>();
		
		//Own ad manager
		private OwnAdsIntManager ownAdsIntManager;
		
		//advertStrings
		private string[] advertOrder;
		
		//developerSetting
		private int secondsBetweenAds = 120;
		
		//advertTimes
		private int lastDisplayTime = -99999999;
		
		//These variables are syncronized to the server values
		private int adSelectMethod = 1;
		
		//Ad loops counters
		private int adShowCount = -1;
			
		protected IntAdManagerBase(AdvertManagerConfiguration _cfg)
		{
			cfg = _cfg;
			advertOrder = null;
		}
		
		public void clearManagers()
		{
			stopAllManagers();
		}
		
		public void registerAdvertType(IntAdManagerImplementation3 adMan)
		{
			advertTypeList.Add(adMan);
			adMan.setOwner(this);
			
			// The own-ads provider is also kept separately as the fallback for displayAd and
			// isAdAvailable.
			if (adMan is OwnAdsIntManager)
				ownAdsIntManager = adMan as OwnAdsIntManager;
		}
		
		public void setTimeBetweenAds(int timeInSeconds)
		{
			secondsBetweenAds = timeInSeconds;
		}
		
		public void setAdvertConfiguration(string advertString)
		{
			// Blank strings leave the current configuration untouched.
			if (string.IsNullOrWhiteSpace(advertString))
			{
				return;
			}
			
			setupAdvertString = advertString;
			
			// Unlike the banner manager, the configuration is applied at once, then every provider
			// is started and fetching begins.
			processCurrentAdvertConfiguration();
			initializeAdvertSpaces();
			startAllManagers();
		}
		
		public void initializeAdvertSpaces()
		{
			foreach (IntAdManagerImplementation3 am in advertTypeList)
			{
				am.initializeAdvertSpace();
			}
		}
		
		public void resetAdvertCounters()
		{
			foreach (IntAdManagerImplementation3 am in advertTypeList)
			{
				am.resetCounters();
			}
		}
		
		private void passConfigurationToRegisteredAdvertManager(string managerID, string key, string config)
		{
			foreach (IntAdManagerImplementation3 am in advertTypeList)
			{
				if (am.getManagerID() == managerID)
				{
					am.setConfiguration(key, config);
					return;
				}
			}
		}
		
		protected void processCurrentAdvertConfiguration()
		{
			KMLReader reader = new KMLReader();
			string key;
			
			if (setupAdvertString == null) return;
			
			//Copy to contents
			string advertString = setupAdvertString;
			cfg.setAdvertString(advertString);
			
			//Erase setupAdvertConfiguration;
			setupAdvertString = null;
			
			//Disable current ad
			clearManagers();
			
			//Update KML reader
			reader.setInputStream(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(advertString)));
			while (true)
			{
				KMLReaderStatus status = reader.readHeader(out key);
				if (status != KMLReaderStatus.Ok) break;
				
				//Global configuration
				switch (key)
				{
					// "time" sets the minimum seconds between interstitials for maybeDisplayAd;
					// "method" 1 rotates the starting provider in displayAd.
					case "time": secondsBetweenAds = reader.readInteger();		continue;
					case "method": adSelectMethod = reader.readInteger();		continue;
					case "intOrder":
						string strOrder = reader.readString();
						// Comma-separated provider IDs, e.g. "b,s,6".
						advertOrder = strOrder.Split(',');
					continue;
				}
				
				//advertManagers
				if (key.StartsWith("int") && key.Length > 3)
				{
					// The fourth character of the key is the provider ID: "int6ch" goes, with its
					// full key, to the provider whose ID is "6".
					string managerID = key.Substring(3, 1);
					passConfigurationToRegisteredAdvertManager(managerID, key, reader.readString());
				}
				else
				{
					// The values of unknown keys are skipped to keep the reader on the next
					// header.
					reader.skip();
				}
			}
		}
		
		protected int getManagerIndex(string managerID)
		{
			for (int i = 0; i != advertTypeList.Count(); i++)
			{
				if (advertTypeList[i].getManagerID() == managerID)
					return i;
			}
			
			return -1;
		}
		
		protected void startAllManagers()
		{
			for (int i = 0; i != advertTypeList.Count(); i++)
			{
				try
				{
					advertTypeList[i].startServingAds();
				}
				catch
				{
					//ignore
				}
			}
			
			// Starting the providers also triggers the first round of fetches.
			fetchAds();
		}
		
		protected void stopAllManagers()
		{
			for (int i = 0; i != advertTypeList.Count(); i++)
			{
				try
				{
					advertTypeList[i].stopServingAds();
				}
				catch
				{
					//ignore
				}
			}
		}
		
		private void fetchAds()
		{
			for (int i = 0; i != advertTypeList.Count(); i++)
			{
				try
				{
					// Walks providers in registration order, calling fetchAd on each until one is
					// already fetching or already holds an ad; providers after that one are not
					// asked.
					if (advertTypeList[i].getFetchStatus() == FetchStatus.Fetching || advertTypeList[i].getFetchStatus() == FetchStatus.Fetched)
						break;
					advertTypeList[i].fetchAd();
				}
				catch
				{
					//ignore
				}
			}
		}
		
		public bool isAdAvailable()
		{
			// Buying the no-adverts option disables every interstitial.
			if (TordeNo.g.cfg.noAdvertsPurchased) return false;
			
			for (int i = 0; i != advertTypeList.Count(); i++)
			{
				// Only a manager in the order can be shown by displayAd.
				if (advertOrder != null && advertOrder.Contains(advertTypeList[i].getManagerID()) && advertTypeList[i].getFetchStatus() == FetchStatus.Fetched)
					return true;
			}
			
			if (ownAdsIntManager != null)
			{
				// Asks the own-ads provider for a fresh ad when it holds none, then reports
				// whether that succeeded.
				if (ownAdsIntManager.getFetchStatus() != FetchStatus.Fetched) ownAdsIntManager.fetchAd();
				if (ownAdsIntManager.getFetchStatus() == FetchStatus.Fetched) return true;
			}
			
			return false;
		}
		
		public int getLastTimeDisplayedAd()
		{
			return lastDisplayTime;
		}
		
		public void maybeDisplayAd()
		{
			// Measured in whole seconds since the last display; lastDisplayTime starts at
			// -99999999, so the first call always passes the check. Example: with 120 s spacing,
			// an ad last shown at 10000 ms and a current time of 125000 ms give 115, so nothing is
			// shown.
			int secondsSinceLastAd = (TordeNo.g.tordeNoTime.totalMilis - lastDisplayTime) / 1000;
			
			if ( secondsSinceLastAd >= secondsBetweenAds)
				displayAd();
		}
		
		public void displayAd(bool exitAd = false)
		{
			if (TordeNo.g.cfg.noAdvertsPurchased) return;
			
			// When the own-ads provider asks to override, the order is skipped and the own ad is
			// shown.
			if (advertOrder != null && !ownAdsIntManager.overrideOtherAds())
			{
				// adShowCount starts at -1, so the first call uses 0 and keeps the configured
				// order.
				adShowCount++;
				// With method 1 the starting point rotates on each call: order "b,s,6" with
				// adShowCount 1 checks "s", then "6", then "b". Other methods always start at the
				// first entry.
				for (int i = 0; i != advertOrder.Count(); i++)
				{
					int index = i;
					
					//Random select
					if (adSelectMethod == 1)
						index = (i + adShowCount) % advertOrder.Count();

					int managerIndex = getManagerIndex(advertOrder[index]);
					
					if (managerIndex == -1) continue;
					IntAdManagerImplementation3 adMngr = advertTypeList[managerIndex];
					
					if (adMngr == null) continue;
					// Reaching the own-ads entry ends the loop when cpp.chance(chanceAmount)
					// succeeds, handing over to displayOwnAd; otherwise the own-ads entry is
					// treated like any other provider.
					if (adMngr is OwnAdsIntManager && cpp.chance(ownAdsIntManager.chanceAmount)) break;
					if (adMngr.mustChangeProvider()) continue;	//Counter reached
					
					// Only the first fetched provider is shown, and only a display updates
					// lastDisplayTime.
					if (adMngr.getFetchStatus() == FetchStatus.Fetched)
					{
						adMngr.displayAd(exitAd);
						lastDisplayTime = TordeNo.g.tordeNoTime.totalMilis;
						return;
					}
				}
			}
			
			// Reached when no ordered provider had an ad ready, when the override applies, or when
			// the chance roll picked the own ad.
			displayOwnAd(exitAd);
		}
		
		public void displayOwnAd(bool exitAd = false)
		{
			if (TordeNo.g.cfg.noAdvertsPurchased) return;
			
			// An exit ad always refetches, because fetchAd passes the exit flag on to the own-ads
			// source.
			if (ownAdsIntManager.getFetchStatus() != FetchStatus.Fetched || exitAd)
				ownAdsIntManager.fetchAd(exitAd);
			// The ad is shown unless the fetch found none, and the display also resets the spacing
			// clock.
			if (ownAdsIntManager.getFetchStatus() != FetchStatus.NoAd)
			{
				ownAdsIntManager.displayAd(exitAd);
				lastDisplayTime = TordeNo.g.tordeNoTime.totalMilis;
			}
		}
		
		private void updateManager(IntAdManagerImplementation3 currentAdvertManager)
		{
			FetchStatus fetchStatus = currentAdvertManager.getFetchStatus();
			switch (fetchStatus)
			{
				//Just started, we need to update the add list
				case FetchStatus.Initializing:
					currentAdvertManager = null;
					break;
				
				//Can not serve ad
				case FetchStatus.NoAd:
					currentAdvertManager = null;
					break;
				
				// A dismissed own ad is refetched straight away so another is ready for the next
				// display.
				case FetchStatus.Dismissed:
					//Hopefully java should have fetched another one already
					//otherwise it takes to long to load a new ad
					currentAdvertManager.fetchAd();
					break;
				
				case FetchStatus.Fetching:
				case FetchStatus.Fetched:
				case FetchStatus.Served:
				break;
			}
		}
		
		public void update(TordeNoTime kgt, bool noAdverts = false)
		{	
			// Until an order has been parsed, update only tries to apply pending configuration.
			if (advertOrder == null || advertOrder.Count() <= 0)
			{
				processCurrentAdvertConfiguration();
				return;
			}
			
			if (noAdverts)
			{
				// While adverts are disabled, every provider is stopped on each update.
				clearManagers();
				return;
			}
			
			for (int i = 0; i != advertTypeList.Count(); i++)
			{
				// Each provider's status is checked, and only Dismissed leads to an action here.
				updateManager(advertTypeList[i]);
			}
		}
	}
	
	class IntAdManager : IntAdManagerBase
	{
		public IntAdManager(ref AdvertManagerConfiguration _cfg) : base(_cfg)
		{}
	}
	
	class StartAppManager : IntAdManagerImplementation3
	{
		private bool isExitAd;
		
		public StartAppManager(string developerID, string appID)
		{
			StartAppHelper.initialize(TordeNo.g.activity, developerID, appID);
		}
		
		public override string getManagerID()
		{
			return "s";
		}
		
		public override void startServingAds()
		{
			isExitAd = false;
		}
		
		public override void stopServingAds()
		{
		}
		
		public override void setConfiguration(string key, string configuration)
		{}
		
		public override void fetchAd(bool isExitAd = false)
		{
			//Do nothing
		}
		
		public override void displayAd(bool isExitAd = false)
		{
			this.isExitAd = isExitAd;
			StartAppHelper.showInterstitial();
			// The exit happens right after the show request, not when the advert closes.
			if (this.isExitAd)
				TordeNo.g.mainFSM.Exit();
		}
		
		public override FetchStatus getFetchStatus()
		{
			// Never reports NoAd; without a cached ad, this provider stays Fetching and displayAd
			// passes over it.
			if (StartAppHelper.hasInterstitialAdCached()) return FetchStatus.Fetched;
			
			return FetchStatus.Fetching;
		}
	}
	
	class OwnAdsIntManager : IntAdManagerImplementation3
	{
		public int chanceAmount = 33;		//33% chance to display this ad

		private AdElement fetchedAd;		//ThreadVariable
		
		public override string getManagerID()
		{
			return "6";
		}
		
		public override void startServingAds()
		{}
		
		public override void stopServingAds()
		{}
		
		public override void setConfiguration(string key, string configuration)
		{
			// Only the "int6ch" key is read, with 33 passed to cpp.atoi as the default value.
			if (key == "int6ch")
				chanceAmount = cpp.atoi(configuration, 33);
		}
		
		public bool overrideOtherAds()
		{
			return TordeNo.g.ownAds.mustOverrideOtherAds();
		}
		
		public override void fetchAd(bool isExitAd = false)
		{
			// An ad already held is kept unless an exit ad is requested, which replaces it.
			if (fetchStatus == FetchStatus.Fetched && isExitAd == false)
				return;
			
			fetchStatus = FetchStatus.Fetching;
			
			//Discard the previous fetched add
			if (fetchedAd != null)
			{
				// The previous ad's image is unloaded before a new ad is requested.
				fetchedAd.unloadImage();
				fetchedAd = null;
			}
			
			//Fetch a new ad
			fetchedAd = TordeNo.g.ownAds.getBannerAd(isExitAd);
			
			if (fetchedAd == null)
			{
				// With no own ad available, NoAd makes displayOwnAd show nothing.
				fetchStatus = FetchStatus.NoAd;
				return;
			}
			
			fetchStatus = FetchStatus.Fetched;
		}
		
		public override void displayAd(bool isExitAd = false)
		{
			if (fetchedAd == null) return;
			var v = TordeNo.OwnAdsRenderer.startDisplayAd(fetchedAd, isExitAd);
			// OnDismissing runs when the displayed ad closes.
			v.Dismiss += OnDismissing;
		}
		
		private void OnDismissing (OwnAdsControlHelper sender)
		{
			// Unsubscribing keeps the handler from running again for this helper.
			sender.Dismiss -= OnDismissing;
			
			// Dismissed makes the owner's update refetch on its next pass.
			fetchStatus = FetchStatus.Dismissed;
			
			if (fetchedAd != null)
			{
				fetchedAd.unloadImage();
				fetchedAd = null;
			}
			// Counts towards mustChangeProvider.
			shownAds++;
		}
	}
}
