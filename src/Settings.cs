/*
 * Runs the settings screen. At start it sizes the tutorial GUI textures to the screen, applies the
 * saved music choice and opens the settings tab. Each frame it redraws the help page for
 * CountForHelp, moves the three toggle knobs to match PlayerPrefs, and handles Escape and mouse-up
 * clicks. Clicks are found with a 2D raycast and matched on the hit object's name; each match
 * switches the active panel, flips a PlayerPrefs flag, steps the help page or leaves the scene.
 * Toggles and knob positions share state only through the "SoundOn", "MusicOn" and
 * "NotificationOn" keys, where 0 means on and 1 means off.
 */
using UnityEngine;

public class Settings : MonoBehaviour 
{
	public GameObject SettingsObj;
	public GameObject AboutObj;
	public GameObject HelpObj;
	public GameObject HighLightedTexobj;
	public GameObject HomeObj;
	public GameObject Setting;
	public GameObject About;
	public GameObject help;
	public GameObject SoundBtnTex;
	public GameObject MusicBtnTex;
	public GameObject NotificationBtnTex;
	public bool   SoundBool;
	public bool   MusicBool;
	public bool   NotificationBool;
	/// <summary>
	/// Indexed by tab: 0 settings, 1 about, 2 help, 3 home. The tab being shown has its entry
	/// deactivated while all the others stay active.
	/// </summary>
	public GameObject[] WhiteTex;
	public AudioClip ButtonActionSound;
	/// <summary>
	/// Click latch for the three toggles. It goes false when a flag is flipped and back to true 0.2
	/// s later through MakeTempTrue, so one click cannot flip a flag twice.
	/// </summary>
	public bool TempBool;
	public AudioSource Audio;
	public AudioClip MenuAudio;
	/// <summary>
	/// Current help page. It is kept in the range 1 to 4 by HelpNextAction and HelpPrevAction, and
	/// any other value makes HelpBtnAction change nothing.
	/// </summary>
	public int CountForHelp;
	public GUIText SwipeText;
	public GUIText ZoomText;
	public GUIText ZoomSliderText;
	public GUIText ShootText;
	public GUITexture SwipeAnim;
	public GUITexture ZoomAnim;
	public GUITexture ZoomSliderAnim;
	public GUITexture ShootAnim;
	public GUITexture ZoomBtn;
	public GUITexture ShootBtn;
	public GUITexture SliderBtn;
	public GUITexture SliderBtn1;
	/// <summary>
	/// Reference resolution that the pixel sizes passed to GuiTextureSizer are measured against.
	/// </summary>
	float buildTexPageWidth = 1280f;
	float buildTexPageHeight = 800f;
	void Start()
	{

		// Opens the tutorial on its first page every time the scene loads.
		CountForHelp = 1;

		//For help
		GuiTextureSizer(SwipeAnim,116f,152f);
		GuiTextureSizer(ZoomAnim,152f,116f);
		GuiTextureSizer(ZoomSliderAnim,120f,116f);
		GuiTextureSizer(ShootAnim,152f,116f);
		GuiTextureSizer(ZoomBtn,150f,150f);
		GuiTextureSizer(ShootBtn,150f,150f);

		GuiTextureSizer(SliderBtn,65f,256f);
		GuiTextureSizer(SliderBtn1,88f,23f);
		// Starts unlatched so the first toggle click is accepted.
		TempBool = true;
		Audio = gameObject.GetComponent<AudioSource>();
		Audio.clip = MenuAudio;
		Debug.Log(PlayerPrefs.GetInt("MusicOn"));
		// PlayerPrefs.GetInt returns 0 for a missing key, so music plays on a first run before any
		// choice has been saved.
		if(PlayerPrefs.GetInt("MusicOn") == 0)
		{
			Debug.Log("Playing the sound");
			Audio.Play();
		}
		if(PlayerPrefs.GetInt("MusicOn") == 1)
		{
			Debug.Log("Not Playing the sound");
			Audio.Stop();
		}
		// Activates every WhiteTex and then hides entry 0, so the settings tab is drawn as the
		// selected one.
		MakeWhiteTexFalse();
		WhiteTex[0].gameObject.SetActive(false);
		SettingsObj.gameObject.SetActive(true);
		AboutObj.gameObject.SetActive(false);
		HelpObj.gameObject.SetActive(false);

		// Moves the highlight onto the settings tab, 0.13 lower on z than the tab so the two do
		// not share the same depth.
		HighLightedTexobj.transform.position = new Vector3(Setting.transform.position.x,Setting.transform.position.y,Setting.transform.position.z-0.13f);

		SwipeText.text = "Swipe your finger across the\n screen to move the camera.";
		// Integer division, so font size follows screen width; for example 1280 / 60 gives 21 and
		// 1280 / 50 gives 25.
		SwipeText.fontSize = Screen.width/60;
		ZoomText.text = "Tap this to zoom.";
		ZoomText.fontSize = Screen.width/50;
		ZoomSliderText.text = "Use the zoom slider for a close \n             insight mode.";
		ZoomSliderText.fontSize = Screen.width/65;
		ShootText.text = "Tap this to Shoot.";
		ShootText.fontSize = Screen.width/50;
	}

