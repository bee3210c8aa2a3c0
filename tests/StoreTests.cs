/*
 * Tests the energy store, badge store and settings screens: badge-for-energy trades, text counters
 * and navigation. Screens record where they were opened from in PlayerPrefs "From..." keys.
 * Leaving through Continue, Back or Escape loads the screen that key names and resets the key to
 * "None". Returns runs the Escape case for each table row and then once with no key set.
 */
using UnityEngine;
using Xunit;

public class StoreTests
{
	[Fact]
	public void EnergyStoreTradesBadgesForEnergyAndReturnsToTheScreenThatOpenedIt()
	{
		Game.Fresh();
		// With 35 badges and 3 energy, the first offer costs 20 badges and gives 5 energy, leaving
		// 15 badges and 8 energy, shown as "8/10".
		Game.Prefs("TotalBadges", 35, "Energy", 3, "TotalScore", 700, "FromMode1LevelSel", "MovedToEnergyStoreFrmMode1LevelSel");
		var store = Game.Screen<EnergyStore>();
		Host.Frame();
		Assert.False(store.PopUpObj.activeSelf);

		Game.Tap(store.CashBuy1);
		Assert.Equal(8, PlayerPrefs.GetInt("Energy"));
		Assert.Equal(15, PlayerPrefs.GetInt("TotalBadges"));
		Assert.True(store.PopUpObj.activeSelf);
		Assert.Equal("15", store.TotalNoOfBadges.text);
		Assert.Equal("700", store.Totalcash.text);
		Assert.Equal("8/10", store.presentEnergy.text);
		Assert.StartsWith("Next Energy in : ", store.TimeForNextEnergy.text);

		Game.Tap(store.ContineBtn);
		// Continue goes back to the screen named by the From flag and resets that flag.
		Assert.Equal("Mode1LevelSelection", Application.loadedLevelName);
		Assert.Equal("None", PlayerPrefs.GetString("FromMode1LevelSel"));
	}

	[Fact]
	public void EachEnergyOfferHasItsPriceAndShortOfBadgesOpensTheBadgeStore()
	{
		// Each row holds the badge price and the energy gained for offers CashBuy1 to CashBuy6.
		int[,] offers = { { 20, 5 }, { 40, 15 }, { 65, 20 }, { 95, 40 }, { 120, 65 }, { 150, 80 } };
		for (int i = 0; i < 6; i++)
		{
			Game.Fresh();
			// Seeding exactly the price lets the first tap succeed and spend every badge. The
			// second tap, short of badges, leaves energy unchanged and opens the badge store.
			Game.Prefs("TotalBadges", offers[i, 0], "Energy", 1);
			var store = Game.Screen<EnergyStore>();
			// The offer fields are fetched by name through reflection, so one loop covers all six.
			var offer = (GUITexture)typeof(EnergyStore).GetField("CashBuy" + (i + 1)).GetValue(store);
			Host.Frame();
			Game.Tap(offer);
			Assert.Equal(1 + offers[i, 1], PlayerPrefs.GetInt("Energy"));
			Assert.Equal(0, PlayerPrefs.GetInt("TotalBadges"));
			Assert.Equal("", Application.loadedLevelName);

			Game.Tap(offer);
			Assert.Equal(1 + offers[i, 1], PlayerPrefs.GetInt("Energy"));
			Assert.Equal("StoreBadge", Application.loadedLevelName);
			Assert.Equal("MovedToBadgeStoreFromEnergy", PlayerPrefs.GetString("FromEnergyStore"));
		}
	}

	[Fact]
	public void EnergyStoreCountersAndSettingsMarkTheTrip()
	{
		Game.Fresh();
		var store = Game.Screen<EnergyStore>();
		Host.Frame();
		// The cash counter opens CashStore and the settings button opens SettingsScene, each
		// recording the trip in FromEnergyStore.
		Game.Tap(store.Cashbg);
		Assert.Equal("CashStore", Application.loadedLevelName);
		Assert.Equal("MovedToCashStoreFromEnergy", PlayerPrefs.GetString("FromEnergyStore"));

		Game.Fresh();
		store = Game.Screen<EnergyStore>();
		Game.Tap(Game.Button("SettingsBtn", 3, 3));
		Assert.Equal("SettingsScene", Application.loadedLevelName);
		Assert.Equal("MovedToSettingsFromEnergy", PlayerPrefs.GetString("FromEnergyStore"));
	}

