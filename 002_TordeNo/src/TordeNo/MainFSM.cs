/*
 * Runs the game's top-level state machine, held in g.status. Update moves through FSM_INITIALIZE,
 * LOAD_P1, LOAD_P2 and LOAD_END into the menu or play. Draw renders each state and, during
 * LOAD_P2, also steps the loading coroutine, so loading moves forward on draw calls. All state is
 * shared through the static g; the constructor registers the instance as g.mainFSM. LoadContent
 * must run before Draw because it creates g.guiSpriteBatch. The activation and exit handlers save
 * progress, and a play session is kept as a tombstone.
 */
using System;
using System.Text;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

using TordeNo.Menu;

using Snippets;
using TordeNo.Networking;
namespace TordeNo
{
	public class MainFSM
	{
		public delegate void ExitFunction();
		public ExitFunction Exit;
		
		/// <summary>
		/// Created in LOAD_P1 and advanced one step per Draw while the status is LOAD_P2.
		/// </summary>
		Coroutine<bool> loadingCoroutine;
		/// <summary>
		/// Goes up once per coroutine step and sets the green bar width. After 2 steps the width is
		/// 340*2/5 = 136 pixels.
		/// </summary>
		int percentageLoaded;
		/// <summary>
		/// Counts showInitialInterstitial calls so the first main-menu entry never asks for a
		/// rating; OnExiting resets it.
		/// </summary>
		int mainMenuInitializations;
		
		public MainFSM (ExitFunction exitFunction)
		{
			Exit = exitFunction;
			g.mainFSM = this;
		}
		
		public void Initialize()
		{
			TouchPanel.EnabledGestures = GestureType.Tap | GestureType.Hold | GestureType.HorizontalDrag;
		}
		
		public void LoadContent()
		{
			// The GUI space is fixed at 800x480, while screenWidth and screenHeight hold the real
			// back buffer size.
			g.guiSpriteBatch = new SpriteBatch(g.GraphicsDevice);
			g.screenWidth = g.GraphicsDevice.PresentationParameters.BackBufferWidth;
			g.screenHeight = g.GraphicsDevice.PresentationParameters.BackBufferHeight;
			g.guiWidth = 800;
			g.guiHeight = 480;
		}
		/// <summary>
		/// Update passes g.tordeNoTime, which Draw sets from its own argument, so played time comes
		/// from the most recent Draw frame.
		/// </summary>
		void handleTimeCounter(Snippets.TordeNoTime kgt)
		{
			g.stats.milisPlayed += kgt.milisThisFrame;
			
		}
		/// <summary>
		/// Replaces the whole menu stack with MenuMain only. The rate prompt or interstitial is
		/// skipped when no-ads was bought or allowInterstitial is false.
		/// </summary>
		public void initMainMenu(bool allowInterstitial = true)
		{
			g.menuManager.clear();
			g.menuManager.addMenu (new MenuMain());
			g.status = FSMStatus.FSM_MENU;
			g.inAppManager.refreshPurchasedItems();
			if(g.dorrarenAdvertManager != null)
			{
				g.dorrarenAdvertManager.unpauseAndShowAdverts();
			}
			if(!g.cfg.noAdvertsPurchased)
			{
				if(allowInterstitial)
				{
					showInitialInterstitial();
				}
			}
		}
		/// <summary>
		/// Runs every Update. It shows an ad only in the menu, within the first 10 seconds of
		/// totalMilis, and only if the interstitial manager reports no ad shown yet (last time 0).
		/// </summary>
		void showInterstitialAfterBoot()
		{
			if(g.cfg.noAdvertsPurchased)
			{
				return;
			}
			if(g.tordeNoTime.totalMilis > 10*1000)
			{
				return;
			}
			if(g.status != FSMStatus.FSM_MENU)
			{
				return;
			}
			if(g.intAdManager == null || g.intAdManager.getLastTimeDisplayedAd() != 0)
			{
				return;
			}
			g.intAdManager.maybeDisplayAd();
		}

		public void showInitialInterstitial()
		{
			++mainMenuInitializations;
			
			// A rating popup is shown instead of an ad when all of these hold: this is not the
			// first main-menu entry, sessions is above 3 and odd, the player has not rated, and
			// has not been asked this session. With sessions=5 on a second entry the popup
			// appears; with sessions=4 it tries an ad.
			if(mainMenuInitializations > 1 && g.cfg.sessions > 3
			   && (g.cfg.sessions % 2) == 1 && !g.cfg.ratedUs 
			   && g.askedToRateUsThisSession == false)
			{
				g.askedToRateUsThisSession = true;
				g.menuManager.addMenu(new MenuPopups(MenuPopupType.RateUs));
			}
			else
			{
				if(!g.cfg.noAdvertsPurchased && g.intAdManager != null)
				{
					g.intAdManager.maybeDisplayAd();
				}
			}
			
		}

