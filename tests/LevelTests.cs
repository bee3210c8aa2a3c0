/*
 * Tests for the screens around a mission: the HuntFactors briefing, the messages before level
 * complete, LevelComplete's pay, unlocks and routing, LevelFail, the per-mode level loaders and
 * the loading scene. Each case starts from Game.Fresh with its own PlayerPrefs, builds the screen
 * with Game.Screen or with Levels, and then steps frames or waits. It checks texts, static values,
 * prefs written by the screen, and the scene that ends up loaded.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Facebook.Unity;
using Xunit;

public class LevelTests
{
	[Fact]
	public void BriefingShowsTheMissionTaskAndCashAndHuntShowsTheLevel()
	{
		Game.Fresh();
		Game.Prefs("SelectedLevelNo", 2, "CanShowTheHuntFactor", 1);
		var briefing = Game.Screen<HuntFactors>();
		// The briefing fills its texts within 0.3 seconds. Level 2 asks for 2 zebras and pays
		// 1500.
		Host.Wait(0.3f);
		Assert.Equal("Kill 2 Zebra by lungs.", briefing.TaskText.text);
		Assert.Equal("1500", briefing.CashToEarnText.text);
		Assert.Equal(1500, HuntFactors.ScoreToAdd);
		Assert.True(briefing.TaskObj.activeSelf);
		Assert.False(briefing.levelInst.activeSelf);
		// The effect is instantiated, so it is found under its "(Clone)" name.
		Assert.NotNull(GameObject.Find("NewEffect(Clone)"));

		Game.Tap(briefing.HuntBtn);
		Assert.False(briefing.TaskObj.activeSelf);
		// Hunt swaps the task panel for the level and its buttons.
		Assert.True(briefing.levelInst.activeSelf);
		Assert.True(briefing.ButtonsObj.activeSelf);
	}

	[Fact]
	public void BriefingTableReplayAndFreeMode()
	{
		int[] levels = { 0, 15, 91 };
		// The pay for levels 0, 15 and 91 is 500, 960 and 200, matched by index.
		int[] cash = { 500, 960, 200 };
		for (int i = 0; i < levels.Length; i++)
		{
			Game.Fresh();
			Game.Prefs("SelectedLevelNo", levels[i], "CanShowTheHuntFactor", 1);
			var briefing = Game.Screen<HuntFactors>();
			Host.Wait(0.3f);
			Assert.Equal(cash[i], HuntFactors.ScoreToAdd);
		}

		Game.Fresh();
		var replay = Game.Screen<HuntFactors>();
		Host.Wait(0.3f);
		// Without CanShowTheHuntFactor, the replay briefing shows the generic "Kill." and 50.
		Assert.Equal("Kill.", replay.TaskText.text);
		Assert.Equal("50", replay.CashToEarnText.text);

		Game.Fresh();
		Game.Prefs("SelectedFreeMode", 1);
		var free = Game.Screen<HuntFactors>();
		Host.Frame();
		// Free mode skips the task panel and shows the level after a single frame.
		Assert.False(free.TaskObj.activeSelf);
		Assert.True(free.levelInst.activeSelf);
	}

	[Fact]
	public void BeforeLevelCompleteShowsTheIntroMessageAndContinues()
	{
		Game.Fresh();
		var screen = Game.Screen<LevelCompleteBefore>();
		Host.Frame();
		Assert.False(screen.PopupText.enabled);
		Host.Wait(1.3f);
		Assert.True(screen.PopupText.enabled);
		// With IntroLevelIsDone unset the message is "Excellent Job!". With it set to 2, the
		// message is one of three, which is why Contains is used below.
		Assert.Equal("Excellent Job!", screen.PopUpText1.text);
		Host.Tap(screen.ContinueBtn.GetScreenRect().center);
		Assert.Equal("LevelComplete", Application.loadedLevelName);

		Game.Fresh();
		Game.Prefs("IntroLevelIsDone", 2);
		screen = Game.Screen<LevelCompleteBefore>();
		Host.Frame();
		Assert.Contains(screen.PopUpText1.text, new[] { "Great Job!", "Bravo!", "Great Kill!" });
		Assert.Equal(1, PlayerPrefs.GetInt("FirstTimeCameToLevelSelection"));
	}

	static LevelComplete Complete(params object[] prefs)
	{
		Game.Fresh();
		Game.Prefs(prefs);
		Host.Scenes["Loading 1"] = () => Host.Make<LoadingNew1>();
		var screen = Game.Screen<LevelComplete>();
		// NextBtn is made after the screen and found later by name.
		Game.Button("NextBtn", 0, -3);
		return screen;
	}

	[Fact]
	public void LevelCompletePaysRevealsTheRewardsAndNextReturnsToMissions()
	{
		// Game.Fresh does not reset this static, so it is set here and carries into the later
		// Complete call in this test.
		HuntFactors.ScoreToAdd = 500;
		var screen = Complete("TotalScore", 1000, "TotalBadges", 4, "NoOfLevelsFinishedInMode1", 1);
		Host.Frame();
		Assert.Equal(1500, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal(500, PlayerPrefs.GetInt("ScoreForTheLevel"));
		// The total goes from 1000 to 1500, the level score is 500, and the badges go from 4 to 6.
		Assert.Equal(6, PlayerPrefs.GetInt("TotalBadges"));
		Assert.Equal("video", Assert.Single(Advertisement.shown));
		Assert.False(screen.CashText.enabled);
		Assert.True(screen.Effect1.activeSelf);

		// The rewards appear at half-second steps: the cash text, then the badge text reading "2",
		// then the third effect turns off as the cash text settles on "500".
		Host.Wait(0.5f);
		Assert.True(screen.CashText.enabled);
		Assert.False(screen.BadgesText.enabled);
		Assert.True(screen.Effect2.activeSelf);
		Host.Wait(0.5f);
		Assert.True(screen.BadgesText.enabled);
		Assert.Equal("2", screen.BadgesText.text);
		Host.Wait(0.5f);
		Assert.False(screen.Effect3.activeSelf);
		Assert.Equal("500", screen.CashText.text);

		Game.Tap(GameObject.Find("NextBtn"));
		Host.Wait(0.5f);
		Assert.Equal("Mode1LevelSelection", Application.loadedLevelName);

		screen = Complete();
		screen.Share();
		// Share must post exactly one link, the store address.
		Assert.Equal("market://details?id=com.example.hunt3d", Assert.Single(FB.shared).OriginalString);
	}

	[Fact]
	public void LevelCompleteCashBranchesAndModeUnlocks()
	{
		// CanAddTheScore adds 50, from 100 to 150. Ten JeepMode levels finished sets the mode
		// values checked below.
		Complete("TotalScore", 100, "CanAddTheScore", 1, "NoOfLevelsFinishedInJeepMode", 10);
		Host.Frame();
		Assert.Equal(150, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentlyPlayingWaterZone"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingJeepMode"));
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentlyPlayingMode2"));

		Complete("TotalScore", 100, "SelectedFreeMode", 1, "NoOfLevelsFinishedInMode2", 7, "NoOfLevelsFinishedInMode1", 15);
		Host.Frame();
		// Free mode adds 200, from 100 to 300, keeps BonusLevel at 0, and Escape clears
		// SelectedFreeMode as it returns to SelectRegion.
		Assert.Equal(300, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentlyPlayingJeepMode"));
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentlyPlayingMode1"));
		Assert.Equal(0, PlayerPrefs.GetInt("BonusLevel"));
		Host.Key(KeyCode.Escape);
		Host.Wait(0.5f);
		Assert.Equal("SelectRegion", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("SelectedFreeMode"));
	}

	[Fact]
	public void LevelCompleteBonusSequenceAndTheSceneNextOpens()
	{
		// With the mode counts at 15, 7 and 10, BonusLevel is set and the count of bonus plays
		// goes from 2 to 3; Next then loads BonusLevel through "Loading 1".
		Complete("NoOfLevelsFinishedInMode1", 15, "NoOfLevelsFinishedInMode2", 7, "NoOfLevelsFinishedInJeepMode", 10, "NoOfTimesBonusLevelPlayed", 2);
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("BonusLevel"));
		Assert.Equal(3, PlayerPrefs.GetInt("NoOfTimesBonusLevelPlayed"));
		Game.Tap(GameObject.Find("NextBtn"));
		Host.Wait(0.6f);
		Assert.Equal("BonusLevel", LoadingNew1.LevelToLoad);
		Assert.Equal("BonusLevel", Application.loadedLevelName);

		Complete("NoOfLevelsFinishedInMode1", 16, "NoOfLevelsFinishedInMode2", 7, "NoOfLevelsFinishedInFrozenMode2", 10, "NoOfTimesBonusLevelPlayed", 9);
		Host.Frame();
		Assert.Equal(10, PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingFrozenMode2"));
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs"));
		Assert.Equal(1, PlayerPrefs.GetInt("BonusLevel"));
		Host.Key(KeyCode.Escape);
		Host.Wait(0.6f);
		Assert.Equal("BonusLevel", Application.loadedLevelName);

		// Mode1 at 16 alone routes Escape to BonusLevelSnowMode, while 15 goes to
		// Mode1LevelSelection, and 15 with Mode2 at 2 goes to LevelSelection.
		Complete("NoOfLevelsFinishedInMode1", 16);
		Host.Frame();
		Host.Key(KeyCode.Escape);
		Host.Wait(0.6f);
		Assert.Equal("BonusLevelSnowMode", Application.loadedLevelName);

		Complete("NoOfLevelsFinishedInMode1", 15);
		Host.Frame();
		Host.Key(KeyCode.Escape);
		Host.Wait(0.6f);
		Assert.Equal("Mode1LevelSelection", Application.loadedLevelName);

		Complete("NoOfLevelsFinishedInMode1", 15, "NoOfLevelsFinishedInMode2", 2);
		Host.Frame();
		Host.Key(KeyCode.Escape);
		Host.Wait(0.6f);
		Assert.Equal("LevelSelection", Application.loadedLevelName);
	}

	[Fact]
	public void LevelFailUnlocksShowsTotalsAndReturnsToMissions()
	{
		Game.Fresh();
		Game.Prefs("NoOfLevelsFinishedInMode2", 7, "TotalScore", 320, "TotalBadges", 9);
		var screen = Game.Screen<LevelFail>();
		Game.Button("NextBtn", 0, -3);
		Host.Frame();
		Assert.Equal("video", Assert.Single(Advertisement.shown));
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentlyPlayingJeepMode"));
		// Failing with 7 Mode2 levels gives CurrentlyPlayingMode2 the value 2, where completing in
		// the JeepMode case above gave 3.
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingMode2"));
		Assert.Equal("320", screen.TotalScore.text);
		Assert.Equal("9", screen.TotalBadges.text);
		Game.Tap(GameObject.Find("NextBtn"));
		Host.Wait(0.5f);
		Assert.Equal("Mode1LevelSelection", Application.loadedLevelName);

		Game.Fresh();
		Game.Prefs("NoOfLevelsFinishedInFrozenMode2", 10);
		Game.Screen<LevelFail>();
		Host.Frame();
		// The FrozenMode2 count stays at 10 while the two unlock values below are written.
		Assert.Equal(10, PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"));
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentlyPlayingFrozenMode2"));
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs"));
	}

	/// <summary>
	/// These are the loaders that pick their level from SelectedLevelNo.
	/// </summary>
	static readonly Type[] Loaders =
	{
		typeof(LevelInstiatianterMode1), typeof(LevelInstantiaterMode2), typeof(LevelInstantiaterWaterZone),
		typeof(LevelInstantiaterFrozenMode), typeof(LevelInstFrozenMode2), typeof(LevelInstantiaterLifeSaver),
		typeof(LevelInstantiaterkillorGetKilled), typeof(LevelInstantiaterAngryWolf), typeof(LevelInstHelicopterLevel),
		typeof(LevelInstSafariMode),
	};

	/// <summary>
	/// Makes six named level objects in the given active state and hands them to a new loader
	/// through its public Levels field. Any type passed in must have that field.
	/// </summary>
	static GameObject[] Levels(Type loader, bool active)
	{
		var levels = new GameObject[6];
		for (int i = 0; i < levels.Length; i++)
		{
			levels[i] = new GameObject("Level" + i);
			levels[i].SetActive(active);
		}
		var script = new GameObject(loader.Name).AddComponent(loader);
		loader.GetField("Levels").SetValue(script, levels);
		return levels;
	}

	[Fact]
	public void LevelLoadersKeepOnlyTheSelectedLevel()
	{
		foreach (Type loader in Loaders)
		{
			Game.Fresh();
			Game.Prefs("SelectedLevelNo", 2);
			var levels = Levels(loader, true);
			Host.Frame();
			// Only index 2, the one in SelectedLevelNo, may stay active.
			for (int i = 0; i < levels.Length; i++) Assert.Equal(i == 2, levels[i].activeSelf);
		}

		Game.Fresh();
		Game.Prefs("NoOfLevelsFinishedInMode1", 3);
		var byProgress = Levels(typeof(LevelInstantiater), true);
		Host.Frame();
		// LevelInstantiater instead picks its level from NoOfLevelsFinishedInMode1, here 3.
		for (int i = 0; i < byProgress.Length; i++) Assert.Equal(i == 3, byProgress[i].activeSelf);
	}

	[Fact]
	public void FreeModeShowsOneOfTheFirstFourLevels()
	{
		foreach (Type loader in new[] { typeof(LevelInstantiater), typeof(LevelInstiatianterMode1) })
		{
			Game.Fresh();
			Game.Prefs("SelectedFreeMode", 1, "SelectedLevelNo", 5);
			// The levels start inactive, and SelectedLevelNo 5 must be ignored in free mode.
			var levels = Levels(loader, false);
			Host.Frame();
			Assert.Single(Array.FindAll(levels, l => l.activeSelf));
			// Exactly one level becomes active, and its index is below 4.
			Assert.True(Array.FindIndex(levels, l => l.activeSelf) < 4);
		}
	}

	[Fact]
	public void LoadingSceneLoadsTheLevelToLoad()
	{
		Game.Fresh();
		Host.Scenes["Loading 1"] = () => Host.Make<LoadingNew1>();
		LoadingNew1.LevelToLoad = "Mode2WildLife";
		Application.LoadLevel("Loading 1");
		// Loading "Loading 1" directly must reach the named level within 0.1 seconds.
		Host.Wait(0.1f);
		Assert.Equal("Mode2WildLife", Application.loadedLevelName);
	}
}
