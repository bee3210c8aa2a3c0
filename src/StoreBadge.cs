/*
 * Runs the badge store screen. Every frame it shows the saved badge total. On each mouse or touch
 * release it casts a 2D ray under the pointer to find which named button was hit. The back and
 * purchase buttons play a punch-scale and then call their action half a second later, while
 * settings loads at once. Scene changes pass through PlayerPrefs string flags: this screen writes
 * one saying where it went, and the back action reads flags set by other screens to find where to
 * return.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoreBadge : MonoBehaviour {
	
	public Text TotalNoOfBadges;
	
	float buildTexPageWidth = 1280.0f;
    float buildTexPageHeight = 800.0f;
	
	
	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Read every frame, so a total changed elsewhere shows at once; GetInt gives 0 when the
		// key was never saved.
		TotalNoOfBadges.text = PlayerPrefs.GetInt("TotalBadges").ToString();
		
		if (Input.GetMouseButtonUp(0))
        {
			
			Ray castPoint = Camera.main.ScreenPointToRay(Input.mousePosition);
		
			Debug.DrawRay(castPoint.origin, castPoint.direction * 10, Color.red);
			
			// The ray is cast from the point under the pointer along the camera's view direction,
			// so whichever 2D collider lies under that point counts as the tapped button.
			RaycastHit2D hit = Physics2D.Raycast(castPoint.origin, castPoint.direction);
			
			 if (hit)
			 {
				 // Buttons are told apart only by GameObject name, so renaming one in the scene
				 // stops its handler.
				 if (hit.collider.gameObject.name == "BackBtn"  && hit.collider.gameObject.activeInHierarchy)
				 {
					 
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
					// The 0.5 s delay matches the punch time, so the animation plays before the
					// scene changes.
					Invoke ("BackBtnAction",0.5f);
				
				 }	
				 
				 if (hit.collider.gameObject.name == "PurchaseBtn"  && hit.collider.gameObject.activeInHierarchy)
				 {
					 Debug.Log("Clicked The Region");
					 
					 iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
					
					 Invoke ("PurchaseBtnAction",0.5f);
				
				 }
				 if (hit.collider.gameObject.name == "SettingsBtn"  && hit.collider.gameObject.activeInHierarchy)
				 {
					 PlayerPrefs.SetString("FromBadgeStore", "MovedToSettingsFromBadge");
					 
					 iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
					
					 Application.LoadLevel("SettingsScene");
				
				 }
				 
			 }
		}
	}
	
	void PurchaseBtnAction() 
	{
		PlayerPrefs.SetString("FromBadgeStore", "MovedToEnergyStoreFromBadge");
		
		Application.LoadLevel("EnergyStore");
	
	}
	
	public void BackBtnAction()
	{
		// Each origin screen sets its own key before opening this one. The matching key is reset
		// to None so that a later visit from elsewhere does not return there. If no key matches,
		// the back tap does nothing.
		if (PlayerPrefs.GetString ("FromMode1LevelSel") == "MovedToBadgeStoreFrmMode1LevelSel"  )
		{
			PlayerPrefs.SetString ("FromMode1LevelSel", "None");
			Application.LoadLevel ("Mode1LevelSelection");
			
		}
		
		if (PlayerPrefs.GetString ("FromGunSel") == "MovedToBadgeStoreFrmMode1LevelSel"  )
		{
			PlayerPrefs.SetString ("FromGunSel", "None");
			Application.LoadLevel ("GunSelection");
			
		}
		
		if (PlayerPrefs.GetString ("FromGunUpg") == "MovedToBadgeStoreFrmMode1LevelSel"  )
		{
			PlayerPrefs.SetString ("FromGunUpg", "None");
			Application.LoadLevel ("GunUpgrade");
			
		}
		
		if (PlayerPrefs.GetString ("FromGunChng") == "MovedToBadgeStoreFrmMode1LevelSel"  )
		{
			PlayerPrefs.SetString ("FromGunChng", "None");
			Application.LoadLevel ("GunChange");
			
		}
		
		if (PlayerPrefs.GetString ("FromLevelSel") == "MovedToBadgeStoreFrmMode1LevelSel"  )
		{
			PlayerPrefs.SetString ("FromLevelSel", "None");
			Application.LoadLevel ("LevelSelection");
			
		}
		
		if (PlayerPrefs.GetString ("FromSelRegion") == "MovedToBadgeStoreFrmMode1LevelSel"  )
		{
			PlayerPrefs.SetString ("FromSelRegion", "None");
			Application.LoadLevel ("SelectRegion");
			
		}
		
		if (PlayerPrefs.GetString ("FromCashStore") == "MovedToBadgeStoreFromCash"  )
		{
			PlayerPrefs.SetString ("FromCashStore", "None");
			Application.LoadLevel ("CashStore");
			
		}
		
		if (PlayerPrefs.GetString ("FromEnergyStore") == "MovedToBadgeStoreFromEnergy"  )
		{
			PlayerPrefs.SetString ("FromEnergyStore", "None");
			Application.LoadLevel ("EnergyStore");
			
		}
	}
	
	void GuiTextureSizer( GUITexture guitextureName, float textureWidth, float textureHeight)
    {
	    // Scales a size given for a 1280x800 layout to the current screen; e.g. width 128 on a
	    // 1920-pixel screen gives 1920 × 0.1 = 192.
	    guitextureName.pixelInset = new Rect(0, 0, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
    }
}
