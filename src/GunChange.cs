/*
 * Runs a gun-shop screen. Start sizes every GUITexture to the current screen, hides the popups,
 * and uses the GunNBuyed flags in PlayerPrefs to pick which gun to show. Update polls input every
 * frame: screen-rect hits on GUITextures at mouse-down, and 2D raycasts against named colliders at
 * mouse-up. It also rewrites the purchase, upgrade and equip buttons to match whether the current
 * gun is owned. The static CurrentGunCount is the shared state: gun buttons set it, and the
 * purchase, equip and status code read it. Button actions run through Invoke after a short delay,
 * write PlayerPrefs keys such as TotalScore, GunNBuyed, SelectedGunNumeberIs and Energy, and load
 * other scenes.
 */
using UnityEngine;

public class GunChange : MonoBehaviour
{

    public GUITexture BackBtn;
    public GUITexture WeaponblackImage;
    /// <summary>
    /// 1-based number of the gun on display, which the shown branches keep between 1 and 8. Start
    /// resets it, a gun-button tap sets it to k + 1, and the status blocks, MakeEquipTrue,
    /// EquipBtnAction and PurchaseBtnAction branch on it. Being static, there is one value for the
    /// whole program, and it keeps its value across scene loads until Start overwrites it.
    /// </summary>
    public static int CurrentGunCount;
    public static int AmountForTheGun;
    /// <summary>
    /// Start sets this to 1. The equipped choice itself is written to PlayerPrefs as
    /// SelectedGunNumeberIs by EquipBtnAction and PurchaseBtnAction.
    /// </summary>
    public static int SelectedGunNumber;
    /// <summary>
    /// Guns, HighlightedTexMode and GunPrices are parallel arrays indexed by gun number minus one.
    /// The Start branches index them up to 7, and the tap loop up to GunBtn.Length - 1, so each
    /// array needs entries that far.
    /// </summary>
    public GameObject[] Guns;
    /// <summary>
    /// Only the length of this array is used by the tap loop in Update, which matches colliders
    /// named GunBtn0, GunBtn1 and so on to index k of the parallel arrays.
    /// </summary>
    public GUITexture[] GunBtn;
    public GUITexture FirstTimePurchaseHelp;
    public GUITexture FirstTimeEquipHelp;
    public GUITexture BackBtnHelp;
    public GUITexture PopUpFrame;
    public GUITexture AlphaBg;
    public GUITexture ContinueBtn;
    /// <summary>
    /// Start sets each entry's font size to Screen.width / 35, so on a 1280-wide screen the prices
    /// use size 36.
    /// </summary>
    public GUIText[] GunPrices;
    public GameObject[] HighlightedTexMode;
    /// <summary>
    /// Shown for an unowned current gun and hidden for an owned one by the status blocks in Update
    /// every frame.
    /// </summary>
    public GameObject PurchasBtn;
    public GameObject EquipBtn;
    public GameObject FooterObj;
    public GameObject GunsObj;
    public GameObject HeaderObj;
    public GameObject UpperBar;
    public GUIText PurchaseTextHelp;
    public GUIText EquipTextHelp;
    public GUIText BackTextHelp;
    public GUIText PopupText;
    public GUIText BackText1;
    public GUITexture EnergyBg;
    public GUITexture Cashbg;
    public GUITexture Badgebg;
    public GameObject PurchaseBtnHelpObj;
    /// <summary>
    /// Shown when the current gun is owned and hidden otherwise. A NormalUpgradeBtn hit leads to
    /// the GunUpgrade scene.
    /// </summary>
    public GameObject UpgradeBtn;
    public GUITexture Gunprisebg;
    public GUITexture CashBg;
    public GUIText TotalNoOfBadges;
    public GUIText Totalcash;
    public static string ToWhichStateMoved;
    public GUIText presentEnergy;
    public GUIText TimeForNextEnergy;
    public GameObject energyObj;
    public GameObject NoMoneyObj;
    public GUITexture BlackBg;
    public GUITexture EnergyFrame;
    public GUITexture EnergyPurchase;
    public GUITexture EnergyVideo;
    public GUITexture EnergyClose;
    public GUITexture NoCashBg;
    public GUITexture NoCashFrame;
    public GUITexture NoCashBtn;
    public GUITexture NoCashFreeFome;
    public GUITexture GunDetails;
    public GUITexture GunPriceBg;
    public GUITexture NoCashClose;
    public GUITexture Gun1detail1;
    public GUITexture Gun1detail2;
    public GUITexture Gun1detail3;
    public GUITexture Gun1detail4;
    public GUITexture BlackBg1;
    public GUITexture Blackbg2;
    /// <summary>
    /// While this object is active it blocks input. The energy and cash counter taps, the badge
    /// tap, and every check in the first raycast pass all require it to be inactive. Start
    /// deactivates it.
    /// </summary>
    public GameObject BlackBgObj;

    public AudioClip ButtonActionSound;
    /// <summary>
    /// Spawn points: instpos is where PurchaseBtnAction places the Celebrations prefab, and
    /// instpos2 is where a gun-button tap places the GroundFX_Fire01 prefab.
    /// </summary>
    public GameObject instpos;
    public GameObject instpos1;
    public GameObject instpos2;
    
    /// <summary>
    /// Start sets the popup text and hides this object. A NewPopUpContinue tap in Update hides it
    /// again.
    /// </summary>
    public GameObject UpgPopup;
    public GUITexture BlackBG;
    public GUITexture PopUp;
    public GUITexture NewPopUpContinue;
    public GUIText PopUPText;
    /// <summary>
    /// Reference layout size that GuiTextureSizer scales from. Every width and height passed to it
    /// is measured in this 1280 x 800 space.
    /// </summary>
    float buildTexPageWidth = 1280;
    float buildTexPageHeight = 800;

