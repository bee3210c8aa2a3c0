/// <summary>
/// Make this object inFront of the Player and this script will make it use Touch MovementS
/// </summary>
using UnityEngine;

/// <summary>
/// Moves the mainAim object by finger drag, measured in viewport units. While FpsCamera is enabled,
/// the main camera is turned to look at mainAim. Sensitivity depends on Gun.TempboolMove and the
/// SliderObj zoom slider, and once that flag is set the aim also drifts randomly.
/// </summary>
public class TouchController : MonoBehaviour {
	Vector2	init = new Vector2(0.0f,0.0f) ; 
	Vector2	diff = new Vector2(0.0f,0.0f) ; 
	public bool scroller ;
	void Start(){
		
		if (Application.loadedLevelName == "SafariMode")
		{
			LeftMostValue = 320;
		
		}else
		{
			LeftMostValue = 270;
		
		}
		initialRot = transform.localRotation.eulerAngles.y;
		CanMoveLeft = true;
		CanMoveRight = true;
		
		TempCanMoveRight = true;
		TouchSensitivityX =  5;
		TouchSensitivityY =  2;
		
		clicking = false;
		Moving = false;
		Input.multiTouchEnabled = true;
		finalpos = mainAim.transform.position;
		CanMove = false;
		 NewPos = mainAim.transform.position;
	}
	
	/// <summary>
	/// Wraps once by subtracting 360, e.g. 300 + 90 = 390 gives 30; values of 360 or less pass
	/// through unchanged.
	/// </summary>
	private float Clamp(float value)
    {
        if (value > 360)
        {
            return value - 360;
        }
        return value;
    }
	