	void MakeWhiteTexFalse()
	{
		for(int i=0;i<WhiteTex.Length;i++)
		{
			WhiteTex[i].gameObject.SetActive(true);
		}
	}

	void Update()
	{

		// Runs every frame, so a CountForHelp change made by a delayed Invoke shows on the next
		// frame without any other call.
		HelpBtnAction();


		// Knobs are repositioned every frame from PlayerPrefs, so they also track flag changes
		// made anywhere else.
		SoundBtnFunction();

		MusicBtnFunction();

		NotificationBtnFunction();

		// Each "From..." key holds a marker string only when that screen opened settings. The
		// checks run in a fixed order, and each match resets its key to "None" so a later visit
		// does not return to a stale screen.
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{

			if(PlayerPrefs.GetString("FromMode1LevelSel") == "MovedToSettingsFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromMode1LevelSel","None");
				Application.LoadLevel("Mode1LevelSelection");
			}

			if(PlayerPrefs.GetString("FromGunSel") == "MovedToSettingsFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromGunSel","None");
				Application.LoadLevel("GunSelection");
			}

			if(PlayerPrefs.GetString("FromGunUpg") == "MovedToSettingsFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromGunUpg","None");
				Application.LoadLevel("GunUpgrade");
			}

			if(PlayerPrefs.GetString("FromGunChng") == "MovedToSettingsFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromGunChng","None");
				Application.LoadLevel("GunChange");
			}

			if(PlayerPrefs.GetString("FromLevelSel") == "MovedToSettingsFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromLevelSel","None");
				Application.LoadLevel("LevelSelection");
			}

			if(PlayerPrefs.GetString("FromSelRegion") == "MovedToSettingsFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromSelRegion","None");
				Application.LoadLevel("SelectRegion");
			}

			if(PlayerPrefs.GetString("FromCashStore") == "MovedToSettingsFromCash")
			{
				PlayerPrefs.SetString("FromCashStore","None");
				Application.LoadLevel("CashStore");
			}
			
			if(PlayerPrefs.GetString("FromEnergyStore") == "MovedToSettingsFromEnergy")
			{
				PlayerPrefs.SetString("FromEnergyStore","None");
				Application.LoadLevel("EnergyStore");
			}

			if(PlayerPrefs.GetString("FromBadgeStore") == "MovedToSettingsFromBadge")
			{
				PlayerPrefs.SetString("FromBadgeStore","None");
				Application.LoadLevel("StoreBadge");
			}
		}

		// Acts on release of the button, which on touch devices also follows a lifted finger.
		if (Input.GetMouseButtonUp (0)) 
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			// Casts a 2D ray from the camera point under the pointer; every branch below first
			// checks that something was hit before reading its collider.
			RaycastHit2D raycastHit = Physics2D.Raycast(ray.origin, ray.direction);
			// The back button uses the same return rules as the Escape key. If no "From..." key
			// matches, the click does nothing.
			if (raycastHit && raycastHit.collider.gameObject.name ==  "BackBtn" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				
				if(PlayerPrefs.GetString("FromMode1LevelSel") == "MovedToSettingsFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromMode1LevelSel","None");
					Application.LoadLevel("Mode1LevelSelection");
				}

				if(PlayerPrefs.GetString("FromGunSel") == "MovedToSettingsFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromGunSel","None");
					Application.LoadLevel("GunSelection");
				}

				if(PlayerPrefs.GetString("FromGunUpg") == "MovedToSettingsFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromGunUpg","None");
					Application.LoadLevel("GunUpgrade");
				}

				if(PlayerPrefs.GetString("FromGunChng") == "MovedToSettingsFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromGunChng","None");
					Application.LoadLevel("GunChange");
				}

				if(PlayerPrefs.GetString("FromLevelSel") == "MovedToSettingsFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromLevelSel","None");
					Application.LoadLevel("LevelSelection");
				}

				if(PlayerPrefs.GetString("FromSelRegion") == "MovedToSettingsFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromSelRegion","None");
					Application.LoadLevel("SelectRegion");
				}

				if(PlayerPrefs.GetString("FromCashStore") == "MovedToSettingsFromCash")
				{
					PlayerPrefs.SetString("FromCashStore","None");
					Application.LoadLevel("CashStore");
				}
				
				if(PlayerPrefs.GetString("FromEnergyStore") == "MovedToSettingsFromEnergy")
				{
					PlayerPrefs.SetString("FromEnergyStore","None");
					Application.LoadLevel("EnergyStore");
				}
				
				if(PlayerPrefs.GetString("FromBadgeStore") == "MovedToSettingsFromBadge")
				{
					PlayerPrefs.SetString("FromBadgeStore","None");
					Application.LoadLevel("StoreBadge");
				}
			}

			if (raycastHit && raycastHit.collider.gameObject.name ==  "SettingsBtn" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				// Same tab switch as in Start: reset all WhiteTex, hide the one for this tab, move
				// the highlight and activate only this panel.
				MakeWhiteTexFalse();
				WhiteTex[0].gameObject.SetActive(false);
				// Short scale punch on the pressed button, lasting 0.5 s.
				iTween.PunchScale(raycastHit.collider.gameObject,iTween.Hash("x",.1f,"y",.1f,"time",0.5f));
				HighLightedTexobj.transform.position = new Vector3(Setting.transform.position.x,Setting.transform.position.y,Setting.transform.position.z-0.13f);
				SettingsObj.gameObject.SetActive(true);
				AboutObj.gameObject.SetActive(false);
				HelpObj.gameObject.SetActive(false);

				// Click sounds play only while "SoundOn" is 0, meaning sound is on.
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}

			}

			if (raycastHit && raycastHit.collider.gameObject.name ==  "AboutBtn" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				MakeWhiteTexFalse();
				WhiteTex[1].gameObject.SetActive(false);
				iTween.PunchScale(raycastHit.collider.gameObject,iTween.Hash("x",.1f,"y",.1f,"time",0.5f));
				HighLightedTexobj.transform.position = new Vector3(About.transform.position.x,About.transform.position.y,About.transform.position.z-0.13f);
				SettingsObj.gameObject.SetActive(false);
				AboutObj.gameObject.SetActive(true);
				HelpObj.gameObject.SetActive(false);

				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}
			}

			if (raycastHit && raycastHit.collider.gameObject.name ==  "HelpObj" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				MakeWhiteTexFalse();
				WhiteTex[2].gameObject.SetActive(false);
				iTween.PunchScale(raycastHit.collider.gameObject,iTween.Hash("x",.1f,"y",.1f,"time",0.5f));
				HighLightedTexobj.transform.position = new Vector3(help.transform.position.x,help.transform.position.y,help.transform.position.z-0.13f);
				SettingsObj.gameObject.SetActive(false);
				AboutObj.gameObject.SetActive(false);
				HelpObj.gameObject.SetActive(true);

				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}
			}

			if (raycastHit && raycastHit.collider.gameObject.name ==  "HomeBtn" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				MakeWhiteTexFalse();
				WhiteTex[3].gameObject.SetActive(false);
				iTween.PunchScale(raycastHit.collider.gameObject,iTween.Hash("x",.1f,"y",.1f,"time",0.5f));
				HighLightedTexobj.transform.position = new Vector3(HomeObj.transform.position.x,HomeObj.transform.position.y,HomeObj.transform.position.z-0.13f);
				// Waits 0.5 s, the length of the punch animation, before loading the menu scene so
				// the press can be seen.
				Invoke("HomeBtnAction",0.5f);

				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}
			}

			if (raycastHit && raycastHit.collider.gameObject.name ==  "SoundClickBtn" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				// If the flag was 0, this sets it to 1 and clears TempBool, so the next check
				// fails and the flag is not set straight back to 0 in the same click. Starting
				// from 1, only the second branch runs.
				if(PlayerPrefs.GetInt("SoundOn") == 0 && TempBool)
				{
					Debug.Log("SoundIsOn");
					PlayerPrefs.SetInt("SoundOn",1);
					TempBool = false;
					Invoke("MakeTempTrue",0.2f);
				}
				
				if(PlayerPrefs.GetInt("SoundOn") == 1 && TempBool)
				{
					PlayerPrefs.SetInt("SoundOn",0);
					TempBool = false;
					Invoke("MakeTempTrue",0.2f);
				}

				// Moves the knob at once instead of waiting for the next Update.
				SoundBtnFunction();

				// Reads the new value, so turning sound off is silent and turning it on plays the
				// click.
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}

			}
			
			if (raycastHit && raycastHit.collider.gameObject.name ==  "MusicClickBtn" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				Debug.Log("SounClickBtnIs clicked");

				// Same latched flip as the sound toggle. It also stops or restarts the looping
				// menu clip on this object's AudioSource to match the new value.
				if(PlayerPrefs.GetInt("MusicOn") == 0 && TempBool)
				{
					Debug.Log("SounClickBtnIs clicked");
					PlayerPrefs.SetInt("MusicOn",1);
					TempBool = false;
					Audio.Stop();
					Invoke("MakeTempTrue",0.2f);
				}
				
				if(PlayerPrefs.GetInt("MusicOn") == 1 && TempBool)
				{
					PlayerPrefs.SetInt("MusicOn",0);
					TempBool = false;
					Audio.Play();
					Invoke("MakeTempTrue",0.2f);
				}
				
				MusicBtnFunction();

				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}
				
			}

			if (raycastHit && raycastHit.collider.gameObject.name ==  "NotificationClickBtn" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				Debug.Log("SounClickBtnIs clicked");
				
				// Same latched flip as the sound toggle. Here the flag only moves the knob;
				// nothing else in this code reads it.
				if(PlayerPrefs.GetInt("NotificationOn") == 0 && TempBool)
				{
					Debug.Log("SounClickBtnIs clicked");
					PlayerPrefs.SetInt("NotificationOn",1);
					TempBool = false;
					Invoke("MakeTempTrue",0.2f);
				}
				
				if(PlayerPrefs.GetInt("NotificationOn") == 1 && TempBool)
				{
					PlayerPrefs.SetInt("NotificationOn",0);
					TempBool = false;
					Invoke("MakeTempTrue",0.2f);
				}
				
				NotificationBtnFunction();

				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}
				
			}

			if (raycastHit && raycastHit.collider.gameObject.name ==  "HelpNext" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				iTween.PunchScale(raycastHit.collider.gameObject,iTween.Hash("x",.1f,"y",.1f,"time",0.5f));
				// The page changes 0.5 s later, after the punch animation, and takes effect
				// through HelpBtnAction on the next frame.
				Invoke("HelpNextAction",0.5f);
			}

			if (raycastHit && raycastHit.collider.gameObject.name ==  "HelpPrev" && raycastHit.collider.gameObject.activeInHierarchy) 
			{
				iTween.PunchScale(raycastHit.collider.gameObject,iTween.Hash("x",.1f,"y",.1f,"time",0.5f));
				Invoke("HelpPrevAction",0.5f);
			}

		}
	}

	/// <summary>
	/// Caps at 4, so presses on the last page do nothing.
	/// </summary>
	void HelpNextAction()
	{
		if(CountForHelp < 4)
		{
			CountForHelp = CountForHelp + 1;
		}
	}
	
	/// <summary>
	/// Floors at 1, so presses on the first page do nothing.
	/// </summary>
	void HelpPrevAction()
	{
		if(CountForHelp > 1)
		{
			CountForHelp = CountForHelp - 1;
		}
	}

	/// <summary>
	/// Shows only the animation, caption and mock controls for the current page and hides all the
	/// rest; page 3 shows both slider textures.
	/// </summary>
	void HelpBtnAction()
	{
		switch(CountForHelp)
		{

		case 1:
		{
			SwipeAnim.enabled = true;
			ZoomAnim.enabled = false;
			ZoomSliderAnim.enabled = false;
			ShootAnim.enabled = false;
			SwipeText.enabled = true;
			ZoomText.enabled = false;
			ZoomSliderText.enabled = false;
			ShootText.enabled = false;
			ZoomBtn.enabled = false;
			SliderBtn.enabled = false;
			SliderBtn1.enabled = false;
			ShootBtn.enabled = false;
			break;
		}
		case 2:
		{
			SwipeAnim.enabled = false;
			ZoomAnim.enabled = true;
			ZoomSliderAnim.enabled = false;
			ShootAnim.enabled = false;
			SwipeText.enabled = false;
			ZoomText.enabled = true;
			ZoomSliderText.enabled = false;
			ShootText.enabled = false;
			ZoomBtn.enabled = true;
			SliderBtn.enabled = false;
			SliderBtn1.enabled = false;
			ShootBtn.enabled = false;
			break;
		}
		case 3:
		{
			SwipeAnim.enabled = false;
			ZoomAnim.enabled = false;
			ZoomSliderAnim.enabled = true;
			ShootAnim.enabled = false;
			SwipeText.enabled = false;
			ZoomText.enabled = false;
			ZoomSliderText.enabled = true;
			ShootText.enabled = false;
			ZoomBtn.enabled = false;
			SliderBtn.enabled = true;
			SliderBtn1.enabled = true;
			ShootBtn.enabled = false;
			break;
		}
		case 4:
		{
			SwipeAnim.enabled = false;
			ZoomAnim.enabled = false;
			ZoomSliderAnim.enabled = false;
			ShootAnim.enabled = true;
			SwipeText.enabled = false;
			ZoomText.enabled = false;
			ZoomSliderText.enabled = false;
			ShootText.enabled = true;
			ZoomBtn.enabled = false;
			SliderBtn.enabled = false;
			SliderBtn1.enabled = false;
			ShootBtn.enabled = true;
			break;
		}
		}


	}

	/// <summary>
	/// Called through Invoke 0.2 s after a flag flip to re-enable toggle clicks.
	/// </summary>
	void MakeTempTrue()
	{
		TempBool = true;
	}

	void HomeBtnAction()
	{
		Application.LoadLevel("MenuNew");
	}

	/// <summary>
	/// Moves the knob between two fixed world positions: x 1.9 when the flag is 1 (off) and 3.15
	/// when it is 0 (on). Any other stored value leaves the knob where it is.
	/// </summary>
	void SoundBtnFunction()
	{
		if(PlayerPrefs.GetInt("SoundOn") == 1)
		{
			SoundBtnTex.transform.position = new Vector3(1.9f,3.1f,-7.87f);
		}
		if(PlayerPrefs.GetInt("SoundOn") == 0)
		{
			SoundBtnTex.transform.position = new Vector3(3.15f,3.1f,-7.87f);
		}
	}

	/// <summary>
	/// Same two-position rule as the sound knob, one row lower at y 1.4.
	/// </summary>
	void MusicBtnFunction()
	{
		if(PlayerPrefs.GetInt("MusicOn") == 1)
		{
			MusicBtnTex.transform.position = new Vector3(1.9f,1.4f,-7.87f);
		}
		if(PlayerPrefs.GetInt("MusicOn") == 0)
		{
			MusicBtnTex.transform.position = new Vector3(3.15f,1.4f,-7.87f);
		}
	}

	/// <summary>
	/// Same rule at its own row, with x 4.29 for off and 5.63 for on.
	/// </summary>
	void NotificationBtnFunction()
	{
		if(PlayerPrefs.GetInt("NotificationOn") == 1)
		{
			NotificationBtnTex.transform.position = new Vector3(4.29f,0.31f,-7.87f);
		}
		if(PlayerPrefs.GetInt("NotificationOn") == 0)
		{
			NotificationBtnTex.transform.position = new Vector3(5.63f,0.31f,-7.87f);
		}
	}

	/// <summary>
	/// Sets pixelInset from the reference size. For example, 116x152 on a 1920x1080 screen gives
	/// 1920*116/1280 = 174 by 1080*152/800 = 205.2, with the origin at 0,0.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0f,0f,Screen.width * (textureWidth/buildTexPageWidth),Screen.height * (textureHeight/buildTexPageHeight));
	}
}