		public void initPlay()
		{
			GC.Collect();
			g.status = FSMStatus.FSM_PLAYING;
			GoogleTrackerManager.update(true);
		}
		

		/// <summary>
		/// Loads the saved session and hides banner ads, but leaves g.status unchanged.
		/// </summary>
		public void initPlayTombstone()
		{
			GameStorage.loadTombstone();
			if(g.dorrarenAdvertManager != null)
			{
				g.dorrarenAdvertManager.pauseAndHideAdverts();
			}
		}

		void genericChecker()
		{
			
		}
		
		/// <summary>
		/// Reached once, from LOAD_END. It queues the hello message, applies the ad configuration,
		/// and ends in the main menu.
		/// </summary>
		void endLoadingStartMenu()
		{
			NetSend.hello();
			
			if(g.dorrarenAdvertManager != null)
			{
				g.dorrarenAdvertManager.setAdvertConfiguration(g.cfg.adCfg.getAdvertString(), SetAdConf.Delayed);
			}
			initMainMenu();
		}
		public void Update(Snippets.TordeNoTime kgt)
		{
			handleTimeCounter(g.tordeNoTime);
			// Maps touch input from the viewport into the 800x480 GUI space: the scale is guiWidth
			// over the viewport width, and the same for height.
			GestureManager.setGUITransformationParameters(0, 0, (float)g.guiWidth / (float)g.lastViewport.Width,
			                                                (float)g.guiHeight / (float)g.lastViewport.Height);
			GestureManager.Update(g.tordeNoTime);
			
			NetTools.processInmenuMessages();
			GoogleTrackerManager.update(false);
			
			g.pad.update();
			g.keyb.update();
			if(g.pad.buttonJustPressed(PadKey.Select) )
			{
				g.backPressed = true;
			}
			// While an own-ads screen is active it takes over Update completely, and the state
			// machine below does not run.
			if(g.ownAdsControl != null)
			{
				g.ownAdsControl.Update(g.tordeNoTime);
			}
			else
			{
				// Ad managers are not updated during any loading state.
				if(g.status != FSMStatus.FSM_INITIALIZE
				   && g.status != FSMStatus.FSM_LOAD_P1
				   && g.status != FSMStatus.FSM_LOAD_P2
				   && g.status != FSMStatus.FSM_LOAD_END)
				{
					if(g.dorrarenAdvertManager != null)
					{
						g.dorrarenAdvertManager.update(g.tordeNoTime, g.cfg.noAdvertsPurchased);	
					}
					if(g.intAdManager != null)
					{
						g.intAdManager.update(g.tordeNoTime, g.cfg.noAdvertsPurchased);	
					}
				}
				showInterstitialAfterBoot();
				
				switch(g.status)
				{
				case FSMStatus.FSM_NONE:
					break;
				// Each loading state lasts one Update. LOAD_P2 does nothing here because its
				// progress comes from Draw.
				case FSMStatus.FSM_INITIALIZE:
					percentageLoaded = 0;
					Initialization.initialize();
					
					g.status = FSMStatus.FSM_LOAD_P1;
					break;
				case FSMStatus.FSM_LOAD_P1:
					Initialization.loadP1 ();
					loadingCoroutine = new Coroutine<bool>(ThreadLoading.secondLoadObject());
					
					g.status = FSMStatus.FSM_LOAD_P2;
					break;
				case FSMStatus.FSM_LOAD_P2:
					break;
				case FSMStatus.FSM_LOAD_END:
					endLoadingStartMenu();
					break;
				case FSMStatus.FSM_MENU:
					genericChecker();
					g.menuManager.Update(g.tordeNoTime);
					// If the menu stack empties, the main menu is rebuilt, which also runs the
					// interstitial logic again.
					if(g.menuManager.getCurrentMenu() == null)
					{
						initMainMenu();
					}
					break;
				case FSMStatus.FSM_PLAYING:
					Profiler.startStopwatch(1);
					g.game.update (g.tordeNoTime);
					Profiler.stopStopwatch(1);
					break;
				}
			}
		}
		
		
		void drawLoadingScreen()
		{
			int loadingBarWidth = 340;
			
			Tools.beginGuiSpriteBatch();
			
			// The background is drawn only once game graphics are loaded; before that, only the
			// text and the bar are shown.
			if(GameGfx.isAvailable())
			{
				MenuMain.drawBackground(128);
			}
			g.defaultFont.print (g.guiSpriteBatch, g.guiWidth/2, g.guiHeight/2, "LOADING", PrintFlags.Centered);
			
			Rectangle rectBar = new Rectangle(g.guiWidth/2 - loadingBarWidth/2, g.guiHeight/2 + 40, loadingBarWidth, 32);
			RectangleDrawer.draw(g.guiSpriteBatch, rectBar, Color.Red);
			rectBar.Width = loadingBarWidth * percentageLoaded / 5;
			RectangleDrawer.draw(g.guiSpriteBatch, rectBar, Color.Green);
			
			g.guiSpriteBatch.End();
		}
		