	void Update ()
	{
		
		
		// Right drag is blocked only while the yaw is strictly between 90 and 180 degrees past the
		// starting yaw; e.g. starting yaw 0 and yaw 120 give right = false.
		if(transform.localRotation.eulerAngles.y < Clamp(initialRot+90)  ||transform.localRotation.eulerAngles.y >  Clamp(initialRot+180) )
		{
			right = true;
		}
		if(transform.localRotation.eulerAngles.y >  Clamp(initialRot+90) )
		{
			if(transform.localRotation.eulerAngles.y < Clamp(initialRot + 180))
			{
				right = false;
			}
		}
		
		// Left drag is blocked only between 180 degrees and LeftMostValue past the starting yaw;
		// e.g. in SafariMode from yaw 0, yaw 250 gives false and yaw 330 gives true.
		if(transform.localRotation.eulerAngles.y >  Clamp(initialRot + LeftMostValue) || transform.localRotation.eulerAngles.y < Clamp(initialRot+180) )
		{
			left = true;
		}
		
		if(transform.localRotation.eulerAngles.y <  Clamp(initialRot + LeftMostValue) )
		{
			if(transform.localRotation.eulerAngles.y > Clamp(initialRot + 180))
			{
				left = false;
			Debug.Log("NoLeft");
			}
		}

		
		TempPos = mainAim.transform.position;
		
		if(!MakeLevelFail.makingfail)
		{
		// This lookup runs every frame unless makingfail is set, so an object named SliderObj must
		// exist in the scene.
		vSliderRam  v = GameObject.Find("SliderObj").GetComponent<vSliderRam>();
		
		
		if(Gun.TempboolMove)
		{
			SmoothValToMov = 0.01f;
			
			TouchSensitivityY= 0.2f;
			
			// The slider output is subtracted from 60, so a lower output aims faster: output 40
			// gives ZoomValue 20, then X = (20 × 0.1 + 0.4) × 6 = 14.4 and Y = (20 × 0.05 + 0.2) ×
			// 3 = 3.6.
			ZoomValue = (60 - v.outputValue);
			
			TouchSensitivityX = (((Mathf.RoundToInt(ZoomValue)  * .1f )  +0.4f) * 6);
			
			TouchSensitivityY = (((Mathf.RoundToInt(ZoomValue)  *0.05f )  +0.2f) *3);
			
			
			
		}
		
		if(!Gun.TempboolMove)
		{
		
		SmoothValToMov = 0.1f;
			TouchSensitivityX = 8;
			TouchSensitivityY= 3;
		}
		}
		
		
		directionController();
		
		if(Gun.TempboolMove)
		{
			CanMove = true;
		}
		
		if(!Gun.TempboolMove)
		{
			CanMove = false;
		}
		// tempBool lets InvokeRepeating start only once. From then on, MoveTheObj picks a new
		// drift every 2 seconds, and nothing in this class cancels it when CanMove turns false.
		if(CanMove && tempBool)
		{
			InvokeRepeating("MoveTheObj" , 0.1f,2);
			tempBool = false;
		}
		
		if(Moving)
		{
			
			// The aim eases toward a point offset by the current random values with factor 0.35 ×
			// deltaTime, so it keeps creeping that way until new values are picked.
			mainAim.transform.localPosition = Vector3.Lerp   (mainAim.transform.localPosition,new Vector3(mainAim.transform.localPosition.x + RandomxValue , mainAim.transform.localPosition.y+RandomYValue,mainAim.transform.localPosition.z),0.35f*Time.deltaTime);
		}
		
	}
	
	
	void MoveTheObj()
	{
	
		Moving = true;
		// The drift is up to ±0.04 local units on x and y; z is left unchanged.
		RandomxValue = Random.Range(-0.04f,0.04f);
		RandomYValue = Random.Range(-0.04f,0.04f);
	}
	void directionController()
	{
		
		

		if(transform.localRotation.eulerAngles.y < 60 )
		{
			TempCanMoveRight = true;
		}
		
		if(transform.localRotation.eulerAngles.y >= 60 )
		{
			TempCanMoveRight = false;
		}
		
		if(Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++) {
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began)
				{
					scroller = true;
					// Stored in viewport units, 0 to 1 across the screen, as the base for the next
					// Moved delta.
					init =ConvertToViewportVector2(touch.position);
					clicking = true;
					mainAim.transform.position = TempPos;
				}
				if (touch.phase == TouchPhase.Moved)
				{
					clicking = true;
					if (scroller && !ZoomSlidebgClicking)
					{
						// The raw delta is smoothed by deltaTime × 5, and init then advances, so
						// each frame measures only new movement. Dragging is ignored while
						// ZoomSlidebgClicking is set.
						diff = Vector3.Lerp(diff,ConvertToViewportVector2(touch.position) - init,Time.deltaTime*5 ) ;
        				init = ConvertToViewportVector2(touch.position) ;
						
						// The vertical move rides on the horizontal check, so vertical aim stops
						// while that direction is blocked, and a drag with diff.x exactly 0 moves
						// nothing.
						if(diff.x > 0.0f && right)
						{
							Debug.Log("RightMoving");
					 		mainAim.transform.Translate(transform.right*diff.x*TouchSensitivityX);
							mainAim.transform.Translate(transform.up*diff.y*TouchSensitivityY);
						}
						
						
						if(diff.x < 0.0f && left)
						{
							Debug.Log("LeftMoving");
					 		mainAim.transform.Translate(transform.right*diff.x*TouchSensitivityX);
							mainAim.transform.Translate(transform.up*diff.y*TouchSensitivityY);
						}
					}
				}
				
				if (touch.phase == TouchPhase.Ended )
				{
					scroller = false;
				}
			}
		}
		
		// Keeping the camera on mainAim is what turns aim movement into looking around.
		if(FpsCamera.enabled)
		{
		Camera.main.transform.LookAt(mainAim.transform);
		}
	}
	
	
	Vector3 ConvertToViewport(Vector3 MousePos)
	{
		return new Vector3(MousePos.x/Screen.width,MousePos.y/Screen.height,0.0f);
	}
	Vector2 ConvertToViewportVector2(Vector2 MousePos)
	{
		// Dividing by the screen size makes a drag the same fraction of the screen at any
		// resolution; e.g. x 640 on a 1280-wide screen gives 0.5.
		return new Vector2(MousePos.x/Screen.width,MousePos.y/Screen.height);
	}
	
	
	
	public Vector3 IniialValue = new Vector3(0,0,0);
	public Vector3 DiffValue = new Vector3(0,0,0);
	
	public float SmoothValToMov = 0.1f;
	public bool clicking ;
	public int ActiveTouch;
	
	public Camera FpsCamera;
	
	public Vector3 NewPos;
	public float TouchSensitivityX;
	public float TouchSensitivityY;
	
	public float ZoomValue ;
	
	public int Min;
	public int Max;
	
	
	public bool ZoomSlidebgClicking;
	
	public int Id1;
	public int Id2;
	public bool tempBool = true;
	public bool CanMove;
	
	public int fingerId;
	public int[] touchids;
	
	public GUIText Temptext;
	public Vector3 TempPos;
	
    public Vector2 firstPressPos;
    public Vector2 secondPressPos;
    public Vector2 currentSwipe;
	
	
	public float MaxRight;
	
	
	public float MaxLeft;
	
	
	public bool CanMoveLeft;
	
	public bool CanMoveRight ;
	
	public bool TempCanMoveRight;
	
	
	public float MaxRightValue;
	public float MaxLeftValue;
	public float MaxRightExtravalue;
	public float MaxLeftExtravalue;
	public float LeftMostValue;
	
	private float initialRot;
	
	bool left = true;
	bool right = true;
	
	
	
	
	public float MaxY;
	 
	Vector3 pos;
	public  float valSign;
	
	public Transform LookAts;
	
	public bool Moving;
	
	
	public float RandomxValue;
	public float RandomYValue;
	
	GameObject nextBtn;
	
	Vector3 finalpos;
	
	
	void GuiTextureSizer( GUITexture guitextureName, float textureWidth, float textureHeight)
    {
	    guitextureName.pixelInset = new Rect(0, 0, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
    }
	
	float buildTexPageWidth = 1280.0f;
    float buildTexPageHeight = 800.0f;
	public GameObject mainAim;
	
}
