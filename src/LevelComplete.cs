/*
 * Settles the rewards and progression for a finished level, then sends the player to the next
 * scene. Start reads and writes PlayerPrefs to add cash to TotalScore, add two badges, and advance
 * the CurrentlyPlaying markers of any mode whose finished-level count has reached its threshold.
 * It also decides whether a bonus level comes next. Three timed Invoke callbacks then reveal the
 * rewards: an effect, then the cash, then the badges, each half a second apart. A touch on the
 * NextBtn collider, or the Escape key, calls NextBtnAction, which picks the scene from the level
 * counts and the BonusLevel flag.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;
using Facebook.Unity;

public class LevelComplete : MonoBehaviour {

	private float buildTexPageWidth = 1280f;
	private float buildTexPageHeight = 800f;

	public int ScoreAfterCompletingMission;

	public Text TotalScore ;
	public Text PopupText ;
	public Text CashText ;
	public Text BadgesText ;

	public GameObject  Effect1;
	public GameObject  Effect2;
	public GameObject  Effect3;

	public AudioSource  maincamaudiosource;

	public AudioClip Effect1Sound;
	public AudioClip Effect2Sound;
	public AudioClip ButtonActionSound;

	/// <summary>
	/// Stored as ImageNumber; Random.Range with integer bounds excludes the upper one, so the value
	/// is 0 to 3.
	/// </summary>
	public int randomnumber;

	void Start () {
		// Flags are reset or set on every arrival at this screen.
		PlayerPrefs.SetInt ("CanShowTheHuntFactor", 1);
		PlayerPrefs.SetInt("ForTheFinalLungShot",0);
		Debug.Log (PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone"));

		randomnumber = Random.Range (0,4);
		PlayerPrefs.SetInt ("ImageNumber", randomnumber);
		Debug.Log ("Numaber" + PlayerPrefs.GetInt ("ImageNumber"));
		Debug.Log (PlayerPrefs.GetInt ("CanAddTheScore"));
		// Cleared first, so BonusLevel is 1 only if one of the bonus checks at the end of Start
		// matches on this visit.
		PlayerPrefs.SetInt ("BonusLevel",0);

		// Both reward texts stay hidden until the effect chain reveals them.
		CashText.enabled = false;
		BadgesText.enabled = false;

		Effect1.gameObject.SetActive (true);
		Effect2.gameObject.SetActive (false);
		Effect3.gameObject.SetActive (false);

		// Sound plays only when SoundOn is 0, and the same test guards every other sound in this
		// class.
		if (PlayerPrefs.GetInt ("SoundOn") == 0) {
			maincamaudiosource.PlayOneShot(Effect1Sound);
		}

		// Starts the reveal chain MakeEffect2Active, then MakeEffect3Active, then
		// MakeEffect4Active, each step scheduling the next half a second later.
		Invoke ("MakeEffect2Active",0.5f);

		PlayerPrefs.SetInt ("CanlevelFail",0);


		// TempPlayerPrefs is set to 1 at these exact counts: Mode2 at 1 or 5; Jeep, Water and
		// Frozen at 3 or 8. Nothing here resets it back to 0.
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") == 1) {
			PlayerPrefs.SetInt ("TempPlayerPrefs", 1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") == 5) {
			PlayerPrefs.SetInt ("TempPlayerPrefs", 1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 3) {
			PlayerPrefs.SetInt ("TempPlayerPrefs", 1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 8) {
			PlayerPrefs.SetInt ("TempPlayerPrefs", 1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 3) {
			PlayerPrefs.SetInt ("TempPlayerPrefs", 1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 8) {
			PlayerPrefs.SetInt ("TempPlayerPrefs", 1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 3) {
			PlayerPrefs.SetInt ("TempPlayerPrefs", 1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 8) {
			PlayerPrefs.SetInt ("TempPlayerPrefs", 1);
		}


		// Normal scoring adds the level's earned score. For example, TotalScore 1000 with
		// HuntFactors.ScoreToAdd 340 stores 340 as ScoreForTheLevel and makes TotalScore 1340.
		if (PlayerPrefs.GetInt ("SelectedFreeMode") == 0 && PlayerPrefs.GetInt ("CanAddTheScore") == 0) {
			Debug.Log(PlayerPrefs.GetInt ("TotalScore")+" AddTheScoreNormally "+PlayerPrefs.GetInt ("ScoreForTheLevel")+" : "+HuntFactors.ScoreToAdd);
			PlayerPrefs.SetInt ("ScoreForTheLevel", HuntFactors.ScoreToAdd);

			PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") + PlayerPrefs.GetInt ("ScoreForTheLevel"));

			CashText.text  = "" + PlayerPrefs.GetInt ("ScoreForTheLevel");
			CashText.fontSize = Screen.width/40;

		}

		// When CanAddTheScore is 1, a flat 50 is added instead. ScoreForTheLevel is left at its
		// previous value.
		if (PlayerPrefs.GetInt ("SelectedFreeMode") == 0 && PlayerPrefs.GetInt ("CanAddTheScore") == 1) {
			Debug.Log ("AddLowScore");
			PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") + 50);

			CashText.text  = "" + 50;
			CashText.fontSize = Screen.width/40;

		}



		// Free mode always pays 200, whatever was earned.
		if (PlayerPrefs.GetInt ("SelectedFreeMode") == 1) {
			CashText.text  = "" + 200;
		    CashText.fontSize = Screen.width/40;
			PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") + 200);
		}

		// Every completion grants two badges, whatever the mode.
		PlayerPrefs.SetInt ("TotalBadges", PlayerPrefs.GetInt ("TotalBadges") + 2);
		BadgesText.text  = "" +2;
		BadgesText.fontSize = Screen.width/40;

		Debug.Log ("LevelScore is" + PlayerPrefs.GetInt ("ScoreForTheLevel"));
		Debug.Log ("TotalScore is" + PlayerPrefs.GetInt ("TotalScore"));
		AdManager.instance.RunActions(AdManager.PageType.LC, PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1"), PlayerPrefs.GetInt ("TotalScore"));
		// Each mode unlocks the next one when its finished count hits its threshold: 7 for Mode2,
		// 10 for the rest. The new mode's CurrentlyPlaying marker becomes 1, the finished mode's
		// becomes 2, and the one before it becomes 3.
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") == 7) {
			Debug.Log("Mode2 Completed");
			PlayerPrefs.SetInt ("CurrentlyPlayingJeepMode",1);
			PlayerPrefs.SetInt ("CurrentlyPlayingMode2",2);
			PlayerPrefs.SetInt ("CurrentlyPlayingMode1",3);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 10) {
			Debug.Log("AAAAAAAAAA");
			PlayerPrefs.SetInt ("CurrentlyPlayingWaterZone",1);
			PlayerPrefs.SetInt ("CurrentlyPlayingJeepMode",2);
			PlayerPrefs.SetInt ("CurrentlyPlayingMode2",3);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 10) {
			Debug.Log("BBBBBBBBBB");
			PlayerPrefs.SetInt ("CurrentlyPlayingFrozenZone",1);
			PlayerPrefs.SetInt ("CurrentlyPlayingWaterZone",2);
			PlayerPrefs.SetInt ("CurrentlyPlayingJeepMode",3);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 10) {
			PlayerPrefs.SetInt ("CurrentlyPlayingHelicopterMode",1);
			PlayerPrefs.SetInt ("CurrentlyPlayingFrozenZone",2);
			PlayerPrefs.SetInt ("CurrentlyPlayingWaterZone",3);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInHelicopterMode") == 10) {
			PlayerPrefs.SetInt ("CurrentlyPlayingKillorGetKilled",1);
			PlayerPrefs.SetInt ("CurrentlyPlayingHelicopterMode",2);
			PlayerPrefs.SetInt ("CurrentlyPlayingFrozenZone",3);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInKillorGetKilled") == 10) {
			PlayerPrefs.SetInt ("CurrentlyPlayingLifeSaver",1);
			PlayerPrefs.SetInt ("CurrentlyPlayingKillorGetKilled",2);
			PlayerPrefs.SetInt ("CurrentlyPlayingHelicopterMode",3);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInLifeSaver") == 10) {
			PlayerPrefs.SetInt ("CurrentlyPlayingAngryWolfs",1);
			PlayerPrefs.SetInt ("CurrentlyPlayingLifeSaver",2);
			PlayerPrefs.SetInt ("CurrentlyPlayingKillorGetKilled",3);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInAngryWolfs") == 10) {
			PlayerPrefs.SetInt ("CurrentlyPlayingFrozenMode2",1);
			PlayerPrefs.SetInt ("CurrentlyPlayingAngryWolfs",2);
			PlayerPrefs.SetInt ("CurrentlyPlayingLifeSaver",3);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenMode2") == 10) {
			PlayerPrefs.SetInt ("CurrentlyPlayingFrozenMode2",2);
			PlayerPrefs.SetInt ("CurrentlyPlayingAngryWolfs",3);
			PlayerPrefs.SetInt ("CurrentlyPlayingKillorGetKilled",3);
		}



		// Bonus levels follow a fixed sequence, indexed by NoOfTimesBonusLevelPlayed: Mode2 needs
		// 1, Jeep 2, Water 3, Frozen 4, Helicopter 5, KillorGetKilled 6, LifeSaver 7, AngryWolfs 8
		// and FrozenMode2 9. Raising the counter stops the same condition from matching on a later
		// visit. For example, finishing Jeep mode's tenth level with the counter at 2 sets
		// BonusLevel and moves the counter to 3.
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") == 7 && PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") == 1) {
			PlayerPrefs.SetInt ("BonusLevel",1);
			PlayerPrefs.SetInt ("NoOfTimesBonusLevelPlayed",PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") +1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 10 && PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") == 3) {
			PlayerPrefs.SetInt ("BonusLevel",1);
			PlayerPrefs.SetInt ("NoOfTimesBonusLevelPlayed",PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") +1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 10 && PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") == 2) {
			PlayerPrefs.SetInt ("BonusLevel",1);
			PlayerPrefs.SetInt ("NoOfTimesBonusLevelPlayed",PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") +1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 10 && PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") == 4) {
			PlayerPrefs.SetInt ("BonusLevel",1);
			PlayerPrefs.SetInt ("NoOfTimesBonusLevelPlayed",PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") +1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInLifeSaver") == 10 && PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") == 7) {
			PlayerPrefs.SetInt ("BonusLevel",1);
			PlayerPrefs.SetInt ("NoOfTimesBonusLevelPlayed",PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") +1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInKillorGetKilled") == 10 && PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") == 6) {
			PlayerPrefs.SetInt ("BonusLevel",1);
			PlayerPrefs.SetInt ("NoOfTimesBonusLevelPlayed",PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") +1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInHelicopterMode") == 10 && PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") == 5) {
			PlayerPrefs.SetInt ("BonusLevel",1);
			PlayerPrefs.SetInt ("NoOfTimesBonusLevelPlayed",PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") +1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInAngryWolfs") == 10 && PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") == 8) {
			PlayerPrefs.SetInt ("BonusLevel",1);
			PlayerPrefs.SetInt ("NoOfTimesBonusLevelPlayed",PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") +1);
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenMode2") == 10 && PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") == 9) {
			PlayerPrefs.SetInt ("BonusLevel",1);
			PlayerPrefs.SetInt ("NoOfTimesBonusLevelPlayed",PlayerPrefs.GetInt ("NoOfTimesBonusLevelPlayed") +1);
		}
	}

	/// <summary>
	/// Second reveal stage: shows Effect2 and the cash amount, replays Effect1Sound, and schedules
	/// the badges stage.
	/// </summary>
	void MakeEffect2Active(){
		Effect1.gameObject.SetActive (false);
		
		Effect2.gameObject.SetActive (true);
		Effect3.gameObject.SetActive (false);

		if (PlayerPrefs.GetInt ("SoundOn") == 0) {
			maincamaudiosource.PlayOneShot(Effect1Sound);
		}
		CashText.enabled = true;
		BadgesText.enabled = false;
		Invoke ("MakeEffect3Active",0.5f);
	}

	/// <summary>
	/// Third reveal stage: shows Effect3 and both reward texts, plays Effect2Sound, and schedules
	/// the stage that clears all effects.
	/// </summary>
	void MakeEffect3Active(){
		
		Effect1.gameObject.SetActive (false);	
		Effect2.gameObject.SetActive (false);		
		Effect3.gameObject.SetActive (true);

		if (PlayerPrefs.GetInt ("SoundOn") == 0) {
			maincamaudiosource.PlayOneShot(Effect2Sound);
		}
		
		CashText.enabled = true;
		BadgesText.enabled = true;
		Invoke ("MakeEffect4Active",0.5f);
	}

	/// <summary>
	/// Last stage: all effects are switched off, and the cash and badge texts stay visible.
	/// </summary>
	void MakeEffect4Active(){
		
		Effect1.gameObject.SetActive (false);	
		Effect2.gameObject.SetActive (false);		
		Effect3.gameObject.SetActive (false);
	}

	void MakeTextsTrue(){
	}

	// Update is called once per frame
	void Update () {
		// The Escape key takes the same path as the Next button, with the same half-second delay.
		if (Input.GetKeyDown (KeyCode.Escape)){
		
			Invoke ("NextBtnAction",0.5f);
		}
		// The 2D raycast goes from the camera ray's origin along its direction, so NextBtn needs a
		// 2D collider to be hit. The button counts only on release, and only while it is active in
		// the hierarchy.
		if (Input.GetMouseButtonUp (0)) {
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
			if(hit)
				if (hit.collider.gameObject.name == "NextBtn" && hit.collider.gameObject.activeInHierarchy) {
					// The punch-scale animation runs for 0.5 seconds, matching the delay before
					// the scene change, so the animation finishes first.
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					if (PlayerPrefs.GetInt ("SoundOn") == 0) {
						gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
					}
					Invoke("NextBtnAction",0.5f);
				}
		}
	}

	public void Share(){
			AdManager.instance.FacebookShare(0);
	}

	/// <summary>
	/// Chooses the next scene from the saved progress, in this order of checks: 15 or fewer Mode1
	/// levels, then exactly 16 Mode1 levels with no Mode2 level finished, then any Mode2 level
	/// finished. Bonus targets are written to LoadingNew1.LevelToLoad before the "Loading 1" scene
	/// is requested.
	/// </summary>
	public void NextBtnAction(){
		Debug.Log (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1") + " :: " + PlayerPrefs.GetInt ("BonusLevel"));
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1") <= 15) {
			Debug.Log ("IntroLevel Is not Done");
			Application.LoadLevel ("Mode1LevelSelection");
		}
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1")==16 && PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") < 1) {
			LoadingNew1.LevelToLoad = "BonusLevelSnowMode";
			Application.LoadLevel ("Loading 1");
		}
		// Once Mode2 has a finished level, the BonusLevel flag set in Start decides between a
		// bonus level and the normal selection screens.
		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") >= 1) {
			if (PlayerPrefs.GetInt ("BonusLevel") != 1) {
				if (PlayerPrefs.GetInt ("SelectedFreeMode") == 0) {
					Application.LoadLevel ("LevelSelection");
				}
				// Leaving free mode sends the player to region selection and clears
				// SelectedFreeMode, so the next completion is scored normally.
				if (PlayerPrefs.GetInt ("SelectedFreeMode") == 1) {
					Debug.Log ("IntroLevel Is not Done");
					Application.LoadLevel ("SelectRegion");
					PlayerPrefs.SetInt ("SelectedFreeMode", 0);
				}
			}

			if (PlayerPrefs.GetInt ("BonusLevel") == 1) {
				LoadingNew1.LevelToLoad = "BonusLevel";
				Application.LoadLevel ("Loading 1");
			}
		}
		// The time scale is restored to 1 on every path, after the scene request.
		Time.timeScale = 1;
	}



	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0F, 0F, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	}
}
