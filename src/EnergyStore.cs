/*
 * Runs the energy store screen. Start hides the popup and scales every GUITexture from a 1280x800
 * layout to the current screen. Every frame, Update refreshes the badge, score and energy labels
 * from PlayerPrefs and polls the mouse and Escape key by hand. Each of six offers trades a fixed
 * badge price for energy and shows a popup, or opens the badge store when badges fall short. The
 * screen that opened the store leaves a PlayerPrefs string flag naming itself, and Escape or the
 * back buttons find that flag, reset it to None and load that scene. Trips to other stores or to
 * settings write FromEnergyStore so those screens can route back here.
 */
using UnityEngine;
using Facebook.Unity;
using System;

public class EnergyStore : MonoBehaviour {

	public GUITexture EnergyBg;
	public GUITexture Cashbg;
	public GUITexture Badgebg;

	public GUIText TotalNoOfBadges;
	public GUIText Totalcash;

	public GUITexture Energy1;
	public GUITexture Energy2;
	public GUITexture Energy3;
	public GUITexture Energy4;
	public GUITexture Energy5;
	public GUITexture Energy6;

	public GUITexture CashBuy1;
	public GUITexture CashBuy2;
	public GUITexture CashBuy3;
	public GUITexture CashBuy4;
	public GUITexture CashBuy5;
	public GUITexture CashBuy6;

	public GUIText presentEnergy;
	public GUIText TimeForNextEnergy;

	public GameObject energyObj;
	public GameObject PopUpObj;

	public GUITexture PopUpBg;
	public GUITexture ContineBtn;

	public GUITexture BlackImg;

	public GUIText BadgeText;

	// Use this for initialization
	void Start () 
	{
		// energyObj and the purchase popup start hidden, and only a successful purchase in Update
		// shows the popup again.
		energyObj.SetActive (false);

		PopUpObj.gameObject.SetActive (false);

		// Sizes are given in 1280x800 design pixels and converted by GuiTextureSizer.
		GuiTextureSizer(EnergyBg, 215f, 55f);
		GuiTextureSizer(Cashbg, 215f, 55f);
		GuiTextureSizer(Badgebg, 215f, 55f);
		GuiTextureSizer(PopUpBg, 1268f, 380f);
		GuiTextureSizer(ContineBtn, 316f, 92f);
		// BlackImg matches the reference size exactly, so both scale factors are 1 and it always
		// fills the whole screen.
		GuiTextureSizer(BlackImg, 1280f, 800f);

		BadgeText.text = "Congratulations energy refilled.";
		// Font size scales with screen width by integer division; a 1920-wide screen gives 1920/45
		// = 42.
		BadgeText.fontSize = Screen.width / 45;

		GuiTextureSizer(Energy1, 332f, 430f);
		GuiTextureSizer(Energy2, 332f, 430f);
		GuiTextureSizer(Energy3, 332f, 430);
		GuiTextureSizer(Energy4, 332f, 430f);
		GuiTextureSizer(Energy5, 332f, 430f);
		GuiTextureSizer(Energy6, 332f, 430f);

		GuiTextureSizer(CashBuy1, 140f, 64f);
		GuiTextureSizer(CashBuy2, 140f, 64f);
		GuiTextureSizer(CashBuy3, 140f, 64f);
		GuiTextureSizer(CashBuy4, 140f, 64f);
		GuiTextureSizer(CashBuy5, 140f, 64f);
		GuiTextureSizer(CashBuy6, 140f, 64f);

	}
	
