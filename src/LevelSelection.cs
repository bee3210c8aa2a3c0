/*
 * Runs a level-selection screen whose progress is stored in PlayerPrefs. Start first promotes the
 * per-mode "CurrentlyPlaying" keys from the finished-level counters. It may then open a one-time
 * skill-level popup, scales the GUI textures to the screen, and restores which region slot
 * (CurrentCount) and which level are shown. Update polls input each frame: it raycasts 2D
 * colliders by GameObject name for regions, levels and buttons, and it hit-tests GUITexture
 * rectangles for the energy, cash, badge, settings and region-arrow controls. The static
 * CurrentCount and PlayerAtWhichState carry the screen state between these handlers.
 * CheckForTheLevelLocks, RegionLock and the show/hide helpers rebuild the visible objects whenever
 * the slot changes, and leaving the screen means writing a marker string or static state and then
 * loading another scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// The inspector arrays work in parallel. Slot n uses Region[n-1] and RegionsLocksTex[n-1], and its
/// level colliders end in "ImgRegion{n-1}". The per-level arrays (animals, HighlightedTexMode,
/// Whitetext and the lock arrays) are indexed by level number within the slot that is currently
/// shown.
/// </summary>
public class LevelSelection : MonoBehaviour
{
    public GUITexture SelectRegionHelpTex;
    public GUITexture SelectLevelHelpTex;
    public GUITexture ClickNextBtnHelpTex;
    public GUITexture NewWeaponReqHelptex;
    public GUITexture NextBtn;
    public GUITexture NewWeaponReqBtn;
    public GUITexture LevelnxtBtn;
    public GUITexture LevelBackBtn;
    /// <summary>
    /// Holds the current region slot, set to values from 1 to 11 in this class. Because the field
    /// is static, it keeps its value across scene loads. Start overwrites it only when one of its
    /// progress branches matches; when several branches match, the last one decides the slot.
    /// </summary>
    public static int CurrentCount;

    public int CurrentClickedLevel;
    /// <summary>
    /// Index of the level picked in the shown slot. In slot 1 it is the digit from the collider
    /// name minus one; in the other slots it is the digit itself. CheckForTheLevelLocks resets it
    /// to 1 when a mode is finished. The "Already Played" tests compare it with the mode's finished
    /// counter.
    /// </summary>
    public int SelectedLevel;
    public GUITexture BackBtn;
    /// <summary>
    /// Static screen state read by BackBtnAction. "SelectRegion" means the region picker is up, so
    /// Back loads another scene. "SelectLevel" means a level list is open, so Back returns to the
    /// picker. BackBtnAction also handles "EnergyClicked" by closing the energy panel and switching
    /// to "SelectRegion".
    /// </summary>
    public static string PlayerAtWhichState;

    /// <summary>
    /// Per-level preview objects for each mode, indexed by level number. The code hides the whole
    /// array and then turns on the entry for the level that was tapped or the next level to play,
    /// so this order of calls must be kept.
    /// </summary>
    public GameObject[] Mode1AnimalsTokill;
    public GameObject[] Mode2AnimalsToKill;
    public GameObject[] AngryWolfAnimalsToKill;
    public GameObject[] WaterZoneAnimals;
    public GameObject[] SnowModeAnimals;
    public GameObject[] LifeSaverAnimals;
    public GameObject[] KillOrGetKilled;
    public GameObject[] FrozenMode2Animals;
    public GameObject[] JeepModeAnimals;
    public GameObject[] HelicopterAnimals;
    /// <summary>
    /// Highlight frames indexed by level number and shared by the slots. Level 3 in slot 4 and
    /// level 3 in slot 6 use the same object, which is why HighlightedTexVisibleFalse runs before a
    /// new highlight is turned on.
    /// </summary>
    public GameObject[] HighlightedTexMode;
    /// <summary>
    /// Per-level label objects, also shared across the slots. WhiteTextTrue turns the whole set on,
    /// and the tap handlers then turn off the picked level's label, so the picked level is the one
    /// shown without its white label.
    /// </summary>
    public GameObject[] Whitetext;
    /// <summary>
    /// One padlock overlay per region slot, at index n-1 for slot n. RegionLock hides the whole set
    /// through RegionsLockMethod and then shows or hides the current slot's entry.
    /// </summary>
    public GameObject[] RegionsLocksTex;
    public GameObject MissionText;
    public GUIText[] MissionTextDisplay;
    
    /// <summary>
    /// Region artwork per slot. BackBtnAction addresses indexes 1 to 10 directly, so this array
    /// needs at least 11 entries to avoid an out-of-range index.
    /// </summary>
    public GameObject[] Region;
    /// <summary>
    /// In Update these arrays appear only through Length, which bounds the name-matching loops.
    /// Slots 2 to 10 all use LevelsIn2ndMode's length as their bound.
    /// </summary>
    public GameObject[] LevelsIn1stMode;
    public GameObject[] LevelsIn2ndMode;
    public GameObject[] LevelsInAngryWolves;
    public GameObject[] LevelsInWaterzone;
    public GameObject[] LevelsInFrozenMode;
    public GameObject[] LevelsInLifesaver;
    public GameObject[] LevelsInKillOrgetKilled;
    public GameObject[] LevelsInFrozenMode2;
    public GameObject[] LevelsInJeepMode;
    public GameObject[] LevelsInHelicopterMode;
   
    /// <summary>
    /// Per-level lock overlays. The MakeThe...LocksTrue helpers switch a whole array on, and Start
    /// then switches off the first N entries, where N is that mode's finished counter. With 3
    /// levels finished, indexes 0 to 2 are unlocked and index 3 upward stay locked.
    /// </summary>
    public GameObject[] LockLevelsInMode1;
    public GameObject[] LockLevelsInWaterZone;
    public GameObject[] LockLevelsInJeepMode;
    public GameObject[] LockLevelsInFrozenMode;
    public GameObject[] LockLevelsInLifeSaver;
    public GameObject[] LockLEvelsInKillorGetKilled;
    public GameObject[] LockLevelsinHelicopterMode;
    public GameObject[] LockLevelsInAngryWolves;
    public GameObject[] LockLevelsInFrozenMode2;
    public GameObject[] Mode1Completedlevels;
    /// <summary>
    /// Parent objects that hold each mode's level buttons. MakeAllModeLevelsFalse hides them all,
    /// CheckForTheLevelLocks shows the one for the chosen slot, and Start may shift one along x
    /// when it restores progress.
    /// </summary>
    public GameObject Mode1Lvls;
    public GameObject Mode2Lvls;
    public GameObject AngryWolvesLvls;
    public GameObject WaterZoneLvls;
    public GameObject FrozenZoneLvls;
    public GameObject LifeSaverLvls;
    public GameObject KillOrGetKilledLvls;
    public GameObject FrozenMode2Lvls;
    public GameObject JeepModeLvls;
    public GameObject HelicopterModeLvls;
    /// <summary>
    /// Parent objects for each mode's per-level locks. CheckForTheLevelLocks shows one of them
    /// while that mode's finished counter is below its completion count: 7 for slot 2 and 10 for
    /// slots 3 to 10. Slot 2 uses Mode1LevelsLock.
    /// </summary>
    public GameObject Mode1LevelsLock;
    public GameObject WaterZoneLocks;
    public GameObject JeepModeLocks;
    public GameObject FrozenModeLocks;
    public GameObject LifeSaverLocks;
    public GameObject KillorGetKilledLocks;
    public GameObject HelicopterLocks;
    public GameObject AngryWolvesLocks;
    public GameObject FrozenMode2Locks;
    public GameObject Mode1CompletedLevels;

    public GUITexture HighlightedTexForMode1Levels;
    public GUITexture Mode1FreeMode;
    public bool FreeMode;
    public GameObject NEXTBtn;
    public GameObject NewWeaponReqObj;
    public GUITexture NewWeapnReqHelp;
    /// <summary>
    /// Design resolution in which the GUITexture sizes below are written. GuiTextureSizer scales
    /// each size by the real screen's width over 1280 and its height over 800.
    /// </summary>
    float buildTexPageWidth = 1280f;
    float buildTexPageHeight = 800f;
    /// <summary>
    /// Name of the last tapped level collider, such as "Level3ImgRegion2". Character 5 is the first
    /// one after "Level" and is read as the level number, so one digit is taken from the name.
    /// </summary>
    public string ClickedLevelNo;
    /// <summary>
    /// Static marker written just before leaving for a gun scene. The Next button writes
    /// "CameToGunSelFromLevelsel" and the new-weapon button writes "CameToGunChngFromLevelsel".
    /// </summary>
    public static string ToWhichStatePlayerMovedFromLevelSel;
    public GUIText SelectRegionText; public GUIText SelectLevelText;
    public GUIText ClickNextHelpText;
    public GUIText NewWeaponReqHelpText;
    public GUITexture EnergyBg;
    public GUITexture Cashbg;
    public GUITexture Badgebg;
    public GUITexture MoreGames;
    public GUITexture SettingBtnTex;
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

    public int TempCurrentCount;
    /// <summary>
    /// Played once through this GameObject's AudioSource when Next is tapped and the SoundOn pref
    /// is 0.
    /// </summary>
    public AudioClip ButtonActionSound;

    /// <summary>
    /// Skill-level popup. While it is open, Start hides ButtonsObject, RegionsObject and
    /// AnimalsObject so that only the popup responds, and LevelUPContinueBTnAction brings them
    /// back.
    /// </summary>
    public GameObject LevelUpObject;
    public GUITexture LevelUpBg;
    public GUITexture LevelUpStar;
    public GUIText SkillLevelTest;
    public GameObject ButtonsObject;
    public GameObject RegionsObject;
    public GameObject LevelUpContinueBtn;
    public GameObject AnimalsObject;
    /// <summary>
    /// Runs once per scene load, and its order matters. The promotion writes come first, so the
    /// restore branches at the end read the updated CurrentlyPlaying values. The hide-everything
    /// helpers run before those branches switch single objects on.
    /// </summary>
    void Start()
    {

       
        
        // Promotion chain. When a mode's finished counter hits its target (7 for this first mode,
        // 10 for the later ones), the next mode's CurrentlyPlaying key becomes 1, the finished
        // mode's key becomes 2 and the mode before it becomes 3. The blocks run in mode order, so
        // later blocks overwrite earlier ones. Example: with Mode2 at 7 and JeepMode at 10,
        // JeepMode is set to 1 and then to 2, and Mode2 is set to 2 and then to 3.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 7)
        {
            Debug.Log("Mode2 Completed");
            PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 1);
            PlayerPrefs.SetInt("CurrentlyPlayingMode2", 2);
            PlayerPrefs.SetInt("CurrentlyPlayingMode1", 3);
        }
        // These writes repeat on every visit while the counter stays at exactly 10. They therefore
        // restore the values that CheckForTheLevelLocks resets when a finished mode is reopened. A
        // counter above 10 no longer matches and writes nothing.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 10)
        {
            
            
            PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 1);
            PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 2);
            PlayerPrefs.SetInt("CurrentlyPlayingMode2", 3);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 10)
        {
            
            PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 1);
            PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 2);
            PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 3);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 10)
        {
            
           
            PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 1);
            PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 2);
            PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 3);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 10)
        {
           
            
            PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 1);
            PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 2);
            PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 3);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 10)
        {
           
            PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 1);
            PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 2);
            PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 3);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 10)
        {
            
            PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 1);
            PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 2);
            PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 10)
        {
           
            PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 1);
            PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 2);
            PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 3);
        }
        // FrozenMode2 has no successor key in this chain, so its block marks its own key 2 and
        // sets AngryWolfs and KillorGetKilled to 3.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 10)
        {
            
            PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 2);
            PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 3);
            PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);
        }
        // Starts from the normal layout with the popup hidden; the skill blocks below may reverse
        // these four calls.
        LevelUpObject.gameObject.SetActive(false);
        ButtonsObject.gameObject.SetActive(true);
        RegionsObject.gameObject.SetActive(true);
        AnimalsObject.gameObject.SetActive(true);
        // The hunt factor starts at 1 on each visit. Level taps and CheckForTheLevelLocks later
        // set it to 0 for replays and back to 1 for new levels.
        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
        // The skill popup works in pairs of counts. At the first count, CanShowTheSkillLevel is
        // set to 0 (armed). A later visit that finds the second count with the flag still 0 opens
        // the popup. LevelUPContinueBTnAction sets the flag to 1, so each pair shows the popup
        // once. Example: Mode2 at 4 arms it, and after the fifth level Start reads 5 with flag 0
        // and opens it.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 4)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 5)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                // The popup goes on and the three main groups go off, so taps reach only the
                // continue button until LevelUPContinueBTnAction reverses this.
                LevelUpObject.gameObject.SetActive(true);

                // Shows the level being reached, not the stored one: a SkillLevel of 4 displays 5.
                // The increment is stored only when the continue button is pressed, so reopening
                // the scene before that shows the same number again.
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                // The font size follows the screen width, for example 1280 / 10 = 128 on a
                // 1280-pixel-wide screen.
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                // The x position depends on the number of digits shown. A stored SkillLevel of 8
                // displays 9 and uses x 0.485, while 9 displays 10 and uses x 0.455; both use y
                // 0.69.
                if ((PlayerPrefs.GetInt("SkillLevel")) + 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // WaterZone arms at 2 and opens the popup at 3, then arms again at 7 and opens it at 8, so
        // this mode can give two level-ups.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 2)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 3)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel"))+1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // Second pair for WaterZone. The same flag is reused, so pressing continue at 3 leaves it
        // at 1 until the counter reaches 7 and arms it again.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 7)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 8)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // JeepMode arms at 1 and opens the popup at 3. At a count of 2 neither block matches, so
        // the armed flag simply carries over to the visit where the count reads 3.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 1)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 3)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // Second JeepMode pair, arming at 7 and opening at 8 like the other modes.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 7)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 8)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel")) + 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // FrozenZone, LifeSaver, KillorGetKilled, HelicopterMode, AngryWolfs and FrozenMode2
        // follow the same pairs as WaterZone: arm at 2, open at 3, arm at 7, open at 8.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 2)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 3)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 7)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 8)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // LifeSaver first pair: arm at 2, open at 3.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 2)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 3)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel")) + 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 7)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 8)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // KillorGetKilled first pair: arm at 2, open at 3.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 2)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 3)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 7)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 8)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // HelicopterMode first pair: arm at 2, open at 3.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 2)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 3)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 7)
        {
           
            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 8)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // AngryWolfs first pair: arm at 2, open at 3.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 2)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 3)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 7)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 8)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        // FrozenMode2 first pair: arm at 2, open at 3.
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 2)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 3)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel")) + 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }

        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 7)
        {

            PlayerPrefs.SetInt("CanShowTheSkillLevel", 0);
        }
        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 8)
        {
            if (PlayerPrefs.GetInt("CanShowTheSkillLevel") == 0)
            {
                LevelUpObject.gameObject.SetActive(true);
                
                SkillLevelTest.text = ((PlayerPrefs.GetInt("SkillLevel")) + 1).ToString();
                SkillLevelTest.fontSize = Screen.width / 10;
                ButtonsObject.gameObject.SetActive(false);
                RegionsObject.gameObject.SetActive(false);
                AnimalsObject.gameObject.SetActive(false);
                if ((PlayerPrefs.GetInt("SkillLevel") )+ 1 >= 10)
                {
                    SkillLevelTest.transform.position = new Vector3(0.455f, 0.69f, 40);
                }
                else
                {
                    SkillLevelTest.transform.position = new Vector3(0.485f, 0.69f, 40);
                }
            }
        }
        // Clears the pending selection. The restore branches below may then store the mode's
        // finished counter as the selected level, and NextBtnAction later compares it against that
        // counter.
        PlayerPrefs.SetInt("SelectedFreeMode", 0);
        PlayerPrefs.SetInt("SelectedLevelNo", 0);
        // Sizes the popup background and star in design pixels. iTween.ScaleTo then takes the
        // star's x and y scale to 0 over one second with a spring ease.
        GuiTextureSizer(LevelUpBg, 1280, 800);
        GuiTextureSizer(LevelUpStar, 580, 547);
        iTween.ScaleTo(LevelUpStar.gameObject, iTween.Hash("x", 0f, "y", 0f, "time", 1, "easeType",iTween.EaseType.spring));
        

        // Sizes are in 1280 by 800 design pixels. On a 1920 by 1080 screen, the 760 by 536 energy
        // frame becomes 1920*760/1280 = 1140 by 1080*536/800 = 723.6 pixels.
        GuiTextureSizer(BlackBg, 1280, 800);
        GuiTextureSizer(EnergyFrame, 760, 536);
        GuiTextureSizer(EnergyPurchase, 274, 86);
        GuiTextureSizer(EnergyVideo, 274, 86);
        GuiTextureSizer(EnergyClose, 80, 80);
        GuiTextureSizer(NewWeapnReqHelp, 116, 152);

        // The energy panel starts closed; a press on EnergyBg in Update opens it.
        energyObj.gameObject.SetActive(false);
        GuiTextureSizer(EnergyBg, 215, 55);
        GuiTextureSizer(Cashbg,215 ,55);
        GuiTextureSizer(Badgebg, 215, 55);
        GuiTextureSizer(MoreGames, 72, 51);
        GuiTextureSizer(SettingBtnTex, 62, 51);
        GuiTextureSizer(SelectRegionHelpTex, 700, 244);
        GuiTextureSizer(SelectLevelHelpTex, 700, 244);
        GuiTextureSizer(ClickNextBtnHelpTex, 700, 244);
        GuiTextureSizer(NewWeaponReqHelptex, 927, 270);
        GuiTextureSizer(LevelnxtBtn, 120, 120);
        GuiTextureSizer(LevelBackBtn, 120, 120);
        // The help strings are set now but stay disabled until the first-visit branch or the tap
        // handlers turn them on. The font size is a fortieth of the screen width, which is 32 on a
        // 1280-wide screen.
        SelectRegionText.text = "Tap on the region to select.";
        SelectRegionText.fontSize = Screen.width / 40;

        SelectLevelText.text = "Tap on the Mission1 to continue.";
        SelectLevelText.fontSize = Screen.width / 40;
        ClickNextHelpText.text = "Tap on the next to continue.";
        ClickNextHelpText.fontSize = Screen.width / 40;
        // The weapon hint uses a slightly larger font, width / 35, so 36 on a 1280-wide screen
        // (integer division drops the fraction).
        NewWeaponReqHelpText.text = "You'll need an upgraded gun \n          for the next mission.";
        NewWeaponReqHelpText.fontSize = Screen.width / 35;

        // The badge and cash totals are written once here; Update does not rewrite these two
        // labels. A change made while the scene is open, such as the ad reward adding badges,
        // appears after the next load.
        TotalNoOfBadges.text = (PlayerPrefs.GetInt("TotalBadges")).ToString();
        TotalNoOfBadges.fontSize = Screen.width / 38;
        Totalcash.text = PlayerPrefs.GetInt("TotalScore").ToString();
        Totalcash.fontSize = Screen.width / 38;



        // Resets the local selection and hides the region, level, highlight, padlock and animal
        // groups before any branch below turns a single item on. The helpers switch whole arrays
        // off, so running them after the branches would erase what those branches showed.
        FreeMode = false;
        CurrentClickedLevel = 0;
        SelectedLevel = 0;
        MakeTheRegionTexFalse();
        MakeAllModeLevelsFalse();
        HighlightedTexVisibleFalse();
        // RegionsLockMethod clears the padlocks; Update then calls RegionLock each frame to show
        // the current slot's padlock when needed.
        RegionsLockMethod();
        // White labels start off here; WhiteTextTrue turns them on once a level list is built.
        for (int i = 0; i < Whitetext.Length; i++)
        {
            Whitetext[i].gameObject.SetActive(false);
        }
        MakeMode1AnimalsVisibleFalse();
        MakeMode2AnimalsVisibleFalse();
        AngryWolfAnimalsVisibleFalse();
        WaterZoneAnimalsVisibleFalse();
        SnowAnimalsVisibleFalse();
        LifeSaverAnimalsVisibleFalse();
        KillorGetKilledAnimalsVisibleFalse();
        FrozenMode2AnimalsVisibleFalse();
        JeepModeAnimalsVisibileFalse();
        HelicopterModeAnimlasVisibleFalse();
        // The tutorial hints and the Next button start hidden; the first-visit branch below and
        // the tap handlers enable them step by step.
        SelectRegionHelpTex.enabled = false;
        SelectRegionText.enabled = false;
        SelectLevelHelpTex.enabled = false;
        NewWeaponReqHelptex.enabled = false;
        SelectLevelText.enabled = false;
        ClickNextHelpText.enabled = false;
        NewWeaponReqHelpText.enabled = false;
        ClickNextBtnHelpTex.enabled = false;
        NEXTBtn.gameObject.SetActive(false);
        // First visit: the select-region hint appears, and the region arrows and back button are
        // hidden, so the tutorial's next step is a tap on a region.
        if (PlayerPrefs.GetInt("FirstTimeCameToLevelSelection") == 0)
        {
            SelectRegionHelpTex.enabled = true;
            SelectRegionText.enabled = true;
            MakeLevelNexeAndPrevBtnFalse();
            BackBtn.enabled = false;
            Debug.Log("First Time Came To The LevelSelection");
        }
        // The new-weapon button starts hidden. Update turns it back on each frame while its slot's
        // gun check holds.
        NewWeaponReqObj.gameObject.SetActive(false);
        NewWeapnReqHelp.enabled = false;

        // Slot 1 is chosen when the first mode's key is 1. Later branches can still change
        // CurrentCount.
        if (PlayerPrefs.GetInt("CurrentlyPlayingMode1") == 1)
        {
            PlayerAtWhichState = "SelectLevel";
            CurrentCount = 1;
            Region[0].gameObject.SetActive(true);

        }

        //  if player playing the next region
        if (PlayerPrefs.GetInt("TanzaniaMode") == 1)
        {
            Debug.Log("Tanzania Mode");
            // Under the TanzaniaMode key, a first mode marked 2 opens slot 2, and the branch below
            // opens slot 3 when the second mode is marked 2. Each branch puts the screen in
            // SelectLevel and turns its region artwork on.
            if (PlayerPrefs.GetInt("CurrentlyPlayingMode1") == 2)
            {
                Debug.Log("Player At mode2");
                PlayerAtWhichState = "SelectLevel";
                CurrentCount = 2;
                Region[1].gameObject.SetActive(true);

                // With at least one level done, the slot reopens where the player left off.
                // CheckForTheLevelLocks builds the level list, and the finished counter, used as a
                // zero-based index, points at the next unplayed level. Example: with 3 done, level
                // index 3 gets its animal, its highlight and the Next button, and SelectedLevelNo
                // becomes 3.
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") >= 1)
                {

                    CheckForTheLevelLocks(CurrentCount);
                    PlayerPrefs.SetInt("SelectedLevelNo", PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2"));
                    Mode2AnimalsToKill[PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2")].gameObject.SetActive(true);
                    HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2")].gameObject.SetActive(true);
                    NEXTBtn.gameObject.SetActive(true);
                    SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2");
                    // The whole lock set goes on and the loop then turns off the first N entries.
                    // Slot 2 uses the LockLevelsInMode1 array for this.
                    MakeTheMode1LocksTrue();
                    MakeTheMode1CompletedLevelsTrue();
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2"); i++)
                    {
                        LockLevelsInMode1[i].gameObject.SetActive(false);
                    }
                    Debug.Log("Mode1  Levels");
                    // The container's x is multiplied by the finished counter times 10. With x at
                    // 0.5 and 3 levels done, x becomes 0.5 * 30 = 15; an x of 0 stays at 0. The
                    // lock parent gets the same factor, so the two move together.
                    Mode2Lvls.transform.position = new Vector3(Mode2Lvls.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") * 10), Mode2Lvls.transform.position.y, Mode2Lvls.transform.position.z);
                    Mode1LevelsLock.transform.position = new Vector3(Mode1LevelsLock.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") * 10), Mode1LevelsLock.transform.position.y, Mode1LevelsLock.transform.position.z);
                    TempCurrentCount = CurrentCount;
                }

            }
            // CurrentlyPlayingMode2 equal to 2 opens slot 3, whose levels use the JeepMode
            // counter, locks, animals and container.
            if (PlayerPrefs.GetInt("CurrentlyPlayingMode2") == 2)
            {
                Debug.Log("Player At WaterZone");
                PlayerAtWhichState = "SelectLevel";
                CurrentCount = 3;
                Region[2].gameObject.SetActive(true);
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") >= 1)
                {
                    CheckForTheLevelLocks(CurrentCount);
                    PlayerPrefs.SetInt("SelectedLevelNo", PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode"));
                    JeepModeAnimals[PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode")].gameObject.SetActive(true);
                    HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode")].gameObject.SetActive(true);
                    NEXTBtn.gameObject.SetActive(true);
                    SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode");
                    MakeTheJeepModeLocksTrue();
                    MakeTheMode1CompletedLevelsTrue();
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode"); i++)
                    {
                        LockLevelsInJeepMode[i].gameObject.SetActive(false);
                    }
                    // The same x scaling as for slot 2, applied to the JeepMode container and its
                    // lock parent.
                    JeepModeLvls.transform.position = new Vector3(JeepModeLvls.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") * 10), JeepModeLvls.transform.position.y, JeepModeLvls.transform.position.z);
                    JeepModeLocks.transform.position = new Vector3(JeepModeLocks.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") * 10), JeepModeLocks.transform.position.y, JeepModeLocks.transform.position.z);
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode"); i++)
                    {
                        Debug.Log("Mode1  Levels");
                    }
                    TempCurrentCount = CurrentCount;
                }
            }
            // When both modes of this region are marked 3, slot 2 is shown in the picker state
            // rather than as a level list. Back from here therefore loads the SelectRegion scene.
            if (PlayerPrefs.GetInt("CurrentlyPlayingMode2") == 3&&PlayerPrefs.GetInt("CurrentlyPlayingMode1") == 3)
            {
                Debug.Log("2 Themes Done");
                CurrentCount = 2;
                Region[CurrentCount - 1].gameObject.SetActive(true);
                TempCurrentCount = CurrentCount;
                PlayerAtWhichState = "SelectRegion";

            }
        }

        //  if player playing the next region
        if (PlayerPrefs.GetInt("MozambiqueMode") == 1)
        {
            // Under the MozambiqueMode key, a JeepMode marked 2 opens slot 4 (WaterZone counters)
            // and a WaterZone marked 2 opens slot 5 (FrozenZone counters). Both follow the same
            // restore pattern as the Tanzania branches.
            if (PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") == 2)
            {

                Debug.Log("Mozambique");
                PlayerAtWhichState = "SelectLevel";
                CurrentCount = 4;
                Region[3].gameObject.SetActive(true);
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") >= 1)
                {
                    CheckForTheLevelLocks(CurrentCount);
                    PlayerPrefs.SetInt("SelectedLevelNo", PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone"));
                    WaterZoneAnimals[PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone")].gameObject.SetActive(true);
                    HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone")].gameObject.SetActive(true);
                    NEXTBtn.gameObject.SetActive(true);
                    SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone");
                    MakeTheWaterZoneLocksTrue();
                    MakeTheMode1CompletedLevelsTrue();
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone"); i++)
                    {
                        LockLevelsInWaterZone[i].gameObject.SetActive(false);
                    }
                    // The WaterZone container and its lock parent are moved by the finished
                    // counter times 10, as in slot 2.
                    WaterZoneLvls.transform.position = new Vector3(WaterZoneLvls.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") * 10), WaterZoneLvls.transform.position.y, WaterZoneLvls.transform.position.z);
                    WaterZoneLocks.transform.position = new Vector3(WaterZoneLocks.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") * 10), WaterZoneLocks.transform.position.y, WaterZoneLocks.transform.position.z);
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone"); i++)
                    {
                        Debug.Log("Mode1  Levels");
                    }

                    TempCurrentCount = CurrentCount;
                }
            }
            if (PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") == 2)
            {
                PlayerAtWhichState = "SelectLevel";
                CurrentCount = 5;
                Region[4].gameObject.SetActive(true);
                // Slot 5 restore: the FrozenZone counter picks the SnowModeAnimals entry and the
                // highlight, and it unlocks that many FrozenMode locks.
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") >= 1)
                {
                    CheckForTheLevelLocks(CurrentCount);
                    PlayerPrefs.SetInt("SelectedLevelNo", PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone"));
                    SnowModeAnimals[PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone")].gameObject.SetActive(true);
                    HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone")].gameObject.SetActive(true);
                    NEXTBtn.gameObject.SetActive(true);
                    SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone");
                    MakeTheFrozenModeLocksTrue();
                    MakeTheMode1CompletedLevelsTrue();
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone"); i++)
                    {
                        LockLevelsInFrozenMode[i].gameObject.SetActive(false);
                    }
                    FrozenZoneLvls.transform.position = new Vector3(FrozenZoneLvls.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") * 10), FrozenZoneLvls.transform.position.y, FrozenZoneLvls.transform.position.z);
                    FrozenModeLocks.transform.position = new Vector3(FrozenModeLocks.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") * 10), FrozenModeLocks.transform.position.y, FrozenModeLocks.transform.position.z);
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone"); i++)
                    {
                        Debug.Log("Mode1  Levels");
                    }
                }
            }
            // Both Mozambique modes marked 3 fall back to slot 4 in the picker state.
            if (PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") == 3 && PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") == 3)
            {
                Debug.Log("2 Themes Done");
                CurrentCount = 4;
                Region[CurrentCount - 1].gameObject.SetActive(true);
                TempCurrentCount = CurrentCount;
                PlayerAtWhichState = "SelectRegion";

            }
        }

        //  if player playing the next region
        if (PlayerPrefs.GetInt("Namibia") == 1)
        {
            // Under the Namibia key, a FrozenZone marked 2 opens slot 6 (HelicopterMode counters)
            // and a HelicopterMode marked 2 opens slot 7 (KillorGetKilled counters).
            if (PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") == 2)
            {
                PlayerAtWhichState = "SelectLevel";
                CurrentCount = 6;
                Region[5].gameObject.SetActive(true);
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") >= 1)
                {
                    CheckForTheLevelLocks(CurrentCount);
                    PlayerPrefs.SetInt("SelectedLevelNo", PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode"));
                    HelicopterAnimals[PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode")].gameObject.SetActive(true);
                    HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode")].gameObject.SetActive(true);
                    NEXTBtn.gameObject.SetActive(true);
                    SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode");
                    MakeTheHelicopterModeLocksTrue();
                    MakeTheMode1CompletedLevelsTrue();
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode"); i++)
                    {
                        LockLevelsinHelicopterMode[i].gameObject.SetActive(false);
                    }
                    // The helicopter container and its lock parent are moved by the HelicopterMode
                    // counter times 10.
                    HelicopterModeLvls.transform.position = new Vector3(HelicopterModeLvls.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") * 10), HelicopterModeLvls.transform.position.y, HelicopterModeLvls.transform.position.z);
                    HelicopterLocks.transform.position = new Vector3(HelicopterLocks.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") * 10), HelicopterLocks.transform.position.y, HelicopterLocks.transform.position.z);
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver"); i++)
                    {
                        Debug.Log("Mode1  Levels");
                    }
                }
            }
            if (PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 2)
            {
                PlayerAtWhichState = "SelectLevel";
                CurrentCount = 7;
                Region[6].gameObject.SetActive(true);
                // Slot 7 restore: the KillorGetKilled counter picks the animal and highlight and
                // unlocks the first N entries of LockLEvelsInKillorGetKilled.
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") >= 1)
                {
                    CheckForTheLevelLocks(CurrentCount);
                    PlayerPrefs.SetInt("SelectedLevelNo", PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled"));
                    KillOrGetKilled[PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled")].gameObject.SetActive(true);
                    HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled")].gameObject.SetActive(true);
                    NEXTBtn.gameObject.SetActive(true);
                    SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled");
                    MakeTheKillorGetKilledLocksTrue();
                    MakeTheMode1CompletedLevelsTrue();
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled"); i++)
                    {
                        LockLEvelsInKillorGetKilled[i].gameObject.SetActive(false);
                    }
                    KillOrGetKilledLvls.transform.position = new Vector3(KillOrGetKilledLvls.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") * 10), KillOrGetKilledLvls.transform.position.y, KillOrGetKilledLvls.transform.position.z);
                    KillorGetKilledLocks.transform.position = new Vector3(KillorGetKilledLocks.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") * 10), KillorGetKilledLocks.transform.position.y, KillorGetKilledLocks.transform.position.z);
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled"); i++)
                    {
                        Debug.Log("Mode1  Levels");
                    }
                }

            }
            // Both Namibia modes marked 3 fall back to slot 6 in the picker state.
            if (PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") == 3 && PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 3)
            {
                Debug.Log("2 Themes Done");
                CurrentCount = 6;
                Region[CurrentCount - 1].gameObject.SetActive(true);
                TempCurrentCount = CurrentCount;
                PlayerAtWhichState = "SelectRegion";

            }
        }

        //  if player playing the next region
        if (PlayerPrefs.GetInt("SouthAfrica") == 1)
        {
            // Under the SouthAfrica key, a KillorGetKilled marked 2 opens slot 8 (LifeSaver
            // counters) and a LifeSaver marked 2 opens slot 9 (AngryWolfs counters).
            if (PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") == 2)
            {
                PlayerAtWhichState = "SelectLevel";
                CurrentCount = 8;
                Region[7].gameObject.SetActive(true);
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") >= 1)
                {
                    CheckForTheLevelLocks(CurrentCount);
                    PlayerPrefs.SetInt("SelectedLevelNo", PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver"));
                    LifeSaverAnimals[PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver")].gameObject.SetActive(true);
                    HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver")].gameObject.SetActive(true);
                    NEXTBtn.gameObject.SetActive(true);
                    SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver");
                    MakeTheLifeSaverLocksTrue();
                    MakeTheMode1CompletedLevelsTrue();
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver"); i++)
                    {
                        LockLevelsInLifeSaver[i].gameObject.SetActive(false);
                    }
                    LifeSaverLvls.transform.position = new Vector3(LifeSaverLvls.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") * 10), LifeSaverLvls.transform.position.y, LifeSaverLvls.transform.position.z);
                    LifeSaverLocks.transform.position = new Vector3(LifeSaverLocks.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") * 10), LifeSaverLocks.transform.position.y, LifeSaverLocks.transform.position.z);
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode"); i++)
                    {
                        Debug.Log("Mode1  Levels");
                    }
                }
            }
            if (PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") == 2)
            {
                PlayerAtWhichState = "SelectLevel";
                CurrentCount = 9;
                Region[8].gameObject.SetActive(true);
                // Slot 9 restore: the AngryWolfs counter picks AngryWolfAnimalsToKill and the
                // highlight and unlocks that many AngryWolves locks.
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") >= 1)
                {
                    CheckForTheLevelLocks(CurrentCount);
                    PlayerPrefs.SetInt("SelectedLevelNo", PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs"));
                    AngryWolfAnimalsToKill[PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs")].gameObject.SetActive(true);
                    HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs")].gameObject.SetActive(true);
                    NEXTBtn.gameObject.SetActive(true);
                    SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs");
                    MakeTheAngryWolvesLocksTrue();
                    MakeTheMode1CompletedLevelsTrue();
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs"); i++)
                    {
                        LockLevelsInAngryWolves[i].gameObject.SetActive(false);
                    }
                    AngryWolvesLvls.transform.position = new Vector3(AngryWolvesLvls.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") * 10), AngryWolvesLvls.transform.position.y, AngryWolvesLvls.transform.position.z);
                    AngryWolvesLocks.transform.position = new Vector3(AngryWolvesLocks.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") * 10), AngryWolvesLocks.transform.position.y, AngryWolvesLocks.transform.position.z);
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs"); i++)
                    {
                        Debug.Log("Mode1  Levels");
                    }
                }
            }
            // This fallback reads HelicopterMode and LifeSaver both marked 3 and shows slot 8 in
            // the picker state.
            if (PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 3 && PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") == 3)
            {
                Debug.Log("2 Themes Done");
                CurrentCount = 8;
                Region[CurrentCount - 1].gameObject.SetActive(true);
                TempCurrentCount = CurrentCount;
                PlayerAtWhichState = "SelectRegion";

            }
        }

        // Under the Canada key, an AngryWolfs marked 2 opens slot 10, which uses the FrozenMode2
        // counter, animals, locks and container. This key has no "2 Themes Done" fallback.
        if (PlayerPrefs.GetInt("Canada") == 1)
        {
            if (PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") == 2)
            {
                PlayerAtWhichState = "SelectLevel";
                CurrentCount = 10;
                Region[9].gameObject.SetActive(true);
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") >= 1)
                {
                    CheckForTheLevelLocks(CurrentCount);
                    PlayerPrefs.SetInt("SelectedLevelNo", PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"));
                    FrozenMode2Animals[PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2")].gameObject.SetActive(true);
                    HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2")].gameObject.SetActive(true);
                    NEXTBtn.gameObject.SetActive(true);
                    SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2");
                    MakeTheFrozenMode2LocksTrue();
                    MakeTheMode1CompletedLevelsTrue();
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"); i++)
                    {
                        LockLevelsInFrozenMode2[i].gameObject.SetActive(false);
                    }
                    FrozenMode2Lvls.transform.position = new Vector3(FrozenMode2Lvls.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") * 10), FrozenMode2Lvls.transform.position.y, FrozenMode2Lvls.transform.position.z);
                    FrozenMode2Locks.transform.position = new Vector3(FrozenMode2Locks.transform.position.x * (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") * 10), FrozenMode2Locks.transform.position.y, FrozenMode2Locks.transform.position.z);
                    for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"); i++)
                    {
                        Debug.Log("Mode1  Levels");
                    }
                }
            }
        }
    }
    /// <summary>
    /// Switches the whole Mode1 lock array on. Start uses it for the slot 2 restore and then
    /// unlocks the first N entries, so this call must come before that loop.
    /// </summary>
    void MakeTheMode1LocksTrue()
    {
        for (int i = 0; i < LockLevelsInMode1.Length; i++)
        {
            LockLevelsInMode1[i].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Lock reset for slot 4, the WaterZone levels.
    /// </summary>
    void MakeTheWaterZoneLocksTrue()
    {
        for (int i = 0; i < LockLevelsInWaterZone.Length; i++)
        {
            LockLevelsInWaterZone[i].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Lock reset for slot 3, the JeepMode levels.
    /// </summary>
    void MakeTheJeepModeLocksTrue()
    {
        for (int i = 0; i < LockLevelsInJeepMode.Length; i++)
        {
            LockLevelsInJeepMode[i].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Lock reset for slot 5, the FrozenZone levels.
    /// </summary>
    void MakeTheFrozenModeLocksTrue()
    {
        for (int i = 0; i < LockLevelsInFrozenMode.Length; i++)
        {
            LockLevelsInFrozenMode[i].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Lock reset for slot 8, the LifeSaver levels.
    /// </summary>
    void MakeTheLifeSaverLocksTrue()
    {
        for (int i = 0; i < LockLevelsInLifeSaver.Length; i++)
        {
            LockLevelsInLifeSaver[i].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Lock reset for slot 7, the KillorGetKilled levels.
    /// </summary>
    void MakeTheKillorGetKilledLocksTrue()
    {
        for (int i = 0; i < LockLEvelsInKillorGetKilled.Length; i++)
        {
            LockLEvelsInKillorGetKilled[i].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Lock reset for slot 6, the HelicopterMode levels.
    /// </summary>
    void MakeTheHelicopterModeLocksTrue()
    {
        for (int i = 0; i < LockLevelsinHelicopterMode.Length; i++)
        {
            LockLevelsinHelicopterMode[i].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Lock reset for slot 9, the AngryWolfs levels.
    /// </summary>
    void MakeTheAngryWolvesLocksTrue()
    {
        for (int i = 0; i < LockLevelsInAngryWolves.Length; i++)
        {
            LockLevelsInAngryWolves[i].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Lock reset for slot 10, the FrozenMode2 levels.
    /// </summary>
    void MakeTheFrozenMode2LocksTrue()
    {
        for (int i = 0; i < LockLevelsInFrozenMode2.Length; i++)
        {
            LockLevelsInFrozenMode2[i].gameObject.SetActive(true);
        }
    }
    void MakeTheMode1CompletedLevelsTrue()
    {
    }
    /// <summary>
    /// Hides the region arrows. CheckForTheLevelLocks calls it when a level list opens so the slot
    /// cannot change under an open list, and BackBtnAction turns the arrows back on when the player
    /// returns to the picker.
    /// </summary>
    void MakeLevelNexeAndPrevBtnFalse()
    {
       
        LevelnxtBtn.enabled = false;
        LevelBackBtn.enabled = false;
    }
    /// <summary>
    /// Hides every mode's level container and lock parent, plus Mode1CompletedLevels, so the caller
    /// starts from a blank list before it shows one mode's container.
    /// </summary>
    void MakeAllModeLevelsFalse()
    {
        Mode1Lvls.gameObject.SetActive(false);
        Mode1LevelsLock.gameObject.SetActive(false);
        WaterZoneLocks.gameObject.SetActive(false);
        JeepModeLocks.gameObject.SetActive(false);
        FrozenModeLocks.gameObject.SetActive(false);
        LifeSaverLocks.gameObject.SetActive(false);
        KillorGetKilledLocks.gameObject.SetActive(false);
        HelicopterLocks.gameObject.SetActive(false);
        AngryWolvesLocks.gameObject.SetActive(false);
        FrozenMode2Locks.gameObject.SetActive(false);
        Mode1CompletedLevels.gameObject.SetActive(false);
        Mode2Lvls.gameObject.SetActive(false);
        AngryWolvesLvls.gameObject.SetActive(false);
        WaterZoneLvls.gameObject.SetActive(false);
        FrozenZoneLvls.gameObject.SetActive(false);
        LifeSaverLvls.gameObject.SetActive(false);
        KillOrGetKilledLvls.gameObject.SetActive(false);
        FrozenMode2Lvls.gameObject.SetActive(false);
        JeepModeLvls.gameObject.SetActive(false);
        HelicopterModeLvls.gameObject.SetActive(false);

    }

    /// <summary>
    /// Turns off every region picture; callers then show Region[CurrentCount - 1] or a level list.
    /// </summary>
    void MakeTheRegionTexFalse()
    {
        for (int i = 0; i < Region.Length; i++)
        {
            Region[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Clears the shared highlight frames before one level's frame is turned on.
    /// </summary>
    void HighlightedTexVisibleFalse()
    {
        for (int i = 0; i < HighlightedTexMode.Length; i++)
        {
            HighlightedTexMode[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Turns on every white label; the tap handlers then turn off the picked level's label.
    /// </summary>
    void WhiteTextTrue()
    {
        for (int i = 0; i < Whitetext.Length; i++)
        {
            Whitetext[i].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Clears every region padlock. RegionLock calls it first and then sets the padlock for the
    /// current slot.
    /// </summary>
    void RegionsLockMethod()
    {
        for (int i = 0; i < RegionsLocksTex.Length; i++)
        {
            RegionsLocksTex[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Hides slot 1's animal previews; callers then turn on the one entry for the picked or next
    /// level.
    /// </summary>
    void MakeMode1AnimalsVisibleFalse()
    {
        for (int i = 0; i < Mode1AnimalsTokill.Length; i++)
        {
            Mode1AnimalsTokill[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Animal reset for slot 2.
    /// </summary>
    void MakeMode2AnimalsVisibleFalse()
    {
        for (int i = 0; i < Mode2AnimalsToKill.Length; i++)
        {
            Mode2AnimalsToKill[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Animal reset for slot 9.
    /// </summary>
    void AngryWolfAnimalsVisibleFalse()
    {
        for (int i = 0; i < AngryWolfAnimalsToKill.Length; i++)
        {
            AngryWolfAnimalsToKill[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Animal reset for slot 4.
    /// </summary>
    void WaterZoneAnimalsVisibleFalse()
    {
        for (int i = 0; i < WaterZoneAnimals.Length; i++)
        {
            WaterZoneAnimals[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Animal reset for slot 5.
    /// </summary>
    void SnowAnimalsVisibleFalse()
    {
        for (int i = 0; i < SnowModeAnimals.Length; i++)
        {
            SnowModeAnimals[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Animal reset for slot 8.
    /// </summary>
    void LifeSaverAnimalsVisibleFalse()
    {
        for (int i = 0; i < LifeSaverAnimals.Length; i++)
        {
            LifeSaverAnimals[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Animal reset for slot 7.
    /// </summary>
    void KillorGetKilledAnimalsVisibleFalse()
    {
        for (int i = 0; i < KillOrGetKilled.Length; i++)
        {
            KillOrGetKilled[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Animal reset for slot 10.
    /// </summary>
    void FrozenMode2AnimalsVisibleFalse()
    {
        for (int i = 0; i < FrozenMode2Animals.Length; i++)
        {
            FrozenMode2Animals[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Animal reset for slot 3.
    /// </summary>
    void JeepModeAnimalsVisibileFalse()
    {
        for (int i = 0; i < JeepModeAnimals.Length; i++)
        {
            JeepModeAnimals[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Animal reset for slot 6.
    /// </summary>
    void HelicopterModeAnimlasVisibleFalse()
    {
        for (int i = 0; i < HelicopterAnimals.Length; i++)
        {
            HelicopterAnimals[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Writes the FromLevelSel marker and then loads the EnergyStore scene. The GetMoreEnergy
    /// collider reaches it after 0.5 s and the EnergyPurchase texture after 0.1 s, both through
    /// Invoke by method name, so renaming it would silently stop both.
    /// </summary>
    void GetMoreEnergyAction()
    {
        PlayerPrefs.SetString("FromLevelSel", "MovedToEnergyStoreFrmMode1LevelSel");
        Application.LoadLevel("EnergyStore");
    }
    /// <summary>
    /// Called directly by Escape and after 0.5 s by the BackBtn collider. If the energy panel is
    /// open, it closes the panel and does nothing else. Otherwise PlayerAtWhichState decides the
    /// action: the picker leaves the scene and a level list returns to the picker.
    /// </summary>
    void BackBtnAction()
    {
        if (energyObj.activeInHierarchy)
        {
            energyObj.gameObject.SetActive(false);
        }
        else
        {
            // This test must stay before the SelectLevel test. The SelectLevel branch sets the
            // state to SelectRegion, so if that branch ran first, one press would return to the
            // picker and then also load the SelectRegion scene.
            if (PlayerAtWhichState == "SelectRegion")
            {
                Debug.Log("go back to the menu");

                // LoadLevel does not end this method, so the promotion writes below still run
                // during this call.
                Application.LoadLevel("SelectRegion");

                // The same promotion chain as in Start, repeated so the CurrentlyPlaying keys are
                // updated before the scene change.
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 7)
                {
                    Debug.Log("Mode2 Completed");
                    PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingMode2", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingMode1", 3);
                }

                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 10)
                {
                    Debug.Log("AAAAAAAAAA");

                    PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingMode2", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 10)
                {
                    Debug.Log("BBBBBBBBBB");

                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 10)
                {
                   

                    PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 10)
                {
                   

                    PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 10)
                {

                    PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 10)
                {
                  

                    PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 10)
                {
                   
                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 10)
                {

                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 3);
                    PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);
                }
            }

            // Energy state: closes the panel and moves the state to SelectRegion. The SelectLevel
            // test below then does not match.
            if (PlayerAtWhichState == "EnergyClicked")
            {
                Debug.Log("go back to the levelselection");

                energyObj.gameObject.SetActive(false);
                PlayerAtWhichState = "SelectRegion";
            }
            // Returns from a level list to the region picker. It reruns the promotions, hides the
            // Next button, labels, containers, highlights and animals, turns the region arrows
            // back on, and shows the current slot's region.
            if (PlayerAtWhichState == "SelectLevel")
            {
                PlayerAtWhichState = "SelectRegion";
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 7)
                {
                    Debug.Log("Mode2 Completed");
                    PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingMode2", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingMode1", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 10)
                {
                    Debug.Log("AAAAAAAAAA");
                    
                    PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingMode2", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 10)
                {
                    Debug.Log("BBBBBBBBBB");

                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 10)
                {
                    
                    
                    PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 10)
                {
                   
                    
                    PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 10)
                {
                    
                    PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 10)
                {
                 
                    PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 10)
                {
                   
                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 1);
                    PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 3);
                }
                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 10)
                {
                    
                    PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 2);
                    PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 3);
                    PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);
                }
                Debug.Log("go back to the region");
                NEXTBtn.gameObject.SetActive(false);
                for (int i = 0; i < Whitetext.Length; i++)
                {
                    Whitetext[i].gameObject.SetActive(false);
                }
                MakeAllModeLevelsFalse();
                MakeMode1AnimalsVisibleFalse();
                HighlightedTexVisibleFalse();
                MakeMode2AnimalsVisibleFalse();
                AngryWolfAnimalsVisibleFalse();
                WaterZoneAnimalsVisibleFalse();
                SnowAnimalsVisibleFalse();
                LifeSaverAnimalsVisibleFalse();
                KillorGetKilledAnimalsVisibleFalse();
                FrozenMode2AnimalsVisibleFalse();
                JeepModeAnimalsVisibileFalse();
                HelicopterModeAnimlasVisibleFalse();
                // The arrows come back because CheckForTheLevelLocks hid them when the level list
                // opened.
                LevelnxtBtn.enabled = true;
                LevelBackBtn.enabled = true;
                // For slots 2 to 11, the current slot's Region[slot - 1] is shown and indexes 1 to
                // 10 are otherwise hidden. Index 0 is not touched, and slot 1 has no block here.
                // Reassigning CurrentCount to the same value changes nothing, so no later block in
                // this chain matches.
                if (CurrentCount == 2)
                {
                    Region[1].gameObject.SetActive(true);
                    Region[2].gameObject.SetActive(false);
                    Region[3].gameObject.SetActive(false);
                    Region[4].gameObject.SetActive(false);
                    Region[5].gameObject.SetActive(false);
                    Region[6].gameObject.SetActive(false);
                    Region[7].gameObject.SetActive(false);
                    Region[8].gameObject.SetActive(false);
                    Region[9].gameObject.SetActive(false);
                    Region[10].gameObject.SetActive(false);
                    CurrentCount = 2;
                }
                if (CurrentCount == 3)
                {
                    Region[1].gameObject.SetActive(false);
                    Region[2].gameObject.SetActive(true);
                    Region[3].gameObject.SetActive(false);
                    Region[4].gameObject.SetActive(false);
                    Region[5].gameObject.SetActive(false);
                    Region[6].gameObject.SetActive(false);
                    Region[7].gameObject.SetActive(false);
                    Region[8].gameObject.SetActive(false);
                    Region[9].gameObject.SetActive(false);
                    Region[10].gameObject.SetActive(false);
                    CurrentCount = 3;
                }
                if (CurrentCount == 4)
                {
                    Region[1].gameObject.SetActive(false);
                    Region[2].gameObject.SetActive(false);
                    Region[3].gameObject.SetActive(true);
                    Region[4].gameObject.SetActive(false);
                    Region[5].gameObject.SetActive(false);
                    Region[6].gameObject.SetActive(false);
                    Region[7].gameObject.SetActive(false);
                    Region[8].gameObject.SetActive(false);
                    Region[9].gameObject.SetActive(false);
                    Region[10].gameObject.SetActive(false);
                    CurrentCount = 4;
                }
                if(CurrentCount==5)
                {
                    Region[1].gameObject.SetActive(false);
                    Region[2].gameObject.SetActive(false);
                    Region[3].gameObject.SetActive(false);
                    Region[4].gameObject.SetActive(true);
                    Region[5].gameObject.SetActive(false);
                    Region[6].gameObject.SetActive(false);
                    Region[7].gameObject.SetActive(false);
                    Region[8].gameObject.SetActive(false);
                    Region[9].gameObject.SetActive(false);
                    Region[10].gameObject.SetActive(false);
                    CurrentCount = 5;
                }
                if(CurrentCount==6)
                {
                    Region[1].gameObject.SetActive(false);
                    Region[2].gameObject.SetActive(false);
                    Region[3].gameObject.SetActive(false);
                    Region[4].gameObject.SetActive(false);
                    Region[5].gameObject.SetActive(true);
                    Region[6].gameObject.SetActive(false);
                    Region[7].gameObject.SetActive(false);
                    Region[8].gameObject.SetActive(false);
                    Region[9].gameObject.SetActive(false);
                    Region[10].gameObject.SetActive(false);
                    CurrentCount = 6;
                }
                if(CurrentCount==7)
                {
                    Region[1].gameObject.SetActive(false);
                    Region[2].gameObject.SetActive(false);
                    Region[3].gameObject.SetActive(false);
                    Region[4].gameObject.SetActive(false);
                    Region[5].gameObject.SetActive(false);
                    Region[6].gameObject.SetActive(true);
                    Region[7].gameObject.SetActive(false);
                    Region[8].gameObject.SetActive(false);
                    Region[9].gameObject.SetActive(false);
                    Region[10].gameObject.SetActive(false);
                    CurrentCount = 7;
                }
                if(CurrentCount==8)
                {
                    Region[1].gameObject.SetActive(false);
                    Region[2].gameObject.SetActive(false);
                    Region[3].gameObject.SetActive(false);
                    Region[4].gameObject.SetActive(false);
                    Region[5].gameObject.SetActive(false);
                    Region[6].gameObject.SetActive(false);
                    Region[7].gameObject.SetActive(true);
                    Region[8].gameObject.SetActive(false);
                    Region[9].gameObject.SetActive(false);
                    Region[10].gameObject.SetActive(false);
                    CurrentCount = 8;
                }
                if(CurrentCount==9)
                {
                    Region[1].gameObject.SetActive(false);
                    Region[2].gameObject.SetActive(false);
                    Region[3].gameObject.SetActive(false);
                    Region[4].gameObject.SetActive(false);
                    Region[5].gameObject.SetActive(false);
                    Region[6].gameObject.SetActive(false);
                    Region[7].gameObject.SetActive(false);
                    Region[8].gameObject.SetActive(true);
                    Region[9].gameObject.SetActive(false);
                    Region[10].gameObject.SetActive(false);
                    CurrentCount = 9;
                }
                if(CurrentCount==10)
                {
                    Region[1].gameObject.SetActive(false);
                    Region[2].gameObject.SetActive(false);
                    Region[3].gameObject.SetActive(false);
                    Region[4].gameObject.SetActive(false);
                    Region[5].gameObject.SetActive(false);
                    Region[6].gameObject.SetActive(false);
                    Region[7].gameObject.SetActive(false);
                    Region[8].gameObject.SetActive(false);
                    Region[9].gameObject.SetActive(true);
                    Region[10].gameObject.SetActive(false);
                    CurrentCount = 10;
                }
                if(CurrentCount==11)
                {
                    Region[1].gameObject.SetActive(false);
                    Region[2].gameObject.SetActive(false);
                    Region[3].gameObject.SetActive(false);
                    Region[4].gameObject.SetActive(false);
                    Region[5].gameObject.SetActive(false);
                    Region[6].gameObject.SetActive(false);
                    Region[7].gameObject.SetActive(false);
                    Region[8].gameObject.SetActive(false);
                    Region[9].gameObject.SetActive(false);
                    Region[10].gameObject.SetActive(true);
                    CurrentCount = 11;
                }
                // The state is set to SelectRegion once more after the region blocks; the next
                // Back therefore loads the SelectRegion scene.
                PlayerAtWhichState = "SelectRegion";
            }

        }
    }
    /// <summary>
    /// Commits the level-up shown by Start. SkillLevel rises by one, TotalScore by 100, and
    /// CanShowTheSkillLevel becomes 1, which keeps the popup off until the next arming count resets
    /// the flag to 0. The normal groups then return and the popup hides.
    /// </summary>
    void LevelUPContinueBTnAction()
    {
        PlayerPrefs.SetInt("SkillLevel", (PlayerPrefs.GetInt("SkillLevel"))+1);
        PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 100);
        PlayerPrefs.SetInt("CanShowTheSkillLevel", 1);
        ButtonsObject.gameObject.SetActive(true);
        RegionsObject.gameObject.SetActive(true);
        LevelUpObject.gameObject.SetActive(false);
        AnimalsObject.gameObject.SetActive(true);
       
    }
    /// <summary>
    /// Polls input each frame. Raycast controls react on mouse-button release, and GUITexture
    /// rectangles react on press. Several blocks test the same release, so one tap can trigger more
    /// than one handler in the same frame.
    /// </summary>
    void Update()
    {
        Debug.Log("llll" + PlayerPrefs.GetInt("CanShowTheHuntFactor"));
        if (Input.GetMouseButtonUp(0))
        {

            // The screen point becomes a ray from the main camera. Physics2D.Raycast along that
            // ray returns the first 2D collider hit, and the handlers identify buttons by that
            // collider's GameObject name.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
            if (hit)
            {
                // The activeInHierarchy test keeps hidden objects from reacting. Invoke waits 0.5
                // s, the length of the punch animation, before applying the level-up.
                if (hit.collider.gameObject.name == "levelUpContinueBtn" && hit.collider.gameObject.activeInHierarchy)
                {
                    Debug.Log("LevelUp");
                    iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                    Invoke("LevelUPContinueBTnAction", 0.5f);
                }
            }
        }
        // The energy controls are GUITextures: GetScreenRect is tested against the mouse position
        // on press, and isActiveAndEnabled keeps a disabled EnergyBg from opening the panel.
        if (EnergyBg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyBg.isActiveAndEnabled)
        {
            Debug.Log("Activate the Energyobj");
            energyObj.gameObject.SetActive(true);
        }
        // Close only works while the panel is active, so a press on the hidden close texture does
        // nothing.
        if (EnergyClose.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyClose.isActiveAndEnabled && energyObj.activeInHierarchy)
        {
            energyObj.gameObject.SetActive(false);
        }

        // The energy and countdown labels are rewritten each frame from the Energy pref and
        // EnergyCalculator.CountDownTimer. Energy is shown against 10, for example "7/10".
        presentEnergy.text = PlayerPrefs.GetInt("Energy") + "/10";
        presentEnergy.fontSize = Screen.width / 38;
        TimeForNextEnergy.text = "" + EnergyCalculator.CountDownTimer;
        TimeForNextEnergy.fontSize = Screen.width / 40;
        // RegionLock runs each frame, so the padlock follows CurrentCount and gun purchases
        // without a separate refresh call.
        RegionLock(CurrentCount);
        // New-weapon checks, also run each frame. Slot 1 checks that one Mode1 level is finished
        // and Gun1 is not owned. While a check holds, the weapon button and its hint show and the
        // Next button is turned off again each frame, which overrides CheckForTheLevelLocks
        // turning Next on.
        if (CurrentCount == 1 && PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 1 && PlayerPrefs.GetInt("Gun1Buyed") == 0)
        {
            Debug.Log("New WeaponRequired Btn");
            NewWeaponReqObj.gameObject.SetActive(true);
            NewWeapnReqHelp.enabled = true;
            NewWeaponReqHelptex.enabled = true;
            NewWeaponReqHelpText.enabled = true;
            NEXTBtn.gameObject.SetActive(false);
           
        }

        // Slots 3 to 9 check that the previous mode is marked 2 and that gun n-1 is not owned, for
        // example slot 5 with WaterZone at 2 and no Gun4. These branches show the button and its
        // small hint texture but not the help text that slot 1 enables.
        if (CurrentCount == 3 && PlayerPrefs.GetInt("CurrentlyPlayingMode2") == 2 && PlayerPrefs.GetInt("Gun2Buyed") == 0)
        {
            Debug.Log("New WeaponRequired Btn");
            NewWeaponReqObj.gameObject.SetActive(true);
            NewWeapnReqHelp.enabled = true;
            NEXTBtn.gameObject.SetActive(false);
        }
        if (CurrentCount == 4 && PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") == 2 && PlayerPrefs.GetInt("Gun3Buyed") == 0)
        {
            Debug.Log("New WeaponRequired Btn");
            NewWeaponReqObj.gameObject.SetActive(true);
            NewWeapnReqHelp.enabled = true;
            NEXTBtn.gameObject.SetActive(false);
        }
        if (CurrentCount == 5 && PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") == 2 && PlayerPrefs.GetInt("Gun4Buyed") == 0)
        {
            Debug.Log("New WeaponRequired Btn");
            NewWeaponReqObj.gameObject.SetActive(true);
            NewWeapnReqHelp.enabled = true;
            NEXTBtn.gameObject.SetActive(false);
        }
        if (CurrentCount == 6 && PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") == 2 && PlayerPrefs.GetInt("Gun5Buyed") == 0)
        {
            Debug.Log("New WeaponRequired Btn");
            NewWeaponReqObj.gameObject.SetActive(true);
            NewWeapnReqHelp.enabled = true;
            NEXTBtn.gameObject.SetActive(false);
        }
        if (CurrentCount == 7 && PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 2 && PlayerPrefs.GetInt("Gun6Buyed") == 0)
        {
            Debug.Log("New WeaponRequired Btn");
            NewWeaponReqObj.gameObject.SetActive(true);
            NewWeapnReqHelp.enabled = true;
            NEXTBtn.gameObject.SetActive(false);
        }
        if (CurrentCount == 8 && PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") == 2 && PlayerPrefs.GetInt("Gun7Buyed") == 0)
        {
            Debug.Log("New WeaponRequired Btn");
            NewWeaponReqObj.gameObject.SetActive(true);
            NewWeapnReqHelp.enabled = true;
            NEXTBtn.gameObject.SetActive(false);
        }
        if (CurrentCount == 9 && PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") == 2 && PlayerPrefs.GetInt("Gun8Buyed") == 0)
        {
            Debug.Log("New WeaponRequired Btn");
            NewWeaponReqObj.gameObject.SetActive(true);
            NewWeapnReqHelp.enabled = true;
            NEXTBtn.gameObject.SetActive(false);
        }

        // Region taps. The loop compares the hit name with "Region0" up to "Region{Length-1}". A
        // match sets SelectLevel at once and runs RegionBtnAction 0.5 s later. The matched index i
        // is not passed on, so the list that opens belongs to CurrentCount.
        if (Input.GetMouseButtonUp(0))
        {

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

            for (int i = 0; i < Region.Length; i++)
            {
                if (hit)
                {
                    if (hit.collider.gameObject.name == ("Region" + i) && hit.collider.gameObject.activeInHierarchy)
                    {
                        Debug.Log("Clicked The Region");
                        PlayerAtWhichState = "SelectLevel";
                        iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                        Invoke("RegionBtnAction", 0.5f);
                    }
                }
            }
            if (hit)
            {
                // Both the SettingsBtn collider and the SettingBtnTex texture further down write
                // the same FromLevelSel marker and load SettingsScene.
                if (hit.collider.gameObject.name == "SettingsBtn" && hit.collider.gameObject.activeInHierarchy)
                {
                    PlayerPrefs.SetString("FromLevelSel", "MovedToSettingsFrmMode1LevelSel");
                    iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                    Application.LoadLevel("SettingsScene");
                }
            }
        }

        // Escape calls BackBtnAction at once, without the 0.5 s delay that the on-screen back
        // button uses.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            BackBtnAction();
        }
        // Slot 1 level taps. Names follow "Level{i}ImgRegion0", and character 5 is the level
        // digit. Slot 1 subtracts 1, so "Level1ImgRegion0" gives index 0.
        if (CurrentCount == 1)
        {
            if (Input.GetMouseButtonUp(0))
            {
                Debug.Log("dgjldjg");

                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn1stMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion0") && hit.collider.gameObject.activeInHierarchy)
                        {
                            
                            
                                // With no Mode1 level finished, Level1 is the one name this branch
                                // accepts; taps on other level names fall through to nothing.
                                if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 0 && hit.collider.gameObject.name == ("Level1ImgRegion0"))
                                {
                                PlayerPrefs.SetInt("SelectedFreeMode", 0);

                                // First visit: the select-level hint is swapped for the tap-next
                                // hint.
                                if (PlayerPrefs.GetInt("FirstTimeCameToLevelSelection") == 0)
                                    {
                                        SelectLevelHelpTex.enabled = false;
                                        SelectLevelText.enabled = false;
                                        ClickNextBtnHelpTex.enabled = true;
                                        ClickNextHelpText.enabled = true;

                                    }
                                    ClickedLevelNo = hit.collider.gameObject.name;
                                    // Example: '1' gives 1.0 from char.GetNumericValue, and minus
                                    // one gives index 0 for the animal, highlight and white label.
                                    SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]) - 1;
                                    MakeMode1AnimalsVisibleFalse();
                                    HighlightedTexVisibleFalse();
                                    WhiteTextTrue();
                                    Mode1AnimalsTokill[(int)char.GetNumericValue(ClickedLevelNo[5]) - 1].gameObject.SetActive(true);
                                    HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5]) - 1].gameObject.SetActive(true);
                                    Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5]) - 1].gameObject.SetActive(false);
                                    iTween.PunchScale((HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5]) - 1].gameObject), iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                                    // In this branch the finished counter is 0 and SelectedLevel
                                    // is 0, so the comparison is false and the Next button is
                                    // shown.
                                    if (SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"))
                                    {
                                        Debug.Log("Already Played");
                                        NEXTBtn.gameObject.SetActive(false);
                                    }
                                    else
                                    {
                                        NEXTBtn.gameObject.SetActive(true);
                                    }

                                }
                            

                            // Once at least one Mode1 level is finished, a tap on any
                            // Level{i}ImgRegion0 selects that level. This branch does not touch
                            // the Next button, and SelectedLevelNo keeps the value Start gave it.
                            if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") > 0)
                            {
                                PlayerPrefs.SetInt("SelectedFreeMode", 0);
                                if (PlayerPrefs.GetInt("FirstTimeCameToLevelSelection") == 0)
                                {
                                    SelectLevelHelpTex.enabled = false;
                                    SelectLevelText.enabled = false;
                                    ClickNextBtnHelpTex.enabled = true;
                                    ClickNextHelpText.enabled = true;

                                }
                                ClickedLevelNo = hit.collider.gameObject.name;
                                SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]) - 1;
                                MakeMode1AnimalsVisibleFalse();
                                HighlightedTexVisibleFalse();
                                WhiteTextTrue();
                                Mode1AnimalsTokill[(int)char.GetNumericValue(ClickedLevelNo[5]) - 1].gameObject.SetActive(true);
                                HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5]) - 1].gameObject.SetActive(true);
                                Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5]) - 1].gameObject.SetActive(false);
                                iTween.PunchScale((HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5]) - 1].gameObject), iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            }

                        }

                    }
                }
               
            }
        }



        // Slots 2 to 10 share one shape. A name match stores the level digit, not reduced by one,
        // as SelectedLevel, sets CanShowTheHuntFactor to 1, and shows that level's animal and
        // highlight with its white label hidden. "Level3ImgRegion1" selects index 3.
        if (CurrentCount == 2)
        {
            if (Input.GetMouseButtonUp(0))
            {

                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn2ndMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion1") && hit.collider.gameObject.activeInHierarchy)
                        {
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                            // SelectedLevelNo takes the loop index i, which matches the digit read
                            // from a single-digit name; NextBtnAction checks this value later.
                            PlayerPrefs.SetInt("SelectedLevelNo", i);
                            Debug.Log("Clicked");
                            iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            ClickedLevelNo = hit.collider.gameObject.name;
                            SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]);
                            MakeMode2AnimalsVisibleFalse();
                            HighlightedTexVisibleFalse();
                            WhiteTextTrue();
                            
                            Mode2AnimalsToKill[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(false);
                        }
                        // Replay test. It sits outside the name check, so it runs on each loop
                        // pass once any collider is hit and uses SelectedLevel as it stands. With
                        // 3 Mode2 levels finished and level 1 selected, the hunt factor is set
                        // back to 0.
                        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") >= 1 && SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2"))
                        {
                            Debug.Log("Already Played");
                            
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                        }
                    }
                }
            }
        }

        // Slot 3: "ImgRegion2" names, JeepMode animals and the JeepMode finished counter.
        if (CurrentCount == 3)
        {
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn2ndMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion2") && hit.collider.gameObject.activeInHierarchy)
                        {
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                            PlayerPrefs.SetInt("SelectedLevelNo", i);
                            iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            ClickedLevelNo = hit.collider.gameObject.name;
                            SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]);
                           
                            JeepModeAnimalsVisibileFalse();
                            HighlightedTexVisibleFalse();
                            WhiteTextTrue();
                            JeepModeAnimals[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(false);
                            Debug.Log("Selected Level is" + (i + 1));
                        }
                        // Slot 3 replay test against the JeepMode counter; with 2 finished, levels
                        // 0 and 1 set the hunt factor to 0.
                        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") >= 1 && SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode"))
                        {
                            Debug.Log("Already Played");
                            
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                        }

                    }
                }
            }
        }

        // Slot 4: "ImgRegion3" names, WaterZone animals and the WaterZone counter.
        if (CurrentCount == 4)
        {
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn2ndMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion3") && hit.collider.gameObject.activeInHierarchy)
                        {
                            PlayerPrefs.SetInt("SelectedLevelNo", i);
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                            iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            ClickedLevelNo = hit.collider.gameObject.name;
                            SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]);
                            
                            WaterZoneAnimalsVisibleFalse();
                            HighlightedTexVisibleFalse();
                            WhiteTextTrue();
                            WaterZoneAnimals[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(false);
                            Debug.Log("Selected Level is" + (i + 1));
                        }
                        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") >= 1 && SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone"))
                        {
                            Debug.Log("Already Played");
                          
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                        }

                    }
                }
            }
          
        }

        // Slot 5: "ImgRegion4" names, SnowModeAnimals and the FrozenZone counter.
        if (CurrentCount == 5)
        {
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn2ndMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion4") && hit.collider.gameObject.activeInHierarchy)
                        {
                            PlayerPrefs.SetInt("SelectedLevelNo", i);
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                            iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            ClickedLevelNo = hit.collider.gameObject.name;
                            SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]);
                           
                            SnowAnimalsVisibleFalse();
                            HighlightedTexVisibleFalse();
                            WhiteTextTrue();
                            SnowModeAnimals[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(false);
                            Debug.Log("Selected Level is" + (i + 1));
                        }
                        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") >= 1 && SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone"))
                        {
                            UnityEngine.Debug.Log("Already Played");
                           
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                        }

                    }
                }
            }
        }

        // Slot 6: "ImgRegion5" names, HelicopterAnimals and the HelicopterMode counter.
        if (CurrentCount == 6)
        {
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn2ndMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion5") && hit.collider.gameObject.activeInHierarchy)
                        {
                            PlayerPrefs.SetInt("SelectedLevelNo", i);
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                            UnityEngine.Debug.Log("Clicked");
                            iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            ClickedLevelNo = hit.collider.gameObject.name;
                            SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]);
                            
                            HelicopterModeAnimlasVisibleFalse();
                            HighlightedTexVisibleFalse();
                            WhiteTextTrue();
                            HelicopterAnimals[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(false);

                        }
                        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") >= 1 && SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode"))
                        {
                            Debug.Log("Already Played");
                            
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                        }

                    }
                }
            }
        }

        // Slot 7: "ImgRegion6" names, KillOrGetKilled animals and the KillorGetKilled counter.
        if (CurrentCount == 7)
        {
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn2ndMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion6") && hit.collider.gameObject.activeInHierarchy)
                        {
                            PlayerPrefs.SetInt("SelectedLevelNo", i);
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                            iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            ClickedLevelNo = hit.collider.gameObject.name;
                            SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]);
                           
                            KillorGetKilledAnimalsVisibleFalse();
                            HighlightedTexVisibleFalse();
                            WhiteTextTrue();
                            KillOrGetKilled[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(false);
                            Debug.Log("Selected Level is" + (i + 1));
                        }
                        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") >= 1 && SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled"))
                        {
                            Debug.Log("Already Played");
                           
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                        }

                    }
                }
            }

        }

        // Slot 8: "ImgRegion7" names, LifeSaverAnimals and the LifeSaver counter.
        if (CurrentCount == 8)
        {
            Debug.Log("Clicked");
            if (Input.GetMouseButtonUp(0))
            {
                Debug.Log("Clicked");
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn2ndMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion7") && hit.collider.gameObject.activeInHierarchy)
                        {
                            PlayerPrefs.SetInt("SelectedLevelNo", i);
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                            iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            ClickedLevelNo = hit.collider.gameObject.name;
                            SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]);
                           
                            LifeSaverAnimalsVisibleFalse();
                            HighlightedTexVisibleFalse();
                            WhiteTextTrue();
                            LifeSaverAnimals[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(false);
                            Debug.Log("Selected Level is" + (i + 1));
                            Debug.Log("FinishedLevels" + PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver"));
                        }
                        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") >= 1 && SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver"))
                        {
                            Debug.Log("Already Played");
                            
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                        }


                    }
                }
            }
        }

        // Slot 9: "ImgRegion8" names, AngryWolfAnimalsToKill and the AngryWolfs counter.
        if (CurrentCount == 9)
        {
            Debug.Log("Clicked");
            if (Input.GetMouseButtonUp(0))
            {
                Debug.Log("Clicked");
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn2ndMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion8") && hit.collider.gameObject.activeInHierarchy)
                        {
                            PlayerPrefs.SetInt("SelectedLevelNo", i);
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                            Debug.Log("Clicked");
                            iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            ClickedLevelNo = hit.collider.gameObject.name;
                            SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]);
                            AngryWolfAnimalsVisibleFalse();
                            HighlightedTexVisibleFalse();
                            WhiteTextTrue();
                            AngryWolfAnimalsToKill[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(false);
                            Debug.Log("Selected Level is" + (i + 1));
                        }
                        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") >= 1 && SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs"))
                        {
                            Debug.Log("Already Played");
                           
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                        }
                    }
                }
            }
        }
        // Slot 10: "ImgRegion9" names, FrozenMode2Animals and the FrozenMode2 counter. This branch
        // does not write SelectedLevelNo, so NextBtnAction compares the value left by Start or
        // CheckForTheLevelLocks.
        if (CurrentCount == 10)
        {
            Debug.Log("Clicked");
            if (Input.GetMouseButtonUp(0))
            {
                Debug.Log("Clicked");
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
                RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

                for (int i = 0; i <= LevelsIn2ndMode.Length; i++)
                {
                    if (hit)
                    {
                        if (hit.collider.gameObject.name == ("Level" + i + "ImgRegion9") && hit.collider.gameObject.activeInHierarchy)
                        {
                            Debug.Log("Clicked");
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                            iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                            ClickedLevelNo = hit.collider.gameObject.name;
                            SelectedLevel = (int)char.GetNumericValue(ClickedLevelNo[5]);
                            FrozenMode2AnimalsVisibleFalse();
                            HighlightedTexVisibleFalse();
                            WhiteTextTrue();
                            FrozenMode2Animals[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            HighlightedTexMode[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(true);
                            Whitetext[(int)char.GetNumericValue(ClickedLevelNo[5])].gameObject.SetActive(false);
                            Debug.Log("Selected Level is" + (i + 1));
                        }
                        if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") >= 1 && SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"))
                        {
                            Debug.Log("Already Played");
                            
                            PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                        }
                    }
                }
            }
        }

        // Next collider. It sets the static return state for the gun-selection flow, plays the
        // click when SoundOn is 0, and runs NextBtnAction after 0.5 s. That method loads
        // GunSelection only when the stored level is within the unlocked range.
        if (Input.GetMouseButtonUp(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
            if (hit)
            {
                if (hit.collider.gameObject.name == "NextBtn" && hit.collider.gameObject.activeInHierarchy)
                {
                    iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));

                    Debug.Log("gkdlgj");

                    ToWhichStatePlayerMovedFromLevelSel = "CameToGunSelFromLevelsel";
                    // A SoundOn value of 0 plays the click. GetComponent requires an AudioSource
                    // on this same GameObject.
                    if (PlayerPrefs.GetInt("SoundOn") == 0)
                    {
                        gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
                    }
                    Invoke("NextBtnAction", 0.5f);

                }
            }
            // GetMoreEnergy collider: after the 0.5 s punch, the call goes through
            // GetMoreEnergyAction to the energy store.
            if (hit)
            {
                if (hit.collider.gameObject.name == "GetMoreEnergy" && hit.collider.gameObject.activeInHierarchy)
                {
                    Debug.Log("Clicked The Region");
                    
                    iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                    Invoke("GetMoreEnergyAction", 0.5f);
                }
            }
            // On-screen back: the same BackBtnAction as Escape, delayed 0.5 s so the punch
            // animation plays first.
            if (hit)
            {
                if (hit.collider.gameObject.name == "BackBtn" && hit.collider.gameObject.activeInHierarchy)
                {
                    Debug.Log("Clicked The Region");
                    
                    iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                    Invoke("BackBtnAction", 0.5f);
                }
            }

        }

        if (Input.GetMouseButtonUp(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
            if (hit)
            {
                // The new-weapon button only reacts while Update's checks keep it active; it leads
                // to NewweaponReqAction after 0.5 s.
                if (hit.collider.gameObject.name == "NewWeaponReqBtn" && hit.collider.gameObject.activeInHierarchy)
                {
                    iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));

                    Invoke("NewweaponReqAction", 0.5f);

                }
            }
        }
        // The cash, settings and badge textures react on press and write a FromLevelSel marker
        // before loading their scene. Unlike the energy-panel textures, these three do not test
        // isActiveAndEnabled.
        if (Cashbg.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)))
        {
            PlayerPrefs.SetString("FromLevelSel", "MovedToCashStoreFrmMode1LevelSel");
            Application.LoadLevel("CashStore");
        }
        if (SettingBtnTex.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)))
        {
            PlayerPrefs.SetString("FromLevelSel", "MovedToSettingsFrmMode1LevelSel");
            Application.LoadLevel("SettingsScene");
        }
        if (Badgebg.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)))
        {
            PlayerPrefs.SetString("FromLevelSel", "MovedToBadgeStoreFrmMode1LevelSel");
            Application.LoadLevel("StoreBadge");
        }
        // Opens a store search through Application.OpenURL on press; this screen stays loaded.
        if (MoreGames.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)))
        {
            Application.OpenURL("market://search?q=pub:daldaLor Entertainment");
        }
        // Reaches the energy store through GetMoreEnergyAction after 0.1 s, the same path as the
        // GetMoreEnergy collider.
        if (EnergyPurchase.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && EnergyPurchase.isActiveAndEnabled)
        {

            Invoke("GetMoreEnergyAction", 0.1f);

        }
        // Rewarded video. Unity Ads is initialized if needed, and Show plays the "rewardedVideo"
        // placement when IsReady reports it. If the placement is not ready, the tap does nothing.
        if (EnergyVideo.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && EnergyVideo.isActiveAndEnabled)
        {
            if (!Advertisement.isInitialized)
            {
                Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
            }
            print(Advertisement.IsReady());
            if (Advertisement.IsReady("rewardedVideo"))
            {
                Advertisement.Show("rewardedVideo", new ShowOptions()
                {
                    resultCallback = result =>
                    {
                        Debug.Log("UnityAdsss=" + result.ToString());

                        // The callback compares the ShowResult name with "Finished", so skipped or
                        // failed views give nothing. A finished view adds 4 to TotalBadges and
                        // fades this GameObject toward alpha 0.4 over one second.
                        if (result.ToString() == "Finished")
                        {
                            PlayerPrefs.SetInt("TotalBadges", PlayerPrefs.GetInt("TotalBadges") + 4);
                            iTween.FadeTo(gameObject, 0.4f, 1f);
                        }

                    }
                });
            }
        }
        // Next-region arrow, active while CurrentCount is below 11. Each region key allows
        // stepping up to its own last slot (3, 5, 7, 9 or 11). The blocks run in order, so with
        // TanzaniaMode and MozambiqueMode both at 1, a tap at slot 2 reaches 3 in the first block
        // and 4 in the second.
        if (LevelnxtBtn.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && LevelnxtBtn.isActiveAndEnabled && CurrentCount < 11)
        {

            if (PlayerPrefs.GetInt("TanzaniaMode") == 1)
            {
                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount < 3)
                {


                    CurrentCount++;
                }
            }
            if (PlayerPrefs.GetInt("MozambiqueMode") == 1)
            {

                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount < 5)
                {
                    CurrentCount++;
                }
            }
            if (PlayerPrefs.GetInt("Namibia") == 1)
            {

                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount < 7)
                {

                    CurrentCount++;
                }
            }
            if (PlayerPrefs.GetInt("SouthAfrica") == 1)
            {
                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount < 9)
                {
                    CurrentCount++;
                }
            }
            if (PlayerPrefs.GetInt("Canada") == 1)
            {
                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount < 11)
                {

                    CurrentCount++;
                }
            }
            // After the slot changes, the padlock is refreshed, the new slot's region is the one
            // shown, and the new-weapon button is hidden if the gun for that slot is owned.
            Debug.Log(CurrentCount);
                RegionLock(CurrentCount);
                MakeTheRegionTexFalse();
                Region[CurrentCount - 1].gameObject.SetActive(true);
                CheckingThenewWeaponReqBtnEnabling();
        
        }
        // Previous-region arrow, active above slot 2. Each key lowers the slot down to its own
        // first slot (2, 4, 6, 8 or 10). With only MozambiqueMode set, slot 5 steps to 4 and slot
        // 4 stays where it is.
        if (LevelBackBtn.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && LevelBackBtn.isActiveAndEnabled && CurrentCount > 2)
        {
            Debug.Log("Activate the next btn");

            if (PlayerPrefs.GetInt("TanzaniaMode") == 1)
            {
                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount > 2)
                {

                    CurrentCount--;
                }
            }
            if (PlayerPrefs.GetInt("MozambiqueMode") == 1)
            {

                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount > 4)
                {

                    CurrentCount--;
                }
            }
            if (PlayerPrefs.GetInt("Namibia") == 1)
            {

                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount > 6)
                {

                    CurrentCount--;
                }
            }
            if (PlayerPrefs.GetInt("SouthAfrica") == 1)
            {

                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount > 8)
                {

                    CurrentCount--;
                }
            }
            if (PlayerPrefs.GetInt("Canada") == 1)
            {
                Debug.Log("SelectedMode Is Tanzania");
                if (CurrentCount > 10)
                {

                    CurrentCount--;
                }
            }

            // The same refresh as for the next arrow: padlock, the one region picture, and the
            // weapon button check.
            RegionLock(CurrentCount);
                MakeTheRegionTexFalse();
                Region[CurrentCount - 1].gameObject.SetActive(true);

                CheckingThenewWeaponReqBtnEnabling();
        }

    }
    /// <summary>
    /// Hides the new-weapon button and its hint when the gun for the current slot is owned. Slots 1
    /// and 2 use Gun1, and slot n from 3 to 9 uses gun n-1. Showing the button again is left to the
    /// checks in Update.
    /// </summary>
    void CheckingThenewWeaponReqBtnEnabling()
    {
        if (CurrentCount == 1 && PlayerPrefs.GetInt("Gun1Buyed") == 1)
        {

            NewWeaponReqObj.gameObject.SetActive(false);
            NewWeapnReqHelp.enabled = false;
        }
        if (CurrentCount == 2 && PlayerPrefs.GetInt("Gun1Buyed") == 1)
        {

            NewWeaponReqObj.gameObject.SetActive(false);
            NewWeapnReqHelp.enabled = false;
        }
        if (CurrentCount == 3 && PlayerPrefs.GetInt("Gun2Buyed") == 1)
        {

            NewWeaponReqObj.gameObject.SetActive(false);
            NewWeapnReqHelp.enabled = false;
        }
        if (CurrentCount == 4 && PlayerPrefs.GetInt("Gun3Buyed") == 1)
        {

            NewWeaponReqObj.gameObject.SetActive(false);
            NewWeapnReqHelp.enabled = false;
        }
        if (CurrentCount == 5 && PlayerPrefs.GetInt("Gun4Buyed") == 1)
        {

            NewWeaponReqObj.gameObject.SetActive(false);
            NewWeapnReqHelp.enabled = false;
        }
        if (CurrentCount == 6 && PlayerPrefs.GetInt("Gun5Buyed") == 1)
        {

            NewWeaponReqObj.gameObject.SetActive(false);
            NewWeapnReqHelp.enabled = false;
        }
        if (CurrentCount == 7 && PlayerPrefs.GetInt("Gun6Buyed") == 1)
        {

            NewWeaponReqObj.gameObject.SetActive(false);
            NewWeapnReqHelp.enabled = false;
        }
        if (CurrentCount == 8 && PlayerPrefs.GetInt("Gun7Buyed") == 1)
        {

            NewWeaponReqObj.gameObject.SetActive(false);
            NewWeapnReqHelp.enabled = false;
        }
        if (CurrentCount == 9 && PlayerPrefs.GetInt("Gun8Buyed") == 1)
        {

            NewWeaponReqObj.gameObject.SetActive(false);
            NewWeapnReqHelp.enabled = false;
        }
    }
    /// <summary>
    /// Sets the static return marker and loads the GunChange scene; it is reached through Invoke by
    /// name from the new-weapon collider.
    /// </summary>
    void NewweaponReqAction()
    {
        ToWhichStatePlayerMovedFromLevelSel = "CameToGunChngFromLevelsel";
        Application.LoadLevel("GunChange");
    }
    /// <summary>
    /// Loads GunSelection when the stored SelectedLevelNo does not exceed the finished counter of
    /// the current slot's mode, so finished levels and the next unplayed one, whose index equals
    /// the counter, both pass. With 3 JeepMode levels done in slot 3, a SelectedLevelNo of 3 loads
    /// the scene and 4 does nothing. Slot 11 has no check here.
    /// </summary>
    void NextBtnAction()
    {
        // For slot 1, SelectedLevelNo keeps Start's value because slot 1 taps do not write it.
        // With 0 set, any finished count of 0 or more passes.
        if (CurrentCount == 1 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        if (CurrentCount == 2 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        if (CurrentCount == 3 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        if (CurrentCount == 4 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        if (CurrentCount == 5 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        if (CurrentCount == 6 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        if (CurrentCount == 7 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        if (CurrentCount == 8 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        if (CurrentCount == 9 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        if (CurrentCount == 10 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"))
        {
            Debug.Log("CanMoveTo the Next Scene");
            Application.LoadLevel("GunSelection");
        }
        
    }
    /// <summary>
    /// Runs 0.5 s after a region tap. On a first visit, the region hint gives way to the level
    /// hint, and CheckForTheLevelLocks then builds the level list for CurrentCount.
    /// </summary>
    void RegionBtnAction()
    {
        if (PlayerPrefs.GetInt("FirstTimeCameToLevelSelection") == 0)
        {
            SelectRegionHelpTex.enabled = false;
            SelectRegionText.enabled = false;
            Debug.Log("First Time Clicking");
            SelectLevelHelpTex.enabled = true;
            SelectLevelText.enabled = true;

        }
        CheckForTheLevelLocks(CurrentCount);
    }
    /// <summary>
    /// The parameter shadows the static CurrentCount. Slots 2 to 9 clear the padlocks and then show
    /// their own padlock unless the slot's mode is marked at least 1 and, from slot 3, gun n-1 is
    /// owned. Slot 1 clears only when Mode1 is at least 1, and slots 10 and 11 leave the padlocks
    /// as they are.
    /// </summary>
    void RegionLock(int CurrentCount)
    {

        if (CurrentCount == 1)
        {
            Debug.Log("Mode1");
            if (PlayerPrefs.GetInt("CurrentlyPlayingMode1") >= 1)
            {
                RegionsLockMethod();
                RegionsLocksTex[0].gameObject.SetActive(false);
            }
        }
        else if (CurrentCount == 2)
        {
            if (PlayerPrefs.GetInt("CurrentlyPlayingMode2") >= 1)
            {
                RegionsLockMethod();
                RegionsLocksTex[1].gameObject.SetActive(false);
            }
            else
            {
                RegionsLockMethod();
                RegionsLocksTex[1].gameObject.SetActive(true);
            }
        }
        else if (CurrentCount == 3)
        {
            // Example: slot 3 with JeepMode marked 1 but Gun2Buyed at 0 shows padlock 2; buying
            // the gun hides it on the next frame.
            if (PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") >= 1 && PlayerPrefs.GetInt("Gun2Buyed") == 1)
            {
                RegionsLockMethod();
                RegionsLocksTex[2].gameObject.SetActive(false);
            }
            else
            {
                RegionsLockMethod();
                RegionsLocksTex[2].gameObject.SetActive(true);
            }
        }
        else if (CurrentCount == 4)
        {
            if (PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") >= 1 && PlayerPrefs.GetInt("Gun3Buyed") == 1)
            {
                RegionsLockMethod();
                RegionsLocksTex[3].gameObject.SetActive(false);
            }
            else
            {
                RegionsLockMethod();
                RegionsLocksTex[3].gameObject.SetActive(true);
            }
        }
        else if (CurrentCount == 5)
        {
            if (PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") >= 1 && PlayerPrefs.GetInt("Gun4Buyed") == 1)
            {
                RegionsLockMethod();
                RegionsLocksTex[4].gameObject.SetActive(false);
            }
            else
            {
                RegionsLockMethod();
                RegionsLocksTex[4].gameObject.SetActive(true);
            }
        }
        else if (CurrentCount == 6)
        {
            if (PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") >= 1 && PlayerPrefs.GetInt("Gun5Buyed") == 1)
            {
                RegionsLockMethod();
                RegionsLocksTex[5].gameObject.SetActive(false);
            }
            else
            {
                RegionsLockMethod();
                RegionsLocksTex[5].gameObject.SetActive(true);
            }
        }
        else if (CurrentCount == 7)
        {
            if (PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") >= 1 && PlayerPrefs.GetInt("Gun6Buyed") == 1)
            {
                RegionsLockMethod();
                RegionsLocksTex[6].gameObject.SetActive(false);
            }
            else
            {
                RegionsLockMethod();
                RegionsLocksTex[6].gameObject.SetActive(true);
            }

        }
        else if (CurrentCount == 8)
        {
            if (PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") >= 1 && PlayerPrefs.GetInt("Gun7Buyed") == 1)
            {
                RegionsLockMethod();
                RegionsLocksTex[7].gameObject.SetActive(false);
            }
            else
            {
                RegionsLockMethod();
                RegionsLocksTex[7].gameObject.SetActive(true);
            }
        }
        else if (CurrentCount == 9)
        {
            if (PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") >= 1 && PlayerPrefs.GetInt("Gun8Buyed") == 1)
            {
                RegionsLockMethod();
                RegionsLocksTex[8].gameObject.SetActive(false);
            }
            else
            {
                RegionsLockMethod();
                RegionsLocksTex[8].gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Builds the level list for a slot whose mode is unlocked. It clears regions, animals and
    /// highlights, turns the white labels on, hides the containers and region arrows, shows the
    /// slot's container and, while the mode is unfinished, its lock parent, then picks the level to
    /// show. The parameter shadows the static CurrentCount, and a locked slot changes nothing.
    /// </summary>
    void CheckForTheLevelLocks(int CurrentCount)
    {
        switch (CurrentCount)
        {
            case 1:
                Debug.Log("Mode1");
                // Slot 1 shows its container and Mode1CompletedLevels but no Next button and no
                // animal; those appear after a level tap.
                if (PlayerPrefs.GetInt("CurrentlyPlayingMode1") >= 1)
                {
                    MakeTheRegionTexFalse();
                    Debug.Log("The Mode Can playable");
                    MakeMode1AnimalsVisibleFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    Mode1Lvls.gameObject.SetActive(true);
                    Mode1CompletedLevels.gameObject.SetActive(true);
                }
                break;
            case 2:
                Debug.Log("Mode2");
                // Slot 2 is gated by CurrentlyPlayingMode2 alone, with no gun test.
                if (PlayerPrefs.GetInt("CurrentlyPlayingMode2") >= 1)
                {
                    MakeTheRegionTexFalse();
                    Debug.Log("The Mode2 Can playable");
                    MakeMode2AnimalsVisibleFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    NEXTBtn.gameObject.SetActive(true);
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    Mode2Lvls.gameObject.SetActive(true);
                    Mode1CompletedLevels.gameObject.SetActive(true);
                    Mode2AnimalsToKill[(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2"))].gameObject.SetActive(true);
                    // The completion count for slot 2 is 7: below it the lock parent shows.
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") < 7)
                    {
                        Mode1LevelsLock.gameObject.SetActive(true);
                    }




                    // Finished mode. Mode1 becomes 3 and Mode2 becomes 1, the other
                    // CurrentlyPlaying keys go to 0, and the selection restarts at level 1 as a
                    // replay with hunt factor 0. The next Start still reads
                    // NoOfLevelsFinishedInMode2 as 7 and writes the promotion values again.
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") >= 7)
                    {
                        Debug.Log("hvhghfghkgj");
                        PlayerPrefs.SetInt("CurrentlyPlayingMode1", 3);
                        PlayerPrefs.SetInt("CurrentlyPlayingMode2", 1);
                        PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 0);
                        SelectedLevel = 1;
                        PlayerPrefs.SetInt("SelectedLevelNo", 1);
                        MakeMode2AnimalsVisibleFalse();
                        Mode2AnimalsToKill[1].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);

                    }
                    else
                    {
                        // Unfinished mode: the animal for the next level, at index equal to the
                        // finished counter, shows and the hunt factor becomes 1.
                        Mode2AnimalsToKill[(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2"))].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                    }
                }
                break;
            case 3:
                Debug.Log("CurrentlyPlayingWaterZone");
                // Slot 3 requires JeepMode at least 1 and Gun2 owned, the same test RegionLock
                // uses for its padlock.
                if (PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") >= 1 &&PlayerPrefs.GetInt("Gun2Buyed")==1)
                {
                    MakeTheRegionTexFalse();
                    Debug.Log("The Mode Can playable");
                    JeepModeAnimalsVisibileFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    NEXTBtn.gameObject.SetActive(true);
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    JeepModeLvls.gameObject.SetActive(true);
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") < 10)
                    {
                        JeepModeLocks.gameObject.SetActive(true);
                    }

                    // Slot 3 finished: the other CurrentlyPlaying keys go to 0 and JeepMode to 1.
                    // Start's JeepMode-at-10 block sets WaterZone 1, JeepMode 2 and Mode2 3 again
                    // on the next visit.
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") >= 10)
                    {
                        PlayerPrefs.SetInt("CurrentlyPlayingMode1", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 1);
                        PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 0);
                        SelectedLevel = 1;
                        PlayerPrefs.SetInt("SelectedLevelNo", 1);
                        JeepModeAnimalsVisibileFalse();
                        JeepModeAnimals[1].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                    }
                    else
                    {
                        // Unfinished: Mode1CompletedLevels and the next level's animal show, and
                        // the hunt factor becomes 1.
                        Mode1CompletedLevels.gameObject.SetActive(true);
                        JeepModeAnimals[(PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode"))].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                    }
                }
                break;
            case 4:
                Debug.Log("CurrentlyPlayingjeepMode");
                // Slot 4 requires WaterZone at least 1 and Gun3 owned; at 10 finished, only
                // WaterZone stays marked (1) and the replay starts at level 1.
                if (PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") >= 1 && PlayerPrefs.GetInt("Gun3Buyed") == 1)
                {
                    MakeTheRegionTexFalse();
                    Debug.Log("The waterzone Can playable");
                    WaterZoneAnimalsVisibleFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    NEXTBtn.gameObject.SetActive(true);
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    WaterZoneLvls.gameObject.SetActive(true);
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") < 10)
                    {
                        WaterZoneLocks.gameObject.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") >= 10)
                    {
                        PlayerPrefs.SetInt("CurrentlyPlayingMode1", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingWaterZone",1);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 0);
                        SelectedLevel = 1;
                        PlayerPrefs.SetInt("SelectedLevelNo", 1);
                        WaterZoneAnimalsVisibleFalse();
                        WaterZoneAnimals[1].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                    }
                    else
                    {
                        Mode1CompletedLevels.gameObject.SetActive(true);
                        WaterZoneAnimals[(PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone"))].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                    }
                }
                break;
            case 5:
                Debug.Log("CurrentlyPlayingFrozenZone");
                // Slot 5 requires FrozenZone at least 1 and Gun4 owned; the completion at 10
                // resets the keys in the same way.
                if (PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") >= 1 &&PlayerPrefs.GetInt("Gun4Buyed")==1)
                {
                    Debug.Log("The Mode Can playable");
                    MakeTheRegionTexFalse();
                    Debug.Log("The Mode Can playable");
                    SnowAnimalsVisibleFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    NEXTBtn.gameObject.SetActive(true);
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    FrozenZoneLvls.gameObject.SetActive(true);
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") < 10)
                    {
                        FrozenModeLocks.gameObject.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") >= 10)
                    {
                        PlayerPrefs.SetInt("CurrentlyPlayingMode1", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 1);
                        PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 0);
                        SelectedLevel = 1;
                        PlayerPrefs.SetInt("SelectedLevelNo", 1);
                        SnowAnimalsVisibleFalse();
                        SnowModeAnimals[1].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                    }
                    else
                    {
                        Mode1CompletedLevels.gameObject.SetActive(true);
                        SnowModeAnimals[(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone"))].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                    }
                }
                break;
            case 6:
                Debug.Log("CurrentlyPlayingLifeSaver");
                // Slot 6 requires HelicopterMode at least 1 and Gun5 owned.
                if (PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") >= 1 &&PlayerPrefs.GetInt("Gun5Buyed")==1)
                {
                   
                    Debug.Log("The Mode Can playable");
                    MakeTheRegionTexFalse();
                    Debug.Log("The Mode Can playable");
                    HelicopterModeAnimlasVisibleFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    NEXTBtn.gameObject.SetActive(true);
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    HelicopterModeLvls.gameObject.SetActive(true);
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") < 10)
                    {
                        HelicopterLocks.gameObject.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") >= 10)
                    {
                        PlayerPrefs.SetInt("CurrentlyPlayingMode1", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 1);
                       
                        SelectedLevel = 1;
                        PlayerPrefs.SetInt("SelectedLevelNo", 1);
                        HelicopterModeAnimlasVisibleFalse();
                        HelicopterAnimals[1].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                    }
                    else
                    {
                        Mode1CompletedLevels.gameObject.SetActive(true);
                        HelicopterAnimals[(PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode"))].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                    }
                }
                break;
            case 7:
                Debug.Log("CurrentlyPlayingKillorGetKilled");
                // Slot 7 requires KillorGetKilled at least 1 and Gun6 owned.
                if (PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") >= 1 && PlayerPrefs.GetInt("Gun6Buyed") == 1)
                {
                    Debug.Log("The Mode Can playable");
                    MakeTheRegionTexFalse();
                    Debug.Log("The Mode Can playable");
                    KillorGetKilledAnimalsVisibleFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    NEXTBtn.gameObject.SetActive(true);
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    KillOrGetKilledLvls.gameObject.SetActive(true);
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") < 10)
                    {
                        KillorGetKilledLocks.gameObject.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") >= 10)
                    {
                        PlayerPrefs.SetInt("CurrentlyPlayingMode1", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 1);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 0);
                        SelectedLevel = 1;
                        PlayerPrefs.SetInt("SelectedLevelNo", 1);
                        KillorGetKilledAnimalsVisibleFalse();
                        KillOrGetKilled[1].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                    }
                    else
                    {
                        Mode1CompletedLevels.gameObject.SetActive(true);
                        KillOrGetKilled[(PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled"))].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                    }
                }
                break;
            case 8:
                Debug.Log("helicopter");
                // Slot 8 requires LifeSaver at least 1 and Gun7 owned.
                if (PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") >= 1 && PlayerPrefs.GetInt("Gun7Buyed") == 1)
                {
                    Debug.Log("The Mode Can playable");
                    MakeTheRegionTexFalse();
                    Debug.Log("The Mode Can playable");
                    LifeSaverAnimalsVisibleFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    NEXTBtn.gameObject.SetActive(true);
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    LifeSaverLvls.gameObject.SetActive(true);
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") < 10)
                    {
                        LifeSaverLocks.gameObject.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") >= 10)
                    {
                        PlayerPrefs.SetInt("CurrentlyPlayingMode1", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 1);
                        PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 0);
                        SelectedLevel = 1;
                        PlayerPrefs.SetInt("SelectedLevelNo", 1);
                        LifeSaverAnimalsVisibleFalse();
                        LifeSaverAnimals[1].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                    }
                    else
                    {
                        Mode1CompletedLevels.gameObject.SetActive(true);
                        LifeSaverAnimals[(PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver"))].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                    }
                }
                break;
            case 9:
                Debug.Log("angrywolves");

                // Slot 9 requires AngryWolfs at least 1 and HelicopterMode at least 2, with no gun
                // test; RegionLock's padlock for slot 9 tests Gun8 instead.
                if (PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") >= 1 && PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") >= 2)
                {
                    Debug.Log("The Mode Can playable");
                    MakeTheRegionTexFalse();
                    Debug.Log("The Mode Can playable");
                    AngryWolfAnimalsVisibleFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    NEXTBtn.gameObject.SetActive(true);
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    AngryWolvesLvls.gameObject.SetActive(true);
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") < 10)
                    {
                        AngryWolvesLocks.gameObject.SetActive(true);
                    }

                    // Slot 9 finished: AngryWolfs alone stays marked 1. Start's AngryWolfs-at-10
                    // block marks FrozenMode2 1, AngryWolfs 2 and LifeSaver 3 on the next visit.
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") >= 10)
                    {
                        PlayerPrefs.SetInt("CurrentlyPlayingMode1", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 1);
                        PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 0);
                        SelectedLevel = 1;
                        PlayerPrefs.SetInt("SelectedLevelNo", 1);
                        AngryWolfAnimalsVisibleFalse();
                        AngryWolfAnimalsToKill[1].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                    }
                    else
                    {
                        Mode1CompletedLevels.gameObject.SetActive(true);
                        AngryWolfAnimalsToKill[(PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs"))].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                    }
                }
                break;
            case 10:
                Debug.Log("frozenmode2");
                // Slot 10 requires FrozenMode2 at least 1 and AngryWolfs at least 2.
                if (PlayerPrefs.GetInt("CurrentlyPlayingFrozenMode2") >= 1 && PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") >= 2)
                {
                    Debug.Log("The Mode Can playable");
                    MakeTheRegionTexFalse();
                    Debug.Log("The Mode Can playable");
                    FrozenMode2AnimalsVisibleFalse();
                    HighlightedTexVisibleFalse();
                    WhiteTextTrue();
                    NEXTBtn.gameObject.SetActive(true);
                    MakeAllModeLevelsFalse();
                    MakeLevelNexeAndPrevBtnFalse();
                    FrozenMode2Lvls.gameObject.SetActive(true);
                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") < 10)
                    {
                        FrozenMode2Locks.gameObject.SetActive(true);
                    }

                    if (PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") >= 10)
                    {
                        PlayerPrefs.SetInt("CurrentlyPlayingMode1", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingMode2", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 1);
                        PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 0);
                        PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 0);
                        SelectedLevel = 1;
                        PlayerPrefs.SetInt("SelectedLevelNo", 1);
                        FrozenMode2AnimalsVisibleFalse();
                        FrozenMode2Animals[1].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 0);
                    }
                    else
                    {
                        Mode1CompletedLevels.gameObject.SetActive(true);
                        FrozenMode2Animals[(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"))].gameObject.SetActive(true);
                        PlayerPrefs.SetInt("CanShowTheHuntFactor", 1);
                    }
                }
                break;
            // Slot 11 and any other value land here and change nothing on screen.
            default:
                Debug.Log("Break");
                break;


        }
    }
    /// <summary>
    /// Sets pixelInset to the design size scaled by the screen width over 1280 and the screen
    /// height over 800, anchored at 0,0. Example: a 120 by 120 arrow on a 1024 by 600 screen
    /// becomes 96 by 90 pixels.
    /// </summary>
    void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
    {
        guitextureName.pixelInset = new Rect(0f, 0f, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
    }
}