		public void Draw(Snippets.TordeNoTime kgt)
		{
			// Must come first because Update and every drawing helper read g.tordeNoTime.
			g.tordeNoTime = kgt;
			++g.nFrames;
			if(g.ownAdsControl != null)
			{
				g.ownAdsControl.Draw(g.tordeNoTime);
				return;
			}
			switch(g.status)
			{
			case FSMStatus.FSM_LOAD_P1:
				drawLoadingScreen();
				break;
			case FSMStatus.FSM_LOAD_P2:
				{
					// executeStep returns false when the coroutine has finished. The status then
					// becomes LOAD_END, and the next Update calls endLoadingStartMenu.
					bool endLoad = !loadingCoroutine.executeStep();
					++percentageLoaded;
					if(endLoad)
					{
						g.status = FSMStatus.FSM_LOAD_END;
					}
				}
				drawLoadingScreen();
				break;
			case FSMStatus.FSM_LOAD_END:
				drawLoadingScreen();
				break;
			case FSMStatus.FSM_MENU:
				g.GraphicsDevice.Clear(new Color(0, 0, 0));

				Tools.beginGuiSpriteBatch();
				g.menuManager.Draw(g.tordeNoTime);
				MenuMain.drawMenuPad();
				g.guiSpriteBatch.End();
				break;
			case FSMStatus.FSM_PLAYING:
				Profiler.startStopwatch(0);
				g.game.draw(g.tordeNoTime);
				Profiler.stopStopwatch(0, true);
				break;
			case FSMStatus.FSM_GAME_OVER:
				break;
			}
			// Snow, fades and banner ads are drawn over every state after its own drawing. Only
			// the own-ads early return skips them.
			Tools.beginGuiSpriteBatch(SpriteSortMode.Deferred, null, SamplerState.PointClamp, null, null);
			SnowOverlay.draw();
			g.guiSpriteBatch.End();
			
			FadeoutManager.draw(kgt);
			renderAdverts();
			
		}
		void renderAdverts()
		{
			if(g.dorrarenAdvertManager == null)
			{
				return;
			}
			if(g.cfg.noAdvertsPurchased)
			{
				return;
			}
			if(g.dorrarenAdvertManager.isPaused())
			{
				return;
			}
			// Always true at this point, since a null manager already returned above.
			if(g.dorrarenAdvertManager != null)
			{
				Tools.beginGuiSpriteBatch();
				g.dorrarenAdvertManager.draw(g.tordeNoTime, g.cfg.noAdvertsPurchased);
				g.guiSpriteBatch.End();
			}
		}

		
		public void OnActivated()
		{
			g.inAppManager.refreshPurchasedItems();
			// Coming back while still playing means the tombstone is no longer needed, so it is
			// erased.
			if(g.status == FSMStatus.FSM_PLAYING)
			{
				GameStorage.eraseTombstone();
			}
			g.gameIsDeactivated = false;
			NetThread.restartIfNotRunning();
		}
		public void OnDeactivated()
		{
			// Opens the pause menu only when no other in-game menu is showing, so an already open
			// menu is kept.
			if(g.status == FSMStatus.FSM_PLAYING && g.partida.ingameMenuStatus == IngameMenuStatus.Nothing)
			{
				g.partida.ingameMenuStatus = IngameMenuStatus.PauseMenu;
				g.pauseMode = true;
			}
			saveGameStatus();
			g.gameIsDeactivated = true;
		}
		
		public void saveGameStatus()
		{
			// The tombstone is written only during play, and pauseMode is forced so a restored
			// session starts paused. General data and network thread data are always saved.
			if(g.status == FSMStatus.FSM_PLAYING)
			{
				g.pauseMode = true;
				GameStorage.saveTombstone();
			}
			GameStorage.saveData();
			
			GameStorage.saveNetworkThreadData();
		}
		
		public void OnExiting()
		{
			saveGameStatus();
			g.exitMode = true;
			mainMenuInitializations = 0;
		}
		
		public void OnDeviceReset ()
		{
			RectangleDrawer.createTexture(g.GraphicsDevice);
			GC.Collect();
		}
		
		/// <summary>
		/// Both branches write the same text, for example "st FSM_MENU lev 3".
		/// </summary>
		public static string getCrashAppString()
		{
			StringBuilder sb = new StringBuilder();
			switch(g.status)
			{
			case FSMStatus.FSM_LOAD_P1:
			case FSMStatus.FSM_LOAD_P2:
			case FSMStatus.FSM_INITIALIZE:
				sb.AppendFormat("st {0} lev {1}", g.status, g.nLevel);
				break;
			default:
				sb.AppendFormat("st {0} lev {1}", g.status, g.nLevel);
				break;
			}
			return sb.ToString();
		}
	}
}
