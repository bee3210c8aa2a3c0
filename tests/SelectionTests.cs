/*
 * Drives the level selection screens through taps, drags and the Escape key, checking which scene
 * loads, which PlayerPrefs keys change and which panels are active. Mode1 and Regions seed
 * PlayerPrefs and open Mode1LevelSelection or LevelSelection. Mode1Scene rebuilds the first screen
 * without a reset, so a test can reopen it with the prefs an earlier step left. An empty
 * loadedLevelName serves as the sign that an action loaded no scene.
 */
using Facebook.Unity;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class SelectionTests
{
	/// <summary>
	/// Starts fresh in mode 1 with the given number of finished missions, 3 badges and the
	/// first-visit flag already set.
	/// </summary>
	static Mode1LevelSelection Mode1(int finished)
	{
		Game.Fresh();
		Game.Prefs("CurrentlyPlayingMode1", 1, "NoOfLevelsFinishedInMode1", finished, "TotalBadges", 3, "FirstTimeCameToLevelSelection", 1);
		return Mode1Scene();
	}

	static Mode1LevelSelection Mode1Scene()
	{
		var screen = Game.Screen<Mode1LevelSelection>();
		// Parents the screen's textures under the black background and the energy panel, so
		// activating or deactivating those parents shows or hides them together; the energy panel
		// test depends on this.
		screen.BalckBgTex.transform.parent = screen.Blackbg.transform;
		foreach (var t in new[] { screen.EnergyClose, screen.EnergyPurchase, screen.EnergyVideo, screen.EnergyFrame, screen.BlackBg })
			t.transform.parent = screen.energyObj.transform;
		return screen;
	}

	[Fact]
	public void Mode1ResumesOnTheFirstUnfinishedMissionAndATapOpensTheGunShop()
	{
		var screen = Mode1(2);
		var mission = Game.Button("Level3ImgRegion0", 0, 0);
		Host.Frame();
		// Two finished missions store 2 as the selected level, clear the lock on index 1, keep
		// index 2 locked and show NEXT.
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedLevelNo"));
		Assert.False(screen.LockLevelsInMode1[1].activeSelf);
		Assert.True(screen.LockLevelsInMode1[2].activeSelf);
		Assert.True(screen.NEXTBtn.activeSelf);

		Game.Tap(mission);
		// The tap loads the gun shop with gun 1 selected and recorded as bought.
		Assert.Equal("GunChange", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedGunNumeberIs"));
		Assert.Equal(1, PlayerPrefs.GetInt("Gun1Buyed"));
	}

	[Fact]
	public void Mode1DragIsNoTapAndALockedMissionOpensTheUnpaidOffer()
	{
		Mode1(2);
		var mission = Game.Button("Level3ImgRegion0", 0, 0);
		var locked = Game.Button("Level5ImgRegion0", 3, 0);
		Host.Frame();
		Vector2 at = Host.ScreenPoint(mission);
		// A press and release 10 pixels apart count as a drag, not a tap, so nothing loads.
		Host.Press(at);
		Host.Release(at + new Vector2(10, 0));
		Assert.Equal("", Application.loadedLevelName);

		// The tap records 4 as the selected level. With the store unpaid, it sends a single
		// "unlockallmissions" request and leaves the finished count at 2.
		Game.Tap(locked);
		Assert.Equal("", Application.loadedLevelName);
		Assert.Equal(4, PlayerPrefs.GetInt("SelectedLevelNo"));
		Assert.Equal(2, PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
		Assert.Equal("unlockallmissions", Assert.Single(Store.AppStore.requests));

		// With nothing finished, Level3 is locked too, and its tap sends the same request instead
		// of loading a scene.
		Mode1(0);
		var third = Game.Button("Level3ImgRegion0", 0, 0);
		Host.Frame();
		Game.Tap(third);
		Assert.Equal("", Application.loadedLevelName);
		Assert.Equal("unlockallmissions", Assert.Single(Store.AppStore.requests));
	}

	[Fact]
	public void Mode1EnergyPanelBlocksTheScreenWhileOpen()
	{
		var screen = Mode1(1);
		Host.Frame();
		// Opening the energy panel sets AdManager.PopOpened, and while the panel is open the badge
		// counter tap must not load the badge store.
		Game.Tap(screen.EnergyBg);
		Assert.True(screen.energyObj.activeSelf);
		Assert.True(AdManager.PopOpened);
		Game.Tap(screen.Badgebg);
		Assert.Equal("", Application.loadedLevelName);

		Game.Tap(screen.EnergyVideo);
		// The video adds 4 badges to the 3 seeded ones.
		Assert.Equal(7, PlayerPrefs.GetInt("TotalBadges"));

		Game.Tap(screen.EnergyClose);
		Assert.False(screen.energyObj.activeSelf);
		// PopOpened is cleared within half a second of closing. After that, the badge counter tap
		// loads StoreBadge and records where it came from.
		Host.Wait(0.5f);
		Assert.False(AdManager.PopOpened);
		Game.Tap(screen.Badgebg);
		Assert.Equal("StoreBadge", Application.loadedLevelName);
		Assert.Equal("MovedToBadgeStoreFrmMode1LevelSel", PlayerPrefs.GetString("FromMode1LevelSel"));

		screen = Mode1(1);
		Host.Frame();
		Game.Tap(screen.EnergyBg);
		Game.Tap(screen.EnergyPurchase);
		// The energy purchase button loads EnergyStore within a tenth of a second and marks the
		// trip.
		Host.Wait(0.1f);
		Assert.Equal("EnergyStore", Application.loadedLevelName);
		Assert.Equal("MovedToEnergyStoreFrmMode1LevelSel", PlayerPrefs.GetString("FromMode1LevelSel"));

		// Reopens the screen without Game.Fresh, so the prefs from Mode1(1) still mark mission 2
		// as open and its tap reaches the gun shop.
		Mode1Scene();
		var mission = Game.Button("Level2ImgRegion0", 0, 0);
		Host.Frame();
		Game.Tap(mission);
		Assert.Equal("GunChange", Application.loadedLevelName);
	}

	[Fact]
	public void Mode1RatingAndSharingPopupsAndBack()
	{
		Mode1(1);
		var rate = new GameObject("RatePopup");
		var share = new GameObject("SharePopup");
		Game.Button("Rateit", -3, 2, rate);
		var closeRate = Game.Button("Closeit", -1, 2, rate);
		var closeShare = Game.Button("ShareClose", 1, 2, share);
		var shareButton = Game.Button("Sharebtn", 3, 2, share);
		Host.Frame();

		// Rateit is found by name. The rate and share buttons open and share the same store page,
		// and each close button hides its popup within half a second.
		Game.Tap(GameObject.Find("Rateit"));
		Assert.Equal("market://details?id=com.example.hunt3d", Host.OpenedURL);
		Game.Tap(closeRate);
		Host.Wait(0.5f);
		Assert.False(rate.activeSelf);

		Game.Tap(shareButton);
		Host.Wait(0.5f);
		Assert.Equal("market://details?id=com.example.hunt3d", Assert.Single(FB.shared).OriginalString);
		Game.Tap(closeShare);
		Host.Wait(0.5f);
		Assert.False(share.activeSelf);

		// The back button returns to MenuNew.
		Game.Tap(Game.Button("BackBtn", 0, -3));
		Host.Wait(0.5f);
		Assert.Equal("MenuNew", Application.loadedLevelName);
	}

	/// <summary>
	/// Seeds mode 2 with five finished missions, skill level 2, 1000 points and the first-visit
	/// flag, then opens LevelSelection.
	/// </summary>
	static LevelSelection Regions()
	{
		Game.Fresh();
		Game.Prefs("TanzaniaMode", 1, "CurrentlyPlayingMode1", 2, "CurrentlyPlayingMode2", 1, "NoOfLevelsFinishedInMode2", 5,
			"SkillLevel", 2, "TotalScore", 1000, "FirstTimeCameToLevelSelection", 1);
		return Game.Screen<LevelSelection>();
	}

	[Fact]
	public void LevelSelectionLevelsUpMovesBetweenRegionsAndOpensTheGunSelection()
	{
		var screen = Regions();
		var next = Game.Button("NextBtn", 3, -3);
		Host.Frame();
		// The seeded skill level brings up the level-up panel on the first frame, showing level 3
		// and hiding the normal buttons.
		Assert.True(screen.LevelUpObject.activeSelf);
		Assert.False(screen.ButtonsObject.activeSelf);
		Assert.Equal("3", screen.SkillLevelTest.text);

		Game.Tap(Game.Button("levelUpContinueBtn", 0, 0));
		Host.Wait(0.5f);
		// Continuing saves skill level 3 and adds 100 to the 1000 points.
		Assert.Equal(3, PlayerPrefs.GetInt("SkillLevel"));
		Assert.Equal(1100, PlayerPrefs.GetInt("TotalScore"));
		Assert.False(screen.LevelUpObject.activeSelf);
		Assert.True(screen.ButtonsObject.activeSelf);

		Host.Key(KeyCode.Escape);
		// Escape switches to region selection at count 2. Next and back then step the count by one
		// and show Region[count - 1].
		Assert.Equal("SelectRegion", LevelSelection.PlayerAtWhichState);
		Assert.Equal(2, LevelSelection.CurrentCount);
		Game.Tap(screen.LevelnxtBtn);
		Assert.Equal(3, LevelSelection.CurrentCount);
		Assert.True(screen.Region[2].activeSelf);
		Game.Tap(screen.LevelBackBtn);
		Assert.Equal(2, LevelSelection.CurrentCount);
		Assert.True(screen.Region[1].activeSelf);
		Game.Tap(Game.Button("Region1", 0, 3));
		Host.Wait(0.5f);
		Assert.True(screen.Mode2Lvls.activeSelf);

		// Mission 4 of region 1 is open with five finished, so it is selected with its animals
		// shown, and NEXT loads GunSelection.
		Game.Tap(Game.Button("Level4ImgRegion1", -3, 0));
		Assert.Equal(4, PlayerPrefs.GetInt("SelectedLevelNo"));
		Assert.True(screen.Mode2AnimalsToKill[4].activeSelf);
		Game.Tap(next);
		Host.Wait(0.5f);
		Assert.Equal("GunSelection", Application.loadedLevelName);
		Assert.Equal("CameToGunSelFromLevelsel", LevelSelection.ToWhichStatePlayerMovedFromLevelSel);

		Game.Fresh();
		// A second run in mode 1 with nothing finished still opens the first mission and reaches
		// GunSelection.
		Game.Prefs("CurrentlyPlayingMode1", 1, "FirstTimeCameToLevelSelection", 1);
		screen = Game.Screen<LevelSelection>();
		next = Game.Button("NextBtn", 3, -3);
		Host.Frame();
		Game.Tap(Game.Button("Level1ImgRegion0", -3, 0));
		Assert.True(screen.NEXTBtn.activeSelf);
		Game.Tap(next);
		Host.Wait(0.5f);
		Assert.Equal("GunSelection", Application.loadedLevelName);
	}

	[Fact]
	public void LevelSelectionUnlocksModesAtTheirThresholdsAndHoldsBackALockedMission()
	{
		Game.Fresh();
		// Finished counts of 7 in mode 2 and 10 in the water and frozen zones set the
		// CurrentlyPlaying keys of several modes to the values asserted below on the first frame.
		Game.Prefs("NoOfLevelsFinishedInMode2", 7, "NoOfLevelsFinishedInWaterZone", 10, "NoOfLevelsFinishedInFrozenMode2", 10);
		Game.Screen<LevelSelection>();
		Host.Frame();
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentlyPlayingJeepMode"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingMode2"));
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentlyPlayingMode1"));
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingWaterZone"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingFrozenMode2"));
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs"));
		// Two Escapes from the SelectLevel state end in SelectRegion and leave the frozen finished
		// count at 10.
		LevelSelection.PlayerAtWhichState = "SelectLevel";
		Host.Key(KeyCode.Escape);
		Assert.Equal(10, PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"));
		Host.Key(KeyCode.Escape);
		Assert.Equal("SelectRegion", Application.loadedLevelName);
		Assert.Equal(10, PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"));

		var screen = Regions();
		var next = Game.Button("NextBtn", 3, -3);
		Host.Frame();
		// With five missions finished in mode 2, mission 6 stays locked, and NEXT loads nothing.
		Game.Tap(Game.Button("Level6ImgRegion1", -3, 0));
		Game.Tap(next);
		Host.Wait(0.5f);
		Assert.Equal("", Application.loadedLevelName);
	}

	[Fact]
	public void LevelSelectionEnergyVideoAndLinks()
	{
		var screen = Regions();
		Host.Frame();
		// The video adds 4 badges to an unset count of 0 and shows a rewarded video. MoreGames
		// opens a store search, and the purchase button loads EnergyStore, marking the trip in
		// FromLevelSel.
		Game.Tap(screen.EnergyBg);
		Assert.True(screen.energyObj.activeSelf);
		Game.Tap(screen.EnergyVideo);
		Assert.Equal(4, PlayerPrefs.GetInt("TotalBadges"));
		Assert.Contains("rewardedVideo", Advertisement.shown);
		Game.Tap(screen.MoreGames);
		Assert.StartsWith("market://search", Host.OpenedURL);
		Game.Tap(screen.EnergyPurchase);
		Host.Wait(0.1f);
		Assert.Equal("EnergyStore", Application.loadedLevelName);
		Assert.Equal("MovedToEnergyStoreFrmMode1LevelSel", PlayerPrefs.GetString("FromLevelSel"));
	}
}
