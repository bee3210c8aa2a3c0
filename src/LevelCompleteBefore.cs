using UnityEngine;
using Facebook.Unity;
#if UNITY_EDITOR
#endif
using System.Linq;
using System;

public class LevelCompleteBefore : MonoBehaviour {
	public GUITexture Popup;
	public GUITexture ContinueBtn;
	public GUIText PopupText;
	public GUIText PopUpText1;

	public int RandomNumberForText;
	
	public GUITexture BottomFrame;
	private float buildTexPageWidth=1280 ;
	private float buildTexPageHeight=800 ;

	void Start(){
		PopupText.enabled=false;
		PopUpText1.enabled=false;

		GuiTextureSizer(Popup,1216,688);
		GuiTextureSizer(BottomFrame,1280,77);
		GuiTextureSizer(ContinueBtn,280,84);
		
		iTween.MoveTo(Popup.gameObject,iTween.Hash ("x",0, "y",0, "time",1.25f,"easeType",iTween.EaseType.easeInExpo));
		iTween.MoveTo(ContinueBtn.gameObject,iTween.Hash ("x",0.73, "y",0.04, "time",1.25f,"easeType",iTween.EaseType.easeInExpo));

		Invoke("MakePopUpTextTrue",1.1f);

		if(PlayerPrefs.GetInt("IntroLevelIsDone")==0){
			PopupText.transform.position=new Vector3(0.4f,0.42f,1);
			PopupText.text="Keep up! Let us get back to hunting. ";
			PopupText.fontSize=Screen.width/52;
			PopUpText1.transform.position=new Vector3(0.4f,0.47f,1);
			PopUpText1.text="Excellent Job!";
			PopUpText1.fontSize=Screen.width/44;
		}else{
			PlayerPrefs.SetInt("FirstTimeCameToLevelSelection",1);
			RandomNumberForText=UnityEngine.Random.Range(0,5);
			if(RandomNumberForText==0){
				PopupText.transform.position=new Vector3(0.4f,0.42f,1);
				PopupText.text="It’s time to take down another target.";
				PopupText.fontSize=Screen.width/52;
				PopUpText1.transform.position=new Vector3(0.4f,0.47f,1);
				PopUpText1.text="Great Job!";
				PopUpText1.fontSize=Screen.width/44;
			}
			if(RandomNumberForText==1){
				PopupText.transform.position=new Vector3(0.4f,0.42f,1);
				PopupText.text="Not bad at all. You'll find the next\ntarget ahead, keep a close eye.";
				PopupText.fontSize=Screen.width/52;
				PopUpText1.transform.position=new Vector3(0.4f,0.47f,1);
				PopUpText1.text="Bravo!";
				PopUpText1.fontSize=Screen.width/44;
			}
			if(RandomNumberForText==2){
				PopupText.transform.position=new Vector3(0.4f,0.42f,1);
				PopupText.text="This is what we needed. We got some\nmore killer jobs, if you're up for it.";
				PopupText.fontSize=Screen.width/52;
				PopUpText1.transform.position=new Vector3(0.4f,0.47f,1);
				PopUpText1.text="Great Kill!";
				PopUpText1.fontSize=Screen.width/44;
			}
			if(RandomNumberForText==3){
				PopupText.transform.position=new Vector3(0.4f,0.42f,1);
				PopupText.text="Not bad at all. You'll find the next\ntarget ahead, keep a close eye.";
				PopupText.fontSize=Screen.width/52;
				PopUpText1.transform.position=new Vector3(0.4f,0.47f,1);
				PopUpText1.text="Bravo!";
				PopUpText1.fontSize=Screen.width/44;
			}
			if(RandomNumberForText==4){
				PopupText.transform.position=new Vector3(0.4f,0.42f,1);
				PopupText.text="It’s time to take down another target.";
				PopupText.fontSize=Screen.width/52;
				PopUpText1.transform.position=new Vector3(0.4f,0.47f,1);
				PopUpText1.text="Great Job!";
				PopUpText1.fontSize=Screen.width/44;
			}
		}
	}
	
	
	void MakePopUpTextTrue(){
		PopupText.enabled=true;
		PopUpText1.enabled=true;

		Invoke("ShowAd",0.45f);
	}

	void ShowAd(){
		print("Show ad");
	}
	
	void Update(){
		if(ContinueBtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && ContinueBtn.isActiveAndEnabled==true){
			Application.LoadLevel("LevelComplete");	
		}
	}
	
	
	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)  {
		guitextureName.pixelInset = new Rect(0, 0, (Screen.width * (textureWidth/buildTexPageWidth)), (Screen.height  * (textureHeight/buildTexPageHeight)));
	}
}
