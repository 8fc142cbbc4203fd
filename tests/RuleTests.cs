/*
 * Exercises game rules end to end through a test harness. Each class derives from GameTest and
 * works the same way: it seeds values with StoredData.setData, loads a scene or calls init,
 * simulates clicks, touches, keys or frames, and then checks stored data, input flags or the next
 * scene requested. Seeding has to come before the load or init call that reads it. Most cases pair
 * a value just inside a boundary, such as an exact price, a zone edge or a level threshold, with
 * one just outside it.
 */
using Reign;
using UnityEngine;
using Xunit;

public class StoredDataRules : GameTest {
	[Fact]
	public void whatInitLoadsSaveWritesBackAndARestartReadsIt() {
		// Each seeded value changes once, is saved, and is read back by the second init. Sound
		// goes from 1 to 0, aimSpeed wraps from 6 to 1, and nbm4 grows from 50 to 100 by one
		// 50-round pack.
		StoredData.setData("sound", 1);
		StoredData.setData("aimSpeed", 6);
		StoredData.setData("nbm4", 50);
		StoredData.init();
		StoredData.invertSoundActif();
		StoredData.increaseAIMSpeed();
		StoredData.buyNbM4();
		StoredData.save();
		PlayerPrefs.Save();
		PlayerPrefs.DeleteAll();
		PlayerPrefs.Load();
		// This second init must read only what save wrote, because PlayerPrefs was cleared and
		// reloaded in between.
		StoredData.init();
		Assert.Equal(0, StoredData.getSoundActif());
		Assert.Equal(1, StoredData.getAIMSpeed());
		Assert.Equal(100, StoredData.getNbM4());
	}

	[Theory]
	[InlineData(1, 0)]
	[InlineData(0, 1)]
	[InlineData(5, 1)]
	public void soundInvertsToOffOnlyFromOne(int sound, int inverted) {
		StoredData.setData("sound", sound);
		StoredData.init();
		StoredData.invertSoundActif();
		Assert.Equal(inverted, StoredData.getSoundActif());
	}

	[Theory]
	[InlineData("buyNbPistol", "nbpistol", 50)]
	[InlineData("buyNbDeagle", "nbDeagle", 50)]
	[InlineData("buyNbMp5", "nbmp5", 30)]
	[InlineData("buyNbAk47", "nbak47", 30)]
	[InlineData("buyNbM4", "nbm4", 50)]
	[InlineData("buyNbFusilPump", "nbfusilPump", 10)]
	[InlineData("buyNbSniper", "nbsniper", 5)]
	[InlineData("buyNbSniperBlaser", "nbsniperBlaser", 5)]
	public void eachAmmoBuyAddsItsOwnPack(string buy, string key, int pack) {
		string[] keys = { "nbpistol", "nbDeagle", "nbmp5", "nbak47", "nbm4", "nbfusilPump", "nbsniper", "nbsniperBlaser" };
		StoredData.init();
		// The buy name must match a public static method. Otherwise GetMethod returns null and
		// Invoke throws.
		typeof(StoredData).GetMethod(buy).Invoke(null, null);
		StoredData.save();
		// Every other ammo key must stay 0 after init. This shows each buy touches only its own
		// counter.
		Assert.All(keys, other => Assert.Equal(other == key ? pack : 0, StoredData.getData(other)));
	}
}

public class WeaponRules : GameTest {
	[Theory]
	[InlineData(5000, 0, 7)]
	[InlineData(4999, 4999, 2)]
	public void aWeaponIsBoughtWithExactlyItsPriceAndNotWithLess(int bank, int left, int arme1) {
		StoredData.setData("bank", bank);
		StoredData.setData("m4", -1);
		StoredData.setData("arme1", 2);
		Scenes.load("ShopRifle");
		click("shopBoutonM4");
		Assert.Equal(left, StoredData.getData("bank"));
		Assert.Equal(arme1, StoredData.getData("arme1"));
	}

	[Theory]
	[InlineData(2, 3, 2)]
	[InlineData(0, 3, 3)]
	public void equippingMovesArme1ToArme2UnlessArme1IsEmpty(int arme1, int arme2, int arme2After) {
		StoredData.setData("mp5", 0);
		StoredData.setData("arme1", arme1);
		StoredData.setData("arme2", arme2);
		Scenes.load("ShopRifle");
		click("shopBoutonMP5");
		Assert.Equal(4, StoredData.getData("arme1"));
		Assert.Equal(arme2After, StoredData.getData("arme2"));
	}