	// Update is called once per frame
	void Update () 
	{
		#region GUITEXTRECT
		// Labels are rebuilt every frame straight from PlayerPrefs, so a purchase shows on the
		// next frame without extra refresh code. On a 1920-wide screen, 1920/43 gives font size
		// 44.
		TotalNoOfBadges.text = PlayerPrefs.GetInt("TotalBadges").ToString();
		TotalNoOfBadges.fontSize = Screen.width / 43;
		
		Totalcash.text = PlayerPrefs.GetInt("TotalScore").ToString();
		Totalcash.fontSize = Screen.width / 43;

		presentEnergy.text = PlayerPrefs.GetInt ("Energy").ToString() + "/10";
		presentEnergy.fontSize = Screen.width / 43;
		// CountDownTimer is a static string on EnergyCalculator that is only read here.
		TimeForNextEnergy.text = "Next Energy in : " + EnergyCalculator.CountDownTimer;
		TimeForNextEnergy.fontSize = Screen.width / 34;

		// GetScreenRect and Input.mousePosition both use pixel coordinates with the origin at
		// bottom left, so Contains can test them directly. The isActiveAndEnabled check stops the
		// Continue button from reacting while the popup is hidden.
		if (ContineBtn.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && ContineBtn.isActiveAndEnabled) 
		{	
			Debug.Log ("Continue");
			
			BackBtnAction ();
		}

		// The badge and cash counters also act as links to their stores, but only while the energy
		// panel is active. FromEnergyStore tells the target store to route back here.
		if (Badgebg.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && EnergyBg.isActiveAndEnabled) 
		{	
			PlayerPrefs.SetString ("FromEnergyStore", "MovedToBadgeStoreFromEnergy");
			
			Application.LoadLevel ("StoreBadge");
		}

		if (Cashbg.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && EnergyBg.isActiveAndEnabled)
		{	
			PlayerPrefs.SetString ("FromEnergyStore", "MovedToCashStoreFromEnergy");
			
			Application.LoadLevel ("CashStore");
		}
//========================================        BUY 01      ================================================================
		if (CashBuy1.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") >= 20))
		{
			// Each offer follows one pattern. If the badge total meets the price, energy is
			// raised, the price is deducted in PlayerPrefs and the popup appears; otherwise the
			// else-if branch opens the badge store. Offer 1 trades 20 badges for 5 energy, so 35
			// badges and 3 energy become 15 badges and 8 energy.
			Debug.Log ("FirstPurchase");
			
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") + 5);
			PlayerPrefs.SetInt("TotalBadges", PlayerPrefs.GetInt("TotalBadges") - 20);
			
			PopUpObj.gameObject.SetActive(true);		
		}

		else if (CashBuy1.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") < 20))
		{	
			// With too few badges, this branch sends the player to the badge store and marks the
			// trip so that store can return here.
			Application.LoadLevel ("StoreBadge");
			
			PlayerPrefs.SetString ("FromEnergyStore", "MovedToBadgeStoreFromEnergy");			
		}
//========================================        BUY 02      ================================================================
		if (CashBuy2.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") >= 40))
		{
			Debug.Log ("FirstPurchase");
			
			// Offer 2 trades 40 badges for 15 energy.
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") + 15);
			PlayerPrefs.SetInt("TotalBadges", PlayerPrefs.GetInt("TotalBadges") - 40);
			
			PopUpObj.gameObject.SetActive(true);		
		}
		
		else if (CashBuy2.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") < 40))
		{	
			Application.LoadLevel ("StoreBadge");
			
			PlayerPrefs.SetString ("FromEnergyStore", "MovedToBadgeStoreFromEnergy");			
		}
//========================================        BUY 03      ================================================================
		if (CashBuy3.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") >= 65))
		{
			Debug.Log ("FirstPurchase");
			
			// Offer 3 trades 65 badges for 20 energy.
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") + 20);
			PlayerPrefs.SetInt("TotalBadges", PlayerPrefs.GetInt("TotalBadges") - 65);
			
			PopUpObj.gameObject.SetActive(true);		
		}
		
		else if (CashBuy3.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") < 65))
		{	
			Application.LoadLevel ("StoreBadge");
			
			PlayerPrefs.SetString ("FromEnergyStore", "MovedToBadgeStoreFromEnergy");			
		}
//========================================        BUY 04      ================================================================
		if (CashBuy4.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") >= 95))
		{
			Debug.Log ("FirstPurchase");
			
			// Offer 4 trades 95 badges for 40 energy.
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") + 40);
			PlayerPrefs.SetInt("TotalBadges", PlayerPrefs.GetInt("TotalBadges") - 95);
			
			PopUpObj.gameObject.SetActive(true);		
		}
		
		else if (CashBuy4.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") < 95))
		{	
			Application.LoadLevel ("StoreBadge");
			
			PlayerPrefs.SetString ("FromEnergyStore", "MovedToBadgeStoreFromEnergy");			
		}
//========================================        BUY 05      ================================================================
		if (CashBuy5.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") >= 120))
		{
			Debug.Log ("FirstPurchase");
			
			// Offer 5 trades 120 badges for 65 energy.
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") + 65);
			PlayerPrefs.SetInt("TotalBadges", PlayerPrefs.GetInt("TotalBadges") - 120);
			
			PopUpObj.gameObject.SetActive(true);		
		}
		
		else if (CashBuy5.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") < 120))
		{	
			Application.LoadLevel ("StoreBadge");
			
			PlayerPrefs.SetString ("FromEnergyStore", "MovedToBadgeStoreFromEnergy");			
		}
//========================================        BUY 06      ================================================================
		if (CashBuy6.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") >= 150))
		{
			Debug.Log ("FirstPurchase");
			
			// Offer 6 trades 150 badges for 80 energy; with exactly 150 badges the >= test passes
			// and the total drops to 0.
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") + 80);
			PlayerPrefs.SetInt("TotalBadges", PlayerPrefs.GetInt("TotalBadges") - 150);
			
			PopUpObj.gameObject.SetActive(true);		
		}
		
		else if (CashBuy6.GetScreenRect ().Contains(Input.mousePosition) && Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt("TotalBadges") < 150))
		{	
			Application.LoadLevel ("StoreBadge");
			
			PlayerPrefs.SetString ("FromEnergyStore", "MovedToBadgeStoreFromEnergy");
		}
//========================================== BUY OR QUIT StorScene.===================================================================
		if (Input.GetKeyDown (KeyCode.Escape))
		{				
			// Escape checks the same origin flags, in the same order, as BackBtnAction, so the two
			// lists must be kept in step. Each matching flag is reset to None so a later visit is
			// not sent back to an old screen.
			if (PlayerPrefs.GetString("FromMode1LevelSel") == "MovedToEnergyStoreFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromMode1LevelSel", "None");
				Application.LoadLevel ("Mode1LevelSelection");
			}	
				
			// FromGunSel is accepted with either of two values, and both lead to GunSelection.
			if (PlayerPrefs.GetString("FromGunSel") == "MovedToEnergyStoreFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromGunSel", "None");
				Application.LoadLevel ("GunSelection");
			}				
			if (PlayerPrefs.GetString("FromGunSel") == "MovedToEnergyStoreFrmGunSel")
			{
				PlayerPrefs.SetString("FromGunSel", "None");
				Application.LoadLevel ("GunSelection");
			}
			
			if (PlayerPrefs.GetString("FromGunChng") == "MovedToEnergyStoreFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromGunChng", "None");
				Application.LoadLevel ("GunChange");
			}
					
			if (PlayerPrefs.GetString("FromGunUpg") == "MovedToEnergyStoreFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromGunUpg", "None");
				Application.LoadLevel ("GunUpgrade");
			}	
					
			if (PlayerPrefs.GetString("FromLevelSel") == "MovedToEnergyStoreFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromLevelSel", "None");
				Application.LoadLevel ("LevelSelection");
			}
			if (PlayerPrefs.GetString("FromSelRegion") == "MovedToEnergyStoreFrmMode1LevelSel")
			{
				PlayerPrefs.SetString("FromSelRegion", "None");
				Application.LoadLevel ("SelectRegion");
			}
			// The return paths to the cash and badge stores use their own flag values.
			if (PlayerPrefs.GetString("FromCashStore") == "MovedToEnergyStoreFromCash")
			{
				PlayerPrefs.SetString("FromCashStore", "None");
				Application.LoadLevel ("CashStore");
			}
			if (PlayerPrefs.GetString("FromBadgeStore") == "MovedToEnergyStoreFromBadge")
			{
				PlayerPrefs.SetString("FromBadgeStore", "None");
				Application.LoadLevel ("StoreBadge");
			}
		}
		#endregion 
	
		// Scene buttons with 2D colliders are handled on mouse release: a 2D ray is cast under the
		// cursor and the hit object is matched by its name.
		if(Input.GetMouseButtonUp(0))
		{
			Ray ray1 = new Ray();	
			
			ray1 = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			Debug.DrawRay(ray1.origin, ray1.direction * 10, Color.red);
			
			// A RaycastHit2D converts to false when nothing is struck, so each check below tests
			// the hit before it reads the collider.
			RaycastHit2D hit = Physics2D.Raycast(ray1.origin, ray1.direction);
			
			if(hit && hit.collider.gameObject.name == "BackBtn" && hit.collider.gameObject.activeInHierarchy)
			{				
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
				// The delay matches the 0.5 s punch animation, so the animation plays before the
				// scene changes.
				Invoke("BackBtnAction",0.5f);			
			}			
			
			if(hit && hit.collider.gameObject.name == "SettingsBtn" && hit.collider.gameObject.activeInHierarchy)
			{		
				// The flag is written before loading so the settings scene can find its way back.
				PlayerPrefs.SetString("FromEnergyStore", "MovedToSettingsFromEnergy");
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
				Application.LoadLevel("SettingsScene");		
			}		
		}	
	}

	/// <summary>
	/// Leaves for whichever screen flagged itself as the origin. If no flag matches, nothing loads
	/// and the player stays in the store.
	/// </summary>
	void BackBtnAction ()
	{	
		if (PlayerPrefs.GetString("FromMode1LevelSel") == "MovedToEnergyStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromMode1LevelSel", "None");
			Application.LoadLevel ("Mode1LevelSelection");
		}	
			
		if (PlayerPrefs.GetString("FromGunSel") == "MovedToEnergyStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromGunSel", "None");
			Application.LoadLevel ("GunSelection");
		}				
		if (PlayerPrefs.GetString("FromGunSel") == "MovedToEnergyStoreFrmGunSel")
		{
			PlayerPrefs.SetString("FromGunSel", "None");
			Application.LoadLevel ("GunSelection");
		}	
		if (PlayerPrefs.GetString("FromGunChng") == "MovedToEnergyStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromGunChng", "None");
			Application.LoadLevel ("GunChange");
		}
				
		if (PlayerPrefs.GetString("FromGunUpg") == "MovedToEnergyStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromGunUpg", "None");
			Application.LoadLevel ("GunUpgrade");
		}	
				
		if (PlayerPrefs.GetString("FromLevelSel") == "MovedToEnergyStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromLevelSel", "None");
			Application.LoadLevel ("LevelSelection");
		}
		if (PlayerPrefs.GetString("FromSelRegion") == "MovedToEnergyStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromSelRegion", "None");
			Application.LoadLevel ("SelectRegion");
		}
		if (PlayerPrefs.GetString("FromCashStore") == "MovedToEnergyStoreFromCash")
		{
			PlayerPrefs.SetString("FromCashStore", "None");
			Application.LoadLevel ("CashStore");
		}
		if (PlayerPrefs.GetString("FromBadgeStore") == "MovedToEnergyStoreFromBadge")
		{
			PlayerPrefs.SetString("FromBadgeStore", "None");
			Application.LoadLevel ("StoreBadge");
		}	
	}

	/// <summary>
	/// Converts a size in 1280x800 design pixels to screen pixels, scaling width and height
	/// separately; the zero x and y put the texture's lower-left corner at its transform position.
	/// For example, 215x55 on a 1920x1200 screen becomes 1920*215/1280 = 322.5 by 1200*55/800 =
	/// 82.5.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0f, 0f, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	}
	
	/// <summary>
	/// This is the reference resolution that every GuiTextureSizer size is given in.
	/// </summary>
	float buildTexPageWidth = 1280.0f;
	float buildTexPageHeight = 800.0f;
}
