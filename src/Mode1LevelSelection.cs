/*
 * Drives the mission-select scene. Start reads saved progress from PlayerPrefs and sizes the GUI
 * textures to the screen. When a Mode 1 run is in progress, it also shows the mission strip with
 * locks removed for finished missions. Update then polls input every frame: GUITexture buttons are
 * tested by screen rect, scene objects by a 2D raycast matched on object name, and mission images
 * by a tap-versus-drag check. Most actions go through Invoke after 0.5 s so the iTween punch plays
 * first. Static fields PlayerAtWhichState and CurrentCount hold the screen state, and
 * AdManager.PopOpened blocks most input while the energy panel is open.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Mode1LevelSelection : MonoBehaviour {
	public GUITexture videobtn;
	public GUITexture SelectRegionHelpTex;
	public GUITexture SelectLevelHelpTex;
	public GUITexture ClickNextBtnHelpTex;
	public GUITexture NewWeaponReqHelptex;
	public GUITexture NextBtn;
	public GUITexture NewWeaponReqBtn;
	
	public GUITexture LevelnxtBtn;
	public GUITexture LevelBackBtn;
	/// <summary>
	/// Design resolution that every GuiTextureSizer size is given in; sizes are scaled by the ratio
	/// of the real screen to these values.
	/// </summary>
	float buildTexPageWidth=1280;
	float buildTexPageHeight=800;
	/// <summary>
	/// Static, so it survives scene loads; Start sets it to 1 when a Mode 1 run is in progress, and
	/// only then does Update handle taps on mission images.
	/// </summary>
	public static int CurrentCount;
	public int CurrentClickedLevel;
	public int SelectedLevel;
	public GUITexture BackBtn;
	/// <summary>
	/// Holds "SelectRegion", "SelectLevel" or "EnergyClicked"; BackBtnAction and the Escape handler
	/// choose their step from it.
	/// </summary>
	public static string PlayerAtWhichState;
	public GameObject MissionText;
	public GUIText[] MissionTextDisplay ;
	public GameObject[] Region;
	public GameObject[] LevelsIn1stMode;
	public GameObject[] LockLevelsInMode1;
	public GameObject Mode1Lvls;
	public GameObject Mode1LevelsLock;
	public GameObject Mode1CompletedLevels;
	public GUITexture HighlightedTexForMode1Levels;
	public GUITexture Mode1FreeMode;
	public bool FreeMode;
	public GameObject NEXTBtn;
	public GameObject NewWeaponReqObj;
	public string ClickedLevelNo;
	public static string ToWhichStatePlayerMovedFrmLvlSel;
	public static string ToWhichStateMoved;
	public GUIText SelectRegionText;
	public GUIText SelectLevelText;
	public GUIText ClickNextHelpText;
	public GUIText NewWeaponReqHelpText;
	
	public GUITexture EnergyBg;
	public GUITexture Cashbg;
	public GUITexture Badgebg;
	public GameObject energyObj;
	public GUIText TotalNoOfBadges;
	public GUIText Totalcash;
	public GUIText presentEnergy;
	public GUIText TimeForNextEnergy;
	public GUITexture BlackBg;
	public GUITexture EnergyFrame;
	public GUITexture EnergyPurchase;
	public GUITexture EnergyVideo;
	public GUITexture EnergyClose;
	public GUITexture MissionNextBtn;
	public GUITexture MissionPrevBtn;
	public GameObject AnimalDisplayBg;
	 
	public GameObject Blackbg;
	public GUITexture BalckBgTex;
	public AudioClip ButtonActionSound;
	public GameObject ButtonSoBj;
	 public GameObject AnimalsObj;
	public GameObject InstPos1;
	public GameObject InstPos2;
	public GameObject InstPos3;
	public GameObject InstPos4;
	/// <summary>
	/// CanClick and MouseXStored tell a tap on a mission image from a horizontal drag: the press
	/// position is stored on mouse down and checked on mouse up.
	/// </summary>
	bool CanClick;
	float MouseXStored;
	// Use this for initialization
	void Start () {
		   
		Debug.Log("unlocked  "+PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
		ButtonSoBj.gameObject.SetActive(true);
		AnimalsObj.gameObject.SetActive(true);
		   // Moves the mission strip and its lock layer together by multiplying their scene x by
		   // finished missions plus 7; for example x = 1.5 with 2 finished becomes 1.5 * 9 = 13.5,
		   // and an x of 0 stays 0.
		   Mode1Lvls.transform.position= new Vector3((Mode1Lvls.transform.position.x*(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")+7)),Mode1Lvls.transform.position.y,Mode1Lvls.transform.position.z);
		Mode1LevelsLock.transform.position= new Vector3((Mode1LevelsLock.transform.position.x*(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")+7)),Mode1LevelsLock.transform.position.y,Mode1LevelsLock.transform.position.z);
		Debug.Log("Levels Finished"+PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
		PlayerPrefs.SetInt("CanShowTheHuntFactor",1);
		
		energyObj.gameObject.SetActive(false);
		
		
		 Debug.Log( PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
		// Each call scales a texture from its size on the 1280x800 layout to the current screen.
		GuiTextureSizer(BalckBgTex,1280,800);
		GuiTextureSizer(BlackBg,1280,800);
		GuiTextureSizer(EnergyFrame,760,536);
		GuiTextureSizer(EnergyPurchase,274,86);
		GuiTextureSizer(EnergyVideo,274,86);
		GuiTextureSizer(EnergyClose,80,80);
		
		GuiTextureSizer(EnergyBg,215,55);
		GuiTextureSizer(Cashbg,215,55);
		GuiTextureSizer(Badgebg,215,55);
		
		GuiTextureSizer(SelectRegionHelpTex,700,244);
		GuiTextureSizer(SelectLevelHelpTex,64,64);
		GuiTextureSizer(ClickNextBtnHelpTex,700,244);
		GuiTextureSizer(NewWeaponReqHelptex,927,270);

		SelectRegionText.text="Tap on the region to select.";
		// Integer division, so a 1920-pixel-wide screen gives size 48 here and 32 for the counters
		// below.
		SelectRegionText.fontSize= Screen.width/40;
		SelectLevelText.text="Tap on the Mission1 to continue.";
		SelectLevelText.fontSize= Screen.width/40;
		ClickNextHelpText.text="Tap on the next to continue.";
		ClickNextHelpText.fontSize= Screen.width/40;
		NewWeaponReqHelpText.text="Oops! You need to upgrade your gun \nto complete the next mission.";
		NewWeaponReqHelpText.fontSize= Screen.width/40;
		// Badge and coin labels are filled once here; Update does not rewrite them.
		TotalNoOfBadges.text= PlayerPrefs.GetInt("TotalBadges").ToString();
		TotalNoOfBadges.fontSize= Screen.width/60;
		Totalcash.text=   PlayerPrefs.GetInt("TotalScore").ToString();
		Totalcash.fontSize= Screen.width/60;
		
		
		
		
		// Resets the per-visit selection before the resume check below may overwrite
		// SelectedLevelNo and SelectedLevel.
		PlayerPrefs.SetInt("SelectedFreeMode",0);
		FreeMode=false;
		CurrentClickedLevel=0;
		SelectedLevel=0;
		// Everything is hidden first, then RegionBtnAction shows the mission layers and NEXT
		// button again, so the screen always opens on the mission list rather than the region
		// choice.
		MakeAllModeLevelsFalse() ;
		HighlightedTexVisibleFalse() ;
		MakeMode1AnimalsVisibleFalse() ;
		SelectRegionHelpTex.enabled=false;
		SelectRegionText.enabled=false;
		SelectLevelHelpTex.enabled=false;
		NewWeaponReqHelptex.enabled=false;
		SelectLevelText.enabled=false;
		ClickNextHelpText.enabled=false;
		NewWeaponReqHelpText.enabled=false;
		ClickNextBtnHelpTex.enabled=false;
		NEXTBtn.gameObject.SetActive(false);
		RegionBtnAction();	
		PlayerPrefs.SetInt("SelectedLevelNo",0);
		// A missing key reads as 0, so on a first visit the back button texture stays hidden.
		if(PlayerPrefs.GetInt("FirstTimeCameToLevelSelection")==0)
		{
			BackBtn.enabled=false;
			Debug.Log("First Time Came To The LevelSelection");
		}
		NewWeaponReqObj.gameObject.SetActive(false);
		Blackbg.gameObject.SetActive(false);
		
		Debug.Log("mode "+PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
		// Resume path: puts the screen straight into mission selection and sets CurrentCount so
		// mission taps are handled in Update.
		if(PlayerPrefs.GetInt("CurrentlyPlayingMode1")==1)
		{
			PlayerAtWhichState="SelectLevel";
        	CurrentCount=1;
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")>=1)
			{
				Region[0].gameObject.SetActive(false);
				Mode1Lvls.gameObject.SetActive(true) ;
				Mode1LevelsLock.gameObject.SetActive(true);
				Mode1CompletedLevels.gameObject.SetActive(true);
				// Preselects the first unfinished mission, because SelectedLevelNo is zero-based:
				// with 3 missions finished it becomes 3, the fourth mission.
				PlayerPrefs.SetInt("SelectedLevelNo",PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
				Debug.Log("mode selected "+PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
					WhiteTextTrue();
					SelectedLevel=PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1");
					
					NEXTBtn.gameObject.SetActive(true);
					
							// All locks are switched on first, then the loop removes one per
							// finished mission; with 3 finished, locks 0 to 2 are hidden and the
							// rest stay. The array needs an entry for each finished mission.
							MakeTheMode1LocksTrue() ;
								MakeTheMode1CompletedLevelsTrue() ;
				
				for(int i=0;i<PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1");i++)
				{
					LockLevelsInMode1[i].gameObject.SetActive(false);
				}
			}
		}
		
		
		
		Debug.Log("Selected Level "+SelectedLevel);
		// Runs after the resume branch, so it receives the preselected mission index, or 0 when no
		// run is in progress.
		AdManager.instance.RunActions(AdManager.PageType.LvlSelection, SelectedLevel);

	}


	/// <summary>
	/// Spawns one copy of the Resources prefab BlueFireworkEffect at each of the four InstPos
	/// markers, using their position and rotation.
	/// </summary>
	void InstParticle()
	{
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos1.transform.position, InstPos1.transform.rotation);
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos2.transform.position, InstPos2.transform.rotation);
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos3.transform.position, InstPos3.transform.rotation);
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos4.transform.position, InstPos4.transform.rotation);
				
	}
	
	void MakeTheMode1LocksTrue()
	{
		for(int i=0;i<LockLevelsInMode1.Length;i++)	
		{
				LockLevelsInMode1[i].gameObject.SetActive(true);			
		}
	}
	void MakeTheMode1CompletedLevelsTrue()
	{
		
	}
	void MakeAllModeLevelsFalse()
	{
		Mode1Lvls.gameObject.SetActive(false);
		Mode1LevelsLock.gameObject.SetActive(false);
		Mode1CompletedLevels.gameObject.SetActive(false);
	}
	
	void MakeTheRegionTexFalse()
		{
		for(int i=0;i<Region.Length;i++)	
		{
			Region[i].gameObject.SetActive(false);	
		}
	}
	
	void HighlightedTexVisibleFalse()
		{
	
		
	}
	
	void WhiteTextTrue()
		{
	}
	
	void MakeMode1AnimalsVisibleFalse()
	{
		
	}
	/// <summary>
	/// FromMode1LevelSel records the source screen before a scene change; each store and settings
	/// jump in Update writes its own value.
	/// </summary>
	void GetMoreEnergyAction()
	{
		PlayerPrefs.SetString("FromMode1LevelSel","MovedToEnergyStoreFrmMode1LevelSel");
		MakeDelay();
		Application.LoadLevel("EnergyStore");
	}
	void UnlockLevelsAction()
	{
		AdManager.instance.BuyItem(2, true);
	}
	/// <summary>
	/// Closes the energy panel if it is open; otherwise acts on PlayerAtWhichState. The
	/// EnergyClicked case runs after the SelectRegion check, so it only resets the state and does
	/// not load the menu in the same call.
	/// </summary>
	void BackBtnAction()
	{
		 if(energyObj.activeInHierarchy==true)
		{
			energyObj.gameObject.SetActive(false);
		}
		else{
		if(PlayerAtWhichState=="SelectRegion")
		{
			Debug.Log("go back to the menu");
			Application.LoadLevel("MenuNew");
		}
		if(PlayerAtWhichState=="EnergyClicked")
		{
			Debug.Log("go back to the levelselection");
			energyObj.gameObject.SetActive(false);
			PlayerAtWhichState="SelectRegion";
		}
		 if(PlayerAtWhichState=="SelectLevel")
		{
			PlayerAtWhichState="SelectRegion";
			Debug.Log("go back to the region");
				  Application.LoadLevel("MenuNew");
		}

			
		}
	}
	 
	 /// <summary>
	 /// Invoked 0.5 s after the energy panel closes, so PopOpened stays true and input behind the
	 /// panel is still ignored for that half second.
	 /// </summary>
	 void MakeDelay()
	{
		AdManager.PopOpened =false;
	 }
	void Update () {
		
		// The three energy-panel buttons are checked before the PopOpened guard, so they still
		// respond while the panel has set that flag.
		if(EnergyClose.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyClose.isActiveAndEnabled==true && energyObj.activeInHierarchy==true)
		{
			energyObj.gameObject.SetActive(false);
			Invoke("MakeDelay",0.5f);
		}
		
		
		// Purchase is ignored while the black backdrop texture is enabled; the store scene loads
		// 0.1 s after the press.
		if(EnergyPurchase.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyPurchase.isActiveAndEnabled==true && BalckBgTex.isActiveAndEnabled==false)
		{
			Invoke("MakeDelay",0.5f);
			Invoke("GetMoreEnergyAction",0.1f);
		}
		if(EnergyVideo.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyVideo.isActiveAndEnabled==true)
		{
			 // Ads are initialized on the first press if needed; the video plays only when the
			 // rewardedVideo placement is ready, otherwise the press does nothing.
			 if (!Advertisement.isInitialized) {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        }
        print(Advertisement.IsReady());
        if (Advertisement.IsReady("rewardedVideo"))
        {
            Advertisement.Show("rewardedVideo", new ShowOptions
            {
                resultCallback = result =>
                {
                    // Only a result named Finished grants the reward, so skipped or failed videos
                    // give nothing; 4 badges are added to the saved total and the object fades to
                    // alpha 0.4 over one second.
                    if (result.ToString() == "Finished")
                    {
						PlayerPrefs.SetInt("TotalBadges",PlayerPrefs.GetInt("TotalBadges")+4);
                        iTween.FadeTo(gameObject, 0.4f,1);
                    }
                }
            });
        }
		}
			// While the energy panel is open, everything below is skipped for the frame: counters,
			// store buttons, raycast buttons, Escape and mission taps.
			if (AdManager.PopOpened)
        {
            
            return;
        }
		if(EnergyBg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyBg.isActiveAndEnabled==true && BalckBgTex.isActiveAndEnabled==false)
		{	
		        // Opening the panel sets PopOpened, so the guard above blocks the rest of the
		        // screen until MakeDelay clears it.
		        AdManager.PopOpened = true;
			energyObj.gameObject.SetActive(true);
		}
		// Energy is shown out of 10 and refreshed every frame, along with EnergyCalculator's
		// countdown.
		presentEnergy.text= PlayerPrefs.GetInt("Energy").ToString()+"/10";
		presentEnergy.fontSize= Screen.width/60;
		TimeForNextEnergy.text= ""+EnergyCalculator.CountDownTimer;
		TimeForNextEnergy.fontSize= Screen.width/40;
		
		// Store buttons respond on press; like the other actions, they are blocked while the black
		// backdrop texture is enabled.
		if(Cashbg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && BalckBgTex.isActiveAndEnabled==false)
		{	
			PlayerPrefs.SetString("FromMode1LevelSel","MovedToCashStoreFrmMode1LevelSel");
			Application.LoadLevel("CashStore");
				
		}
		if(Badgebg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && BalckBgTex.isActiveAndEnabled==false)
		{	
			PlayerPrefs.SetString("FromMode1LevelSel","MovedToBadgeStoreFrmMode1LevelSel");
			Application.LoadLevel("StoreBadge");
		}
		if(Input.GetMouseButtonUp(0))
		{
			// Scene buttons are found by casting from the camera through the pointer and testing
			// 2D colliders. The hit object's name is then matched, so renaming an object in the
			// scene disconnects its button.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
			if (hit && hit.collider.gameObject.name == "Region0" && hit.collider.gameObject.activeInHierarchy==true&& BalckBgTex.isActiveAndEnabled==false)
			{
				 
				Debug.Log("Clicked The Region");
				PlayerAtWhichState="SelectLevel";
			{
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					// Delayed by the 0.5 s length of the punch so the bounce is seen first; Invoke
					// looks up methods by name, so these strings must match method names exactly.
					Invoke("RegionBtnAction",0.5f);
				}	
				
	}
	if (hit && hit.collider.gameObject.name == "NextBtn" && hit.collider.gameObject.activeInHierarchy==true)
			{
				iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
				// Sound plays when SoundOn is 0, so a missing key also plays it.
				if (PlayerPrefs.GetInt("SoundOn")==0)
		{
		gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
		}
				Invoke("NextBtnAction",0.5f);
				// Set at once even though NextBtnAction runs 0.5 s later; as a static, the value
				// outlives the scene load.
				ToWhichStatePlayerMovedFrmLvlSel="CameToGunSelFromLevelsel";
			}
	if (hit && hit.collider.gameObject.name == "GetMoreEnergy" && hit.collider.gameObject.activeInHierarchy==true)
			{
				Debug.Log("Clicked The Region");
				iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
			}
	if (hit && hit.collider.gameObject.name == "SettingsBtn" && hit.collider.gameObject.activeInHierarchy==true && BalckBgTex.isActiveAndEnabled==false)
			{
				PlayerPrefs.SetString("FromMode1LevelSel","MovedToSettingsFrmMode1LevelSel");
				
				iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
				Application.LoadLevel("SettingsScene");
			}
	if (hit && hit.collider.gameObject.name == "BackBtn" && hit.collider.gameObject.activeInHierarchy==true)
		{
					Debug.Log("Clicked The Region");
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("BackBtnAction",0.5f);
				}
	if (hit && hit.collider.gameObject.name == "unlockLevelsBtn" && hit.collider.gameObject.activeInHierarchy==true)
	{
				Debug.Log("Clicked The Region");
				iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
			Invoke("UnlockLevelsAction",0.5f);
	}
			
				
					if (hit && hit.collider.gameObject.name == "Rateit" && hit.collider.gameObject.activeInHierarchy==true)
			{
					Application.OpenURL("market://details?id=com.example.hunt3d");
				iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
			}
			
			if (hit && hit.collider.gameObject.name == "Closeit" && hit.collider.gameObject.activeInHierarchy==true)
			{
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("RateitAction",0.5f);
			}
			
			if (hit && hit.collider.gameObject.name == "ShareClose" && hit.collider.gameObject.activeInHierarchy==true)
			{
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("ShareCloseAction",0.5f);
			}
			
			if (hit && hit.collider.gameObject.name == "Sharebtn" && hit.collider.gameObject.activeInHierarchy==true)
			{
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("ShareBtnAction",0.5f);
			}
		}
		
		
		// Same steps as BackBtnAction, run without the delay.
		if(Input.GetKeyDown( KeyCode.Escape ) )
		{
         		if(energyObj.activeInHierarchy==true)
		{
			energyObj.gameObject.SetActive(false);
		}
		else{
			if(PlayerAtWhichState=="SelectRegion")
			{
				Debug.Log("go back to the menu");
				Application.LoadLevel("MenuNew");
			}
			if(PlayerAtWhichState=="EnergyClicked")
			{
				Debug.Log("go back to the levelselection");
				energyObj.gameObject.SetActive(false);
				PlayerAtWhichState="SelectRegion";
			}
			if(PlayerAtWhichState=="SelectLevel")
			{
				PlayerAtWhichState="SelectRegion";
				Application.LoadLevel("MenuNew");
			}

			
		}
		}
		if(CurrentCount==1)
		{
	if(Input.GetMouseButtonDown(0))
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
		// The loop runs from 0 through Length inclusive, testing names from Level0ImgRegion0
		// upward, so an image named one past the array count still matches.
		for (int i = 0; i <= LevelsIn1stMode.Length; i++)
		{
			if (hit && hit.collider.gameObject.name == "Level" +i+ "ImgRegion0" && hit.collider.gameObject.activeInHierarchy==true)
			{
				CanClick=true;
				MouseXStored=Input.mousePosition.x;
			}
		}
	}
	if(Input.GetMouseButtonUp(0))
	{
		Debug.Log("MouseXStored : "+MouseXStored+" :: "+Input.mousePosition.x+" >> "+ Mathf.Abs(MouseXStored-Input.mousePosition.x));
		// A release more than 6 pixels left or right of the press counts as a drag and cancels the
		// tap: pressing at x 100 and releasing at 110 cancels, while releasing at 104 selects.
		if(Mathf.Abs(MouseXStored-Input.mousePosition.x)>6)
		{
			CanClick=false;
		}

		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
			for (int i = 0; i <= LevelsIn1stMode.Length; i++)
			{
				if (hit && hit.collider.gameObject.name == "Level" +i+ "ImgRegion0" && hit.collider.gameObject.activeInHierarchy==true&&CanClick==true)
			{
				Debug.Log(i+" : "+ hit.collider.gameObject.name+" :: "+PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
				
					// Names are one-based and the saved index is zero-based, so Level3ImgRegion0
					// stores 2.
					PlayerPrefs.SetInt("SelectedLevelNo",i-1);
					// With nothing finished, missions past the first open the offer at once; once
					// some are finished, NextBtnAction below makes the offer instead.
					if(i>PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")+1 && PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")==0)
					{
						Debug.Log("open store");
						AdManager.instance.BuyItem(2, true);
					}
					// With nothing finished, only the first mission goes through this branch.
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")==0 && hit.collider.gameObject.name == "Level1ImgRegion0")
					{
						PlayerPrefs.SetInt("SelectedFreeMode",0);
						if(PlayerPrefs.GetInt("FirstTimeCameToLevelSelection")==0)
						{
							SelectLevelHelpTex.enabled=false;
							SelectLevelText.enabled=false;
						}
						Debug.Log(hit.collider.gameObject.name);
						ClickedLevelNo=hit.collider.gameObject.name;
						
						// The sixth character of the name is the mission digit, so
						// Level3ImgRegion0 gives 3 - 1 = 2.
						SelectedLevel=  (int)char.GetNumericValue(ClickedLevelNo[5])-1;
						MakeMode1AnimalsVisibleFalse() ;
			HighlightedTexVisibleFalse() ;
						WhiteTextTrue();
				iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
						Debug.Log(SelectedLevel +" : "+ PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
						NextBtnAction();
					}
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")>0)
					{		
						PlayerPrefs.SetInt("SelectedFreeMode",0);
						if(PlayerPrefs.GetInt("FirstTimeCameToLevelSelection")==0)
						{
							SelectLevelHelpTex.enabled=false;
							SelectLevelText.enabled=false;
						}
						ClickedLevelNo=hit.collider.gameObject.name;
						SelectedLevel=  (int)char.GetNumericValue(ClickedLevelNo[5])-1;
						MakeMode1AnimalsVisibleFalse() ;
						HighlightedTexVisibleFalse() ;
						WhiteTextTrue();
						iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
						
						// Both branches call NextBtnAction, which makes the real unlock check
						// against SelectedLevelNo.
						if(SelectedLevel<PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"))
							{
								Debug.Log("Already Played");
								NextBtnAction();
							}
							else
							{
							Debug.Log("playing now only");
				NextBtnAction();
							}
					}
				}
			}
		
		// Cleared on every release, so the next tap must start on a mission image again.
		CanClick=false;
	}
		}
		// Checked on every release regardless of CurrentCount.
		if(Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
			
			if (hit && hit.collider.gameObject.name == "NewWeaponReqBtn" && hit.collider.gameObject.activeInHierarchy==true)
			{
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("NewweaponReqAction",0.5f);
			}		
		}
	}


	/// <summary>
	/// Adds 100 to the saved coin total.
	/// </summary>
	void GiveCoins()
	{
		PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")+100);
	}
	void NextBtnAction()
	{
		Debug.Log("hash "+PlayerPrefs.HasKey("SelectedGunNumeberIs"));
			// A missing key reads as 0, so with no gun chosen yet, gun 1 is chosen and marked
			// bought before the scene changes.
			if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==0)
			{
				PlayerPrefs.SetInt("SelectedGunNumeberIs",1);
				PlayerPrefs.SetInt("Gun1Buyed",1);
			}
		// A mission is playable when its zero-based index is at most the finished count: with 2
		// finished, indexes 0 to 2 load GunChange, and 3 or more go to
		// AdManager.instance.BuyItem(2, true).
		if(PlayerPrefs.GetInt("SelectedLevelNo")<=PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"))
				{
					Debug.Log("CanMoveTo the Next Scene");
					Application.LoadLevel("GunChange");
		}
		else
		{
			AdManager.instance.BuyItem(2, true);
		}
	}
	/// <summary>
	/// Hides the new-weapon overlay and its backdrop once gun 1 is bought, for CurrentCount 1 or 2;
	/// other counts leave them as they are.
	/// </summary>
	void CheckingThenewWeaponReqBtnEnabling()
	{
		if(CurrentCount==1)
		{
			if(PlayerPrefs.GetInt("Gun1Buyed")==1)
			{
				NewWeaponReqObj.gameObject.SetActive(false);
				Blackbg.gameObject.SetActive(false);
			}
			
		}
		if(CurrentCount==2)
		{
			if(PlayerPrefs.GetInt("Gun1Buyed")==1)
			{
				NewWeaponReqObj.gameObject.SetActive(false);
				Blackbg.gameObject.SetActive(false);
			}
			
		}
	}
	
	/// <summary>
	/// Closeit and ShareClose close the popup that holds their button; Sharebtn shares the game.
	/// </summary>
	void RateitAction()
	{
		GameObject.Find("Closeit").transform.parent.gameObject.SetActive(false);
	}
	void ShareCloseAction()
	{
		GameObject.Find("ShareClose").transform.parent.gameObject.SetActive(false);
	}
	void ShareBtnAction()
	{
		AdManager.instance.FacebookShare(0);
	}
	
	void NewweaponReqAction()
	{
		ToWhichStatePlayerMovedFrmLvlSel="CameToGunChngFromLevelsel";
		Application.LoadLevel("GunChange");
	}
	
	/// <summary>
	/// Shows the mission layers and NEXT button, and hides the region choices; on a first visit it
	/// also hides the region help.
	/// </summary>
	void RegionBtnAction()
	{
		if(PlayerPrefs.GetInt("FirstTimeCameToLevelSelection")==0)
		{
			SelectRegionHelpTex.enabled=false;
		SelectRegionText.enabled=false;
		Debug.Log("First Time Clicking");
		}
		MakeTheRegionTexFalse();
		Debug.Log("The Mode Can playable");
		MakeMode1AnimalsVisibleFalse() ;
		HighlightedTexVisibleFalse() ;
		WhiteTextTrue();
		MakeAllModeLevelsFalse();
		Mode1Lvls.gameObject.SetActive(true);
		Mode1LevelsLock.gameObject.SetActive(true);
		Mode1CompletedLevels.gameObject.SetActive(true);
		NEXTBtn.gameObject.SetActive(true);
	}




	/// <summary>
	/// Sets the inset from the bottom-left corner with its size scaled from the 1280x800 layout:
	/// 215x55 on a 1920x1080 screen becomes 322.5 x 74.25 pixels.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName,float textureWidth,float textureHeight) 
	{
	    guitextureName.pixelInset=new Rect(0,0,Screen.width*(textureWidth/buildTexPageWidth),Screen.height*(textureHeight/buildTexPageHeight)) ;
	}
	
		
	
	
}
