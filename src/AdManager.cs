/*
 * Ads, purchases and sharing, on a single instance that persists across scenes. Each screen calls
 * RunActions as it opens, and the level complete and level fail pages show an interstitial.
 * ShowRewardVideoWithCallback plays the rewarded video. BuyItem buys through the app store: item 1
 * unlocks every gun and item 2 every Mode 1 mission. FacebookShare shares the game's store link.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Facebook.Unity;
using Store;
using System;

public class AdManager : MonoBehaviour {

	public static AdManager instance;

	/// <summary>
	/// Set by Mode1LevelSelection while its energy panel is open; GunChange ignores taps meanwhile.
	/// </summary>
	public static bool PopOpened;

	public enum PageType { LvlSelection, Upgrade, LC, LF }

	string GameId = "YOUR_UNITY_ADS_GAME_ID";

	string StoreLink = "market://details?id=com.example.hunt3d";

	void Awake()
	{
		if(instance)
		{
			DestroyImmediate(transform.gameObject);
		}
		else
		{
			DontDestroyOnLoad(transform.gameObject);
			instance = this;
		}
	}

	void InitializeAds()
	{
		if (!Advertisement.isInitialized) {
			Advertisement.Initialize(GameId);
		}
	}

	public void RunActions(PageType page, int level, int score = 0)
	{
		if (page == PageType.LC || page == PageType.LF) {
			InitializeAds();
			if (Advertisement.IsReady()) {
				Advertisement.Show();
			}
		}
	}

	public void ShowRewardVideoWithCallback(Action<bool> callback)
	{
		InitializeAds();
		if (!Advertisement.IsReady("rewardedVideo")) {
			callback(false);
			return;
		}
		Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = result => callback(result == ShowResult.Finished) });
	}

	public void BuyItem(int item, bool flag, Action<bool> done = null)
	{
		bool paid = AppStore.Purchase(item == 1 ? "unlockallguns" : "unlockallmissions");
		if (paid && item == 1) {
			for (int i = 1; i <= 8; i++) {
				PlayerPrefs.SetInt("Gun" + i + "Buyed", 1);
			}
		}
		// Mode1LevelSelection lets a mission through while its index is at most this count.
		if (paid && item == 2 && PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") < 14) {
			PlayerPrefs.SetInt("NoOfLevelsFinishedInMode1", 14);
		}
		if (done != null) {
			done(paid);
		}
	}

	public void FacebookShare(int id)
	{
		FB.ShareLink(new Uri(StoreLink));
	}
}
