/*
 * Runs the first-level tutorial as a chain of screen overlays, each enabled only after the
 * previous step's button is touched. Start scales every texture against a 1280x800 layout and
 * hides everything except the intro card and the Next button. Update then advances the steps in
 * order: Next, swipe, zoom, slider, shoot. The zoom and shoot steps call gunHanddle.Zoom and
 * gunHanddle.Shoot. When mysc.Status.ForTheIntroLevelAnimDead becomes true, the
 * LevelCompleteBefore scene is loaded four seconds later.
 */
using UnityEngine;


public class IntroScript : MonoBehaviour {

	/// <summary>
	/// Reference resolution in which all texture sizes below are given; GuiTextureSizer scales each
	/// one by the real screen's ratio to it.
	/// </summary>
	private float buildTexPageWidth = 1280f;
	private float buildTexPageHeight = 800f;

	public GunHanddle gunHanddle;
	public GUITexture NextBtn;
	public GUITexture ZoomBtn;
	public GUITexture SliderBtn;
	public GUITexture SliderBg;
	public GUITexture ShootBtn;
	public GUITexture KillDeerTex; 
	public GUITexture ZoomHelp;
	public GUITexture SliderHelp;
	public GUITexture ShootHelp;
	public GUITexture TouchHelp;

	public GameObject Gun;
	public GameObject Hands;
	public Gun GunInst;

	/// <summary>
	/// Set half a second after Next is tapped, by MakeIsclickNextTrue. A tap counts as finishing
	/// the swipe step only once this is true.
	/// </summary>
	public bool IsClickedNextbtn = false;
	
	public GUIText KillDeerText;
	public GUIText TouchHelpText;
	public GUIText ShootHelpText;
	public GUIText SliderHelpText;
	public GUIText ZoomHelpText;
	public GUITexture SwipeTex;
	public GUITexture ZoomTex;
	public GUITexture SlideTex;
	public GUITexture ShootTex;



	void Start () {

		GuiTextureSizer(SwipeTex,116,152);
		GuiTextureSizer(ZoomTex,116,152);
		GuiTextureSizer(SlideTex,120,116);
		GuiTextureSizer(ShootTex,116,152);
		GuiTextureSizer(ZoomBtn,200,200);
		GuiTextureSizer(ShootBtn,200,200);
		GuiTextureSizer(NextBtn,280,84);
		GuiTextureSizer(KillDeerTex,927,270);
		GuiTextureSizer(ZoomHelp,700,214);
		GuiTextureSizer(SliderHelp,927,270);
		GuiTextureSizer(ShootHelp,700,214);
		GuiTextureSizer(TouchHelp,927,270);


		IsClickedNextbtn = false;
		// FindWithTag returns null when no object carries the "Gun" tag, so the scene must contain
		// one or this line throws.
		GunInst = GameObject.FindWithTag ("Gun").GetComponent<Gun> ();

		// The gun and hands stay hidden while the intro card is up; tapping Next reveals them.
		Gun.gameObject.SetActive (false);
		Hands.gameObject.GetComponent<SkinnedMeshRenderer> ().enabled = false;



		NextBtn.enabled = true;
		KillDeerTex.enabled = true;
		KillDeerText.fontSize = Screen.width / 40;
		KillDeerText.text = "Let’s start and focus on your first target.\nKill 1 Gazzle.";


		// Every later step starts hidden, and each touch handler in Update enables only the
		// controls of the following step.
		ZoomBtn.enabled = false;
		SliderBtn.enabled = false;
		SliderBg.enabled = false;
		ShootBtn.enabled = false;
		TouchHelpText.enabled = false;
		ShootHelpText.enabled = false;
		SliderHelpText.enabled = false;
		ZoomHelpText.enabled = false;
		SwipeTex.enabled = false;
		ZoomTex.enabled = false;
		SlideTex.enabled = false;
		ShootTex.enabled = false;

		// The font size follows screen width, so a 1280-pixel-wide screen gives 32 and a
		// 1920-pixel-wide screen gives 48.
		TouchHelpText.fontSize = Screen.width / 40;
		TouchHelpText.text = "Swipe your finger across the screen \nto move the camera.";
		ShootHelpText.fontSize = Screen.width / 40;
		ShootHelpText.text = "Tap to shoot the target.";
		SliderHelpText.fontSize = Screen.width / 40;
		SliderHelpText.text = "Use the zoom slider for a close \ninsight mode.";
		ZoomHelpText.fontSize = Screen.width / 40;
		ZoomHelpText.text = "Tap to zoom.";

		TouchHelp.enabled = false;
		ZoomHelp.enabled = false;
		SliderHelp.enabled = false;
		ShootHelp.enabled = false;
	}