	[Fact]
	public void unequippingClearsBothSlots() {
		StoredData.setData("sniper", 0);
		StoredData.setData("arme1", 6);
		StoredData.setData("arme2", 6);
		Scenes.load("ShopSniper");
		// Clicking the text of a weapon already held in both slots sets both to 0.
		click("shopTextSniper");
		Assert.Equal(0, StoredData.getData("arme1"));
		Assert.Equal(0, StoredData.getData("arme2"));
	}

	[Theory]
	[InlineData(0, 0)]
	[InlineData(1, 3000)]
	public void theDeagleIsOwnedFromOne(int deagle, int bankAfter) {
		StoredData.setData("bank", 3000);
		StoredData.setData("deagle", deagle);
		Scenes.load("ShopSingle");
		click("shopBoutonDeagle");
		Assert.Equal(bankAfter, StoredData.getData("bank"));
		Assert.Equal(8, StoredData.getData("arme1"));
	}
}

public class MapRules : GameTest {
	[Theory]
	[InlineData("PointCorvit", 2)]
	[InlineData("PointNissun", 3)]
	[InlineData("Nissun", 3)]
	[InlineData("PointFerrara", 4)]
	[InlineData("pointMcaren", 5)]
	[InlineData("PointMerco", 6)]
	[InlineData("Merco", 6)]
	[InlineData("pointSubari", 7)]
	[InlineData("Subari", 7)]
	public void aLevelOpensAtItsOwnNiveauMax(string point, int niveau) {
		StoredData.setData("freeApp", 1);
		// One below the required niveaumax, the click must not request any scene.
		StoredData.setData("niveaumax", niveau - 1);
		Scenes.load("Map");
		click(point);
		Assert.Null(Application.levelToLoad);
		StoredData.setData("niveaumax", niveau);
		Scenes.load("Map");
		click(point);
		// At the threshold the click requests Loading and stores the level number.
		Assert.Equal("Loading", nextScene());
		Assert.Equal(niveau, StoredData.getData("level"));
	}

	[Theory]
	[InlineData("PointMerco", false)]
	[InlineData("pointSubari", false)]
	[InlineData("Merco", true)]
	[InlineData("Subari", true)]
	public void mercoAndSubariNeedTheRemoveAdsPurchaseOrOnTheLabelsTheDebugFlag(string point, bool debugOpens) {
		StoredData.setData("niveaumax", 7);
		Scenes.load("Map");
		click(point);
		Assert.Null(Application.levelToLoad);
		// Flipping debug opens only the Merco and Subari labels. Their points still stay locked
		// without freeApp.
		StoredData.changeDebug();
		click(point);
		Assert.Equal(debugOpens, Application.levelToLoad == "Loading");
	}
}

public class PurchaseRules : GameTest {
	[Fact]
	public void aStartRestoresAnEarlierPurchase() {
		// The product is registered as owned before the menu loads, so startup restores freeApp to
		// 1.
		InAppPurchaseAPI.purchasedByTest.Add("net.beltevel.vi2_ads");
		Scenes.load("Menu");
		Assert.Equal(1, StoredData.getData("freeApp"));
		Assert.Null(Scenes.find("pubReign"));
		// The banner is gone at once, while the remove-ads label goes only after a frame.
		frames(1);
		Assert.Null(Scenes.find("textRemoveAds"));
	}

	[Fact]
	public void buyingFromTheMapRemovesTheBuyLabel() {
		StoredData.setData("niveaumax", 1);
		Scenes.load("Map");
		InAppPurchaseAPI.purchasedByTest.Add("net.beltevel.vi2_ads");
		click("textBuyGame");
		frames(2);
		Assert.Equal(1, StoredData.getData("freeApp"));
		Assert.Null(Scenes.find("textBuyGame"));
	}
}

public class FPSInputRules : GameTest {
	FPSInput input;

	/// <summary>
	/// xUnit builds a new instance for each test, so every case starts from a freshly loaded touch
	/// level.
	/// </summary>
	public FPSInputRules() {
		input = loadTouchLevel();
	}

	[Theory]
	[InlineData(501, 400, "simulUse")]
	[InlineData(899, 400, "simulUse")]
	[InlineData(500, 400, "")]
	[InlineData(1101, 99, "simulJump")]
	[InlineData(1100, 50, "")]
	[InlineData(1301, 176, "simulReload")]
	[InlineData(1301, 175, "")]
	[InlineData(1301, 424, "simulNextArme")]
	[InlineData(1090, 156, "simulFire")]
	[InlineData(1244, 310, "simulFire")]
	[InlineData(1301, 99, "simulZoom")]
	public void eachTouchZoneEndsAtItsEdge(float x, float y, string flags) {
		touch(1, TouchPhase.Began, x, y);
		frames(1);
		Assert.Equal(flags, Scenes.flagsOn(input));
	}

