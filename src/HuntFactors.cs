/*
 * Shows a task panel for the selected level before play starts, or skips straight to play when
 * free mode is selected. Start reads the SelectedFreeMode and CanShowTheHuntFactor player prefs,
 * sizes the panel textures to the screen through GuiTextureSizer, runs pop-in tweens and spawns an
 * effect. It then either schedules DisplayText or writes fixed placeholder text. DisplayText maps
 * the stored level index to a task line and a cash reward, and copies the reward into the static
 * ScoreToAdd for other code to read. Update polls for a click on HuntBtn and swaps TaskObj out for
 * ButtonsObj and levelInst.
 */
using UnityEngine;

/// <summary>
/// Every public reference is dereferenced without a null check once its path is reached, so each
/// must be assigned in the inspector. HuntBtn is read every frame by Update in both modes.
/// </summary>
public class HuntFactors : MonoBehaviour
{

	/// <summary>
	/// Start resizes all six of these textures, but enables only the frame, background and HuntBtn.
	/// It tweens only the frame, the close texture and HuntBtn. HuntBtn is also the click target
	/// that Update tests each frame.
	/// </summary>
	public GUITexture TaskDisplayFrame, TaskDisplayBG, TaskDisplayClose, HuntBtn, Header, Footer;

	/// <summary>
	/// Reference layout, in pixels, that every size passed to GuiTextureSizer is written against. A
	/// width of 1280 always spans the full screen width, and a height of 800 spans the full screen
	/// height, whatever the real resolution.
	/// </summary>
	float buildTexPageWidth = 1280f;
	float buildTexPageHeight = 800f;

	/// <summary>
	/// All three texts get a font size of Screen.width / 38, using integer division. For example,
	/// 1920 / 38 gives 50 and 1280 / 38 gives 33.
	/// </summary>
	public GUIText TaskText, CashToEarnText, BadgesToEarnText;

	/// <summary>
	/// TaskObj holds the task panel. ButtonsObj and levelInst are shown only when that panel is
	/// hidden. TaskPos supplies only a position and rotation for the spawned effect.
	/// </summary>
	public GameObject TaskObj, ButtonsObj, levelInst, TaskPos;

	/// <summary>
	/// Static, so other classes can read it without a reference to this component, and it keeps its
	/// value between scene loads in the same session. Only DisplayText assigns it.
	/// </summary>
	public static int ScoreToAdd;

	// Use this for initialization
	void Start()
	{
		// Both mode checks read the same pref, so at most one branch runs. A stored value other
		// than 0 or 1 runs neither branch and leaves all three objects as the scene set them.
		if (PlayerPrefs.GetInt("SelectedFreeMode") == 0) {
			// Sizes are in 1280x800 layout pixels. On a 1920x1080 screen the frame becomes
			// 1920*972/1280 = 1458 wide and 1080*696/800 = 939.6 tall.
			GuiTextureSizer (TaskDisplayFrame, 972, 696);
			GuiTextureSizer (TaskDisplayClose, 80, 80);
			GuiTextureSizer (TaskDisplayBG, 1280, 800);
			GuiTextureSizer (HuntBtn, 263, 91);
			GuiTextureSizer (Header, 1280, 77);
			GuiTextureSizer (Footer, 1280, 77);
			// Show only the task panel until HuntBtn is clicked. Update reverses these three
			// toggles.
			TaskObj.gameObject.SetActive (true);
			ButtonsObj.gameObject.SetActive (false);
			levelInst.gameObject.SetActive (false);
		
			// The close texture is resized and tweened but not enabled here, so it stays in
			// whatever enabled state the scene gave it.
			TaskDisplayFrame.enabled = true;
			TaskDisplayBG.enabled = true;
			HuntBtn.enabled = true;

			// Tweens the x and y scale to zero with an elastic ease-out, over 0.7 s for the frame
			// and 1 s for the other two. With scale at zero, a GUITexture's on-screen size comes
			// from the pixelInset set by GuiTextureSizer.
			iTween.ScaleTo (TaskDisplayFrame.gameObject, iTween.Hash ("x", 0f, "y", 0f, "time", 0.7f, "easeType", iTween.EaseType.easeOutElastic));
			iTween.ScaleTo (TaskDisplayClose.gameObject, iTween.Hash ("x", 0f, "y", 0f, "time", 1, "easeType", iTween.EaseType.easeOutElastic));
			iTween.ScaleTo (HuntBtn.gameObject, iTween.Hash ("x", 0f, "y", 0f, "time", 1, "easeType", iTween.EaseType.easeOutElastic));

			// Loads the NewEffect prefab from a Resources folder each time Start runs. If the
			// asset is missing, Load returns null and Instantiate throws, which stops the rest of
			// Start.
			Instantiate (Resources.Load ("NewEffect"),TaskPos.transform.position,TaskPos.transform.rotation );
			// Invoke finds DisplayText by its string name, so renaming that method without
			// updating this string stops the call. The text is filled 0.2 s after Start rather
			// than immediately.
			if (PlayerPrefs.GetInt ("CanShowTheHuntFactor") == 1) {
				Invoke ("DisplayText", 0.2f);

			} 
			else {
				// Placeholder path. ScoreToAdd is not assigned here, so it keeps whatever value it
				// last held.
				BadgesToEarnText.text = "2";
				BadgesToEarnText.fontSize = Screen.width / 38;

				TaskText.text = "Kill.";
				TaskText.fontSize = Screen.width / 38;


				CashToEarnText.text = "50";
				CashToEarnText.fontSize = Screen.width / 38;
			}
		}

		// Free mode skips the task panel: no resizing, no tweens and no effect, and the level
		// content is shown at once.
		if (PlayerPrefs.GetInt ("SelectedFreeMode") == 1) {
			TaskObj.gameObject.SetActive (false);
			ButtonsObj.gameObject.SetActive (true);
			levelInst.gameObject.SetActive (true);
		}

	}


