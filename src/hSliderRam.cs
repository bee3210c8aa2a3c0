/*
 * Runs a horizontal slider built from two GUITextures. The thumb is dragged with the mouse and
 * kept within the background's width. Its viewport x position is mapped linearly onto minLimit to
 * maxLimit as outputValue, which is also shown as text.
 */
using UnityEngine;

public class hSliderRam : MonoBehaviour {
	
	public GUITexture SliderBG;
	
	public GUITexture SliderThumb;
	
	Vector2 ThumbPos;
	
	
	float minX;
	
	float maxX ;
	
	bool canMove;

	
	public GUIText min;
	
	public GUIText max;
	
	public GUIText output;
	
	public float minLimit;
	
	public float maxLimit  ;
	
	public  float outputValue ;
	
	Rect BounderyRect = new Rect();
	
	// Use this for initialization
	void Start () {
		
		// Sizes are written for a 1280x800 layout, and the integer division drops any fraction; on
		// 1920x1200 the background becomes 549 by 144 pixels.
		SliderBG.pixelInset =  new Rect(0,0,(Screen.width*366)/1280,(Screen.height * 96)/800);
		SliderThumb.pixelInset =  new Rect(0,0,(Screen.width*50)/1280,(Screen.height * 50)/800);
		
		BounderyRect = SliderBG.GetScreenRect();
		
		minX = (SliderBG.GetScreenRect().xMin / Screen.width);
		
		// The thumb's width is subtracted so that its left edge stops where its right edge meets
		// the end of the background.
		maxX = (SliderBG.GetScreenRect().xMax / Screen.width) - (SliderThumb.GetScreenRect().xMax - SliderThumb.GetScreenRect().xMin) /Screen.width ;
		
		// Until the first drag, outputValue reports minLimit wherever the thumb sits.
		outputValue = minLimit;
	}
	
	// Update is called once per frame
	void Update () {
		
		
		ThumbPos = new Vector2((Input.mousePosition.x/Screen.width),(Input.mousePosition.y/Screen.height));
		
		
		int TouchCount = Input.touchCount;
		
		if (TouchCount > 0)
		{
		}
		
		
		if(Input.GetMouseButton(0))
		{	
			
			// Dragging starts only when the press lands on the thumb. It then continues off the
			// thumb until release.
			if(SliderThumb.GetScreenRect().Contains(Input.mousePosition))
			{
				 canMove = true;
			}
		}
		
		
		if(Input.GetMouseButtonUp(0))
		{
		
		canMove = false;
		}
		
		
			
		
		if(canMove)
		{
		moveThumb(new Vector2((Input.mousePosition.x/Screen.width),(Input.mousePosition.y/Screen.height)));
		}
		
		
	}
	
	
	void moveThumb(Vector2 TouchPos)
	{
	SliderThumb.transform.position =  new Vector3(Mathf.Clamp(TouchPos.x,minX,maxX),SliderThumb.transform.position.y,3.0f);
	
	// With minX 0.1, maxX 0.3 and limits 20 to 60, a thumb at 0.2 gives 20 + 0.5 × 40 = 40.
	outputValue = minLimit + ((SliderThumb.transform.position.x - minX)/(maxX - minX) * (maxLimit-minLimit));
	
	 output.text = "OutPut : "+ outputValue.ToString();
	}
	
}
