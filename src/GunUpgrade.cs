/*
 * Runs a gun-upgrade screen whose lasting state is kept in PlayerPrefs keys that other scenes also
 * use. Start scales every GUITexture from a 1280x800 layout to the real screen, shows the model of
 * the stored selected gun, hides all price controls and tweens the header, footer, gun and upper
 * bar into place. Each frame, Update refreshes the badge, cash and energy readouts, handles taps
 * on GUITextures and on named 2D colliders, and chooses the price label, highlight spot and
 * purchase controls from the selected gun's stored upgrade count. A purchase tap runs
 * PurchaseBtnAction half a second later; it charges TotalScore, raises the count and clears
 * TempBool. One second later a callback sets TempBool again and may start a gameplay scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;

/// <summary>
/// Most of the Inspector references below are dereferenced in Start or Update without null checks,
/// so an unassigned one throws in the first frame.
/// </summary>
public class GunUpgrade : MonoBehaviour {
	public GUITexture PurchaseBtn;
	public GUITexture BackBtn;
	
	public GUITexture WeaponblackImage;
	public GUITexture HelpTex;
	public GUITexture BgFrame;
	
	/// <summary>
	/// Gate for upgrades. Start sets it true, and a successful purchase in PurchaseBtnAction sets
	/// it false until MakeTheTempBoolTrue or MakeTheTempBoolTrue1 runs one second later. While it
	/// is false, the later count branches in the same PurchaseBtnAction call are skipped, so one
	/// tap buys at most one step. Update's label refresh for counts 0 and 1 also pauses during that
	/// time.
	/// </summary>
	public bool TempBool;

	public int AmountRegForUpgrade;

	public bool CanUpgrade;

	public GUITexture HighlitedTex;
	public GUITexture PowerUpgradetex;
	public GUITexture ZoomUpgradeTex;
	public GUITexture StabilityUpgradeTex;

	/// <summary>
	/// Indexed with SelectedGunNumeberIs minus one, so gun 1 is element 0, and the array needs at
	/// least as many entries as the highest gun number in use.
	/// </summary>
	public GameObject[]GunToVisible;


	/// <summary>
	/// Each gun's label array is indexed by that gun's upgrade count, 0 to 3, so it needs four
	/// entries. Update activates element [count] and never writes the text, so the shown prices and
	/// the costs in PurchaseBtnAction are kept in step by hand.
	/// </summary>
	public GUIText[] Gun1UpgradePrices;
	public GUIText[] Gun2UpgradePrices;
	public GUIText[] Gun3UpgradePrices;
	public GUIText[] Gun4UpgradePrices;
	public GUIText[] Gun5UpgradePrices;
	public GUIText[] Gun6UpgradePrices;
	public GUIText[] Gun7UpgradePrices;
	public GUIText[] Gun8UpgradePrices;

	/// <summary>
	/// Update moves this object onto ZoomUpgradeObj, PowerUpgradeObj or StabilityUpgradeObj to mark
	/// which upgrade the next purchase buys.
	/// </summary>
	public GameObject HighLightedTexObj;
	public GameObject PowerUpgradeObj;
	public GameObject StabilityUpgradeObj;
	public GameObject ZoomUpgradeObj;

	public GameObject FooterObj;
	public GameObject GunsObj;
	public GameObject HeaderObj;

	public GUITexture EnergyBg;
	public GUITexture Cashbg;
	public GUITexture Badgebg;

	public GameObject UpperBar;

	public GUITexture FirstTimeUpgradingTexHelp;

	public GUITexture GoBackHelpTex;
	public GUITexture AlphaBg;
	public GUITexture ContinueBth;
	public GUIText GoBackHelpText;


	public GUIText BackText1;
		
	public GUITexture Gunprisebg;
	
	public GUITexture CashBg;
	
	public GUIText TotalNoOfBadges;
	
	public GUIText Totalcash;

	/// <summary>
	/// Static, so its value survives scene loads. Start resets it to "none" each time this screen
	/// opens.
	/// </summary>
	public static string ToWhichStateMoved;

	/// <summary>
	/// These two are shown as opposites. Every place here that opens NoMoneyObj hides PriceObj, and
	/// closing it through Escape shows PriceObj again.
	/// </summary>
	public GameObject NoMoneyObj;
	public GameObject PriceObj;

	
	/// <summary>
	/// Update pairs index 0 with the zoom spot, 1 with the stability spot and 2 with the power
	/// spot. It activates all of them, then deactivates the one for the next upgrade.
	/// </summary>
	public GameObject[] WhiteTex;


	public GUIText presentEnergy;

	public GUIText TimeForNextEnergy;
	
	public GameObject energyObj;
	public GUITexture BlackBg;
	public GUITexture EnergyFrame;
	public GUITexture EnergyPurchase;
	public GUITexture EnergyVideo;
	public GUITexture EnergyClose;
	
	
	
	public GameObject PurchaseBTNUpg;
	
	
	
	public GUITexture NoCashBg;
	public GUITexture NoCashFrame;
	public GUITexture NoCashBtn;
	public GUITexture NoCashFreeFome;
	

	public GUITexture GunDetails;

	public GUITexture GunPriceBg;
	
	public GUITexture NoMoneyClose;
	
	public GUITexture Gun1detail1;
	public GUITexture Gun1detail2;
	public GUITexture Gun1detail3;
	public GUITexture Gun1detail4;
	
	/// <summary>
	/// Update reads BlackBg1.isActiveAndEnabled. While it is showing, taps on the energy, cash and
	/// badge readouts and on the settings collider are ignored.
	/// </summary>
	public GUITexture BlackBg1;
	public GUITexture Blackbg2;
	public GameObject BlackBgObj;
	
	/// <summary>
	/// Played through this object's AudioSource only when the SoundOn key is 0, so an unset key
	/// counts as sound on.
	/// </summary>
	public AudioClip ButtonActionSound;
	/// <summary>
	/// Spawn position and rotation for the firework effect created on each successful upgrade.
	/// </summary>
	public GameObject InstPos1;

	
	/// <summary>
	/// Reference layout size. GuiTextureSizer treats every width and height passed to it as units
	/// of this 1280x800 page and scales them to Screen.width and Screen.height.
	/// </summary>
	private float buildTexPageWidth = 1280;
	private float buildTexPageHeight = 800;
	
	void Start()
	{
		// At 1280x800 these fill the whole screen on any resolution, because the size equals the
		// reference page. On 1920x1080 the result is 1920x1080 pixels.
		GuiTextureSizer(BlackBg1, 1280, 800);
		GuiTextureSizer(Blackbg2, 1280, 800);
		
		// Hidden here. The FirstTimeUpgrading check further down turns it back on for a first
		// visit, and while BlackBg1 shows, Update ignores the store and settings taps.
		BlackBgObj.gameObject.SetActive(false);

		#region Mode2Life

		GuiTextureSizer(GunPriceBg, 320, 65);
		// The four detail bars widen with the gun number. Gun 3 gets 120, 100, 90 and 110 units.
		// On a 2560-pixel-wide screen, bar one is 2560 * 120 / 1280 = 240 pixels. A gun number
		// outside 1 to 8 matches no branch, and the bars keep their scene sizes.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 1)
		{
			
			GuiTextureSizer(Gun1detail1, 100, 16);
			GuiTextureSizer(Gun1detail2, 80, 16);
			GuiTextureSizer(Gun1detail3, 70, 16);
			GuiTextureSizer(Gun1detail4, 90, 16);
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 2)
		{
			
			GuiTextureSizer(Gun1detail1, 110, 16);
			GuiTextureSizer(Gun1detail2, 90, 16);
			GuiTextureSizer(Gun1detail3, 80, 16);
			GuiTextureSizer(Gun1detail4, 100, 16);
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 3)
		{
			
			GuiTextureSizer(Gun1detail1, 120, 16);
			GuiTextureSizer(Gun1detail2, 100, 16);
			GuiTextureSizer(Gun1detail3, 90, 16);
			GuiTextureSizer(Gun1detail4, 110, 16);
		}
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 4)
		{
			
			GuiTextureSizer(Gun1detail1, 130, 16);
			GuiTextureSizer(Gun1detail2, 110, 16);
			GuiTextureSizer(Gun1detail3, 100, 16);
			GuiTextureSizer(Gun1detail4, 120, 16);
		}
		
		
		

		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 5)
		{
			
			GuiTextureSizer(Gun1detail1, 135, 16);
			GuiTextureSizer(Gun1detail2, 120, 16);
			GuiTextureSizer(Gun1detail3, 110, 16);
			GuiTextureSizer(Gun1detail4, 125, 16);

		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 6)
		{
			
			GuiTextureSizer(Gun1detail1, 140, 16);
			GuiTextureSizer(Gun1detail2, 130, 16);
			GuiTextureSizer(Gun1detail3, 120, 16);
			GuiTextureSizer(Gun1detail4, 130, 16);



		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 7)
		{
			
			GuiTextureSizer(Gun1detail1, 145, 16);
			GuiTextureSizer(Gun1detail2, 140, 16);
			GuiTextureSizer(Gun1detail3, 130, 16);
			GuiTextureSizer(Gun1detail4, 135, 16);
	

		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 8)
		{
			
			GuiTextureSizer(Gun1detail1, 150, 16);
			GuiTextureSizer(Gun1detail2, 145, 16);
			GuiTextureSizer(Gun1detail3, 140, 16);
			GuiTextureSizer(Gun1detail4, 140, 16);

		}

		// From here on the sizes no longer depend on the gun.
		GuiTextureSizer(GunDetails, 403, 215);

		GuiTextureSizer(BlackBg, 1280, 800);
		                                  
		// The energy popup and the no-cash popup use the same frame, button and close-button
		// sizes, so their layouts match on every screen.
		GuiTextureSizer(EnergyFrame, 760, 536);
		                                       GuiTextureSizer(EnergyPurchase, 274, 86);
		                                       GuiTextureSizer(EnergyVideo, 274, 86);
		                                       GuiTextureSizer(EnergyClose, 80, 80);
		                                       
		                                       GuiTextureSizer(NoCashBg, 1280, 800);
		                                       GuiTextureSizer(NoCashFrame, 760, 536);
		                                       GuiTextureSizer(NoCashBtn, 274, 86);
		                                       GuiTextureSizer(NoCashFreeFome, 274, 86);
		                                       GuiTextureSizer(NoMoneyClose, 80, 80);
		#endregion

		
		
		// Both popups start hidden. Update opens the energy popup when EnergyBg is tapped, and
		// PurchaseBtnAction opens the no-money popup when cash is short.
		energyObj.gameObject.SetActive(false);
		NoMoneyObj.gameObject.SetActive(false);

		ToWhichStateMoved = "none";


		GuiTextureSizer(Gunprisebg, 140, 29);
		
		
		GuiTextureSizer(CashBg, 51, 51);
		
		
		GuiTextureSizer(EnergyBg, 215, 55);
		
		GuiTextureSizer(Cashbg, 215, 55);
		
		GuiTextureSizer(Badgebg, 215, 55);
		

		#region GunUpgradeHelp
		GuiTextureSizer(GoBackHelpTex, 668, 284);

		GuiTextureSizer(AlphaBg, 1280, 800);

		GuiTextureSizer(ContinueBth, 274, 86);
		GuiTextureSizer(FirstTimeUpgradingTexHelp, 64, 64);
		
		
		// The hint icon depends only on gun 1's upgrade count, whichever gun is selected. Update
		// repeats this test every frame, so buying gun 1's first upgrade hides it at once.
		if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 0)
		{
			FirstTimeUpgradingTexHelp.enabled = true;
		}
		else
		{
			FirstTimeUpgradingTexHelp.enabled = false;
		}

		// The help overlay pieces all start disabled. Only MakeContinueTrue enables them again.
		GoBackHelpTex.enabled = false;
		AlphaBg.enabled = false;
		ContinueBth.enabled = false;
		BackText1.enabled = false;
		GoBackHelpText.enabled = false;


		GoBackHelpText.text = string.Empty;
		// Integer division. A 1280-pixel-wide screen gives 1280 / 35 = 36. The size is set once
		// here and is not recomputed when the screen resizes.
		GoBackHelpText.fontSize = Screen.width /35;

		// An unset key reads as 0, so a player who has never opened this screen gets the dark
		// overlay. PurchaseBtnAction writes 1 on the first purchase tap.
		if(PlayerPrefs.GetInt("FirstTimeUpgrading") == 0)
		{
			BlackBgObj.gameObject.SetActive(true);
		}
		// The help pieces are already disabled above, so this branch changes nothing visible.
		if(PlayerPrefs.GetInt("FirstTimeUpgrading") == 1)
		{
			GoBackHelpTex.enabled = false;
			GoBackHelpText.enabled = false;
			AlphaBg.enabled = false;
			ContinueBth.enabled = false;
			ContinueBth.enabled = false;
		}
		#endregion

		// Starts the entrance tweens. iTween moves the objects over the next frames, while Start
		// keeps going.
		StartingTween();


		GuiTextureSizer(WeaponblackImage, 644, 91);


		// Must be true before the first Update, or the count 0 and count 1 labels and highlights
		// would not show until a purchase callback ran.
		TempBool = true;
		// Needs SelectedGunNumeberIs to be between 1 and GunToVisible.Length. Otherwise the index
		// inside VisibleGun is out of range and Start stops with an exception.
		VisibleGun();
		// Each of the eight calls hides its own labels and also the shared CashBg, GunPriceBg and
		// PurchaseBTNUpg. Update turns the shared ones back on for bought guns below count 3.
		MakeGun1UpgradePricesFalse();
		MakeGun2UpgradePricesFalse();
		MakeGun3UpgradePricesFalse();
		MakeGun4UpgradePricesFalse();
		MakeGun5UpgradePricesFalse();
		MakeGun6UpgradePricesFalse();
		MakeGun7UpgradePricesFalse();
		MakeGun8UpgradePricesFalse();
	}

	/// <summary>
	/// Activates every WhiteTex entry. Callers follow it at once with SetActive(false) on the
	/// single index that matches the next upgrade, so only that entry ends up hidden.
	/// </summary>
	void MakeWhiteTexFalse()
	{
		for(int i = 0; i < WhiteTex.Length; i++)
		{
			WhiteTex[i].gameObject.SetActive(true);
		}
	}


	/// <summary>
	/// Moves the four groups to fixed x/y targets with easeInCubic. The gun group starts to (-2.5,
	/// -0.6) over 0.7 s, and the other three go to the origin over 0.5 s. z is not included in any
	/// hash.
	/// </summary>
	void StartingTween()
	{
		iTween.MoveTo(FooterObj.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "easeType", iTween.EaseType.easeInCubic));
		iTween.MoveTo(GunsObj.gameObject, iTween.Hash("x", -2.5, "y", -0.6, "time", 0.7f, "easeType", iTween.EaseType.easeInCubic));
		iTween.MoveTo(HeaderObj.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "easeType", iTween.EaseType.easeInCubic));
		iTween.MoveTo(UpperBar.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "easeType", iTween.EaseType.easeInCubic));
	}

	/// <summary>
	/// Each pass deactivates one entry and re-activates the selected one. When the loop ends, only
	/// GunToVisible[selected - 1] is active. The selected entry is activated once per pass, so an
	/// empty array leaves it untouched.
	/// </summary>
	void VisibleGun()
	{
		for(int i = 0; i < GunToVisible.Length; i++)
		{
			GunToVisible[i].gameObject.SetActive(false);
			GunToVisible[PlayerPrefs.GetInt("SelectedGunNumeberIs") - 1].gameObject.SetActive(true);
		}

	}




	/// <summary>
	/// Hides gun 1's four price labels and the shared cash icon, price background and purchase
	/// button. The seven methods for guns 2 to 8 do the same with their own arrays, so calling any
	/// of them clears the shared controls.
	/// </summary>
	void MakeGun1UpgradePricesFalse()
	{
				for(int i = 0; i < Gun1UpgradePrices.Length; i++)
				{
						Gun1UpgradePrices[i].gameObject.SetActive(false);
				}
		CashBg.gameObject.SetActive(false);
		GunPriceBg.gameObject.SetActive(false);

		PurchaseBTNUpg.gameObject.SetActive(false);
	}
	void MakeGun2UpgradePricesFalse()
	{
				for(int i = 0; i < Gun2UpgradePrices.Length; i++)
				{
						Gun2UpgradePrices[i].gameObject.SetActive(false);
				}
		CashBg.gameObject.SetActive(false);
		GunPriceBg.gameObject.SetActive(false);
		
		PurchaseBTNUpg.gameObject.SetActive(false);
	}
	void MakeGun3UpgradePricesFalse()
	{
				for(int i = 0; i < Gun3UpgradePrices.Length; i++)
				{
						Gun3UpgradePrices[i].gameObject.SetActive(false);
				}
		CashBg.gameObject.SetActive(false);
		GunPriceBg.gameObject.SetActive(false);
		
		PurchaseBTNUpg.gameObject.SetActive(false);
	}
	void MakeGun4UpgradePricesFalse()
	{
				for(int i = 0; i < Gun4UpgradePrices.Length; i++)
				{
						Gun4UpgradePrices[i].gameObject.SetActive(false);
				}
		CashBg.gameObject.SetActive(false);
		GunPriceBg.gameObject.SetActive(false);
		
		PurchaseBTNUpg.gameObject.SetActive(false);
	}
	void MakeGun5UpgradePricesFalse()
	{
				for(int i = 0; i < Gun5UpgradePrices.Length; i++)
				{
						Gun5UpgradePrices[i].gameObject.SetActive(false);
				}
		CashBg.gameObject.SetActive(false);
		GunPriceBg.gameObject.SetActive(false);
		
		PurchaseBTNUpg.gameObject.SetActive(false);
	}
	void MakeGun6UpgradePricesFalse()
	{
				for(int i = 0; i < Gun6UpgradePrices.Length; i++)
				{
						Gun6UpgradePrices[i].gameObject.SetActive(false);
				}
		CashBg.gameObject.SetActive(false);
		GunPriceBg.gameObject.SetActive(false);
		
		PurchaseBTNUpg.gameObject.SetActive(false);
	}
	void MakeGun7UpgradePricesFalse()
	{
				for(int i = 0; i < Gun7UpgradePrices.Length; i++)
				{
						Gun7UpgradePrices[i].gameObject.SetActive(false);
				}
		CashBg.gameObject.SetActive(false);
		GunPriceBg.gameObject.SetActive(false);
		
		PurchaseBTNUpg.gameObject.SetActive(false);
	}
	void MakeGun8UpgradePricesFalse()
	{
				for(int i = 0; i < Gun8UpgradePrices.Length; i++)
				{
						Gun8UpgradePrices[i].gameObject.SetActive(false);
				}
		CashBg.gameObject.SetActive(false);
		GunPriceBg.gameObject.SetActive(false);
		
		PurchaseBTNUpg.gameObject.SetActive(false);
	}
	

	/// <summary>
	/// Stores a FromGunUpg marker in PlayerPrefs and then loads the EnergyStore scene. Update
	/// invokes this with a 0.1 s delay from the EnergyPurchase texture and a 0.5 s delay from the
	/// GetMoreEnergy collider.
	/// </summary>
	void GetMoreEnergyAction()
	{
		PlayerPrefs.SetString("FromGunUpg", "MovedToEnergyStoreFrmMode1LevelSel");
		Application.LoadLevel("EnergyStore");


		
	}
	/// <summary>
	/// A back press while the energy popup is open only closes the popup. It does not restore
	/// PriceObj the way the EnergyClose and Escape paths do. With no popup open, it loads
	/// GunChange.
	/// </summary>
	void BackBtnAction()
	{
		if(energyObj.activeInHierarchy)
		{
			energyObj.gameObject.SetActive(false);
			return;
		}
		Application.LoadLevel("GunChange");
	}
	/// <summary>
	/// The checks run in order every frame. Several taps can be handled in one frame, and any
	/// branch that loads a scene lets the rest of Update still run first.
	/// </summary>
	void Update()
	{
		// The readouts are rebuilt from PlayerPrefs every frame, so store or reward changes show
		// at once. Font size follows the width: 1920 / 60 = 32.
		TotalNoOfBadges.text = PlayerPrefs.GetInt("TotalBadges").ToString();
		TotalNoOfBadges.fontSize = Screen.width/60;

		Totalcash.text = PlayerPrefs.GetInt("TotalScore").ToString();
		Totalcash.fontSize = Screen.width/60;

		// GetScreenRect and Input.mousePosition both use screen pixels with the origin at
		// bottom-left. GetMouseButtonDown is true only on the press frame, so holding the button
		// does not retrigger.
		if(EnergyBg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) &&EnergyBg.isActiveAndEnabled && !BlackBg1.isActiveAndEnabled)
		{
			Debug.Log("Activate the Energyobj");
			energyObj.gameObject.SetActive(true);
			PriceObj.gameObject.SetActive(false);
		}
		
		
		
		// ContinueBth becomes enabled only through MakeContinueTrue. A tap loads the loading scene
		// with Safari_gameplay as its target.
		if(ContinueBth.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && ContinueBth.isActiveAndEnabled)
		{
			LoadingNew1.LevelToLoad = "Safari_gameplay";
			Application.LoadLevel("Loading 1");
			// Application.LoadLevel does not end this method, so one energy is still subtracted.
			// Nothing here checks that Energy is above 0 first.
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}
		
		// Always shown as a value out of 10. The stored Energy is not clamped here.
		presentEnergy.text = PlayerPrefs.GetInt("Energy").ToString() + "/10";
		presentEnergy.fontSize = Screen.width/60;

		// Reads the countdown string from EnergyCalculator's static CountDownTimer every frame.
		TimeForNextEnergy.text = "Next Energy in : " + EnergyCalculator.CountDownTimer;
		TimeForNextEnergy.fontSize = Screen.width/40;



		// The cash and badge readouts each open their store, with their own FromGunUpg marker,
		// unless BlackBg1 is showing.
		if(Cashbg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !BlackBg1.isActiveAndEnabled)
		{
			PlayerPrefs.SetString("FromGunUpg", "MovedToCashStoreFrmMode1LevelSel");
			Application.LoadLevel("CashStore");
		}
		if(Badgebg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !BlackBg1.isActiveAndEnabled)
		{
			
			PlayerPrefs.SetString("FromGunUpg", "MovedToBadgeStoreFrmMode1LevelSel");
			Application.LoadLevel("StoreBadge");
		}



		
		
		// Goes through a 0.1 s Invoke instead of calling GetMoreEnergyAction directly.
		if(EnergyPurchase.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyPurchase.isActiveAndEnabled)
		{
			Invoke("GetMoreEnergyAction", 0.1f);
		}
		
		// Rewarded-video flow. It initialises Advertisements if needed and shows the rewardedVideo
		// placement only when IsReady returns true. If the placement is not ready, that tap does
		// nothing and the player must tap again.
		if(EnergyVideo.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyVideo.isActiveAndEnabled)
		{
			if (!Advertisement.isInitialized) 
			{
				Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
			}
			print(Advertisement.IsReady());


			
			if (Advertisement.IsReady("rewardedVideo"))
			{
				// The callback runs when the video closes. Comparing result.ToString() with
				// "Finished" means a skipped or failed video grants nothing.
				Advertisement.Show("rewardedVideo", new ShowOptions() { resultCallback = result => {
					Debug.Log("UnityAdsss=" + result.ToString());
					if(result.ToString() == "Finished")
					{
						// The reward is 4 badges, added to the stored TotalBadges. The readout
						// updates on the next frame through the line at the top of Update.
						PlayerPrefs.SetInt("TotalBadges",PlayerPrefs.GetInt("TotalBadges") + 4);
						
						iTween.FadeTo(gameObject,0.4f,1f);
					}
				}});
			}
		}

		// Both no-cash buttons leave this scene. NoCashBtn goes to CashStore with the cash-store
		// marker. NoCashFreeFome goes to SelectRegion without writing any marker.
		if(NoCashBtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && NoCashBtn.isActiveAndEnabled)
		{
			PlayerPrefs.SetString("FromGunUpg", "MovedToCashStoreFrmMode1LevelSel");
			Application.LoadLevel("CashStore");
		}
		
		if(NoCashFreeFome.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && NoCashFreeFome.isActiveAndEnabled)
		{
			
			Application.LoadLevel("SelectRegion");
		}
		
		// Closing the no-money popup here leaves PriceObj hidden. Escape is the path that restores
		// it.
		if(NoMoneyClose.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && NoMoneyClose.isActiveAndEnabled)
		{
			
			NoMoneyObj.gameObject.SetActive(false);
		}
		
		// Also requires energyObj to be active in the hierarchy. Closing restores PriceObj, which
		// EnergyBg's tap had hidden.
		if(EnergyClose.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyClose.isActiveAndEnabled  && energyObj.activeInHierarchy)
		{
			
			energyObj.gameObject.SetActive(false);
			PriceObj.gameObject.SetActive(true);
		}
		
		// Same gun-1-only hint rule as in Start, applied every frame.
		if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 0)
		{
			FirstTimeUpgradingTexHelp.enabled = true;
		}
		else
		{
			FirstTimeUpgradingTexHelp.enabled = false;
		}




		// Escape does the first step that applies. An open energy popup closes first. Otherwise,
		// if GunSelection's static says the player came from gun selection and no money popup is
		// open, GunSelection loads. In every other case the no-money popup closes and the price
		// panel returns.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if(energyObj.activeInHierarchy)
			{
				energyObj.gameObject.SetActive(false);
				PriceObj.gameObject.SetActive(true);
			}
			
		
			else if(GunSelection.ToWhichScenePlayerMoved == "CameToGunUpgradeFromGunSel" && !(NoMoneyObj.activeInHierarchy))
			{
				
				Application.LoadLevel("GunSelection");
			}
			else
			{
				// Also reached when no popup is open and the player did not come from
				// GunSelection. Then it only re-activates PriceObj.
				NoMoneyObj.gameObject.SetActive(false);
				PriceObj.gameObject.SetActive(true);
			}
			
		}





		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 1)
		{
			Debug.Log("Gunupgradedddd : " + PlayerPrefs.GetInt("NoOfTimesGun1Upgrades"));
		}
		// Each gun block runs only when that gun is selected and its GunNBuyed key is 1. Unbought
		// guns keep the price controls hidden as Start left them.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 1 && PlayerPrefs.GetInt("Gun1Buyed") == 1)
		{
			
			// Example for gun 1 at count 0 with TempBool true: hide gun 1's labels and shared
			// controls, show label [0], move the highlight onto the zoom spot, activate all
			// WhiteTex, then hide WhiteTex[0]. The else at the end of the block then re-shows the
			// shared controls.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 0 && TempBool)
			{
				MakeGun1UpgradePricesFalse();
				Gun1UpgradePrices[0].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(ZoomUpgradeObj.transform.position.x,ZoomUpgradeObj.transform.position.y,ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[0].gameObject.SetActive(false);
				
			}
			
			// For gun 1 the second upgrade is power (WhiteTex[2]) and the third is stability
			// (WhiteTex[1]). Gun 4 uses this order too. Guns 2, 3 and 5 to 8 do stability before
			// power.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 1 && TempBool)
			{
				MakeGun1UpgradePricesFalse();
				Gun1UpgradePrices[1].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[2].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 2 && TempBool)
			{
				
				
				MakeGun1UpgradePricesFalse();
				Gun1UpgradePrices[2].gameObject.SetActive(true);
				
				// This stability highlight alone subtracts 0.04 from z. The other guns place it
				// exactly on StabilityUpgradeObj.
				HighLightedTexObj.transform.position = new Vector3(StabilityUpgradeObj.transform.position.x,StabilityUpgradeObj.transform.position.y,StabilityUpgradeObj.transform.position.z - 0.04f);
				MakeWhiteTexFalse();
				WhiteTex[1].gameObject.SetActive(false);

			}
			// The else pairs only with this count == 3 test. At counts 0 to 2 it re-shows the cash
			// icon, price background and purchase button every frame, even while TempBool is
			// false. At count 3 only the last label stays on, and the purchase controls stay
			// hidden.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 3)
			{
				MakeGun1UpgradePricesFalse();
				Gun1UpgradePrices[3].gameObject.SetActive(true);
				
				
				
				
			}
			
			else
			{
				CashBg.gameObject.SetActive(true);
				GunPriceBg.gameObject.SetActive(true);
				PurchaseBTNUpg.gameObject.SetActive(true);
				
			}





		}
		// Gun 2 order: zoom at count 0, stability at count 1 (WhiteTex[1]), power at count 2
		// (WhiteTex[2]).
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 2 && PlayerPrefs.GetInt("Gun2Buyed") == 1)
		{
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 0 && TempBool)
			{
				MakeGun2UpgradePricesFalse();
				Gun2UpgradePrices[0].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(ZoomUpgradeObj.transform.position.x,ZoomUpgradeObj.transform.position.y,ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[0].gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 1 && TempBool)
			{
				MakeGun2UpgradePricesFalse();
				Gun2UpgradePrices[1].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(StabilityUpgradeObj.transform.position.x,StabilityUpgradeObj.transform.position.y,StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[1].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 2 && TempBool)
			{
				MakeGun2UpgradePricesFalse();
				Gun2UpgradePrices[2].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[2].gameObject.SetActive(false);

			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 3)
			{
				
				MakeGun2UpgradePricesFalse();
				Gun2UpgradePrices[3].gameObject.SetActive(true);
				
				
				
				
				
			}
			else
			{
				CashBg.gameObject.SetActive(true);
				GunPriceBg.gameObject.SetActive(true);
				
				PurchaseBTNUpg.gameObject.SetActive(true);
				
			}
			
			
			
			
			
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 3 && PlayerPrefs.GetInt("Gun3Buyed") == 1)
		{
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 0 && TempBool)
			{
				MakeGun3UpgradePricesFalse();
				Gun3UpgradePrices[0].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(ZoomUpgradeObj.transform.position.x,ZoomUpgradeObj.transform.position.y,ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[0].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 1 && TempBool)
			{
				MakeGun3UpgradePricesFalse();
				Gun3UpgradePrices[1].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(StabilityUpgradeObj.transform.position.x,StabilityUpgradeObj.transform.position.y,StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[1].gameObject.SetActive(false);

			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 2 && TempBool)
			{
				MakeGun3UpgradePricesFalse();
				Gun3UpgradePrices[2].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[2].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 3)
			{
				
				MakeGun3UpgradePricesFalse();
				Gun3UpgradePrices[3].gameObject.SetActive(true);
				
				
				
			}
			else
			{
				CashBg.gameObject.SetActive(true);
				GunPriceBg.gameObject.SetActive(true);
				
				PurchaseBTNUpg.gameObject.SetActive(true);
				
			}
			
			
			
			
			
			
		}
		// Gun 4 follows gun 1's order: power at count 1, stability at count 2.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 4 && PlayerPrefs.GetInt("Gun4Buyed") == 1)
		{
			
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 0 && TempBool)
			{
				MakeGun4UpgradePricesFalse();
				Gun4UpgradePrices[0].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(ZoomUpgradeObj.transform.position.x,ZoomUpgradeObj.transform.position.y,ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[0].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 1 && TempBool)
			{
				MakeGun4UpgradePricesFalse();
				Gun4UpgradePrices[1].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[2].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 2 && TempBool)
			{
				MakeGun4UpgradePricesFalse();
				Gun4UpgradePrices[2].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(StabilityUpgradeObj.transform.position.x,StabilityUpgradeObj.transform.position.y,StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[1].gameObject.SetActive(false);

			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 3)
			{
				
				MakeGun4UpgradePricesFalse();
				Gun4UpgradePrices[3].gameObject.SetActive(true);
				
				
			}
			else
			{
				CashBg.gameObject.SetActive(true);
				GunPriceBg.gameObject.SetActive(true);
				
				PurchaseBTNUpg.gameObject.SetActive(true);
				
			}
			
			
			
			
			
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 5 && PlayerPrefs.GetInt("Gun5Buyed") == 1)
		{
			
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 0 && TempBool)
			{
				MakeGun5UpgradePricesFalse();
				Gun5UpgradePrices[0].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(ZoomUpgradeObj.transform.position.x,ZoomUpgradeObj.transform.position.y,ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[0].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 1 && TempBool)
			{
				MakeGun5UpgradePricesFalse();
				Gun5UpgradePrices[1].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(StabilityUpgradeObj.transform.position.x,StabilityUpgradeObj.transform.position.y,StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[1].gameObject.SetActive(false);

			}
			
			// For guns 5 to 8 the count 2 test does not check TempBool. The power highlight and
			// label therefore refresh even in the second after a purchase, while the count 0 and 1
			// refreshes are paused.
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 2)
			{
				MakeGun5UpgradePricesFalse();
				Gun5UpgradePrices[2].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[2].gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 3)
			{
				
				MakeGun5UpgradePricesFalse();
				Gun5UpgradePrices[3].gameObject.SetActive(true);
				
				
				
			}
			else
			{
				CashBg.gameObject.SetActive(true);
				GunPriceBg.gameObject.SetActive(true);
				
				PurchaseBTNUpg.gameObject.SetActive(true);
				
			}
			
			
			
			
			
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 6 && PlayerPrefs.GetInt("Gun6Buyed") == 1)
		{
			
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 0 && TempBool)
			{
				MakeGun6UpgradePricesFalse();
				Gun6UpgradePrices[0].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(ZoomUpgradeObj.transform.position.x,ZoomUpgradeObj.transform.position.y,ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[0].gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 1 && TempBool)
			{
				MakeGun6UpgradePricesFalse();
				Gun6UpgradePrices[1].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(StabilityUpgradeObj.transform.position.x,StabilityUpgradeObj.transform.position.y,StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[1].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 2)
			{
				
				MakeGun6UpgradePricesFalse();
				Gun6UpgradePrices[2].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[2].gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 3)
			{
				
				MakeGun6UpgradePricesFalse();
				Gun6UpgradePrices[3].gameObject.SetActive(true);
				
				
				
			}
			else
			{
				CashBg.gameObject.SetActive(true);
				GunPriceBg.gameObject.SetActive(true);
				
				PurchaseBTNUpg.gameObject.SetActive(true);
				
			}
			
			
			
			
			
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 7 && PlayerPrefs.GetInt("Gun7Buyed") == 1)
		{
			
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 0 && TempBool)
			{
				MakeGun7UpgradePricesFalse();
				Gun7UpgradePrices[0].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(ZoomUpgradeObj.transform.position.x,ZoomUpgradeObj.transform.position.y,ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[0].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 1 && TempBool)
			{
				MakeGun7UpgradePricesFalse();
				Gun7UpgradePrices[1].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(StabilityUpgradeObj.transform.position.x,StabilityUpgradeObj.transform.position.y,StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[1].gameObject.SetActive(false);

			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 2 )
			{
				MakeGun7UpgradePricesFalse();
				Gun7UpgradePrices[2].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[2].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 3)
			{
				
				MakeGun7UpgradePricesFalse();
				Gun7UpgradePrices[3].gameObject.SetActive(true);
				
				
				
			}
			else
			{
				CashBg.gameObject.SetActive(true);
				GunPriceBg.gameObject.SetActive(true);
				
				PurchaseBTNUpg.gameObject.SetActive(true);
				
			}
			
			
			
			
			
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 8 && PlayerPrefs.GetInt("Gun8Buyed") == 1)
		{
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 0 && TempBool)
			{
				MakeGun8UpgradePricesFalse();
				Gun8UpgradePrices[0].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(ZoomUpgradeObj.transform.position.x,ZoomUpgradeObj.transform.position.y,ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[0].gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 1 && TempBool)
			{
				MakeGun8UpgradePricesFalse();
				Gun8UpgradePrices[1].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(StabilityUpgradeObj.transform.position.x,StabilityUpgradeObj.transform.position.y,StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[1].gameObject.SetActive(false);

			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 2)
			{
				MakeGun8UpgradePricesFalse();
				Gun8UpgradePrices[2].gameObject.SetActive(true);
				
				HighLightedTexObj.transform.position = new Vector3(PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexFalse();
				WhiteTex[2].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 3)
			{
				
				MakeGun8UpgradePricesFalse();
				Gun8UpgradePrices[3].gameObject.SetActive(true);
				
				
				
			}
			else
			{
				CashBg.gameObject.SetActive(true);
				GunPriceBg.gameObject.SetActive(true);
				
				PurchaseBTNUpg.gameObject.SetActive(true);
				
			}
			
			
			
			
			
			
		}
		
		
		
		
		
		// Collider buttons react on release, unlike the GUITexture buttons above, which react on
		// press. A ray is built from the main camera through the pointer, and a 2D raycast along
		// it finds the first collider.
		if(Input.GetMouseButtonUp(0))
		{
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			// Physics2D.Raycast takes the 3D ray's origin and direction as Vector2, so only their
			// x/y parts are used.
			RaycastHit2D hit = Physics2D.Raycast(ray.origin,ray.direction);
			// Buttons are recognised by the GameObject's exact name, so renaming one in the scene
			// silently disables its branch. A single hit can match at most one of the names below.
			if(hit && (hit.collider.gameObject).name == "PurchaseBtnUpg" && hit.collider.gameObject.activeInHierarchy)
			{
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
				
				
				// A SoundOn value of 0 means sound is on, which is the default for an unset key.
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}
				
				// The 0.5 s delay matches the 0.5 s punch-scale, so the scale effect plays before
				// the purchase logic changes the screen.
				Invoke("PurchaseBtnAction", 0.5f);
				
			}

			// The GetMoreEnergy collider plays the same punch and sound, then goes to the energy
			// store after 0.5 s.
			if(hit && (hit.collider.gameObject).name == "GetMoreEnergy" && hit.collider.gameObject.activeInHierarchy)
			{
				Debug.Log("Clicked The Region");
				
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
				
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}
				
				Invoke("GetMoreEnergyAction", 0.5f);
				
			}

			// The BackBtn collider waits 0.5 s and then calls BackBtnAction, which leads to
			// GunChange. The BackBtn GUITexture further down leads to GunSelection instead.
			if(hit && (hit.collider.gameObject).name == "BackBtn" && hit.collider.gameObject.activeInHierarchy)
			{
				Debug.Log("Clicked The Region");
				
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
				Invoke("BackBtnAction", 0.5f);
				
			}

			// Settings loads in the same frame, so the punch-scale has no time to play. It is
			// blocked while BlackBg1 is showing, like the other store taps.
			if(hit && (hit.collider.gameObject).name == "SettingsBtn" && hit.collider.gameObject.activeInHierarchy  && !BlackBg1.isActiveAndEnabled)
			{
				Debug.Log("Setting");

				PlayerPrefs.SetString("FromGunUpg", "MovedToSettingsFrmMode1LevelSel");
				
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
				Application.LoadLevel("SettingsScene");
				
				
				
				
			}
			if(hit && (hit.collider.gameObject).name == "StoreCash" && hit.collider.gameObject.activeInHierarchy )
			{
				
				PlayerPrefs.SetString("FromGunUpg", "MovedToCashStoreFrmMode1LevelSel");
				
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));


				Application.LoadLevel("CashStore");
				
				
				
				
			}
			// FreeMode writes the same FromGunUpg value as the settings button, then loads
			// SelectRegion at once.
			if(hit && (hit.collider.gameObject).name == "FreeMode" && hit.collider.gameObject.activeInHierarchy )
			{
				
				PlayerPrefs.SetString("FromGunUpg", "MovedToSettingsFrmMode1LevelSel");
				
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
				
				
				Application.LoadLevel("SelectRegion");
				
				
				
				
			}
			
		}
		// This test has no isActiveAndEnabled check, so a press inside BackBtn's screen rectangle
		// loads GunSelection even when the texture is hidden.
		if(BackBtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)  )
		{
			Debug.Log("BackBtn Is Clicked");
			
			Application.LoadLevel("GunSelection");
			
		}
	}

	/// <summary>
	/// Shows the go-back help panel, its texts, the dimming layer and the Continue button, and
	/// hides the first-upgrade hint. It runs 1 s after the first purchase tap ever made.
	/// </summary>
	void MakeContinueTrue()
	{
		GoBackHelpTex.enabled = true;
		GoBackHelpText.enabled = true;
		ContinueBth.enabled = true;
		AlphaBg.enabled = true;
		BackText1.enabled = true;

		FirstTimeUpgradingTexHelp.enabled = false;
	}

	/// <summary>
	/// Runs 0.5 s after a PurchaseBtnUpg release. Each gun has up to four sequential branches keyed
	/// on its count. Example, gun 3 at count 1 with TotalScore 8000: 8000 &gt;= 7200, so TotalScore
	/// becomes 800, the count becomes 2, a firework spawns and TempBool turns false. The count 2
	/// branch then sees TempBool false and is skipped, and MakeTheTempBoolTrue runs 1 s later.
	/// </summary>
	void PurchaseBtnAction()
	{
		// The help popup is scheduled only on the first tap ever. The flag is then set to 1
		// whether or not the purchase below succeeds.
		if(PlayerPrefs.GetInt("FirstTimeUpgrading") == 0)
		{
			Invoke("MakeContinueTrue", 1f);
		}

		PlayerPrefs.SetInt("FirstTimeUpgrading", 1);







		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 1 && PlayerPrefs.GetInt("Gun1Buyed") == 1)
		{
			Debug.Log("For the gun1 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 0 && TempBool &&  PlayerPrefs.GetInt("TotalScore") >= 0)
			{


				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore"));
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun1UpgradedFirstTime");
				PlayerPrefs.SetInt("NoOfTimesGun1Upgrades", 1);


				// Clearing TempBool here makes the count 1 branch below skip in this same call,
				// even though the count was just set to 1.
				TempBool = false;



				// Gun 1's first step schedules MakeTheTempBoolTrue1, which only re-arms TempBool.
				// Every other successful step schedules MakeTheTempBoolTrue, which can also start
				// gameplay.
				Invoke("MakeTheTempBoolTrue1", 1f);
				
			}
			// Gun 1's paid steps cost 2500 and then 2850, 5350 in total. On success the cost is
			// subtracted before the count is raised.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 1 && TempBool &&  PlayerPrefs.GetInt("TotalScore") >= 2500)
			{
			

				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 2500);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun1UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun1Upgrades", 2);

				
				TempBool = false;

				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 1 && TempBool &&  PlayerPrefs.GetInt("TotalScore") < 2500)
			{
				// For gun 1 at count 1, a cash shortfall calls AdManager.instance.BuyItem(1,
				// false) instead of opening the no-money popup as every other shortfall branch
				// does.
				Debug.Log("NotHaveCash");

				AdManager.instance.BuyItem(1, false);


			}
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 2850)
			{
			
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 2850);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun1UpgradedThirdTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun1Upgrades", 3);

				
				TempBool = false;

				Invoke("MakeTheTempBoolTrue", 1f);
			}
				else if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") < 2850)
				{ 
					// Opens the no-money popup and hides the price panel. NoMoneyClose, Escape or
					// the popup's buttons take the player out of this state.
					Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				}
			// At count 3 nothing is bought or charged. The tap only clears TempBool and schedules
			// MakeTheTempBoolTrue, so a maxed gun's purchase tap can lead straight into a gameplay
			// scene.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 3 && TempBool )
			{
				Debug.Log("LeadToGameplay");


				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);


			}
		}




		// Gun 2 costs 3300, 4000 and 3100, 10400 in total. Every shortfall opens the no-money
		// popup.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 2 && PlayerPrefs.GetInt("Gun2Buyed") == 1)
		{
			Debug.Log("For the gun2 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 3300)
			{

				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 3300);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun2UpgradedFirstTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun2Upgrades", 1);

				
				TempBool = false;

				Invoke("MakeTheTempBoolTrue", 1f);
				
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") < 3300)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 4000)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 4000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun2UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun2Upgrades", 2);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") < 4000)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 3100)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 3100);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun2UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun2Upgrades", 3);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") < 3100)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 3 && TempBool )
			{
				Debug.Log("LeadToGameplay");
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
				
			}
		}
		
		
		
		
		// Gun 3 costs 5000, 7200 and 4700, 16900 in total.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 3 && PlayerPrefs.GetInt("Gun3Buyed") == 1)
		{
			Debug.Log("For the gun3 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 5000)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 5000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun3UpgradedFirstTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun3Upgrades", 1);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") < 5000)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 7200)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 7200);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun3UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun3Upgrades", 2);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") < 7200)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 4700)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 4700);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun3UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun3Upgrades", 3);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") < 4700)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 3 && TempBool )
			{
				Debug.Log("LeadToGameplay");
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
				
			}
		}
		
		
		
		
		
		// Gun 4 costs 4000, 6000 and 11200, 21200 in total.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 4 && PlayerPrefs.GetInt("Gun4Buyed") == 1)
		{
			Debug.Log("For the gun4 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 4000)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 4000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun4UpgradedFirstTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun4Upgrades", 1);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") < 4000)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 6000)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 6000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun4UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun4Upgrades", 2);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") < 6000)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 11200)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 11200);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun4UpgradedThirdTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun4Upgrades", 3);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") < 11200)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 3 && TempBool )
			{
				Debug.Log("LeadToGameplay");
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
				
			}
		}
		
		
		
		
		
		// Gun 5 costs 8500, 11200 and 7000, 26700 in total.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 5 && PlayerPrefs.GetInt("Gun5Buyed") == 1)
		{
			Debug.Log("For the gun5 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 8500)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 8500);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun5UpgradedFirstTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun5Upgrades", 1);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") < 8500)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 11200)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 11200);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun5UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun5Upgrades", 2);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") < 11200)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 7000)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 7000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun5UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun5Upgrades", 3);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") < 7000)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 3 && TempBool )
			{
				Debug.Log("LeadToGameplay");
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
				
			}
		}
		
		
		
		
		
		// Gun 6 costs 5000, 6000 and 12400, 23400 in total.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 6 && PlayerPrefs.GetInt("Gun6Buyed") == 1)
		{
			Debug.Log("For the gun6 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 5000)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 5000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedFirstTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun6Upgrades", 1);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") < 5000)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 6000)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 6000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun6Upgrades", 2);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") < 6000)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 12400)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 12400);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun6Upgrades", 3);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") < 12400)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 3 && TempBool)
			{
				Debug.Log("LeadToGameplay");
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
				
			}
		}
		
		
		
		
		
		// Gun 7 costs 6500, 7500 and 14500, 28500 in total.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 7 && PlayerPrefs.GetInt("Gun7Buyed") == 1)
		{
			Debug.Log("For the gun7 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 6500)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 6500);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun7UpgradedFirstTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun7Upgrades", 1);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") < 6500)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 7500)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 7500);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun7Upgrades", 2);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") < 7500)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 14500)
			{
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 14500);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedSecondTime");
				
				
				PlayerPrefs.SetInt("NoOfTimesGun7Upgrades", 3);
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") < 14500)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 3 && TempBool )
			{
				Debug.Log("LeadToGameplay");
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
				
			}
		}
		
		
		
		
		
		// Gun 8 costs 7000, 8000 and 8300, 23300 in total. Here the count is written before the
		// firework spawns, with the same end state as the other guns.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 8 && PlayerPrefs.GetInt("Gun8Buyed") == 1)
		{
			Debug.Log("For the gun8 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 7000)
			{
				
				Debug.Log("Gun8UpgradedFirstTime");
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 7000);
				PlayerPrefs.SetInt("NoOfTimesGun8Upgrades", 1);

				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				 
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 0 && TempBool && PlayerPrefs.GetInt("TotalScore") < 7000)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 8000)
			{
				Debug.Log("Gun8UpgradedSecondTime");
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 8000);
				PlayerPrefs.SetInt("NoOfTimesGun8Upgrades", 2);

				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				 
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 1 && TempBool && PlayerPrefs.GetInt("TotalScore") < 8000)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") >= 8300)
			{
				Debug.Log("Gun8UpgradedSecondTime");
				
				PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 8300);
				PlayerPrefs.SetInt("NoOfTimesGun8Upgrades", 3);

				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position, InstPos1.transform.rotation);
				 
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
			}
			else if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 2 && TempBool && PlayerPrefs.GetInt("TotalScore") < 8300)
			{
				Debug.Log("NotHaveCash");

				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 3 && TempBool)
			{
				Debug.Log("LeadToGameplay");
				
				
				TempBool = false;
				
				Invoke("MakeTheTempBoolTrue", 1f);
				
				
			}





		}
	}
	/// <summary>
	/// Scheduled 1 s after a purchase step or a maxed-gun tap. It re-arms TempBool, then checks ten
	/// CurrentlyPlaying flags in turn.
	/// </summary>
	void MakeTheTempBoolTrue()
	{
		TempBool = true;
		Debug.Log("CanMoveToTheNExtScene");

		// The flag checks are independent ifs. If two flags are 1, both branches run: each spends
		// one energy, and the later one overwrites LoadingNew1.LevelToLoad. With Energy at 0, or
		// no flag set, the player stays on this screen.
		if(PlayerPrefs.GetInt("CurrentlyPlayingMode1") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "Safari_gameplay";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}
		if(PlayerPrefs.GetInt("CurrentlyPlayingMode2") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "Mode2WildLife";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}

		if(PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "AngryWolves";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}
		if(PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "WaterZone";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}
		if(PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "FrozenMode";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}


		if(PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "LifeSaver";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}
		
		if(PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "KillorGetKilled";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}
		
		if(PlayerPrefs.GetInt("CurrentlyPlayingFrozenMode2") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "FrozenMode 2";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}
		
		if(PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "SafariMode";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}
		if(PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 1	&& PlayerPrefs.GetInt("Energy") > 0)
		{
			LoadingNew1.LevelToLoad = "HelicopterMode";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 1);
		}
		



	}
	
	/// <summary>
	/// Used only after gun 1's first step. It re-arms purchasing without loading any scene.
	/// </summary>
	void MakeTheTempBoolTrue1()
	{
		TempBool = true;
		Debug.Log("CallPopUp");
	}
	/// <summary>
	/// Sets pixelInset so the texture starts at its anchor and has a size in screen pixels. Width
	/// and height scale separately, so shapes stretch on screens whose shape is not 16:10.
	/// </summary>
	private void GuiTextureSizer(GUITexture guitextureName, float textureWidth,float textureHeight)
	{
		// Example: a 274x86 button on a 1920x1080 screen gets 1920 * 274 / 1280 = 411 by 1080 * 86
		// / 800 = 116.1 pixels. The division is done in float, so the size is not truncated.
		guitextureName.pixelInset = new Rect(0, 0, Screen.width * (textureWidth / buildTexPageWidth),
		                                     Screen.height * (textureHeight / buildTexPageHeight));

		
	}
}