	[Fact]
	public void BadgeStoreShowsBadgesAndLinksToEnergyStoreAndBack()
	{
		Game.Fresh();
		Game.Prefs("TotalBadges", 12, "FromLevelSel", "MovedToBadgeStoreFrmMode1LevelSel");
		var store = Game.Screen<StoreBadge>();
		Host.Frame();
		Assert.Equal("12", store.TotalNoOfBadges.text);

		// Purchase opens EnergyStore, Back returns to LevelSelection and clears FromLevelSel, and
		// Settings opens SettingsScene; the screen is reopened without Game.Fresh between steps.
		Game.Tap(Game.Button("PurchaseBtn", 2, 0));
		Host.Wait(0.5f);
		Assert.Equal("EnergyStore", Application.loadedLevelName);
		Assert.Equal("MovedToEnergyStoreFromBadge", PlayerPrefs.GetString("FromBadgeStore"));

		store = Game.Screen<StoreBadge>();
		Game.Tap(Game.Button("BackBtn", -2, 0));
		Host.Wait(0.5f);
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		Assert.Equal("None", PlayerPrefs.GetString("FromLevelSel"));

		store = Game.Screen<StoreBadge>();
		Game.Tap(Game.Button("SettingsBtn", 0, 3));
		Assert.Equal("SettingsScene", Application.loadedLevelName);
		Assert.Equal("MovedToSettingsFromBadge", PlayerPrefs.GetString("FromBadgeStore"));
	}

	// Each row: the flag key, its value, the screen it names.
	static readonly string[][] EnergyReturns =
	{
		new[] { "FromGunSel", "MovedToEnergyStoreFrmGunSel", "GunSelection" },
		new[] { "FromGunChng", "MovedToEnergyStoreFrmMode1LevelSel", "GunChange" },
		new[] { "FromGunUpg", "MovedToEnergyStoreFrmMode1LevelSel", "GunUpgrade" },
		new[] { "FromSelRegion", "MovedToEnergyStoreFrmMode1LevelSel", "SelectRegion" },
		new[] { "FromCashStore", "MovedToEnergyStoreFromCash", "CashStore" },
		new[] { "FromBadgeStore", "MovedToEnergyStoreFromBadge", "StoreBadge" },
	};

	/// <summary>
	/// Same row layout as EnergyReturns, for the settings screen.
	/// </summary>
	static readonly string[][] SettingsReturns =
	{
		new[] { "FromGunUpg", "MovedToSettingsFrmMode1LevelSel", "GunUpgrade" },
		new[] { "FromLevelSel", "MovedToSettingsFrmMode1LevelSel", "LevelSelection" },
		new[] { "FromCashStore", "MovedToSettingsFromCash", "CashStore" },
		new[] { "FromEnergyStore", "MovedToSettingsFromEnergy", "EnergyStore" },
		new[] { "FromBadgeStore", "MovedToSettingsFromBadge", "StoreBadge" },
	};