	[Fact]
	public void theCornersLeaveTheLevelAndFlipDebug() {
		touch(1, TouchPhase.Began, 1376, 776);
		frames(1);
		Assert.True(StoredData.getDebug());
		// The opposite corner, reached on a later frame, requests the Menu scene.
		touch(2, TouchPhase.Began, 99, 701);
		Scenes.frame();
		Assert.Equal("Menu", nextScene());
	}

	[Fact]
	public void aCameraOtherThanZeroBlocksFireReloadNextAndZoom() {
		// Four touches on the fire, reload, next and zoom zones all set nothing.
		setCamera(1);
		touch(1, TouchPhase.Began, 1301, 200);
		touch(2, TouchPhase.Began, 1301, 350);
		touch(3, TouchPhase.Began, 1100, 200);
		touch(4, TouchPhase.Began, 1301, 50);
		frames(1);
		Assert.Equal("", Scenes.flagsOn(input));
	}

	[Theory]
	[InlineData(310, 410, "", 0, 0)]
	[InlineData(311, 411, "simulMoveForward simulMoveRight", 0.11f, 0.11f)]
	[InlineData(50, 150, "simulMoveBack simulMoveLeft", -1, -1)]
	[InlineData(550, 520, "simulMoveForward simulMoveRight", 1, 1)]
	[InlineData(300, 560, "simulMoveForward simulSprint", 0, 1)]
	public void theStickHasADeadZoneClampsAndSprints(float x, float y, string flags, float moveX, float moveY) {
		touch(1, TouchPhase.Began, 300, 400);
		frames(1);
		touch(1, TouchPhase.Moved, x, y);
		frames(1);
		Assert.Equal(flags, Scenes.flagsOn(input));
		Assert.Equal(moveX, input.moveX, 4);
		Assert.Equal(moveY, input.moveY, 4);
	}

	[Fact]
	public void holdingFireKeepsSprintOff() {
		// Fire is already held when the stick is pushed to the sprinting offset of 160.
		touch(2, TouchPhase.Began, 1100, 200);
		touch(1, TouchPhase.Began, 300, 400);
		frames(1);
		touch(1, TouchPhase.Moved, 300, 560);
		frames(1);
		Assert.False(input.simulSprint);
	}

	[Fact]
	public void liftingAnyRightFingerClearsEveryActionButNotTheStick() {
		touch(1, TouchPhase.Began, 300, 400);
		touch(2, TouchPhase.Began, 1100, 200);
		touch(3, TouchPhase.Began, 1301, 50);
		frames(1);
		touch(1, TouchPhase.Moved, 300, 450);
		// Lifting only the zoom finger also clears fire, even though finger 2 is still down.
		touch(3, TouchPhase.Ended, 1301, 50);
		frames(1);
		Assert.Equal("simulMoveForward", Scenes.flagsOn(input));
	}

	[Fact]
	public void forwardAndBackHeldTogetherLeaveMoveYBack() {
		// A desktop platform switches input to keys. With W and S held together, back wins and
		// moveY becomes -1.
		Application.platform = RuntimePlatform.LinuxPlayer;
		Scenes.keys.Add(KeyCode.W);
		Scenes.keys.Add(KeyCode.S);
		frames(1);
		Assert.Equal(-1, input.moveY);
		Assert.Equal("simulMoveForward simulMoveBack", Scenes.flagsOn(input));
	}
}

public class AdRules : GameTest {
	[Fact]
	public void windowsPhoneRetriesAFailedBannerOnce() {
		// The first failed banner keeps ads enabled. The second disables them.
		Application.platform = RuntimePlatform.WP8Player;
		Scenes.load("Menu");
		GameObject pub = Scenes.find("pubReign");
		pub.SendMessage("adCreatedCallback", false);
		Assert.True(StoredData.pubEnabled());
		pub.SendMessage("adCreatedCallback", false);
		Assert.False(StoredData.pubEnabled());
	}

	[Fact]
	public void theInterstitialStaysOffTheDesktop() {
		Scenes.load("Menu");
		// Twenty-five frames on the default platform must neither cache nor show an interstitial.
		frames(25);
		Assert.False(AdBuddizBinding.adsCached);
		Assert.Equal(0, AdBuddizBinding.adsShown);
	}
}
