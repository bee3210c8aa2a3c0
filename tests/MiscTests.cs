/*
 * Checks single game components in isolation: the free-gift timer, the name field, screen-relative
 * layout, texture-to-sprite conversion, water scrolling, the play button, energy refill, and the
 * ad, purchase and sharing calls. Tests reset state with Game.Fresh and create components or
 * screens. They advance simulated time with Host.Frame and Host.Wait, then read results from
 * PlayerPrefs, transforms, sprites and the recorded ad, store and share lists. Two tests rely on
 * Unity's rule that a destroyed object converts to false.
 */
using System;
using Facebook.Unity;
using Store;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MiscTests
{
	[Fact]
	public void FreeGiftIsCalledAfterItsTimeByOneInstanceAcrossScenes()
	{
		Game.Fresh();
		var gift = Host.Make<FreeGiftScript>();
		gift.TimeToCallTheFreeGift = 3;
		var second = Host.Make<FreeGiftScript>();
		Host.Frame();
		// The second instance is expected to be destroyed within the first frame, which
		// Assert.False detects through UnityEngine.Object's false conversion once destroyed.
		Assert.False(second);
		Application.LoadLevel("MenuNew");
		// The gift is due at 3 seconds. At 2.5 seconds, after a scene load, the original instance
		// must still exist and the flag must still be 0. One more second, 3.5 in total, must set
		// CallFreeGift to 1.
		Host.Wait(2.5f);
		Assert.True(gift);
		Assert.Equal(0, PlayerPrefs.GetInt("CallFreeGift"));
		Host.Wait(1);
		Assert.Equal(1, PlayerPrefs.GetInt("CallFreeGift"));
	}

	[Fact]
	public void PlayerNameFieldKeepsSixCharactersAndIsSaved()
	{
		Game.Fresh();
		var field = Host.Make<EnterYourName>();
		Host.Frame();
		Host.Type("abc");
		// Three typed characters are expected to leave exactly this six-character value in
		// newString.
		Assert.Equal("gkdgja", field.newString);

		// GetInput is fed the field's value directly, so the check below covers saving separately
		// from typing.
		Host.Make<GEtInput>().GetInput(field.newString);
		Assert.Equal("gkdgja", PlayerPrefs.GetString("PlayerName"));
	}

	[Fact]
	public void ScreenLayoutPlacesAndStretchesFromTheCamera()
	{
		Game.Fresh();
		var left = new GameObject("Left").AddComponent<SpriteButtonLeftPos>();
		left.ValueToMove = 10;
		var right = new GameObject("Right").AddComponent<SpriteButtonLeftPos1>();
		right.ValueToMovel = 1;
		// 1024 by 768 pixels at 100 pixels per unit make a sprite 10.24 by 7.68 units.
		var sprite = Sprite.Create(new Texture2D(1024, 768), new Rect(0, 0, 1024, 768), new Vector2(0.5f, 0.5f), 100);
		var fill = new GameObject("Fill").AddComponent<SpriteSize>();
		fill.gameObject.AddComponent<SpriteRenderer>().sprite = sprite;
		var fillx = new GameObject("Fillx").AddComponent<SpriteSizex>();
		var hidden = fillx.gameObject.AddComponent<SpriteRenderer>();
		hidden.sprite = sprite;
		hidden.enabled = false;
		Host.Frame();
		// The fill scales expected below, 1.5625 = 16 / 10.24 and 10 / 7.68, stretch that sprite
		// to 16 by 10 units. Against such a view, -6.4 is a tenth of the 16-unit width in from a
		// left edge at -8, and 7 is one unit in from a right edge at 8.
		Assert.Equal(-6.4f, left.transform.position.x, 3);
		Assert.Equal(7, right.transform.position.x, 3);
		Assert.Equal(1.5625f, fill.transform.localScale.x, 3);
		Assert.Equal(10 / 7.68f, fill.transform.localScale.y, 3);
		// SpriteSizex is expected to stretch in x even though its renderer is disabled.
		Assert.Equal(1.5625f, fillx.transform.localScale.x, 3);

		// With its renderer disabled, SpriteSize must leave a reset scale alone on the next frame.
		fill.GetComponent<SpriteRenderer>().enabled = false;
		fill.transform.localScale = Vector3.one;
		Host.Frame();
		Assert.Equal(1, fill.transform.localScale.x);

		// 2560 by 1600 keeps the 16:10 ratio of that view, so the same world position is expected
		// at the higher pixel count.
		Screen.SetResolution(2560, 1600, true);
		var wide = new GameObject("Wide").AddComponent<SpriteButtonLeftPos>();
		wide.ValueToMove = 10;
		Host.Frame();
		Assert.Equal(-6.4f, wide.transform.position.x, 3);
	}

	/// <summary>
	/// Builds an object whose renderer material holds a blank square texture of the given side, the
	/// input both sprite converters read.
	/// </summary>
	static GameObject Picture(int size)
	{
		var picture = new GameObject("Picture");
		picture.AddComponent<Renderer>().material.mainTexture = new Texture2D(size, size);
		return picture;
	}

	[Fact]
	public void TexturesBecomeSpritesInTheirScenes()
	{
		Game.Fresh();
		Application.LoadLevel("LevelComplete");
		Host.Frame();
		var inst = new GameObject("Inst").AddComponent<SpriteInst1>();
		inst.ImgObj1 = Picture(512);
		inst.SpriteObj = new GameObject("Sprite").AddComponent<SpriteRenderer>();
		Host.Frame();
		// 512 pixels become 5.12 units, so the new sprite uses 100 pixels per unit.
		Assert.Equal(5.12f, inst.SpriteObj.sprite.bounds.size.x, 3);
		var shown = inst.SpriteObj.sprite;
		Host.Frame();
		// The sprite from the previous frame is expected to be destroyed and replaced by a fresh
		// one on the next frame.
		Assert.False(shown);
		Assert.True(inst.SpriteObj.sprite);

		Game.Fresh();
		Application.LoadLevel("EditPhotoScene");
		Host.Frame();
		var photo = new GameObject("Inst").AddComponent<SpriteInstantiater>();
		photo.ImgObj = Picture(200);
		photo.SpriteObj = new GameObject("Sprite").AddComponent<SpriteRenderer>();
		Host.Frame();
		// 200 pixels give 2 units.
		Assert.Equal(2, photo.SpriteObj.sprite.bounds.size.x, 3);
		Host.Wait(2.1f);
		// After about two seconds the static TempBool1 is set. From then on, a new 400-pixel
		// texture must not change the sprite, which stays 2 units instead of 4.
		Assert.True(SpriteInstantiater.TempBool1);
		photo.ImgObj.GetComponent<Renderer>().material.mainTexture = new Texture2D(400, 400);
		Host.Frame();
		Assert.Equal(2, photo.SpriteObj.sprite.bounds.size.x, 3);
	}

	[Fact]
	public void WaterScrollsWithTime()
	{
		Game.Fresh();
		var water = new GameObject("Water").AddComponent<WaterMove>();
		water.gameObject.AddComponent<Renderer>();
		Host.Frame();
		// The offset starts at 1 and falls by 0.02 per second of elapsed time.
		Assert.Equal(1, water.GetComponent<Renderer>().material.mainTextureOffset.x, 3);
		Host.Wait(1);
		Assert.Equal(0.98f, water.GetComponent<Renderer>().material.mainTextureOffset.x, 3);
	}

	[Fact]
	public void PlayButtonPunches()
	{
		Game.Fresh();
		new GameObject("Tester").AddComponent<Test>();
		var play = Game.Button("PLAY", 0, 0);
		Game.Tap(play);
		Host.Frame();
		Host.Frame();
		// Two frames after the tap the button is scaled above 1, and within half a second it is
		// back to 1.
		Assert.True(play.transform.localScale.x > 1);
		Host.Wait(0.5f);
		Assert.Equal(1, play.transform.localScale.x, 3);
	}

	[Fact]
	public void EnergyStartsFullRefillsOverTimeAndShowsTheCountdown()
	{
		Game.Fresh();
		var energy = Host.Make<EnergyCalculator>();
		energy.SecondsForOneEnergy = 3;
		Host.Frame();
		// With no saved value, energy starts at the full 10.
		Assert.Equal(10, PlayerPrefs.GetInt("Energy"));

		PlayerPrefs.SetInt("Energy", 9);
		var store = Game.Screen<EnergyStore>();
		// One second into a 3-second refill, the countdown shows two seconds left. At 3.1 seconds
		// in total one energy is added, reaching 10, and the static countdown restarts at 3
		// seconds.
		Host.Wait(1.1f);
		Assert.Equal("Next Energy in : 00:02", store.TimeForNextEnergy.text);
		Host.Wait(2);
		Assert.Equal(10, PlayerPrefs.GetInt("Energy"));
		Assert.Equal("00:03", EnergyCalculator.CountDownTimer);
	}

	[Fact]
	public void EnergyCountsTheTimeAwayUpToFull()
	{
		Game.Fresh();
		// Five energy, 300 seconds per energy, last saved 20 minutes ago: 1200 / 300 = 4 units are
		// credited, giving 9. The countdown shows a full 5 minutes.
		Game.Prefs("Energy", 5, "EnergyTotalSeconds", 300, "EnergyOldDate", DateTime.Now.AddMinutes(-20).ToBinary().ToString());
		Host.Make<EnergyCalculator>();
		Host.Frame();
		Assert.Equal(9, PlayerPrefs.GetInt("Energy"));
		Assert.Equal("05:00", EnergyCalculator.CountDownTimer);

		Game.Fresh();
		// A day away would credit far more than the 8 missing units, and the result is capped at
		// 10.
		Game.Prefs("Energy", 2, "EnergyTotalSeconds", 300, "EnergyOldDate", DateTime.Now.AddDays(-1).ToBinary().ToString());
		Host.Make<EnergyCalculator>();
		Host.Frame();
		Assert.Equal(10, PlayerPrefs.GetInt("Energy"));
	}

	[Fact]
	public void AdsVideosPurchasesAndSharing()
	{
		Game.Fresh();
		Host.Frame();
		// LvlSelection with 0 shows nothing, while LF with 1 initializes ads and shows exactly one
		// "video" ad.
		AdManager.instance.RunActions(AdManager.PageType.LvlSelection, 0);
		Assert.Empty(Advertisement.shown);
		AdManager.instance.RunActions(AdManager.PageType.LF, 1);
		Assert.True(Advertisement.isInitialized);
		Assert.Equal("video", Assert.Single(Advertisement.shown));

		bool rewarded = false;
		// The callback is expected to run before the call returns, with true; the purchase
		// callback below is checked the same way.
		AdManager.instance.ShowRewardVideoWithCallback(result => rewarded = result);
		Assert.True(rewarded);

		bool? paid = null;
		// With the store unpaid, the purchase reports false, and neither purchase writes Gun5Buyed
		// or NoOfLevelsFinishedInMode1.
		AdManager.instance.BuyItem(1, true, result => paid = result);
		AdManager.instance.BuyItem(2, true);
		Assert.False(paid);
		Assert.Equal(0, PlayerPrefs.GetInt("Gun5Buyed"));
		Assert.Equal(0, PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));

		// One share is recorded for the FacebookShare call.
		AdManager.instance.FacebookShare(0);
		Assert.Single(FB.shared);
	}

	[Fact]
	public void PaidPurchasesUnlockEveryGunAndEveryMission()
	{
		Game.Fresh();
		// With paid set, purchase requests are expected to succeed.
		AppStore.paid = true;
		Game.Prefs("CurrentlyPlayingMode1", 1, "NoOfLevelsFinishedInMode1", 2);
		Game.Screen<Mode1LevelSelection>();
		var locked = Game.Button("Level9ImgRegion0", 0, 0);
		Host.Frame();
		// With two missions finished, the first tap on the locked ninth mission buys the unlock
		// and raises the finished count to 14. The second tap, now on an open mission, loads the
		// gun shop.
		Game.Tap(locked);
		Assert.Equal(14, PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
		Game.Tap(locked);
		Assert.Equal("GunChange", Application.loadedLevelName);

		bool? paid = null;
		AdManager.instance.BuyItem(1, true, result => paid = result);
		Assert.True(paid);
		// Buying item 1 while paid writes 1 to each of Gun1Buyed through Gun8Buyed.
		for (int gun = 1; gun <= 8; gun++) Assert.Equal(1, PlayerPrefs.GetInt("Gun" + gun + "Buyed"));
	}
}
