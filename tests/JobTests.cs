/*
 * Exercises the game end to end through Scenes. Each test loads a scene, clicks objects, feeds
 * keys or touches and runs frames. It then checks PlayerPrefs, StoredData, GUI text and colours,
 * and what the stubs recorded. Scene changes are observed through nextScene, which also applies
 * them, so later clicks reach the new scene's objects.
 */
using Reign;
using UnityEngine;
using Xunit;

public class JobTests : GameTest {
	[Fact]
	public void firstStartSeedsTheSaveAndLaterStartsCountAPlay() {
		// Starts from empty prefs and expects the first Menu load to seed bank 500, arme1 2, mp5
		// -1 and aim speed 3.
		Screen.width = 1280;
		Scenes.load("Menu");
		Assert.Equal(500, StoredData.getData("bank"));
		Assert.Equal(2, StoredData.getData("arme1"));
		Assert.Equal(-1, StoredData.getData("mp5"));
		Assert.Equal(3, StoredData.getAIMSpeed());
		Assert.Equal(1, StoredData.getSoundActif());
		Assert.Equal(50, StoredData.getNbPistol());
		Assert.Equal(1, StoredData.getNiveauMax());
		// Re-reading the prefs file shows that nbPartie 1 was written to disk. The second load
		// raises it to 2.
		PlayerPrefs.Load();
		Assert.Equal(1, StoredData.getData("nbPartie"));
		Scenes.load("Menu");
		Assert.Equal(2, StoredData.getData("nbPartie"));
	}

	[Fact]
	public void textExitAndEscapeQuit() {
		Scenes.load("Menu");
		click("textExit");
		Assert.True(Application.quitting);
		Application.quitting = false;
		// Escape appears for the first time, so GetKeyDown fires on this single frame.
		Scenes.keys.Add(KeyCode.Escape);
		frames(1);
		Assert.True(Application.quitting);
	}

	[Fact]
	public void playSoundsTheClickThenOpensTheMap() {
		Scenes.load("Menu");
		click("textStart");
		Assert.True(script<textStart>().audio.isPlaying);
		Assert.Equal("Map", nextScene());
		Scenes.load("Menu");
		click("BoutonCampaign");
		Assert.Equal("Map", nextScene());
	}

	[Fact]
	public void anOpenLevelPulsesAndLoadsWhileALockedOneIgnoresClicks() {
		// With niveaumax 3, PointFerrara stays black and ignores clicks. PointNissun must shrink
		// below a tenth of the screen width (80 px at 800) within two frames. Clicking it then
		// stores level 3 and loads Loading.
		StoredData.setData("niveaumax", 3);
		Scenes.load("Map");
		Assert.Equal(Color.black, colour("PointFerrara"));
		click("PointFerrara");
		Assert.Null(Application.levelToLoad);
		frames(2);
		Assert.True(Scenes.find("PointNissun").GetComponent<GUITexture>().pixelInset.width < Screen.width / 10);
		click("PointNissun");
		Assert.Equal(3, StoredData.getData("level"));
		Assert.Equal("Loading", nextScene());
		Scenes.load("Map");
		Scenes.keys.Add(KeyCode.Escape);
		// Uses a bare frame with no settle, so the Escape request is still pending when nextScene
		// reads it.
		Scenes.frame();
		Assert.Equal("Menu", nextScene());
	}

	[Fact]
	public void theShopTabsOpenTheirScenesAndShowTheCash() {
		Scenes.load("Menu");
		click("textShop");
		Assert.Equal("ShopSingle", nextScene());
		click("shopMenuRifle");
		Assert.Equal("ShopRifle", nextScene());
		click("shopMenuSniper");
		Assert.Equal("ShopSniper", nextScene());
		click("shopMenuSingle");
		Assert.Equal("ShopSingle", nextScene());
		frames(1);
		// The text has two spaces before the seeded $500.
		Assert.Equal("Cash  $500", text("shopTextBank"));
	}