	// Update is called once per frame
	void Update()
	{

		// GetMouseButtonDown is true only on the frame the left button goes down, so holding the
		// button fires once. Input.mousePosition and GetScreenRect both use screen pixels with the
		// origin at the bottom left. Clicking again after the swap only repeats the same SetActive
		// calls.
		if(HuntBtn.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0)&&HuntBtn.isActiveAndEnabled)
		{
			TaskObj.gameObject.SetActive (false);
			ButtonsObj.gameObject.SetActive (true);
			levelInst.gameObject.SetActive (true);
		}

	}

	/// <summary>
	/// Called only through the Invoke in Start. It fills the task and cash texts for one level,
	/// then derives ScoreToAdd from the cash text.
	/// </summary>
	void DisplayText()
	{
		// TextDisplayCount is only read, for this log line; nothing in this class writes it.
		Debug.Log(PlayerPrefs.GetInt("SelectedLevelNo")+" : Count"+ PlayerPrefs.GetInt ("TextDisplayCount"));

		// The badge count is "2" on every level and also on the placeholder path.
		BadgesToEarnText.text = "2";
		BadgesToEarnText.fontSize = Screen.width / 38;

		// SelectedLevelNo is zero-based, so adding 1 lines it up with the case labels 1 to 92.
		// There is no default: a stored index below 0 or above 91 matches nothing and leaves both
		// texts unchanged.
		switch(PlayerPrefs.GetInt("SelectedLevelNo")+1)
		{
		case 1:
			TaskText.text = "Kill 1 Gazzle.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "500";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 2:
			TaskText.text = "Kill 2 Hyena.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1000";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 3:
			TaskText.text = "Kill 2 Zebra by lungs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1500";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 4:
			TaskText.text = "Head Shoot 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "2000";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 5:
			TaskText.text = "Kill 2 Tiger Rescue Sheep";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "2300";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 6:
			TaskText.text = "Kill 2 Lions.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "2500";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 7:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "2800";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 8:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3000";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 9:
			TaskText.text = "Kill 2 Lions";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 10:
			TaskText.text = "Kill 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3400";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 11:
			TaskText.text = "Kill 2 Tiger Rescue Sheep";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3600";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 12:
			TaskText.text = "Kill 2 Lions.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3900";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 13:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "4100";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 14:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "4500";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 15:
			TaskText.text = "Kill 2 Lions";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "5000";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		// Each reward is a literal string chosen per case, not computed from the level number.
		// Here it falls from 5000 at level 15 to 960 at level 16.
		case 16:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "960";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 17:
			TaskText.text = "Kill 3 Buffalo.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1000";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 18:
			TaskText.text = "Kill 3 Lions.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1040";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 19:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1080";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 20:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1120";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 21:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1160";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 22:
			TaskText.text = "Kill 3 Bears.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 23:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1240";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 24:
			TaskText.text = "Kill 2 Hippos.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1280";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 25:
			TaskText.text = "Kill 2 Elephants.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1320";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 26:
			TaskText.text = "Kill 1 Crocodile with lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1360";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 27:
			TaskText.text = "Kill 2 Hippos with Lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1400";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 28:
			TaskText.text = "Kill 2 Elephants with Lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1440";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 29:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1480";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 30:
			TaskText.text = "Kill 2 Elephants.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1520";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 31:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1560";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 32:
			TaskText.text = "Kill 2 Hippos.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1600";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 33:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1640";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 34:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1680";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 35:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1720";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 36:
			TaskText.text = "Kill 2 PolarBears with Lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1760";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 37:
			TaskText.text = "Kill 2 PolarBears with Head shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1800";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 38:
			TaskText.text = "Kill 2 Tigers with Lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1840";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 39:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1880";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 40:
			TaskText.text = "Kill 2 Lioness with Lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1920";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 41:
			TaskText.text = "Kill 2 PolarBears with Head Shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "1960";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 42:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "2000";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 43:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "2040";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 44:
			TaskText.text = "Kill 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "2080";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 45:
			TaskText.text = "Kill 2 Lions.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3120";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 46:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3160";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 47:
			TaskText.text = "Kill 3 Buffalos.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 48:
			TaskText.text = "Kill 3 Lions.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3240";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 49:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3280";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 50:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = "3320";
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		// From this case through case 92, every level writes the same reward, 200.ToString(),
		// which gives "200". ScoreToAdd therefore becomes 200 for each of them.
		case 51:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 52:
			TaskText.text = "Kill 3 Bears.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 53:
			TaskText.text = "Kill 2 Lions..";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 54:
			TaskText.text = "Kill 2 Cheetahs..";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 55:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;

		case 56:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 57:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 58:
			TaskText.text = "Kill 2 Lions with Head shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 59:
			TaskText.text = "Kill 2 Cheetahs with Lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 60:
			TaskText.text = "Kill 2 Tigers with Head shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 61:
			TaskText.text = "Kill 2 Lioness with Lung Shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 62:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 63:
			TaskText.text = "Kill 2 Lions.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 64:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 65:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 66:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 67:
			TaskText.text = "Kill 3 Lions.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 68:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 69:
			TaskText.text = "Kill 4 Tigers.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 70:
			TaskText.text = "Kill 4 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 71:
			TaskText.text = "Kill 2 Cheetahs with Head Shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 72:
			TaskText.text = "Kill 2 Lioness with Head Shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 73:
			TaskText.text = "Kill 2 Wolfs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 74:
			TaskText.text = "Kill 3 wolfs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 75:
			TaskText.text = "Kill 2 wolfs with lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 76:
			TaskText.text = "Kill 2 wolfs with head shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 77:
			TaskText.text = "Kill 4 wolfs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 78:
			TaskText.text = "Kill 2 wolfs with head shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 79:
			TaskText.text = "Kill 3 wolfs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 80:
			TaskText.text = "Kill 2 wolfs with head shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 81:
			TaskText.text = "Kill 2 wolfs with Lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 82:
			TaskText.text = "Kill 2 wolfs with head shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 83:
			TaskText.text = "Kill 2 Polarbears with Head Shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 84:
			TaskText.text = "Kill 2 Polarbears with Lung Shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 85:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 86:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 87:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 88:
			TaskText.text = "Kill 2 Polarbears with Head Shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 89:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 90:
			TaskText.text = "Kill 2 Tigers with Lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 91:
			TaskText.text = "Kill 2 Lioness with Lung shot.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 92:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;


			CashToEarnText.text = 200.ToString();
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		

		}
		// The reward is read back from the displayed text, so every cash string must be plain
		// digits. If no case matched, the existing text is parsed instead, and a non-numeric value
		// makes int.Parse throw FormatException.
		ScoreToAdd = int.Parse(CashToEarnText.text);
	}

	/// <summary>
	/// Sets the texture's pixel rectangle from a 1280x800 layout size, scaled separately on each
	/// axis. The inset's x and y are zero, so the lower-left corner sits at the object's own screen
	/// position. Example: the 1280x77 header on a 1920x1080 screen becomes 1920 wide and
	/// 1080*77/800 = 103.95 tall.
	/// </summary>
	void GuiTextureSizer (GUITexture guitextureName, float textureWidth, float textureHeight){
		guitextureName.pixelInset  = new Rect (0, 0, Screen.width * (textureWidth / buildTexPageWidth) , Screen.height * (textureHeight/ buildTexPageHeight));

	}
}