	void MakeIsclickNextTrue(){
		IsClickedNextbtn = true;
	}

	void MakeZoomHelpTrue(){
		ZoomBtn.enabled = true;
		ZoomHelp.enabled = true;
		ZoomHelpText.enabled = true;
		ZoomTex.enabled = true;
	}

	void Update () {

		// The swipe step ends on any press while its help is showing, wherever it lands. The zoom
		// help then appears one second later through MakeZoomHelpTrue.
		if(Input.GetMouseButtonDown(0) && TouchHelp.isActiveAndEnabled && IsClickedNextbtn)
		{
			Debug.Log("touch help is done");
				TouchHelp.enabled = false;
				TouchHelpText.enabled = false;
				SwipeTex.enabled = false;
				Invoke("MakeZoomHelpTrue", 1f);
		}

		// Only touches in their Began phase are tested, and the button checks run in tutorial
		// order. A button's isActiveAndEnabled stays false until its step is reached, so touches
		// on a hidden button do nothing.
		if(Input.touchCount > 0)
			for (int i = 0; i < Input.touchCount; i++) {
				Touch t = Input.GetTouch (i);
				if (t.phase == TouchPhase.Began) {
					if (NextBtn.GetScreenRect ().Contains (t.position) && NextBtn.isActiveAndEnabled) {
						Gun.gameObject.SetActive (true);
						Hands.gameObject.GetComponent<SkinnedMeshRenderer> ().enabled = true;
						NextBtn.enabled = false;
						KillDeerTex.enabled = false;
						KillDeerText.enabled = false;
					
						TouchHelp.enabled = true;
						TouchHelpText.enabled = true;
						SwipeTex.enabled = true;
						// The delay ensures that only a fresh press, made at least half a second
						// after Next, can close the swipe help.
						Invoke ("MakeIsclickNextTrue", 0.5f);
					}
					// Zooming in hides the zoom help and brings up the slider with its help.
					if (ZoomBtn.GetScreenRect ().Contains (t.position) && ZoomBtn.isActiveAndEnabled) {
					
						gunHanddle.Zoom();
						ZoomBtn.enabled = false;
						
						ZoomHelp.enabled = false;
						ZoomHelpText.enabled = false;
						ZoomTex.enabled = false;
						
						SliderBtn.enabled = true;
						SliderBg.enabled = true;
						
						SliderHelp.enabled = true;
						SliderHelpText.enabled = true;
						SlideTex.enabled = true;
					
					}
					// Touching the slider knob does not change the zoom here; it only moves the
					// tutorial on to the shoot step.
					if (SliderBtn.GetScreenRect ().Contains (t.position) && SliderBtn.isActiveAndEnabled) {
						SliderHelp.enabled = false;
						SliderHelpText.enabled = false;
						SlideTex.enabled = false;
						
						ShootBtn.enabled = true;
						
						ShootHelp.enabled = true;
						ShootHelpText.enabled = true;
						ShootTex.enabled = true;
					}
					// The shoot button stays enabled after its help is hidden, so every further
					// touch on it fires again.
					if (ShootBtn.GetScreenRect ().Contains (t.position) && ShootBtn.isActiveAndEnabled) {
						gunHanddle.Shoot();

						ShootHelp.enabled = false;
						ShootHelpText.enabled = false;
						ShootTex.enabled = false;
						
					}
				
				}
			}
		// The flag is read every frame, and the scene change comes four seconds after it turns
		// true.
		if (mysc.Status.ForTheIntroLevelAnimDead) {
			Invoke ("LoadLevelComplete", 4f);
		}
	}

	void LoadLevelComplete(){
		Application.LoadLevel ("LevelCompleteBefore");
	}

	/// <summary>
	/// Sizes the texture in proportion to the screen, with its inset anchored at 0,0. For example,
	/// on a 1920x1200 screen a 280x84 button becomes 1920*280/1280 = 420 by 1200*84/800 = 126
	/// pixels.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0F, 0F, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	}
}