    // Use this for initialization
    void Start()
    {
        // Setup runs in this order: size the GUITextures for the current screen, close the popups
        // and help overlays, fill the badge and cash labels, hide every gun, and then reveal one
        // gun from the GunNBuyed flags.
        Invoke("InstParticle", 0.3f);
        GuiTextureSizer(BlackBG, 1280, 800);
        GuiTextureSizer(PopUp, 1268, 380);
        GuiTextureSizer(NewPopUpContinue, 274, 82);
        UpgPopup.gameObject.SetActive(false);
        PopUPText.text = "You need to complete the upgrades of gun1\nto purchase this gun";
        // Integer division: on a 1280-wide screen this gives 25, and on a 1920-wide screen 38.
        PopUPText.fontSize = Screen.width / 50;

        GuiTextureSizer(BlackBg1, 1280, 800);
        GuiTextureSizer(Blackbg2, 1280, 800);
        GuiTextureSizer(GunPriceBg, 320, 65);


        Debug.Log(Guns.Length);
        GuiTextureSizer(Gun1detail1, 100, 16);
        GuiTextureSizer(Gun1detail2, 80, 16);
        GuiTextureSizer(Gun1detail3, 70, 16);
        GuiTextureSizer(Gun1detail4, 90, 16);
        GuiTextureSizer(GunDetails, 403, 214);
       



        // Sizes for the energy popup's background, frame and buttons, and then for the no-cash
        // popup. Both are full-screen 1280 x 800 backgrounds with a 760 x 536 frame.
        GuiTextureSizer(BlackBg, 1280, 800);
        GuiTextureSizer(EnergyFrame, 760, 536);
        GuiTextureSizer(EnergyPurchase, 274, 86);
        GuiTextureSizer(EnergyVideo, 274, 86);
        GuiTextureSizer(EnergyClose, 80, 80);   

        GuiTextureSizer(NoCashBg, 1280, 800);
        GuiTextureSizer(NoCashFrame, 760, 536);
        GuiTextureSizer(NoCashBtn, 274, 86);
        GuiTextureSizer(NoCashFreeFome, 274, 86);
        GuiTextureSizer(NoCashClose, 80, 80);
        // Both popups start closed. Update opens the energy popup on an EnergyBg tap, and its
        // close button, a BackBtn hit or Escape close it again.
        NoMoneyObj.gameObject.SetActive(false);
        energyObj.gameObject.SetActive(false);

        ToWhichStateMoved = "none";

        GuiTextureSizer(EnergyBg, 215, 55);
        GuiTextureSizer(Cashbg, 215, 55);
        GuiTextureSizer(Badgebg, 215, 55);
        GuiTextureSizer(CashBg, 51, 51);
        GuiTextureSizer(Gunprisebg, 140, 29);

        // Starts the slide-in tweens before the rest of setup runs. iTween moves the objects over
        // the following frames while the code below finishes in this one.
        StartingTween();
        GuiTextureSizer(WeaponblackImage, 644, 91);
        GuiTextureSizer(FirstTimePurchaseHelp, 64, 64);
        GuiTextureSizer(FirstTimeEquipHelp, 64, 64);
        GuiTextureSizer(BackBtnHelp, 640, 325);
       
        GuiTextureSizer(AlphaBg, 1280, 800);
        GuiTextureSizer(ContinueBtn, 274, 86);
        GuiTextureSizer(PopUpFrame, 700, 244);
        // Help overlays start hidden. PurchaseBtnAction turns on FirstTimeEquipHelp, PopUpFrame
        // and PopupText when gun 1 is bought for the first time.
        FirstTimePurchaseHelp.enabled = false;
        FirstTimeEquipHelp.enabled = false;
        EquipTextHelp.enabled = false;
        BackBtnHelp.enabled = false;
        BackTextHelp.enabled = false;
        AlphaBg.enabled = false;
        ContinueBtn.enabled = false;
        BackText1.enabled = false;
        PopupText.enabled = false;
        PopUpFrame.enabled = false;
        BlackBgObj.gameObject.SetActive(false);
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install shows 0 badges and 0
        // cash. The badge label is set only here, while Update rewrites the cash label every
        // frame.
        TotalNoOfBadges.text = ((PlayerPrefs.GetInt("TotalBadges")).ToString());
        TotalNoOfBadges.fontSize = Screen.width / 60;
        Totalcash.text = ((PlayerPrefs.GetInt("TotalScore")).ToString());
        Totalcash.fontSize = Screen.width / 60;

        BackTextHelp.text = string.Empty;
        BackTextHelp.fontSize = Screen.width / 33;
        PopupText.text = "This one's on us. Consider it as a \ncomplimentary for you.";
        PopupText.fontSize = Screen.width / 45;
        // The equip button starts hidden. MakeEquipTrue shows it once the current gun is owned,
        // and PurchaseBtnAction shows it on a first-time purchase. Nothing in this class hides it
        // again after that.
        EquipBtn.gameObject.SetActive(false);
        for (int k = 0; k < GunPrices.Length; k++)
        {
            GunPrices[k].fontSize = Screen.width / 35;
        }
        // Defaults: gun 1 is current and every gun, highlight and price is hidden. With all
        // GunNBuyed flags at 0, none of the blocks below match, so nothing is revealed and
        // CurrentGunCount stays 1.
        CurrentGunCount = 1;
        SelectedGunNumber = 1;
        MakeAllGunsActiveFalse();
        MakeHighlightedTexOff();
        MakeAllGunsPricesFalse();
        Guns[0].gameObject.SetActive(false);
        HighlightedTexMode[0].gameObject.SetActive(false);
        GunPrices[0].gameObject.SetActive(false);

        // The blocks below run in order, and each one that matches hides everything and then shows
        // its own gun, so the last match wins. Example: Gun1Buyed 1, Gun2Buyed 1, Gun3Buyed 0
        // matches this block (count 1), the next (count 2) and the Gun3 block (count 3). That
        // leaves Guns[2] shown and CurrentGunCount at 3.
        if (PlayerPrefs.GetInt("Gun1Buyed") == 1)
        {
            Debug.Log("-----1");
            CurrentGunCount = 1;
            MakeAllGunsActiveFalse();
            MakeHighlightedTexOff();
            MakeAllGunsPricesFalse();
            Guns[0].gameObject.SetActive(true);
            HighlightedTexMode[0].gameObject.SetActive(true);
            GunPrices[0].gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
        }


        // Each block from here on also resizes the four detail bars to that gun's widths, the same
        // table Update applies when a gun button is tapped.
        if (PlayerPrefs.GetInt("Gun2Buyed") == 1 && PlayerPrefs.GetInt("Gun1Buyed") == 1)
        {
            MakeAllGunsActiveFalse();
            MakeHighlightedTexOff();
            MakeAllGunsPricesFalse();
            CurrentGunCount = 2;
            Debug.Log("-----2");
            Guns[1].gameObject.SetActive(true);
            HighlightedTexMode[1].gameObject.SetActive(true);
            GunPrices[1].gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
            GuiTextureSizer(Gun1detail1, 110, 16);
            GuiTextureSizer(Gun1detail2, 90, 16);
            GuiTextureSizer(Gun1detail3, 80, 16);
            GuiTextureSizer(Gun1detail4, 100, 16);
  
        }
        // From here on, a block matches when gun N-1 is owned and gun N is not. Example: guns 1 to
        // 3 owned and gun 4 not gives CurrentGunCount 4 and shows Guns[3].
        if (PlayerPrefs.GetInt("Gun3Buyed") == 0 && PlayerPrefs.GetInt("Gun2Buyed") == 1)
        {
            MakeAllGunsActiveFalse();
            MakeHighlightedTexOff();
            MakeAllGunsPricesFalse();
            CurrentGunCount = 3;
            Guns[2].gameObject.SetActive(true);
            HighlightedTexMode[2].gameObject.SetActive(true);
            GunPrices[2].gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
            GuiTextureSizer(Gun1detail1, 120, 16);
            GuiTextureSizer(Gun1detail2, 100, 16);
            GuiTextureSizer(Gun1detail3, 90, 16);
            GuiTextureSizer(Gun1detail4, 110, 16);
  
        }
        if (PlayerPrefs.GetInt("Gun4Buyed") == 0 && PlayerPrefs.GetInt("Gun3Buyed") == 1)
        {
            MakeAllGunsActiveFalse();
            MakeHighlightedTexOff();
            MakeAllGunsPricesFalse();
            CurrentGunCount = 4;
            Guns[3].gameObject.SetActive(true);
            HighlightedTexMode[3].gameObject.SetActive(true);
            GunPrices[3].gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
            GuiTextureSizer(Gun1detail1, 130, 16);
            GuiTextureSizer(Gun1detail2, 110, 16);
            GuiTextureSizer(Gun1detail3, 100, 16);
            GuiTextureSizer(Gun1detail4, 120, 16);
    
        }
        if (PlayerPrefs.GetInt("Gun5Buyed") == 0 && PlayerPrefs.GetInt("Gun4Buyed") == 1)
        {
            MakeAllGunsActiveFalse();
            MakeHighlightedTexOff();
            MakeAllGunsPricesFalse();
            CurrentGunCount = 5;
            Guns[4].gameObject.SetActive(true);
            HighlightedTexMode[4].gameObject.SetActive(true);
            GunPrices[4].gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
            GuiTextureSizer(Gun1detail1, 135, 16);
            GuiTextureSizer(Gun1detail2, 120, 16);
            GuiTextureSizer(Gun1detail3, 110, 16);
            GuiTextureSizer(Gun1detail4, 125, 16);
  
        }
        if (PlayerPrefs.GetInt("Gun6Buyed") == 0 && PlayerPrefs.GetInt("Gun5Buyed") == 1)
        {
            MakeAllGunsActiveFalse();
            MakeHighlightedTexOff();
            MakeAllGunsPricesFalse();
            CurrentGunCount = 6;
            Guns[5].gameObject.SetActive(true);
            HighlightedTexMode[5].gameObject.SetActive(true);
            GunPrices[5].gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
            GuiTextureSizer(Gun1detail1, 140, 16);
            GuiTextureSizer(Gun1detail2, 130, 16);
            GuiTextureSizer(Gun1detail3, 120, 16);
            GuiTextureSizer(Gun1detail4, 130, 16);
        
        }
        if (PlayerPrefs.GetInt("Gun7Buyed") == 0 && PlayerPrefs.GetInt("Gun6Buyed") == 1)
        {
            MakeAllGunsActiveFalse();
            MakeHighlightedTexOff();
            MakeAllGunsPricesFalse();
            CurrentGunCount = 7;
            Guns[6].gameObject.SetActive(true);
            HighlightedTexMode[6].gameObject.SetActive(true);
            GunPrices[6].gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
            GuiTextureSizer(Gun1detail1, 145, 16);
            GuiTextureSizer(Gun1detail2, 140, 16);
            GuiTextureSizer(Gun1detail3, 130, 16);
            GuiTextureSizer(Gun1detail4, 135, 16);
            
        }
        if (PlayerPrefs.GetInt("Gun8Buyed") == 0 && PlayerPrefs.GetInt("Gun7Buyed") == 1)
        {
            MakeAllGunsActiveFalse();
            MakeHighlightedTexOff();
            MakeAllGunsPricesFalse();
            CurrentGunCount = 8;
            Guns[7].gameObject.SetActive(true);
            HighlightedTexMode[7].gameObject.SetActive(true);
            GunPrices[7].gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
            GuiTextureSizer(Gun1detail1, 150, 16);
            GuiTextureSizer(Gun1detail2, 145, 16);
            GuiTextureSizer(Gun1detail3, 140, 16);
            GuiTextureSizer(Gun1detail4, 140, 16);
       
        }
        AdManager.instance.RunActions(AdManager.PageType.Upgrade, 1, 0);
    }