	/// <summary>
	/// For each row, starts fresh with just that flag set, presses Escape, and expects the named
	/// screen with the flag reset to "None". With no flag set, Escape must load nothing.
	/// </summary>
	static void Returns<T>(string[][] rows) where T : MonoBehaviour, new()
	{
		foreach (var row in rows)
		{
			Game.Fresh();
			Game.Prefs(row[0], row[1]);
			Game.Screen<T>();
			Host.Key(KeyCode.Escape);
			Assert.Equal(row[2], Application.loadedLevelName);
			Assert.Equal("None", PlayerPrefs.GetString(row[0]));
		}
		Game.Fresh();
		Game.Screen<T>();
		Host.Key(KeyCode.Escape);
		Assert.Equal("", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeFromTheEnergyStoreAndSettingsFollowsTheFromFlags()
	{
		Returns<EnergyStore>(EnergyReturns);
		Returns<Settings>(SettingsReturns);
	}

	[Fact]
	public void SettingsTogglesTabsHelpAndHome()
	{
		Game.Fresh();
		Game.Prefs("FromMode1LevelSel", "MovedToSettingsFrmMode1LevelSel");
		var settings = Game.Screen<Settings>();
		Host.Frame();
		// With MusicOn unset, the music plays. The sound switch starts at x 3.15 and moves to 1.9
		// once SoundOn becomes 1.
		Assert.True(settings.Audio.isPlaying);
		Assert.True(settings.SettingsObj.activeSelf);
		Assert.Equal(3.15f, settings.SoundBtnTex.transform.position.x, 3);

		Game.Tap(Game.Button("SoundClickBtn", 0, 0));
		Assert.Equal(1, PlayerPrefs.GetInt("SoundOn"));
		Assert.Equal(1.9f, settings.SoundBtnTex.transform.position.x, 3);

		// About swaps the settings panel for the about panel. HelpNext then moves to page 2,
		// enabling the zoom animation and disabling the swipe one.
		Game.Tap(Game.Button("AboutBtn", 2, 0));
		Assert.True(settings.AboutObj.activeSelf);
		Assert.False(settings.SettingsObj.activeSelf);

		Game.Tap(Game.Button("HelpNext", 4, 0));
		Host.Wait(0.6f);
		Assert.Equal(2, settings.CountForHelp);
		Assert.True(settings.ZoomAnim.enabled);
		Assert.False(settings.SwipeAnim.enabled);

		// Escape follows the FromMode1LevelSel flag seeded above.
		Host.Key(KeyCode.Escape);
		Assert.Equal("Mode1LevelSelection", Application.loadedLevelName);

		Game.Fresh();
		Game.Screen<Settings>();
		// Home returns to MenuNew within half a second.
		Game.Tap(Game.Button("HomeBtn", 0, 2));
		Host.Wait(0.5f);
		Assert.Equal("MenuNew", Application.loadedLevelName);
	}

	[Fact]
	public void SettingsToggleFlipsOncePerTapAndHelpPagesStayWithinOneToFour()
	{
		Game.Fresh();
		// MusicOn 1 means muted, so the audio is not playing after the first frame.
		Game.Prefs("MusicOn", 1);
		var settings = Game.Screen<Settings>();
		var music = Game.Button("MusicClickBtn", 0, 0);
		Host.Frame();
		Assert.False(settings.Audio.isPlaying);

		// Two taps at the same moment flip MusicOn only once. After 0.3 seconds the next tap flips
		// it back, stops the audio and moves the switch to 1.9.
		Game.Tap(music);
		Game.Tap(music);
		Assert.Equal(0, PlayerPrefs.GetInt("MusicOn"));
		Assert.True(settings.Audio.isPlaying);
		Host.Wait(0.3f);
		Game.Tap(music);
		Assert.Equal(1, PlayerPrefs.GetInt("MusicOn"));
		Assert.False(settings.Audio.isPlaying);
		Assert.Equal(1.9f, settings.MusicBtnTex.transform.position.x, 3);

		var prev = Game.Button("HelpPrev", 3, 0);
		var next = Game.Button("HelpNext", -3, 0);
		// HelpPrev on page 1 stays on 1, and four HelpNext taps stop at page 4, where the shoot
		// animation is enabled.
		Game.Tap(prev);
		Host.Wait(0.6f);
		Assert.Equal(1, settings.CountForHelp);
		for (int i = 0; i < 4; i++)
		{
			Game.Tap(next);
			Host.Wait(0.6f);
		}
		Assert.Equal(4, settings.CountForHelp);
		Assert.True(settings.ShootAnim.enabled);
	}
}
