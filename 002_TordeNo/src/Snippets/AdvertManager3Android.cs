/*
 * Runs a rotating banner advert slot for an Android game. AdvertManager3Base parses a
 * configuration string into an ordered list of provider IDs plus per-provider settings, then
 * drives the current provider's start, update, draw and stop calls from the game loop. When a
 * provider's update returns false, the base stops it, applies any pending configuration and moves
 * to the next provider in the order. When the order runs out, it waits ten seconds before starting
 * again. DorrarenAdsManager is one provider: it requests ad metadata over HTTP, loads the image
 * from a local cache file or downloads and caches it, draws it into the given rectangle and opens
 * the link when a tap lands inside it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Android.App;
using Android.Net;
using Android.OS;
using Android.Hardware;
using Android.Content;
using TordeNo;

using Microsoft.Xna.Framework.Input.Touch;

namespace Snippets
{
	//This is the advertising interfaz
	abstract class AdvertManagerImplementation3
	{
		//owner
		protected AdvertManager3Base owner;

		/// <summary>
		/// The returned ID is matched against the entries of the configured order and against the
		/// third character of "ad" configuration keys, so only one-character IDs can receive
		/// settings.
		/// </summary>
		public abstract string getManagerID();
		
		public abstract void setConfiguration(string key, string configuration);
		
		/// <summary>
		/// Returning false tells the owner to stop this provider and rotate to the next one in the
		/// order.
		/// </summary>
		public abstract bool update();
		
		public abstract void draw();
		
		/// <summary>
		/// Called by the owner with the rectangle stored by setAdvertPosition each time this
		/// provider becomes current.
		/// </summary>
		public abstract void startServingAds(Microsoft.Xna.Framework.Rectangle rect);
		public abstract void stopServingAds();
		
		/// <summary>
		/// Set by registerAdvertType; it must be set before update runs, because
		/// DorrarenAdsManager.update reads the owner's timing helper.
		/// </summary>
		public void setOwner(AdvertManager3Base _owner)
		{
			owner = _owner;
		}
		
		public virtual void initializeAdvertSpace()
		{}
		
		public virtual void pauseManager(bool pause)
		{}
	}
	
	
	
	
	// DorrarenAds
	class DorrarenAdsManager : AdvertManagerImplementation3
	{
		private string appID = "";
		/// <summary>
		/// Stays "noHash" only if hashing fails before the hex loop starts; otherwise the
		/// constructor replaces it.
		/// </summary>
		private string userHash = "noHash";
		private Microsoft.Xna.Framework.Rectangle adRect;
		/// <summary>
		/// Set by OnAdError; it makes update return false so the owner moves on.
		/// </summary>
		private bool noAdServed;
		private bool stoppedServingAds;
		/// <summary>
		/// True from the moment an ad is served until the sixty-second display window ends in
		/// update.
		/// </summary>
		private bool servingAd;	
		/// <summary>
		/// Static, so the request counter keeps rising across every instance and is sent with each
		/// metadata request.
		/// </summary>
		private static int advertRetrievedCount;
		private string country = "";
		private string cacheFileName;		
		
		private Microsoft.Xna.Framework.Graphics.Texture2D advertImage;
		
		/// <summary>
		/// Downloaded or cached image bytes waiting for draw to turn them into a texture.
		/// </summary>
		private byte[] rawDataToBeLoaded;
		private string AdUrl;
		
		private int startServingTime;
		
		public DorrarenAdsManager(string _appID, string _country)
		{
			appID = _appID;
			country = _country;
			
			try
			{
				//Calcular el hash o obtener uno vacio (sin dato)
				var sha1Context = new SHA1Managed();
				// The hash bytes are appended as uppercase two-digit hex, giving 40 characters for
				// SHA-1's 20 bytes.
				byte[] hashAnon = sha1Context.ComputeHash(cpp.stringToBytes(TordeNo.g.anonymousUserId));
				userHash = "";
				for (int i = 0; i < hashAnon.Length; i++)
					userHash += string.Format("{0,2:X}", hashAnon[i].ToString("X2"));
			}
			catch(Exception)
			{}
		}
		
		public override void initializeAdvertSpace()
		{}
		
		public override string getManagerID()
		{
			return "6";
		}
		
		public override void setConfiguration(string key, string configuration)
		{
		}
		
		//in the threads
		void OnAdServed(object sender, EventArgs e)
		{
			// Ignores late callbacks from requests started before stopServingAds.
			if (stoppedServingAds)
				return;
			
			// The sixty-second window checked in update counts from this time.
			startServingTime = TordeNo.g.tordeNoTime.totalMilis;
			servingAd = true;
		}

		//in the threads
		void OnAdClicked(object sender, EventArgs e)
		{
			if (stoppedServingAds)
				return;

			// Pause the game
			TordeNo.g.pauseMode = true;
		}

		//in the threads
		void OnAdError(object sender, EventArgs e)
		{
			// Does not check stoppedServingAds, so a failure that arrives after stopping still
			// marks the slot as empty.
			noAdServed = true;
			advertImage = null;
		}

		/// <summary>
		/// Resets every state flag before requesting, so a provider that was stopped or failed can
		/// be reused when the owner rotates back to it.
		/// </summary>
		public override void startServingAds(Microsoft.Xna.Framework.Rectangle rect)
		{
			adRect = rect;
			noAdServed = false;
			stoppedServingAds = false;
			servingAd = false;
			
			retrieveDorrarenAdsResponse();
		}

		public override void stopServingAds()
		{
			stoppedServingAds = true;
			
			advertImage = null;
		}
		
		void checkClick()
		{
			if (advertImage == null)
				return;
			
			if (AdUrl == "")
				return;
			
			foreach (var gest in GestureManager.gestureList)
			{
				if (gest.GestureType == GestureType.Tap)
				{
					var v = gest.Position;
					
					// The tap must fall inside the half-open ad rectangle: with X=0 and Width=320,
					// taps at x=0 to 319 count and x=320 does not.
					if (v.X >= adRect.X && v.X < adRect.X + adRect.Width && v.Y >= adRect.Y && v.Y < adRect.Y + adRect.Height)
					{
						OnAdClicked(this, null);
						// The game is paused first through OnAdClicked, and then the advert link
						// is opened.
						Tools.openBrowser(AdUrl);
					}
				}
			}
		}

		//in the threads
		public override bool update()
		{
			// A failed request and a stop both end this provider's turn.
			if (noAdServed)
				return false;
			
			if (stoppedServingAds)
				return false;
			
			// After a minute wait before retreiving a new ad
			if (servingAd && owner.secondsElapsedSince(startServingTime) > 60.0f)
			{
				servingAd = false;
				return false;
			}
			
			// Clicks are only checked while the ad is still active.
			checkClick();
			
			return true;
		}
		
		public override void draw()
		{
			if (advertImage == null)
			{
				//The rawData is pushed here instead of the callback
				//in order to prevent lags when loading the game with a cached ad
				var v = System.Threading.Interlocked.Exchange(ref rawDataToBeLoaded, null);
				if (v != null)
				{
					ThreadTools.runInUIThread( () => {
						advertImage = Tools.safeLoadFromStream(new MemoryStream(v));
						});
				}
				// Nothing is drawn on the frame the texture is queued; the image appears on a
				// later draw once advertImage is set.
				return;
			}
				
			if (stoppedServingAds)
				return;
			
			try
			{
				// Drawing errors are swallowed here, so draw never throws to the caller.
				TordeNo.g.spriteBatch.Draw(advertImage, adRect, Microsoft.Xna.Framework.Color.White);
			}
			catch
			{}
		}
		
		void retrieveDorrarenAdsResponse()
		{
			// The query carries the app ID, the user hash, the static request counter, the country
			// and a random number.
			var urlFormat = TordeNo.Networking.NetThread.adServerAddress + "ads/dorrarenAds/requestAdAndroid.php?aid={0}&v=0&dsha={1}&cnt={2}&co={3}&random={4}";
			
			var finalUrl = new System.Uri(string.Format(urlFormat,
			                                     appID,
			                                     userHash,
			                                     advertRetrievedCount++,
			                                     country,
			                                     cpp.rand()));

			var ttp = new DorrarenTTPClient();
			// receiveURLData runs when the request completes, with null data on failure.
			ttp.GETAsync(finalUrl.AbsoluteUri, receiveURLData);
		}
		
		void receiveURLData(byte[] webData, Exception e)
		{
			try
			{
				receiveURLDataWithoutErrorHandling(webData, e);
			}
			catch (Exception ee)
			{
				// Exceptions thrown while handling the response are logged rather than passed back
				// to the HTTP client's callback.
				TordeNo.Networking.NetSend.debugLog(-1, "receive URL data error: " + CrashReportHelper.getStackTrace(ee), "DEBUG_LOG");
			}
		}
		
		//in the threads
		void receiveURLDataWithoutErrorHandling(byte[] webData, Exception e)
		{
			if (webData == null)
			{
				OnAdError(this, new EventArgs());
				return;
			}
			
			// The response body is parsed as a KML tree; unparseable data counts as a failed ad.
			KMLTree rootNode = KMLTree.createKMLTree(webData);

			if (rootNode == null)
			{
				OnAdError(this, new EventArgs());
				return;
			}
			
			int id = rootNode.getInt("id", -1);
			string imageLocation = rootNode.getString("img", "");
			string urlLink = rootNode.getString("link", "");
			
			// All three fields are required; a missing one ends this provider's turn through
			// OnAdError.
			if (id == -1 || imageLocation == "" || urlLink == "")
			{
				OnAdError(this, new EventArgs());
				return;
			}
			
			// The cache file name comes from the ad ID, zero-padded to four digits: ID 7 becomes
			// kakad_0007.bin, so the same ad is read from disk next time.
			this.cacheFileName = string.Format("kakad_{0:0000}.bin", id);
			
			//Look for ad in disk first
			MemoryStream ms = FileIO.readLocalFile(this.cacheFileName);
			// A cached image skips the download entirely; its bytes are queued for draw straight
			// away.
			if (ms != null)
			{
				this.rawDataToBeLoaded = ms.ToArray();
				this.AdUrl = urlLink;
				OnAdServed(this, new EventArgs());
				return;
			}
			
			//Fetch data
			var ttp = new DorrarenTTPClient();
			// imageReceiveCallback writes to this.cacheFileName, which must already be set above.
			ttp.GETAsync(imageLocation, imageReceiveCallback);
			
			this.AdUrl = urlLink;
		}
		
		void imageReceiveCallback(byte[] data, Exception e)
		{
			// Empty or missing image data is treated as an error; the exception is passed as
			// sender and not otherwise used.
			if (data == null || data.Length == 0)
			{
				OnAdError(e, new EventArgs());
				return;
			}
			
			try
			{
				this.rawDataToBeLoaded = data;

				// The ad is marked as served before caching, so if the write below throws,
				// OnAdError still sets noAdServed and ends the turn after the image was queued.
				OnAdServed(null, new EventArgs());

				MemoryStream ms = new MemoryStream(data);
				FileIO.writeLocalFile(this.cacheFileName, ms);
			}
			catch (Exception ex)
			{
				OnAdError(ex, new EventArgs());
			}
		}
	}
	
	//  Abstract Advert Manager.
	// -------------------------------------------
	//  This class is in charge of managing other 
	//  advertisement services (DorraRen Ads, AdMob,etc)
	//  And changing them when needed. 
	//  Provides integration with Gesture Manager.
	// -------------------------------------------
	abstract class AdvertManager3Base
	{
		//advertPaused
		private bool pausedAds;
		
		//advertReady
		private Microsoft.Xna.Framework.Rectangle advertRectangle;
		/// <summary>
		/// Holds pending configuration from setAdvertConfiguration;
		/// processCurrentAdvertConfiguration consumes and clears it, and does nothing while it is
		/// null.
		/// </summary>
		private string setupAdvertString;
		private AdvertManagerConfiguration cfg;
		
		//Ad service manager list
		private List<AdvertManagerImplementation3> advertTypeList = new List<AdvertManagerImplementation3>();
		
		//Current advert under operation
		private AdvertManagerImplementation3 currentAdvertManager;
		
		//Advert string list [ad0, ad1, etc.]
		//Specifies the fetching order
		private string[] advertOrder;
		/// <summary>
		/// Position in advertOrder of the current provider; -1 means the next lookup starts from
		/// the first entry.
		/// </summary>
		private int currentAdvertIndex;
		
		//advertActual
		private bool pendingRequest;
		
		//advertTimes
		private int pendingStartTime;

		//Debug
		private System.Text.StringBuilder debugStr;

		/// <summary>
		/// Raised with the new provider's ID each time a provider starts without throwing.
		/// </summary>
		public event EventHandler<AdvertProviderChangedEventArgs> OnAdvertProviderChanged;
		
		/// <summary>
		/// Common stuff
		/// </summary>
		protected AdvertManager3Base(AdvertManagerConfiguration _cfg)
		{
			cfg = _cfg;
			advertOrder = null;
			currentAdvertManager = null;
			currentAdvertIndex = -1;

			debugStr = new System.Text.StringBuilder(32);
		}
		
		/// <summary>
		/// Game time difference in seconds: a start at 2000 ms and a current time of 63500 ms give
		/// 61.5.
		/// </summary>
		public float secondsElapsedSince(int startTimeMilis)
		{
			return (TordeNo.g.tordeNoTime.totalMilis - startTimeMilis) / 1000.0f;
		}
		
		public void setAdvertPosition(Microsoft.Xna.Framework.Rectangle rect)
		{
			advertRectangle = rect;
		}
		
		public bool isPaused()
		{
			return pausedAds;
		}
		
		/// <summary>
		/// showAdvertContainer does nothing here; subclasses supply the platform view to hide.
		/// </summary>
		public void pauseAndHideAdverts()
		{
			try
			{
				pausedAds = true;

				showAdvertContainer(false);
				
				if (currentAdvertManager != null)
				{
					currentAdvertManager.pauseManager(true);
				}
			}
			catch {}
		}
		
		public void unpauseAndShowAdverts()
		{
			try
			{
				pausedAds = false;

				showAdvertContainer(true);

				if (currentAdvertManager != null)
				{
					currentAdvertManager.pauseManager(false);
				}
			}
			catch {}
		}
		
		/// <summary>
		/// Does not reset currentAdvertIndex, so the next lookup continues after the cleared
		/// provider unless the configuration is reprocessed.
		/// </summary>
		public void clearManagers()
		{
			stopCurrentManager();
			showAdvertContainer(false);
			
			currentAdvertManager = null;
		}
		
		public virtual void showAdvertContainer(bool show)
		{}

		public void registerAdvertType(AdvertManagerImplementation3 adMan)
		{
			advertTypeList.Add(adMan);
			adMan.setOwner(this);
		}
		
		/// <summary>
		/// With the default Delayed action, the string is only stored. It takes effect the next
		/// time update reprocesses configuration, which happens when the order is empty or when the
		/// current provider's turn ends.
		/// </summary>
		public void setAdvertConfiguration(string advertString, SetAdConf action = SetAdConf.Delayed)
		{
			setupAdvertString = advertString;
			
			if (action == SetAdConf.SetConfigurationImmediately)
			{
				//Force configuration
				processCurrentAdvertConfiguration();
				initializeAdvertSpaces();
				return;
			}
		}
		
		private void initializeAdvertSpaces()
		{
			foreach (AdvertManagerImplementation3 am in advertTypeList)
			{
				am.initializeAdvertSpace();
			}
		}
		
		/// <summary>
		/// Only the first provider with a matching ID receives the setting.
		/// </summary>
		private void passConfigurationToRegisteredAdvertManager(string managerID, string key, string config)
		{
			foreach (AdvertManagerImplementation3 am in advertTypeList)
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
			// The string is also saved into the shared configuration object, which ignores blank
			// or unchanged strings.
			cfg.setAdvertString(advertString);
			
			//Erase setupAdvertConfiguration;
			setupAdvertString = null;
			
			//Disable current ad
			clearManagers();
			
			//Update KML reader
			reader.setInputStream(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(advertString)));
			// Each entry is a header key followed by its value; reading stops at the first status
			// that is not Ok.
			while (true)
			{
				KMLReaderStatus status = reader.readHeader(out key);
				if (status != KMLReaderStatus.Ok) break;
				
				//Global configuration
				switch (key)
				{
					case "adOrder":
						string strOrder = reader.readString();
						// Comma-separated provider IDs, e.g. "6,x" gives the entries "6" and "x";
						// whitespace around commas is kept.
						advertOrder = strOrder.Split(',');
						continue;
				}
				
				//Incoming configuration for the current advert type
				if (key.StartsWith("ad") && key.Length > 2)
				{
					// The third character of the key is the provider ID: "ad6abc" goes, with its
					// full key, to the provider whose ID is "6".
					string managerID = key.Substring(2, 1);
					passConfigurationToRegisteredAdvertManager(managerID, key, reader.readString());
				}
				else
				{
					// The values of unrecognised keys are skipped so the reader stays aligned on
					// the next header.
					reader.skip();
				}
			}
			
			// A new configuration restarts rotation from the top of the order.
			currentAdvertIndex = -1;
			currentAdvertManager = null;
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
		
		private string getCurrentAdvertManagerID()
		{
			if (currentAdvertManager == null)
				return "";
			return currentAdvertManager.getManagerID();
		}
		
		protected void startCurrentManager()
		{
			if (currentAdvertManager == null)
				return;
			
			try
			{
				currentAdvertManager.startServingAds(advertRectangle);
				
				if (OnAdvertProviderChanged != null)
				{
					OnAdvertProviderChanged(this, new AdvertProviderChangedEventArgs(getCurrentAdvertManagerID()));
				}
			}
			catch
			{
				//ignore
			}
		}
		
		protected void stopCurrentManager()
		{
			if (currentAdvertManager == null)
				return;
			
			try
			{
				currentAdvertManager.stopServingAds();
			}
			catch
			{
				//ignore
			}
		}
		
		protected bool updateCurrentManager()
		{
			if (currentAdvertManager == null)
				return false;
			
			try
			{
				return currentAdvertManager.update();
			}
			catch
			{
				return false;
			}
		}
		
		protected void drawCurrentManager()
		{
			if (currentAdvertManager == null)
				return;
			
			try
			{
				currentAdvertManager.draw();
			}
			catch
			{
				//ignore
			}
		}
		
		public void update(TordeNoTime kgt, bool noAdverts = false)
		{	
			// Paused adverts are neither updated nor rotated.
			if (pausedAds)
			{
				return;
			}
			
			//Just started (we need to update the add list)
			//Or there are some changes in online configuration
			if (advertOrder == null || advertOrder.Count() <= 0)
			{
				// Only parses configuration on this frame; providers start from the next update.
				processCurrentAdvertConfiguration();
				return;
			}
			
			if (noAdverts)
			{
				if (currentAdvertManager != null)
				{
					clearManagers();
				}
				
				return;
			}
			
			try
			{
				// Pending request
				if (pendingRequest)
				{
					// Waits 10000 ms after the order ran out: if the wait was set at 30000 ms,
					// updates resume on the first call after 40000 ms.
					int deltaTime = kgt.totalMilis - pendingStartTime;
					
					// After 10 seconds stop waiting
					if (deltaTime > 10000)
					{
						pendingRequest = false;
						// currentAdvertManager is null here, so this call does nothing. The block
						// below then picks the first provider in the order again, because the
						// index wrapped to -1.
						startCurrentManager();
					}
					else
					{
						return;
					}
				}
				
				//Just started
				if (currentAdvertManager == null && advertTypeList.Count > 0)
				{
					// getNextValidManager returns null if no ordered ID is registered. In that
					// case startCurrentManager does nothing and updateCurrentManager reports
					// false.
					currentAdvertManager = getNextValidManager();
					startCurrentManager();
				}
				
				//Update the current manager
				bool ret = updateCurrentManager();
				if (ret == false)
				{
					stopCurrentManager();
					// Applies a configuration stored since the last rotation; if one was pending,
					// the index resets and the next provider is the first in the new order.
					processCurrentAdvertConfiguration();
					currentAdvertManager = getNextValidManager();
					
					if (currentAdvertManager == null)
					{
						// With no provider left in the order, the slot waits ten seconds before
						// starting over.
						pendingRequest = true;
						pendingStartTime = kgt.totalMilis;
					}
					else
					{
						//Start new adman
						startCurrentManager();
					}					
				}
			}
			catch
			{
				//ignore
			}
		}
		
		private AdvertManagerImplementation3 getNextValidManager()
		{
			// Makes at most one full pass over the order per call; IDs with no registered provider
			// are skipped.
			for (int i = 0; i != advertOrder.Count(); i++)
			{
				currentAdvertIndex++;
				if (currentAdvertIndex >= advertOrder.Count())
				{
					// Reaching the end returns null and rewinds, so the following call starts
					// again at entry 0. Example: order "6,x" with only "6" registered yields
					// provider 6, then null, then provider 6 again.
					currentAdvertIndex = -1;
					return null;
				}
				
				int mngrIndex = getManagerIndex(advertOrder[currentAdvertIndex]);
				if (mngrIndex != -1)
				{
					return advertTypeList[mngrIndex];
				}
			}
			return null;
		}
		/// <summary>
		/// Skipped while noAdverts is set or adverts are paused; otherwise only the current
		/// provider draws.
		/// </summary>
		public void draw(TordeNoTime gt, bool noAdverts)
		{
			if (noAdverts)
			{
				return;
			}
			if (pausedAds)
			{
				return;
			}
			if (currentAdvertManager != null)
			{
				drawCurrentManager();
			}
		}
	}

	class AdvertManager3 : AdvertManager3Base
	{
		private AdvertManagerConfiguration cfg;
		public void setCanChangeProvider(bool canChange)
		{
			canChangeProvider = canChange;
		}

		public bool getCanChangeProvider()
		{
			return canChangeProvider;
		}

		bool canChangeProvider = true;

		/// <summary>
		/// The configuration is passed by reference but only read, and the same object is kept both
		/// here and in the base class.
		/// </summary>
		public AdvertManager3(ref AdvertManagerConfiguration _cfg) : base(_cfg)
		{
			cfg = _cfg;
		}
		
		public void cleanup()
		{
		}
	}
}
