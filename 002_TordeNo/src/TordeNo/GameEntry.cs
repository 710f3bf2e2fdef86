/*
 * Drives the in-game overlays (pause, end of level, death) and the start-up sequence of the app.
 * IngameMenu.draw picks an overlay from g.partida.ingameMenuStatus, and update acts on the option
 * that MenuGenerator reports as pressed. A shared frame counter and printedScore, reset by
 * resetFlags, time the step-by-step end-level reveal and score count-up. Initialization runs in
 * stages: preInitialize sets up crash reports, the device id, stored data, networking and language
 * text; initialize loads content, sets up adverts and creates GameClass; loadP1 updates session
 * data and sets up currency and in-app purchases.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Locations;
using Microsoft.Xna.Framework;

using TordeNo;
using TordeNo.Networking;
using System.Linq;
using Microsoft.Xna.Framework.Audio;
namespace TordeNo
{
static class IngameMenu{

/// <summary>
/// Grows by an eighth per second to fade in the menu background, reaching full opacity after 8
/// seconds.
/// </summary>
private static float fadeInCount=0;
/// <summary>
/// Counts draw calls since resetFlags; the end-level screen reveals its lines at 25, 50, 100 and
/// 150.
/// </summary>
private static int genericFrameCounter=0;

private static float printedScore=0;

/// <summary>
/// Starts the shown score below the real one by this level's points so it can count up: a score of
/// 1500 with 4 kills and 3 treasures starts at 1500 - 100 - 300 = 1100.
/// </summary>
public static void resetFlags()
{
	fadeInCount = 0;
	genericFrameCounter=0;
	printedScore = g.interPartida.score- (25*g.partida.killedThisLevel) - (100 * g.partida.pickedTreasures);
}

public static void update()
{
	// Space picks whichever of the two options the current menu offers.
	if(g.keyb.isKeyReleased(Microsoft.Xna.Framework.Input.Keys.Space))
	{
		TordeNo.Gui.MenuGenerator.setForcedNextOptionIfAvailable("nextLevel");
		TordeNo.Gui.MenuGenerator.setForcedNextOptionIfAvailable("resume");
	}
		
	string optionPressed;
	if(TordeNo.Gui.MenuGenerator.RtUpdate(out optionPressed))
	switch(optionPressed)
	{
		case "nextLevel":
			Sound.playSfx(Sound.back);
			g.nLevel++;
			g.mainFSM.initMainMenu(true);			
			g.menuManager.addMenu(new TordeNo.Menu.MenuStartLevel(false,false));
			break;
		// The level is reloaded, which rebuilds enemyList, so the cheats must be applied again
		// afterwards.
		case "retry":
			Sound.playSfx(Sound.accept);
			g.interPartida.lives--; 
			g.game.loadLevel();
			g.level.applyCheats();
			g.mainFSM.initPlay();
			break;
		// One credit refills lives to 3 and restarts the level; with no credits, nothing happens
		// beyond the sound.
		case "moreLives":
			Sound.playSfx(Sound.back);
			if(CurrencyManager.getRemainingCredits() > 0)
			{
				CurrencyManager.consumeCredits(1);
				g.interPartida.lives = 3;
				g.game.loadLevel();
				g.level.applyCheats();
				g.mainFSM.initPlay();
			}
			break;
		case "menu":
			Sound.playSfx(Sound.accept);
			// Level 59 is treated as the last level: leaving it for the menu clears the saved game
			// instead of saving a resume point.
			if(g.nLevel != 59)
				GameStorage.saveTombstone();
			else
				GameStorage.eraseTombstone();
			g.mainFSM.initMainMenu(true);
			break;
		case "resume":
			g.backPressed = true;
			break;
		case "cheats":
			// NO ENEMIES costs 5 credits. Without enough credits the player goes to the Beldarex
			// offer wall when in-app purchases are unavailable, or to the in-app store otherwise.
			if(CurrencyManager.getRemainingCredits() >= 5) 
			{
				Sound.playSfx(Sound.endLevel);
				CurrencyManager.consumeCredits(5);
				// The flag keeps enemies removed on later reloads through applyCheats, while the
				// Clear removes them from the level now.
				g.interPartida.removeAllEnemies = true;
				g.level.enemyList.Clear();
			}
			else
			if(!g.inAppManager.isAvailable)
			{
				Sound.playSfx(Sound.back);
				Snippets.BeldaRexHelper.showOfferWall();
			}
			else
			{
				g.partida.embeddedRealMenuMode = true;
				g.menuManager.clear();
				g.menuManager.addMenu(new TordeNo.Menu.MenuInApps());
				Sound.playSfx(Sound.accept);
			}
			break;
	}
}
		
public static void draw()
{
	// Counted on every draw, not every update, so the reveal timing follows the frame rate.
	genericFrameCounter++;	
	TordeNo.Gui.MenuGenerator.RtDraw();
	if(g.partida.ingameMenuStatus == IngameMenuStatus.None)
		return;
	
	if(g.partida.ingameMenuStatus == IngameMenuStatus.PauseMenu)
	    drawPauseMenu();
	
	if(g.partida.ingameMenuStatus == IngameMenuStatus.EndLevelMenu)
	    drawEndLevelMenu();
	if(g.partida.ingameMenuStatus == IngameMenuStatus.DeadMenu)
	    drawDeadMenu();
	TordeNo.Menu.MenuMain.drawMenuPad();
}

private static void drawPauseMenu()
{
	int centerX = g.guiWidth/2;
	int dy = 110;
	int spacingY =  (104);
	int it = 0;

	bool showNoEnemies = true;
	bool printCredits = false;
	
	if(g.interPartida.removeAllEnemies)
		showNoEnemies = false;
	// The offer appears only from level 4 on, while enemies remain and the cheat is not already
	// active.
	if(	g.level.enemyList.Count() <= 0 ||  g.nLevel < 4)
		showNoEnemies = false;
	
	if(showNoEnemies) 
	{
		// A tighter layout makes room for a fourth button.
		dy = 60;		
		spacingY = 97;
	}

	Snippets.RectangleDrawer.draw(g.guiSpriteBatch,new Rectangle(0,0,g.guiWidth,g.guiHeight), new Color(0,0,0,192),-1f);
		
	String txt;
	// it++ stacks each drawn button one spacing lower, so hidden buttons leave no gaps.
	TordeNo.Gui.OptionButton.drawButton("resume","CONTINUE",centerX, dy + spacingY*it++);
	if(g.interPartida.lives > 0)
		TordeNo.Gui.OptionButton.drawButton("retry","RETRY",centerX, dy + spacingY*it++);

	TordeNo.Gui.OptionButton.drawButton("menu","MENU", centerX, dy + spacingY*it++);
	
	if(showNoEnemies)
	{
		txt = String.Format("{0} (5 {1})",g.t("NO ENEMIES"),g.t("credits"));
		TordeNo.Gui.OptionButton.drawButton("cheats",txt,centerX,dy + spacingY*it++, Color.White,540);
		printCredits = true;
	}
		
	if(printCredits) 
	{
		txt = String.Format("{1}: {0}",CurrencyManager.getRemainingCredits(),g.t("Credits left"));
		g.defaultFont.print(g.guiSpriteBatch,8,g.guiHeight-36,txt);
	}
	
	Render.drawScoreAndLives();
}

private static void drawEndLevelMenu()
{
	int levelEndX = 400;
	int scoreX = 450;
	
	int it=0;

	specialDrawBG();
	if(genericFrameCounter >= 25)
	{
		// nLevel counts from zero, so the number shown is nLevel+1.
		g.defaultFont.withScale(2).
	    print(g.guiSpriteBatch,g.guiWidth/2,20,String.Format("{1} {0}",g.nLevel+1,g.tUP("level")),Snippets.PrintFlags.Centered);
	}
	
	string scoreTxtTmp;
	if(genericFrameCounter >= 50)
	{
		// The sound plays only on the exact frame the line appears.
		if(genericFrameCounter == 50)
			Sound.playSfx(Sound.accept);
		
		g.defaultFont.print(g.guiSpriteBatch, levelEndX, 100,"Enemies killed:",Snippets.PrintFlags.RightAlign);
		scoreTxtTmp = String.Format("{0} x 25 = {1}",g.partida.killedThisLevel,25*g.partida.killedThisLevel);
		// Marked as max once kills reach three times the starting enemy count.
		if(g.partida.killedThisLevel >= g.level.enemyCount * 3)
			scoreTxtTmp += " (max)";

		g.defaultFont.print(g.guiSpriteBatch,scoreX, 100, 
		                scoreTxtTmp);			
	}

	if(genericFrameCounter >= 100)
	{
		if(genericFrameCounter == 100)
			Sound.playSfx(Sound.accept);

		g.defaultFont.print(g.guiSpriteBatch,levelEndX,140,"Picked treasures:",Snippets.PrintFlags.RightAlign);
		scoreTxtTmp = String.Format("{0} x 100 = {1}",g.partida.pickedTreasures,100*g.partida.pickedTreasures);
		g.defaultFont.print(g.guiSpriteBatch,scoreX, 140, scoreTxtTmp);		
	}
	
	if(genericFrameCounter >= 150)
	{
		// Each frame closes a tenth of the remaining gap, at most 25 and at least 0.01 while any
		// gap is left. A gap of 1000 moves 25, a gap of 50 moves 5, and a gap of 0.05 moves 0.01.
		float currentIncreaseScore = (g.interPartida.score - printedScore) / 10.0f;
		if(currentIncreaseScore > 25)
			currentIncreaseScore = 25;
		if(currentIncreaseScore < 0.01f && currentIncreaseScore > 0)
			currentIncreaseScore = 0.01f;
				
		float newScorePrintValue = printedScore + currentIncreaseScore;
		// The tick sound plays only when the whole-number part shown changes.
		if( (int) newScorePrintValue != (int) printedScore)
			Sound.playSfx(Sound.fall0);
		printedScore = newScorePrintValue;
		
		g.defaultFont.withScale(1.2f).
		    print(g.guiSpriteBatch,g.guiWidth/2,190,String.Format("{1}: {0}",(int) printedScore,g.t("Current score")),Snippets.PrintFlags.Centered);
		
		printRanking(260);
	}
	if(genericFrameCounter >= 150)
	{
		if(g.nLevel != 59)
			TordeNo.Gui.OptionButton.drawButton("nextLevel","NEXT LEVEL",g.guiWidth*3/4, 380, Color.White, 380);
		else
		{
			// Blinks: the text is visible for 1300 ms of every 2000 ms.
			if(g.tordeNoTime.totalMilis % 2000 < 1300)
			    g.defaultFont.withScale(1.2f).print(g.guiSpriteBatch,g.guiWidth/2,340,"GAME COMPLETED!",Snippets.PrintFlags.Centered);
			it++;
		}
		TordeNo.Gui.OptionButton.drawButton("menu","MENU",g.guiWidth/4,380);
	}
}

private static void specialDrawBG()
{
	fadeInCount += g.tordeNoTime.secondsThisFrame * (1f/8f);
	float transparency = fadeInCount;
	if(transparency > 1)
		transparency = 1;
	
	// Half-grey tint, with alpha taken from the fade counter.
	Color gray = new Color(0.5f,0.5f,0.5f,transparency);
	g.guiSpriteBatch.Draw(GUIGfx.tex, new Rectangle(0, 0, g.guiWidth, g.guiHeight), GUIGfx.bg, gray);
}

private static void drawDeadMenu()
{
	int centerX = g.guiWidth/2;
	int dy = 240;
	int spacingY = 98;
	
	int it = 0;


	specialDrawBG();
		
	// Adds this level's kill and treasure points, at 25 and 100 each, to the stored score.
	int finalScore = g.interPartida.score + g.partida.killedThisLevel*25 + g.partida.pickedTreasures*100;	

	g.defaultFont.withScale(1.25f).
	 print(g.guiSpriteBatch,g.guiWidth/2,80,String.Format("{1} {0}",finalScore,g.t("Final score:")),Snippets.PrintFlags.Centered);

	TordeNo.Gui.OptionButton.drawButton("menu","MENU", centerX, dy + spacingY*it++);

	g.defaultFont.print(g.guiSpriteBatch,8,g.guiHeight-36, String.Format("{1}: {0}", CurrencyManager.getRemainingCredits(),g.t("Credits left")) );
	
	
	printRanking(125);
}

private static void printRanking(int y)
{
}

}//IngameMenu

static class Initialization
{
public static void preInitialize()
{
	Snippets.CrashReportHelper.initialize();
	
	initializeUniqueIdentifier();
	GameStorage.loadData();
	GameStorage.loadNetworkThreadData();
	
	NetThread.initialize();
	GoogleTrackerManager.initialize();

	reloadLanguageData();

	g.loadPassed = true;
}

public static void reloadLanguageData()
{
	string languageFilename, languageFilenameEnglish;
	string lang = Snippets.PlatformInfo.getTwoLetterLanguage();
	languageFilenameEnglish =  "text/en.xml";	
	languageFilename = "text/" + lang + ".xml";
	
	Snippets.Lang.initializeXML(languageFilenameEnglish,languageFilename);
	g.yes = Snippets.Lang.getText("yes");
	g.no = Snippets.Lang.getText("no");
	// Upper-case forms are cached once after each language load.
	g.YES = g.yes.ToUpper();
	g.NO = g.no.ToUpper();
}

private static void initializeAdverts()
{
	const string firstAdvertString = "YOUR_BASE64_AD_CONFIGURATION";
	g.cfg.adCfg.setDefaultAdvertString(Snippets.B64.dec(firstAdvertString,true));
	g.dorrarenAdvertManager = new Snippets.AdvertManager3(ref g.cfg.adCfg);

	// The banner area is fixed at 480x80 from the top-left corner.
	Vector2 posAds = Snippets.Tools.guiToScreen(new Vector2(480,80));
	posAds = new Vector2(480,80);
	g.dorrarenAdvertManager.setAdvertPosition(new Rectangle(0,0,(int) posAds.X,(int) posAds.Y));
	g.dorrarenAdvertManager.registerAdvertType(new Snippets.DorrarenAdsManager("san",g.cfg.country));

	Snippets.BeldaRexHelper.initialize(g.activity,"YOUR_BELDAREX_APP_ID", "YOUR_BELDAREX_SECRET_KEY");
	
	if(g.dorrarenAdvertManager != null)
	{
		g.dorrarenAdvertManager.setAdvertConfiguration(g.cfg.adCfg.getAdvertString(),Snippets.SetAdConf.SetConfigurationImmediately);
	}
}

private static void initializeInterstitials()
{
	g.cfg.intAdCfg.setDefaultAdvertString("{intOrder}s,b\n");
	g.intAdManager = new Snippets.IntAdManager(ref g.cfg.intAdCfg);
	g.intAdManager.registerAdvertType(new Snippets.OwnAdsIntManager());
	g.intAdManager.registerAdvertType(new Snippets.StartAppManager("YOUR_STARTAPP_DEVELOPER_ID","YOUR_STARTAPP_APP_ID"));
	g.intAdManager.registerAdvertType(new Snippets.AdBuddizManager("YOUR_ADBUDDIZ_PUBLISHER_KEY"));

	
	if(g.intAdManager != null)
	{
		// At least 90 seconds between interstitials, unless the configuration applied next
		// carries its own {time}.
		g.intAdManager.setTimeBetweenAds(90);
		// The configuration is applied and the manager is updated once right away with the
		// no-adverts purchase flag.
		g.intAdManager.setAdvertConfiguration(g.cfg.intAdCfg.getAdvertString());
		g.intAdManager.update(g.tordeNoTime,g.cfg.noAdvertsPurchased);
	}
}

public static bool isAppExiting()
{
	return g.exitMode;
}
private static void initializeUniqueIdentifier()
{
	// The platform's per-device id; a fixed fallback string is used when it is null.
	g.anonymousUserId = Android.Provider.Settings.Secure.GetString(g.activity.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
	if(g.anonymousUserId == null)
		g.anonymousUserId = "1234567890abcdef";
}

public static void initialize()
{
	// Content loads first, then own-ad information, banners and interstitials, and GameClass is
	// created last.
	ThreadLoading.firstLoadObject();
	
	g.ownAds.reloadOwnAdInformation(g.gameID,g.cfg.country);
	
	initializeAdverts();
	initializeInterstitials();

	g.game = new GameClass();
}

public static void loadP1()
{
	g.cfg.sessions ++;

	// -1 marks a first run; setting it to 0 makes the tracking event fire once.
	if(g.cfg.firstInstalledVersion == -1)
	{
		g.cfg.firstInstalledVersion = 0;
		g.googleTracker.trackEvent("maxLevel","start","");
	}

	// Purchases are set up only if CurrencyManager.initialize turns this flag back on.
	g.cfg.allowInApp = false;
	CurrencyManager.initialize();
	if(g.cfg.allowInApp)
	{
		CurrencyManager.initializePurchasableItems();
		g.inAppManager.initialize(new Snippets.InAppWrapperBase.InAppErrorMessageCallback(CurrencyManager.inAppErrorCallback),
		                          new Snippets.InAppWrapperBase.InAppPurchasesRefreshedCallback(CurrencyManager.inAppStatusChanged),
		                          g.cfg.iapLogErrors,g.cfg.iapLogAll
		                          );
		
		if(g.inAppManager.isAvailable)
		{
			CurrencyManager.inAppStatusChanged();
		}
	}

	// Own-ad information is reloaded again after the currency setup.
	g.ownAds.reloadOwnAdInformation(g.gameID,g.cfg.country);
}
}//Initialization


}//Namespace
