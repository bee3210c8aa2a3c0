/*
 * Tests for the gun shop, the gun upgrade screen and the gun model shown in play. Shop and
 * Upgrades each start a fresh install, apply the PlayerPrefs given, build the screen with all its
 * arrays filled, and add buttons that are found later by name. The tests drive them with taps and
 * timed waits, then check the saved prefs, which objects are active, and which scene loads. Most
 * scene changes go through "Loading 1", which LoadingNew1 turns into a load of LevelToLoad.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class GunTests
{
	static GunChange Shop(params object[] prefs)
	{
		Game.Fresh();
		Game.Prefs(prefs);
		// Registering this scene lets a load of "Loading 1" run LoadingNew1, so a test can check
		// both LevelToLoad and the level it then loads.
		Host.Scenes["Loading 1"] = () => Host.Make<LoadingNew1>();
		var shop = Game.Screen<GunChange>();
		shop.EquipBtn.AddComponent<BoxCollider2D>();
		shop.EquipBtn.transform.position = new Vector3(3, -3, 0);
		foreach (var t in new[] { shop.EnergyClose, shop.EnergyPurchase, shop.EnergyVideo })
			t.transform.parent = shop.energyObj.transform;
		// Buttons GunBtn0 to GunBtn7 sit at x -4 to 3. The test below shows that GunBtn1 selects
		// gun 2, so button k picks gun k+1.
		for (int k = 0; k < 8; k++) Game.Button("GunBtn" + k, k - 4, 3);
		Game.Button("PurchaseBtn", 0, -3);
		return shop;
	}

	[Fact]
	public void GunShopBuysThePickedGunAndEquipsItForTheMission()
	{
		// Gun 1 is owned, with 5000 cash and 3 energy.
		var shop = Shop("Gun1Buyed", 1, "TotalScore", 5000, "Energy", 3);
		Host.Frame();
		Assert.Equal(1, GunChange.CurrentGunCount);
		Assert.True(shop.Guns[0].activeSelf);

		Game.Tap(GameObject.Find("GunBtn1"));
		Assert.Equal(2, GunChange.CurrentGunCount);
		Assert.True(shop.Guns[1].activeSelf);
		Assert.False(shop.Guns[0].activeSelf);

		Game.Tap(GameObject.Find("PurchaseBtn"));
		Host.Wait(0.5f);
		Assert.Equal(1, PlayerPrefs.GetInt("Gun2Buyed"));
		// Gun 2 costs 4500: 5000 - 4500 leaves 500.
		Assert.Equal(500, PlayerPrefs.GetInt("TotalScore"));
		Assert.True(shop.EquipBtn.activeSelf);

		Game.Tap(shop.EquipBtn);
		Host.Wait(1.1f);
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedGunNumeberIs"));
		// Equipping spends one energy, from 3 to 2, and opens Safari_gameplay through the loading
		// scene.
		Assert.Equal(2, PlayerPrefs.GetInt("Energy"));
		Assert.Equal("Safari_gameplay", LoadingNew1.LevelToLoad);
		Assert.Equal("Safari_gameplay", Application.loadedLevelName);
	}

	[Fact]
	public void EachGunHasItsPriceAndShortOfCashOpensTheUnpaidOffer()
	{
		// These are the prices of guns 2 to 8, indexed by gun - 2.
		int[] prices = { 4500, 6500, 7500, 8500, 9500, 10500, 11500 };
		for (int gun = 2; gun <= 8; gun++)
		{
			int price = prices[gun - 2];
			// The cash is one short of the price, so the purchase must be refused and the cash
			// left untouched.
			Shop("Gun1Buyed", 1, "TotalScore", price - 1);
			Host.Frame();
			Game.Tap(GameObject.Find("GunBtn" + (gun - 1)));
			Game.Tap(GameObject.Find("PurchaseBtn"));
			Host.Wait(0.5f);
			Assert.Equal(0, PlayerPrefs.GetInt("Gun" + gun + "Buyed"));
			Assert.Equal(price - 1, PlayerPrefs.GetInt("TotalScore"));

			PlayerPrefs.SetInt("TotalScore", price);
			Game.Tap(GameObject.Find("PurchaseBtn"));
			Host.Wait(0.5f);
			Assert.Equal(1, PlayerPrefs.GetInt("Gun" + gun + "Buyed"));
			Assert.Equal(0, PlayerPrefs.GetInt("TotalScore"));
			// Paying the exact price empties the cash and also selects the gun just bought.
			Assert.Equal(gun, PlayerPrefs.GetInt("SelectedGunNumeberIs"));
		}
	}

	[Fact]
	public void GunShopEquipWithoutEnergyGoesToGunSelectionAndPanelTapsAreHeldWhilePopupIsOpen()
	{
		var shop = Shop("Gun1Buyed", 1, "Energy", 0);
		Host.Frame();
		// While the popup flag is set, the equip tap must do nothing.
		AdManager.PopOpened = true;
		Game.Tap(shop.EquipBtn);
		Host.Wait(1.1f);
		Assert.Equal("", Application.loadedLevelName);

		AdManager.PopOpened = false;
		Game.Tap(shop.EquipBtn);
		Host.Wait(1.1f);
		// With no energy, equip sends the player to GunSelection and leaves the energy at 0.
		Assert.Equal("GunSelection", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("Energy"));
	}

	[Fact]
	public void GunShopEnergyVideoUpgradeAndBack()
	{
		var shop = Shop("Gun1Buyed", 1, "TotalBadges", 1);
		Host.Frame();
		Game.Tap(shop.EnergyBg);
		Game.Tap(shop.EnergyVideo);
		// The video button adds 4 badges, from 1 to 5, and shows the "rewardedVideo" placement.
		Assert.Equal(5, PlayerPrefs.GetInt("TotalBadges"));
		Assert.Contains("rewardedVideo", Advertisement.shown);
		Game.Tap(shop.EnergyClose);
		Assert.False(shop.energyObj.activeSelf);

		Game.Tap(Game.Button("NormalUpgradeBtn", -3, -3));
		Host.Wait(0.5f);
		Assert.Equal("GunUpgrade", Application.loadedLevelName);

		// Each link is checked on a newly built shop, because a scene load ends the previous one.
		shop = Shop("Gun1Buyed", 1);
		Game.Tap(shop.Badgebg);
		Assert.Equal("StoreBadge", Application.loadedLevelName);

		shop = Shop("Gun1Buyed", 1);
		Game.Tap(Game.Button("BackBtn", 5, 0));
		Host.Wait(0.5f);
		Assert.Equal("Mode1LevelSelection", Application.loadedLevelName);
	}

	static GunUpgrade Upgrades(params object[] prefs)
	{
		Game.Fresh();
		// These defaults come before the caller's prefs, so a caller can override them, as the
		// first-time test does with FirstTimeUpgrading 0.
		Game.Prefs("FirstTimeUpgrading", 1, "Energy", 5);
		Game.Prefs(prefs);
		var screen = Game.Screen<GunUpgrade>();
		screen.BlackBg1.transform.parent = screen.BlackBgObj.transform;
		Game.Button("PurchaseBtnUpg", 0, -3);
		return screen;
	}

	[Fact]
	public void GunUpgradeBuysTheNextUpgradeAndLoadsTheModeBeingPlayed()
	{
		// Gun 2 is selected and owned, with 4000 cash, while Mode1 is being played.
		var screen = Upgrades("SelectedGunNumeberIs", 2, "Gun2Buyed", 1, "TotalScore", 4000, "CurrentlyPlayingMode1", 1);
		Host.Frame();
		// Gun 2 shows at index 1, along with its first upgrade price.
		Assert.True(screen.GunToVisible[1].activeSelf);
		Assert.True(screen.Gun2UpgradePrices[0].gameObject.activeSelf);

		Game.Tap(GameObject.Find("PurchaseBtnUpg"));
		Host.Wait(0.5f);
		Assert.Equal(1, PlayerPrefs.GetInt("NoOfTimesGun2Upgrades"));
		// The first upgrade of gun 2 costs 3300: 4000 - 3300 leaves 700.
		Assert.Equal(700, PlayerPrefs.GetInt("TotalScore"));
		Host.Wait(1);
		Assert.Equal("Loading 1", Application.loadedLevelName);
		Assert.Equal("Safari_gameplay", LoadingNew1.LevelToLoad);
		// One second later the mission loads through "Loading 1", and the energy drops from 5 to
		// 4.
		Assert.Equal(4, PlayerPrefs.GetInt("Energy"));
	}

	[Fact]
	public void GunUpgradeChainPricesShortOfCashAndTheModeThatLoads()
	{
		// These are the prices of gun 2's upgrades, indexed by how many it already has.
		int[] prices = { 3300, 4000, 3100 };
		for (int step = 0; step < 3; step++)
		{
			Upgrades("SelectedGunNumeberIs", 2, "Gun2Buyed", 1, "NoOfTimesGun2Upgrades", step, "TotalScore", prices[step] - 1);
			Host.Frame();
			Game.Tap(GameObject.Find("PurchaseBtnUpg"));
			Host.Wait(0.5f);
			Assert.Equal(step, PlayerPrefs.GetInt("NoOfTimesGun2Upgrades"));
			Assert.True(GameObject.Find("NoMoneyObj") != null);
			Host.Key(KeyCode.Escape);
			// When cash is short, NoMoneyObj appears, and Escape removes it.
			Assert.Null(GameObject.Find("NoMoneyObj"));

			PlayerPrefs.SetInt("TotalScore", prices[step]);
			Game.Tap(GameObject.Find("PurchaseBtnUpg"));
			Host.Wait(0.5f);
			Assert.Equal(step + 1, PlayerPrefs.GetInt("NoOfTimesGun2Upgrades"));
			Assert.Equal(0, PlayerPrefs.GetInt("TotalScore"));
		}

		Upgrades("SelectedGunNumeberIs", 5, "Gun5Buyed", 1, "NoOfTimesGun5Upgrades", 2, "TotalScore", 8000);
		Host.Frame();
		Game.Tap(GameObject.Find("PurchaseBtnUpg"));
		Host.Wait(0.5f);
		Assert.Equal(3, PlayerPrefs.GetInt("NoOfTimesGun5Upgrades"));
		// Gun 5's third upgrade takes 8000 down to 1000, so it costs 7000.
		Assert.Equal(1000, PlayerPrefs.GetInt("TotalScore"));

		Upgrades("SelectedGunNumeberIs", 1, "Gun1Buyed", 1, "NoOfTimesGun1Upgrades", 3, "CurrentlyPlayingWaterZone", 1);
		Host.Frame();
		Game.Tap(GameObject.Find("PurchaseBtnUpg"));
		Host.Wait(1.5f);
		// With CurrentlyPlayingWaterZone set, the purchase tap leads to WaterZone and spends one
		// energy.
		Assert.Equal("WaterZone", LoadingNew1.LevelToLoad);
		Assert.Equal(4, PlayerPrefs.GetInt("Energy"));
	}

	[Fact]
	public void GunUpgradeFirstTimeHelpContinuesToTheMission()
	{
		// FirstTimeUpgrading 0 overrides the default 1 and turns on the help text. No cash is set,
		// yet the upgrade below still goes through.
		var screen = Upgrades("FirstTimeUpgrading", 0, "SelectedGunNumeberIs", 1, "Gun1Buyed", 1);
		Host.Frame();
		Assert.True(screen.FirstTimeUpgradingTexHelp.enabled);
		Game.Tap(GameObject.Find("PurchaseBtnUpg"));
		Host.Wait(1.6f);
		Assert.Equal(1, PlayerPrefs.GetInt("NoOfTimesGun1Upgrades"));
		Assert.True(screen.ContinueBth.enabled);
		// Continue loads "Loading 1" at once, with no wait, and Safari_gameplay follows when no
		// mode pref is set.
		Game.Tap(screen.ContinueBth);
		Assert.Equal("Loading 1", Application.loadedLevelName);
		Assert.Equal("Safari_gameplay", LoadingNew1.LevelToLoad);
	}

	[Fact]
	public void GunUpgradeLinks()
	{
		var screen = Upgrades("SelectedGunNumeberIs", 1, "Gun1Buyed", 1);
		Game.Tap(Game.Button("FreeMode", 3, 0));
		Assert.Equal("SelectRegion", Application.loadedLevelName);

		screen = Upgrades("SelectedGunNumeberIs", 1, "Gun1Buyed", 1);
		Game.Tap(screen.Badgebg);
		Assert.Equal("StoreBadge", Application.loadedLevelName);
		// Leaving for the badge store records the screen it came from in FromGunUpg.
		Assert.Equal("MovedToBadgeStoreFrmMode1LevelSel", PlayerPrefs.GetString("FromGunUpg"));

		screen = Upgrades("SelectedGunNumeberIs", 1, "Gun1Buyed", 1);
		Game.Tap(Game.Button("BackBtn", -3, 0));
		Host.Wait(0.5f);
		// Back returns to the gun shop after half a second.
		Assert.Equal("GunChange", Application.loadedLevelName);
	}

	[Fact]
	public void ChosenGunModelShows()
	{
		Game.Fresh();
		Game.Prefs("SelectedGunNumeberIs", 3, "IntroLevelIsDone", 1);
		var guns = Game.Screen<WhichGunToVisible>();
		Host.Frame();
		Assert.True(guns.Guns[2].activeSelf);
		Assert.False(guns.Guns[0].activeSelf);
		Assert.False(guns.Introgun.activeSelf);
		// Selected gun 3 shows Guns[2] and hides the intro gun. IntroLevelIsDone goes from 1 to 2.
		Assert.Equal(2, PlayerPrefs.GetInt("IntroLevelIsDone"));

		Game.Fresh();
		guns = Game.Screen<WhichGunToVisible>();
		Host.Frame();
		// With no prefs, only the intro gun shows.
		Assert.True(guns.Introgun.activeSelf);
		Assert.False(guns.Guns[0].activeSelf);
	}
}