    void InstParticle()
    {
      
    }

    /// <summary>
    /// Slides the footer, gun strip, header and upper bar to their resting world positions with
    /// cubic ease-in. The gun strip ends at x = -2 over 0.7 s, and the other three end at the
    /// origin over 0.5 s.
    /// </summary>
    void StartingTween()
    {
        iTween.MoveTo(FooterObj.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "easeType", iTween.EaseType.easeInCubic));
        iTween.MoveTo(GunsObj.gameObject, iTween.Hash("x", -2f, "y", 0f, "time", 0.7f, "easeType", iTween.EaseType.easeInCubic));
        iTween.MoveTo(HeaderObj.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "easeType", iTween.EaseType.easeInCubic));
        iTween.MoveTo(UpperBar.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "easeType", iTween.EaseType.easeInCubic));

    }
    /// <summary>
    /// Deactivates every gun model. Callers pair it with the two helpers below and then re-enable a
    /// single index, so one gun, one highlight and one price stay active.
    /// </summary>
    void MakeAllGunsActiveFalse()
    {
        for (int k = 0; k < Guns.Length; k++)
        {
            Guns[k].gameObject.SetActive(false);
        }
    }
    void MakeHighlightedTexOff()
    {
        for (int k = 0; k < HighlightedTexMode.Length; k++)
        {
            HighlightedTexMode[k].gameObject.SetActive(false);
        }
        
    }
    void MakeAllGunsPricesFalse()
    {
        for (int k = 0; k < GunPrices.Length; k++)
        {
            GunPrices[k].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Stores a marker string under FromGunChng and then loads the EnergyStore scene. The cash,
    /// badge and settings exits write the same key with their own values.
    /// </summary>
    void GetMoreEnergyAction()
    {
        PlayerPrefs.SetString("FromGunChng", "MovedToEnergyStoreFrmMode1LevelSel");
        Application.LoadLevel("EnergyStore");
    }

    /// <summary>
    /// Runs through Invoke 0.5 s after a BackBtn hit. It closes the energy popup if that is open,
    /// and otherwise loads Mode1LevelSelection.
    /// </summary>
    void BackBtbAction()
    {
        if (energyObj.activeInHierarchy == true)
        {
            energyObj.gameObject.SetActive(false);
        }
        else
        {
            Debug.Log(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
            Application.LoadLevel("Mode1LevelSelection"); 
        }

    }
    // Update is called once per frame
    void Update()
    {
        // Refreshes the cash label every frame, because purchases write TotalScore without
        // touching the label.
        Totalcash.text = ((PlayerPrefs.GetInt("TotalScore")).ToString());
        MakeEquipTrue();
     
        // A press inside the energy counter opens the energy popup, but only while the counter is
        // enabled and no blocker is up.
        if (EnergyBg.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && EnergyBg.isActiveAndEnabled == true && BlackBgObj.gameObject.activeInHierarchy == false)
        {
            Debug.Log("Activate the Energyobj");
            energyObj.gameObject.SetActive(true);
        }
        // Shows stored energy over a fixed 10, for example 7/10. The line below shows the
        // countdown text held in EnergyCalculator's static field.
        presentEnergy.text = "" + PlayerPrefs.GetInt("Energy")+"/10";
        presentEnergy.fontSize = Screen.width / 60;
        TimeForNextEnergy.text = " " + EnergyCalculator.CountDownTimer;
        TimeForNextEnergy.fontSize = Screen.width / 40;
        // A press on the cash counter records the marker and leaves for CashStore right away, with
        // no delay.
        if (Cashbg.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && Cashbg.isActiveAndEnabled == true && BlackBgObj.gameObject.activeInHierarchy == false)
        {
            PlayerPrefs.SetString("FromGunChng", "MovedToCashStoreFrmMode1LevelSel");
            Application.LoadLevel("CashStore");
        }
        //          -------------

        if (Badgebg.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && BlackBgObj.gameObject.activeInHierarchy == false)
        {
            // A press on the badge counter records its marker and loads StoreBadge.
            PlayerPrefs.SetString("FromGunChng", "MovedToBadgeStoreFrmMode1LevelSel");
            Application.LoadLevel("StoreBadge");
        }
        // Buttons of the no-cash popup: NoCashBtn goes to CashStore with the same marker as the
        // cash counter, NoCashFreeFome loads MenuNew, and NoCashClose only hides the popup.
        if (NoCashBtn.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && NoCashBtn.isActiveAndEnabled == true)
        {
            PlayerPrefs.SetString("FromGunChng", "MovedToCashStoreFrmMode1LevelSel");
            Application.LoadLevel("CashStore");
        }
        if (NoCashFreeFome.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && NoCashFreeFome.isActiveAndEnabled == true )
        {
            Application.LoadLevel("MenuNew");
        }
        if (NoCashClose.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && NoCashClose.isActiveAndEnabled == true && NoMoneyObj.activeInHierarchy == true)
        {
            NoMoneyObj.SetActive(false);
        }

        // The purchase button inside the energy popup defers the scene change by 0.1 s through
        // GetMoreEnergyAction.
        if (EnergyPurchase.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && EnergyPurchase.isActiveAndEnabled == true )
        {
            Invoke("GetMoreEnergyAction", 0.1f);
        }
        if (EnergyVideo.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && EnergyVideo.isActiveAndEnabled == true)
        {
            // The callback receives whether the rewarded video succeeded. Only on true are 4
            // badges added to TotalBadges (10 becomes 14) and this object faded toward alpha 0.4
            // over 1 s.
            AdManager.instance.ShowRewardVideoWithCallback((result) =>
            {
                if (result)
                {
                    PlayerPrefs.SetInt("TotalBadges", PlayerPrefs.GetInt("TotalBadges") + 4);
                    iTween.FadeTo(gameObject, 0.4f, 1);
                }
            });
        }

        //-------------
        if (ContinueBtn.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && ContinueBtn.isActiveAndEnabled == true )
         {
            Debug.Log("ContinueBtnClicking");
            if (PlayerPrefs.GetInt("FirstTimePurchasing") == 0)
            {
                PlayerPrefs.SetInt("FirstTimePurchasing", 1);
            }
            LoadingNew1.LevelToLoad = "Safari_gameplay";
            Application.LoadLevel("Loading 1");
            PlayerPrefs.SetInt("Energy", (PlayerPrefs.GetInt("Energy") - 1));
        }

        // Closes the upgrade popup whenever its continue button is hit while the popup is active.
        if (NewPopUpContinue.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && NewPopUpContinue.gameObject.activeInHierarchy == true)
        {
            UpgPopup.gameObject.SetActive(false);
        }

        // The energy popup's close button works only while that popup is active.
        if (EnergyClose.GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonDown(0) == true && EnergyClose.isActiveAndEnabled == true && energyObj.activeInHierarchy == true)
        {
            energyObj.gameObject.SetActive(false);
        }
// for clicking the other buttons


        //touch
        if (Input.GetMouseButtonUp(0))
        {
            Debug.Log("dgjldjg");
            // On release, one 2D raycast from the camera ray picks the collider under the pointer.
            // Each check below compares that collider's GameObject name, so renaming a scene
            // object disconnects its button.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

           
            for (int k = 0; k < GunBtn.Length; k++)
            {
                // A gun button counts only when gun 1 is owned and no blocker is up. The tap plays
                // a punch-scale and a sound (the sound only when SoundOn reads 0) and spawns the
                // fire effect at instpos2. It then sets CurrentGunCount to k + 1 and shows only
                // index k in the three parallel arrays. Example: a hit on GunBtn3 sets
                // CurrentGunCount to 4 and shows Guns[3].
                if (hit && hit.collider.gameObject.name == "GunBtn" + k && hit.collider.gameObject.activeInHierarchy == true && PlayerPrefs.GetInt("Gun1Buyed") == 1&&BlackBgObj.gameObject.activeInHierarchy == false)
                {
                    iTween.PunchScale(HighlightedTexMode[k].gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                    if (PlayerPrefs.GetInt("SoundOn") == 0)
                    {
                        gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
                    }
                    Instantiate(Resources.Load("GroundFX_Fire01"), instpos2.transform.position, instpos2.transform.rotation);

                    CurrentGunCount = k + 1;
                    MakeAllGunsActiveFalse();
                    MakeHighlightedTexOff();
                    MakeAllGunsPricesFalse();
                    Guns[k].gameObject.SetActive(true);
                    HighlightedTexMode[k].gameObject.SetActive(true);
                    GunPrices[k].gameObject.SetActive(true);
                   
                    // Per-gun widths of the four detail bars in the 1280 x 800 space, growing with
                    // the gun index. Gun 1 gets 100/80/70/90 and gun 8 gets 150/145/140/140, with
                    // the height fixed at 16. On a 1920 x 1200 screen, gun 1's first bar becomes
                    // 1920 * 100 / 1280 = 150 px wide and 24 px tall.
                    if (k == 0)
                    {
                        GuiTextureSizer(Gun1detail1,100,16);
                        GuiTextureSizer(Gun1detail2,80,16);
                        GuiTextureSizer(Gun1detail3,70,16);
                        GuiTextureSizer(Gun1detail4,90,16);
                    }
                    if (k == 1)
                    {
                        GuiTextureSizer(Gun1detail1,110,16);
                        GuiTextureSizer(Gun1detail2,90,16);
                        GuiTextureSizer(Gun1detail3,80,16);
                        GuiTextureSizer(Gun1detail4,100,16);
                    }
                    if (k == 2)
                    {
                        GuiTextureSizer(Gun1detail1,120,16);
                        GuiTextureSizer(Gun1detail2,100,16);
                        GuiTextureSizer(Gun1detail3,90,16);
                        GuiTextureSizer(Gun1detail4,110,16);
                    }

                    if (k == 3)
                    {
                        GuiTextureSizer(Gun1detail1, 130, 16);
                        GuiTextureSizer(Gun1detail2, 110, 16);
                        GuiTextureSizer(Gun1detail3, 100, 16);
                        GuiTextureSizer(Gun1detail4, 120, 16);
                    }
                    if (k == 4)
                    {
                        GuiTextureSizer(Gun1detail1, 135, 16);
                        GuiTextureSizer(Gun1detail2, 120, 16);
                        GuiTextureSizer(Gun1detail3, 110, 16);
                        GuiTextureSizer(Gun1detail4, 125, 16);
                    }
                    if (k == 5)
                    {
                        GuiTextureSizer(Gun1detail1, 140, 16);
                        GuiTextureSizer(Gun1detail2, 130, 16);
                        GuiTextureSizer(Gun1detail3, 120, 16);
                        GuiTextureSizer(Gun1detail4, 130, 16);
                    }
                    if (k == 6)
                    {
                        GuiTextureSizer(Gun1detail1, 145, 16);
                        GuiTextureSizer(Gun1detail2, 140, 16);
                        GuiTextureSizer(Gun1detail3, 130, 16);
                        GuiTextureSizer(Gun1detail4, 135, 16);
                    }
                    if (k == 7)
                    {
                        GuiTextureSizer(Gun1detail1, 150, 16);
                        GuiTextureSizer(Gun1detail2, 145, 16);
                        GuiTextureSizer(Gun1detail3, 140, 16);
                        GuiTextureSizer(Gun1detail4, 140, 16);
                    }
                }
            }

            // The 0.5 s Invoke lets the 0.5 s punch-scale play before GetMoreEnergyAction changes
            // the scene.
            if (hit && hit.collider.gameObject.name == "GetMoreEnergy" && hit.collider.gameObject.activeInHierarchy == true && BlackBgObj.gameObject.activeInHierarchy == false)
            {
                Debug.Log("Clicked The Region");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                if (PlayerPrefs.GetInt("SoundOn") == 0)
                {
                    gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
                }
                Invoke("GetMoreEnergyAction", 0.5f);
            }

            // Settings records its marker and loads SettingsScene in the same call. The scene
            // switch may end the punch tween before it is seen.
            if (hit && hit.collider.gameObject.name == "SettingsBtn" && hit.collider.gameObject.activeInHierarchy == true && BlackBgObj.gameObject.activeInHierarchy == false)
            {
                PlayerPrefs.SetString("FromGunChng", "MovedToSettingsFrmMode1LevelSel");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                Application.LoadLevel("SettingsScene");
            }

            
            // BackBtbAction runs after the same 0.5 s as the punch-scale. It then decides between
            // closing the energy popup and leaving the scene.
            if (hit && hit.collider.gameObject.name == "BackBtn" && hit.collider.gameObject.activeInHierarchy == true && BlackBgObj.gameObject.activeInHierarchy == false)
            {
                Debug.Log("Clicked The Region");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                Invoke("BackBtbAction", 0.5f);
            }
        }

//-----------
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape closes the energy popup first. Only when that popup is already closed does
            // Escape close the no-cash popup and leave. The target depends on
            // NoOfLevelsFinishedInMode1: a value of 1 goes to Mode1LevelSelection. Above 1 it goes
            // to LevelSelection when LevelSelection's static marker says the player came from
            // there (the marker is reset), and to GunSelection otherwise. At 0 or below the player
            // stays on this screen. Both leaving paths set FirstTimePurchasing to 1.
            if (energyObj.activeInHierarchy == true)
            {
                energyObj.gameObject.SetActive(false);
            }
            else
            {
                if (NoMoneyObj.activeInHierarchy == true)
                {
                    NoMoneyObj.SetActive(false);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 1)
                {
                    if (PlayerPrefs.GetInt("FirstTimePurchasing") == 0)
                    {
                        PlayerPrefs.SetInt("FirstTimePurchasing", 1);
                    }
                    Application.LoadLevel("Mode1LevelSelection");
                }

                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") > 1)
                {
                    if (PlayerPrefs.GetInt("FirstTimePurchasing") == 0)
                    {
                        PlayerPrefs.SetInt("FirstTimePurchasing", 1);
                    }
                    if (LevelSelection.ToWhichStatePlayerMovedFromLevelSel == "CameToGunChngFromLevelsel")
                    {
                        LevelSelection.ToWhichStatePlayerMovedFromLevelSel = "None";
                        Application.LoadLevel("LevelSelection");
                    }
                    else
                    {
                        Application.LoadLevel("GunSelection");
                    }
                }
            }
        }

        ///// <summary>
        ///// forcheckin the target selected clicked with respect to the flow
        ///// </summary>
        if (CurrentGunCount == 1 && PlayerPrefs.GetInt("Gun1Buyed") == 1)
        {
            // Each frame, only the current gun is checked. If it is owned, the purchase button and
            // price backgrounds are hidden and the upgrade button is shown; if not, the reverse.
            // These blocks run after the tap handlers above, so a selection made this frame shows
            // in the same frame.
            PurchasBtn.gameObject.SetActive(false);
            GunPrices[0].gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            UpgradeBtn.gameObject.SetActive(true);
        }
        else if (CurrentGunCount == 1 && PlayerPrefs.GetInt("Gun1Buyed") == 0)
        {
            PurchasBtn.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
        }

        // Guns 2 to 8 repeat the pattern with their own GunNBuyed key. Their price text is hidden
        // by MakeEquipTrue, not here.
        if (CurrentGunCount == 2 && PlayerPrefs.GetInt("Gun2Buyed") == 1)
        {
            PurchasBtn.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            UpgradeBtn.gameObject.SetActive(true);
        }
        else if (CurrentGunCount == 2 && PlayerPrefs.GetInt("Gun2Buyed") == 0)
        {
            PurchasBtn.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
        }

        if (CurrentGunCount == 3 && PlayerPrefs.GetInt("Gun3Buyed") == 1)
        {
            PurchasBtn.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            UpgradeBtn.gameObject.SetActive(true);
        }
        else if (CurrentGunCount == 3 && PlayerPrefs.GetInt("Gun3Buyed") == 0)
        {
            PurchasBtn.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
        }

        if (CurrentGunCount == 4 && PlayerPrefs.GetInt("Gun4Buyed") == 1)
        {
            PurchasBtn.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            UpgradeBtn.gameObject.SetActive(true);
        }
        else if (CurrentGunCount == 4 && PlayerPrefs.GetInt("Gun4Buyed") == 0)
        {
            PurchasBtn.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 5 && PlayerPrefs.GetInt("Gun5Buyed") == 1)
        {
            PurchasBtn.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            UpgradeBtn.gameObject.SetActive(true);
        }
        else if (CurrentGunCount == 5 && PlayerPrefs.GetInt("Gun5Buyed") == 0)
        {
            PurchasBtn.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 6 && PlayerPrefs.GetInt("Gun6Buyed") == 1)
        {
            PurchasBtn.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            UpgradeBtn.gameObject.SetActive(true);
        }
        else if (CurrentGunCount == 6 && PlayerPrefs.GetInt("Gun6Buyed") == 0)
        {
            PurchasBtn.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 7 && PlayerPrefs.GetInt("Gun7Buyed") == 1)
        {
            PurchasBtn.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            UpgradeBtn.gameObject.SetActive(true);
        }
        else if (CurrentGunCount == 7 && PlayerPrefs.GetInt("Gun7Buyed") == 0)
        {
            PurchasBtn.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
        }

        if (CurrentGunCount == 8 && PlayerPrefs.GetInt("Gun8Buyed") == 1)
        {
            PurchasBtn.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            UpgradeBtn.gameObject.SetActive(true);
        }
        else if (CurrentGunCount == 8 && PlayerPrefs.GetInt("Gun8Buyed") == 0)
        {
            PurchasBtn.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(true);
            GunPriceBg.gameObject.SetActive(true);
            UpgradeBtn.gameObject.SetActive(false);
            Debug.Log("csAd");
        }

        //touch
        if (Input.GetMouseButtonUp(0)&& AdManager.PopOpened == false)
        {
            // A second raycast on the same release handles the unlock, purchase, equip and upgrade
            // buttons. It is skipped entirely while AdManager.PopOpened is true.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
            if (hit &&hit.collider.gameObject.name == "unlockGunsBtn"&&hit.collider.gameObject.activeInHierarchy == true)
            {
                // Makes the same BuyItem call that PurchaseBtnAction and EquipBtnAction use for an
                // unowned gun.
                AdManager.instance.BuyItem(1, true, null);
            }
            if (hit && hit.collider.gameObject.name == "PurchaseBtn" && hit.collider.gameObject.activeInHierarchy == true)
            {
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                if (PlayerPrefs.GetInt("SoundOn") == 0)
                {
                    gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
                }
                // PurchaseBtnAction runs 0.5 s later and reads CurrentGunCount at that moment, not
                // at tap time.
                Invoke("PurchaseBtnAction", 0.5f);
            }
            // Needs both the hit collider and the EquipBtn field's object to be active, so a tap
            // lands only after MakeEquipTrue or a first purchase has shown the button.
            if (hit && hit.collider.gameObject.name == "EquipBtn" && hit.collider.gameObject.activeInHierarchy == true && EquipBtn.gameObject.activeInHierarchy == true)
            {
                Debug.Log("Equip The Button");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                if (PlayerPrefs.GetInt("SoundOn") == 0)
                {
                    gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
                }
                Invoke("EquipBtnAction", 0.5f);
            }
            if (hit && hit.collider.gameObject.name == "NormalUpgradeBtn" && hit.collider.gameObject.activeInHierarchy == true)
            {
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                if (PlayerPrefs.GetInt("SoundOn") == 0)
                {
                    gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
                }
                // UpgradeBtnAction loads GunUpgrade once the 0.5 s punch-scale has played.
                Invoke("UpgradeBtnAction", 0.5f);
            }
        }

        for (int k = 0; k < GunBtn.Length; k++)
        {
            if (GunBtn[k].GetScreenRect().Contains(Input.mousePosition) == true && Input.GetMouseButtonUp(0) == true)
            {
            }
        }
    }
    /// <summary>
    /// Scheduled by EquipBtnAction 0.5 s after an owned gun is equipped. With Energy below 1 it
    /// reloads GunSelection and spends nothing. Otherwise it sets FirstTimePurchasing to 1, sends
    /// LoadingNew1 to Safari_gameplay through the Loading 1 scene, and lowers Energy by one, for
    /// example from 3 to 2.
    /// </summary>
    void NextBtnAction()
    {
        if (PlayerPrefs.GetInt("Energy") < 1)
        {
            Application.LoadLevel("GunSelection");
        }
        else
        {
            if (PlayerPrefs.GetInt("FirstTimePurchasing") == 0)
            {
                PlayerPrefs.SetInt("FirstTimePurchasing", 1);
            }
            LoadingNew1.LevelToLoad = "Safari_gameplay";
            Application.LoadLevel("Loading 1");
            PlayerPrefs.SetInt("Energy", (PlayerPrefs.GetInt("Energy") - 1));
        }
     
    }
    /// <summary>
    /// Runs 0.5 s after an EquipBtn tap. If the current gun's GunNBuyed flag is 1, it stores the
    /// gun number under SelectedGunNumeberIs and schedules NextBtnAction. An unowned gun 2 to 8
    /// calls AdManager.instance.BuyItem(1, true, null) instead. An unowned gun 1, or a count
    /// outside 1 to 8, does nothing.
    /// </summary>
    void EquipBtnAction()
    {
        Debug.Log("CurrentGunCount " + CurrentGunCount + " ::: " + PlayerPrefs.GetInt("Gun1Buyed"));
        if (CurrentGunCount == 1 && PlayerPrefs.GetInt("Gun1Buyed") == 1)
        {
            Debug.Log("the gun1 is equipped");
            PlayerPrefs.SetInt("SelectedGunNumeberIs", 1);
            Invoke("NextBtnAction",0.5f);
        }

        if (CurrentGunCount == 2)
        {
            if (PlayerPrefs.GetInt("Gun2Buyed") == 1)
            {
                Debug.Log("SelectedGun is");
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 2);
               Invoke("NextBtnAction",0.5f);
            }
            else
            {
                Debug.Log("Buy SelectedGun");
                AdManager.instance.BuyItem(1,true,null);
            }
        }
        if (CurrentGunCount == 3)
        {
            if (PlayerPrefs.GetInt("Gun3Buyed") == 1)
            {
                Debug.Log("ISSSS Buy SelectedGun");
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 3);
                Invoke("NextBtnAction", 0.5f);
            }
            else
            {
                Debug.Log("Buy SelectedGun");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 4)
        {
            if (PlayerPrefs.GetInt("Gun4Buyed") == 1)
            {
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 4);
                Invoke("NextBtnAction", 0.5f);
            }
            else
            {
                Debug.Log("Buy SelectedGun");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 5)
        {
            if (PlayerPrefs.GetInt("Gun5Buyed") == 1)
            {
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 5);
                Invoke("NextBtnAction", 0.5f);
            }
            else
            {
                Debug.Log("Buy SelectedGun");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 6)
        {
            if (PlayerPrefs.GetInt("Gun6Buyed") == 1)
            {
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 6);
                Invoke("NextBtnAction", 0.5f);
            }
            else
            {
                Debug.Log("Buy SelectedGun");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 7)
        {
            if (PlayerPrefs.GetInt("Gun7Buyed") == 1)
            {
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 7);
                Invoke("NextBtnAction", 0.5f);
            }
            else
            {
                Debug.Log("Buy SelectedGun");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 8)
        {
            if (PlayerPrefs.GetInt("Gun8Buyed") == 1)
            {
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 8);
                Invoke("NextBtnAction", 0.5f);
            }
            else
            {
                Debug.Log("Buy SelectedGun");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
    }
    /// <summary>
    /// Leaves for the GunUpgrade scene. It is reached only through the delayed NormalUpgradeBtn
    /// tap.
    /// </summary>
    void UpgradeBtnAction()
    {

        Application.LoadLevel("GunUpgrade");
    }

    /// <summary>
    /// Called at the start of every Update. When the current gun is owned, it shows EquipBtn and
    /// hides the cash icon; for guns 2 to 8 it also hides the price text and price background. It
    /// only ever turns EquipBtn on, and for an unowned gun it changes nothing.
    /// </summary>
    void MakeEquipTrue()
    {
        if (CurrentGunCount == 1 && PlayerPrefs.GetInt("Gun1Buyed") == 1)
        {
            EquipBtn.gameObject.SetActive(true);
            CashBg.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 2 && PlayerPrefs.GetInt("Gun2Buyed") == 1)
        {
            EquipBtn.gameObject.SetActive(true);
            // CurrentGunCount - 1 turns the 1-based gun number into an array index, so gun 2 hides
            // GunPrices[1].
            GunPrices[CurrentGunCount - 1].gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 3 && PlayerPrefs.GetInt("Gun3Buyed") == 1)
        {
            EquipBtn.gameObject.SetActive(true);
            GunPrices[CurrentGunCount - 1].gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 4 && PlayerPrefs.GetInt("Gun4Buyed") == 1)
        {
            EquipBtn.gameObject.SetActive(true);
            GunPrices[CurrentGunCount - 1].gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 5 && PlayerPrefs.GetInt("Gun5Buyed") == 1)
        {
            EquipBtn.gameObject.SetActive(true);
            GunPrices[CurrentGunCount - 1].gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 6 && PlayerPrefs.GetInt("Gun6Buyed") == 1)
        {
            EquipBtn.gameObject.SetActive(true);
            GunPrices[CurrentGunCount - 1].gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 7 && PlayerPrefs.GetInt("Gun7Buyed") == 1)
        {
            EquipBtn.gameObject.SetActive(true);
            GunPrices[CurrentGunCount - 1].gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
        }
        if (CurrentGunCount == 8 && PlayerPrefs.GetInt("Gun8Buyed") == 1)
        {
            EquipBtn.gameObject.SetActive(true);
            GunPrices[CurrentGunCount - 1].gameObject.SetActive(false);
            GunPriceBg.gameObject.SetActive(false);
            CashBg.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Runs 0.5 s after a PurchaseBtn tap and acts on the current gun only. A buy needs the
    /// GunNBuyed flag at 0 and TotalScore at least the price. It then sets the flag, subtracts the
    /// price, and spawns Celebrations at instpos; for guns 2 to 8 it also stores the gun as
    /// SelectedGunNumeberIs. Prices are 4500 for gun 2 and 6500 for gun 3, then 1000 more per gun,
    /// up to 11500 for gun 8.
    /// </summary>
    void PurchaseBtnAction()
    {
        Debug.Log("The gunpurchas is clicked");

        if (CurrentGunCount == 1)
        {
            // On the very first purchase (FirstTimePurchasing still 0), swaps the purchase help
            // for the equip help and shows EquipBtn with the PopUpFrame and PopupText that Start
            // prepared.
            if (PlayerPrefs.GetInt("FirstTimePurchasing") == 0)
            {
                FirstTimePurchaseHelp.enabled = false;
                FirstTimeEquipHelp.enabled = true;
                EquipBtn.gameObject.SetActive(true);
                PopUpFrame.enabled = true;
                PopupText.enabled = true;
            }
            // Gun 1's branch checks TotalScore >= 0 and subtracts 100. It does not write
            // SelectedGunNumeberIs; EquipBtnAction sets that to 1 when gun 1 is equipped.
            if (PlayerPrefs.GetInt("Gun1Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") >= 0)
            {
                Debug.Log("Purchased the gun1");
                PlayerPrefs.SetInt("Gun1Buyed", 1);
                PlayerPrefs.SetInt("TotalScore", (PlayerPrefs.GetInt("TotalScore") - 100));                
                Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
            }
        }
        if (CurrentGunCount == 2)
        {
            // Example: TotalScore 5000 buys gun 2 and leaves 500, while TotalScore 4000 takes the
            // else-if branch to BuyItem. An already-owned gun matches neither branch, so the tap
            // has no effect.
            if (PlayerPrefs.GetInt("Gun2Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") >= 4500)
            {
                Debug.Log("Purchased the gun2");
                PlayerPrefs.SetInt("Gun2Buyed", 1);
                PlayerPrefs.SetInt("TotalScore", (PlayerPrefs.GetInt("TotalScore") - 4500));
                Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 2);
            }
            else if (PlayerPrefs.GetInt("Gun2Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") < 4500)
            {
                Debug.Log("NoMoney");
                AdManager.instance.BuyItem(1,true,null);
            }
        }
        if (CurrentGunCount == 3)
        {
            if (PlayerPrefs.GetInt("Gun3Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") >= 6500)
            {
                Debug.Log("Purchased the gun3");
                PlayerPrefs.SetInt("Gun3Buyed", 1);
                PlayerPrefs.SetInt("TotalScore", (PlayerPrefs.GetInt("TotalScore") - 6500));
                Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 3);
            }
            else if (PlayerPrefs.GetInt("Gun3Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") < 6500)
            {
                Debug.Log("NoMoney");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 4)
        {
            if (PlayerPrefs.GetInt("Gun4Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") >= 7500)
            {
                Debug.Log("Purchased the gun4");
                PlayerPrefs.SetInt("Gun4Buyed", 1);
                PlayerPrefs.SetInt("TotalScore", (PlayerPrefs.GetInt("TotalScore") - 7500));
                Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 4);
            }
            else if (PlayerPrefs.GetInt("Gun4Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") < 7500)
            {
                Debug.Log("NoMoney");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 5)
        {
            if (PlayerPrefs.GetInt("Gun5Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") >= 8500)
            {
                
                Debug.Log("Purchased the gun5");
                PlayerPrefs.SetInt("Gun5Buyed", 1);               
                PlayerPrefs.SetInt("TotalScore", (PlayerPrefs.GetInt("TotalScore") - 8500));

                Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 5);
            }
            else if (PlayerPrefs.GetInt("Gun5Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") < 8500)
            {
                Debug.Log("NoMoney");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 6)
        {
            if (PlayerPrefs.GetInt("Gun6Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") >= 9500)
            {
                Debug.Log("Purchased the gun6");
                PlayerPrefs.SetInt("Gun6Buyed", 1);
                PlayerPrefs.SetInt("TotalScore", (PlayerPrefs.GetInt("TotalScore") - 9500));

                Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 6);
            }
            else if (PlayerPrefs.GetInt("Gun6Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") < 9500)
            {
                Debug.Log("NoMoney");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 7)
        {
            if (PlayerPrefs.GetInt("Gun7Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") >= 10500)
            {
                Debug.Log("Purchased the gun7");
                PlayerPrefs.SetInt("Gun7Buyed", 1);
                PlayerPrefs.SetInt("TotalScore", (PlayerPrefs.GetInt("TotalScore") - 10500));
                Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
                PlayerPrefs.SetInt("SelectedGunNumeberIs", 7);
            }
            else if (PlayerPrefs.GetInt("Gun7Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") < 10500)
            {
                Debug.Log("NoMoney");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
        if (CurrentGunCount == 8)
        {
            if (PlayerPrefs.GetInt("Gun8Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") >= 11500)
            {
                Debug.Log("Purchased the gun8");
                PlayerPrefs.SetInt("Gun8Buyed", 1);
                PlayerPrefs.SetInt("TotalScore", (PlayerPrefs.GetInt("TotalScore") - 11500));
                Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);

                PlayerPrefs.SetInt("SelectedGunNumeberIs", 8);
            }
            else if (PlayerPrefs.GetInt("Gun8Buyed") == 0 && PlayerPrefs.GetInt("TotalScore") < 11500)
            {
                Debug.Log("NoMoney");
                AdManager.instance.BuyItem(1, true, null);
            }
        }
    }

    private Vector3 ConvertToViewport(Vector3 MousePos)
    {
        return new Vector3(MousePos.x / Screen.width,
            MousePos.y / Screen.height, 0);
    }

    /// <summary>
    /// Sets the pixel inset so a texture designed at textureWidth x textureHeight on the 1280 x 800
    /// layout covers the same fraction of any screen. The inset origin is (0, 0), so the texture's
    /// position comes from its transform. Example: 274 x 86 on a 1920 x 1080 screen gives 411 x
    /// 116.1 px.
    /// </summary>
    void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
    {
        guitextureName.pixelInset = new Rect(0, 0,
            Screen.width * (textureWidth / buildTexPageWidth),
            Screen.height * (textureHeight / buildTexPageHeight));
    }
}
