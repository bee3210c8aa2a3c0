using UnityEngine;
using Facebook.Unity;
#if UNITY_EDITOR
#endif
using System;
using UnityEngine.UI;

public class LevelFail : MonoBehaviour {
	
	public GameObject next;
	public GUITexture Popup;
	public int RandomNumberForText;
	
	public Text TotalScore;
	public Text PopupText;
	public Text TotalBadges;
	public AudioClip ButtonActionSound;
	
	private float buildTexPageWidth=1280 ;
	private float buildTexPageHeight=800 ;


	void Start(){

		AdManager.instance.RunActions(AdManager.PageType.LF, 1, 0);

		iTween.MoveFrom(next.gameObject,iTween.Hash("x",30,"time",0.6,"easeType",iTween.EaseType.easeOutSine));


		//============UnLock Modes
		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 7)
		{
			Debug.Log("Mode2 Completed");
			PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 1);//unlocking Jeep Mode

			PlayerPrefs.SetInt("CurrentlyPlayingMode2", 2);//Locking mode2

			PlayerPrefs.SetInt("CurrentlyPlayingMode1", 3);//Locking mode1
		}

		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 10)
		{
			Debug.Log("AAAAAAAAAA");
			PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 1);//unlocking Water zone Mode

			PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 2);//Locking Jeep Mode

			PlayerPrefs.SetInt("CurrentlyPlayingMode2", 3);//Locking mode2
		}

		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 10)
		{

			Debug.Log("BBBBBBBBBB");
			PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 1);//unlocking Frozen zone Mode
			
			PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 2);//Locking Water zone Mode
			
			PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 3);//Locking Jeep Mode


		}

		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 10)
		{

			PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 1);//unlocking Helicopter Mode
			
			PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 2);//Locking Frozen zone Mode
			
			PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 3);//Locking Water zone Mode
			
			
		}

		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 10)
		{
			
			PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 1);//unlocking Kill or get Kill Mode
			
			PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 2);//Locking Helicopter Mode
			
			PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 3);//Locking Frozen zone Mode
			
			
		}

		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 10)
		{
			
			PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 1);//unlocking Life Saver
			
			PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 2);//Locking Kill or Get killed
			
			PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 3);//Locking Helicopter Mode
			
			
		}

		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 10)
		{
			
			PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 1);//unlocking Angry Wolfs
			
			PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 2);//Locking Life Saver
			
			PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);//Locking Kill or Get Killed
			
			
		}

		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 10)
		{
			
			PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 1);//unlocking Frozen mode2
			
			PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 2);//Locking Angry Wolfs
			
			PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 3);//Locking Life Saver
			
			
		}

		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 10)
		{
			
			PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 2);//Locking Frozen mode2
			
			PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 3);//Locking Angry Wolfs
			
			PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);//Locking Kill or Get Killed
			
			
		}
	

		RandomNumberForText=UnityEngine.Random.Range(0,2);
		TotalScore.fontSize=Screen.width/35;
		TotalScore.text=PlayerPrefs.GetInt("TotalScore").ToString();
		
		TotalBadges.fontSize=Screen.width/35;
		TotalBadges.text=PlayerPrefs.GetInt("TotalBadges").ToString();
	}
	
	void Update() {
		
		if (Input.GetMouseButtonUp(0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			RaycastHit2D hit= Physics2D.Raycast (ray.origin,ray.direction);
			if(hit){
				if(hit.collider.gameObject.name=="NextBtn" && hit.collider.gameObject.activeInHierarchy==true){
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash ("x",0.1, "y",0.1, "time",0.5f));	
					if(PlayerPrefs.GetInt("SoundOn")==0){
						this.gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
					}
					Invoke("NextBtnAction",0.5f);
				}
			}
		}
	}
	
	public void NextBtnAction (){

		if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1") <= 14) {
			Application.LoadLevel ("Mode1LevelSelection");
		}
		else {
			Application.LoadLevel ("Mode1LevelSelection");
		}
	}
	
	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)  {
		guitextureName.pixelInset = new Rect(0, 0, (Screen.width * (textureWidth/buildTexPageWidth)), (Screen.height  * (textureHeight/buildTexPageHeight)));
	}
	
}