	[Fact]
	public void aWeaponIsBoughtEquippedAndUnequipped() {
		// With bank 700 and the pump priced at $700, buying it leaves 0. The old arme1 value 2
		// moves to arme2 and arme1 becomes 3. Tapping the text unequips it, setting arme1 to 0 and
		// restoring the stub's default grey.
		StoredData.setData("bank", 700);
		StoredData.setData("fusilPump", -1);
		StoredData.setData("arme1", 2);
		Scenes.load("ShopSingle");
		frames(1);
		Assert.Equal("$700", text("shopTextPump"));
		click("shopBoutonPUMP");
		frames(1);
		Assert.Equal(0, StoredData.getData("bank"));
		Assert.Equal(3, StoredData.getData("arme1"));
		Assert.Equal(2, StoredData.getData("arme2"));
		Assert.Equal("EQUIPED", text("shopTextPump"));
		Assert.Equal(new Color(1, 0.5f, 0.5f, 0.5f), colour("shopBoutonPUMP"));
		click("shopTextPump");
		frames(1);
		Assert.Equal(0, StoredData.getData("arme1"));
		Assert.Equal("", text("shopTextPump"));
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 0.5f), colour("shopBoutonPUMP"));
	}

	[Fact]
	public void ammoTakesItsPriceAndAddsAPack() {
		// Bank 30 covers one pack: the first click leaves 0 and takes ammo from 50 to 100, and the
		// second click changes nothing.
		StoredData.setData("bank", 30);
		StoredData.setData("nbpistol", 50);
		Scenes.load("ShopSingle");
		click("shopBoutonMuniPistolet");
		click("shopBoutonMuniPistolet");
		frames(1);
		Assert.Equal(0, StoredData.getData("bank"));
		Assert.Equal("Ammo : 100", text("shopTextNbPistol"));
	}

	[Fact]
	public void goingBackToTheMenuSavesWhatWasBought() {
		Scenes.load("Menu");
		click("textShop");
		nextScene();
		click("shopBoutonMuniPistolet");
		click("textMenu");
		Assert.Equal("Menu", nextScene());
		click("textSettings");
		nextScene();
		click("textSound");
		Scenes.keys.Add(KeyCode.Escape);
		Scenes.frame();
		Assert.Equal("Menu", nextScene());
		PlayerPrefs.Load();
		StoredData.init();
		Assert.Equal(470, StoredData.getData("bank"));
		Assert.Equal(100, StoredData.getNbPistol());
		Assert.Equal(0, StoredData.getSoundActif());
	}

	[Fact]
	public void settingsToggleSoundCycleAimSpeedAndGraphics() {
		Scenes.load("Menu");
		Assert.Equal(1, QualitySettings.GetQualityLevel());
		click("boutonSettings");
		Assert.Equal("Settings", nextScene());
		click("boutonSound");
		frames(1);
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal("sound off", text("textSound"));
		click("boutonSpeed");
		frames(1);
		Assert.Equal("aim speed sslow", text("textSpeed"));
		click("textGFX");
		frames(1);
		Assert.Equal("GFX HIGH", text("textGFX"));
		click("boutonGFX");
		frames(1);
		Assert.Equal("GFX LOW", text("textGFX"));
		Application.platform = RuntimePlatform.Android;
		SystemInfo.systemMemorySize = 512;
		click("textGFX");
		Assert.Equal(0, QualitySettings.GetQualityLevel());
	}

	[Fact]
	public void contactAndFacebookOpenTheirAddresses() {
		Scenes.load("Menu");
		click("boutonContact");
		Assert.StartsWith("mailto:", Application.urlOpened);
		click("textFacebook");
		Assert.Equal("https://www.facebook.com/virusinfection2", Application.urlOpened);
	}

	[Fact]
	public void removeAdsStaysUnpaidUntilTheStoreSaysBought() {
		Scenes.load("Menu");
		click("textRemoveAds");
		frames(1);
		Assert.Equal(0, StoredData.getData("freeApp"));
		Assert.NotNull(Scenes.find("boutonRemoveAds"));
		InAppPurchaseAPI.purchasedByTest.Add("net.beltevel.vi2_ads");
		click("boutonRemoveAds");
		frames(2);
		PlayerPrefs.Load();
		Assert.Equal(1, StoredData.getData("freeApp"));
		Assert.False(pubReign.ad.Visible);
		Assert.Null(Scenes.find("boutonRemoveAds"));
		Assert.Null(Scenes.find("textRemoveAds"));
	}

	[Fact]
	public void theBannerIsMadeOnceAndTheInterstitialShowsOnTheNineteenthFrame() {
		StoredData.setData("bank", 500);
		StoredData.setData("freeApp", 1);
		Scenes.load("Menu");
		Assert.Null(Scenes.find("pubReign"));
		Assert.Null(Scenes.find("pubAdbuddiz"));
		StoredData.setData("freeApp", 0);
		Application.platform = RuntimePlatform.Android;
		Scenes.load("Menu");
		Ad ad = pubReign.ad;
		Assert.True(ad.Visible);
		Assert.True(AdBuddizBinding.adsCached);
		frames(18);
		Assert.Equal(0, AdBuddizBinding.adsShown);
		frames(5);
		Assert.Equal(1, AdBuddizBinding.adsShown);
		ad.Visible = false;
		Scenes.load("Menu");
		Assert.Same(ad, pubReign.ad);
		Assert.True(ad.Visible);
	}

	[Fact]
	public void keysAndTouchesDriveTheControls() {
		Scenes.load("Loading");
		FPSInput input = script<FPSInput>();
		Scenes.keys.Add(KeyCode.W);
		frames(1);
		Assert.True(input.simulMoveForward);
		Assert.Equal(1, input.moveY);
		input = loadTouchLevel();
		touch(1, TouchPhase.Began, 300, 400);
		frames(1);
		touch(1, TouchPhase.Moved, 300, 450);
		touch(2, TouchPhase.Began, 1100, 200);
		frames(1);
		Assert.True(input.simulMoveForward);
		Assert.Equal(0.5f, input.moveY);
		Assert.True(input.simulFire);
		touch(1, TouchPhase.Ended, 300, 450);
		touch(2, TouchPhase.Ended, 1100, 200);
		frames(1);
		Assert.False(input.simulMoveForward);
		Assert.False(input.simulFire);
		Assert.Equal(0, input.moveY);
	}

	[Fact]
	public void onlyThePlayerStartsTheElevator() {
		Scenes.load("Loading");
		// A collider tagged Enemy must leave the elevator off; only the Player tag turns it on.
		Scenes.find("activerElevator").SendMessage("OnTriggerEnter", new GameObject("zombie") { tag = "Enemy" }.AddComponent<Collider>());
		Assert.False(StoredData.elevatorEnabled);
		Scenes.find("activerElevator").SendMessage("OnTriggerEnter", new GameObject("joueur") { tag = "Player" }.AddComponent<Collider>());
		Assert.True(StoredData.elevatorEnabled);
	}

	[Fact]
	public void statsReadOutEveryQuarterSecondAndVersionGetsTheMachine() {
		Scenes.load("Loading");
		// Sixteen frames add up to 16/60 s, about 0.27 s, which is past the first quarter second.
		frames(16);
		Assert.StartsWith("60/1000/160/", text("textStats"));
		// A textStats without a GUIText is expected to disable itself on Start.
		GameObject bare = new GameObject("textStats");
		textStats stats = bare.AddComponent<textStats>();
		bare.SendMessage("Start");
		Assert.False(stats.enabled);
		Scenes.load("Menu");
		// Expects the 1024 MB set by the constructor and the machine's processor count.
		Assert.Equal("     Memory : 1024M     " + SystemInfo.processorCount + "xCPUs", text("textVersion"));
	}
}
