/*
 * Runs the upright zoom slider, hSliderRam's vertical twin. The thumb is dragged along the
 * background's height, and its viewport y position is mapped linearly onto minLimit to maxLimit
 * as outputValue. While the thumb is held, the scene's TouchController ignores the drag.
 */
using UnityEngine;

public class vSliderRam : MonoBehaviour {

	public GUITexture SliderBG;

	public GUITexture SliderThumb;

	public float minLimit;

	public float maxLimit;

	public float outputValue;

	float minY;

	float maxY;

	bool canMove;

	TouchController aim;

	void Start () {
		aim = FindObjectOfType<TouchController>();
		SliderBG.pixelInset = new Rect(0,0,(Screen.width*65)/1280,(Screen.height*256)/800);
		SliderThumb.pixelInset = new Rect(0,0,(Screen.width*88)/1280,(Screen.height*23)/800);

		minY = SliderBG.GetScreenRect().yMin / Screen.height;
		maxY = (SliderBG.GetScreenRect().yMax - SliderThumb.GetScreenRect().height) / Screen.height;

		outputValue = minLimit;
	}

	void Update () {
		if(Input.GetMouseButton(0) && SliderThumb.GetScreenRect().Contains(Input.mousePosition))
		{
			canMove = true;
		}

		if(Input.GetMouseButtonUp(0))
		{
			canMove = false;
		}

		if(aim)
		{
			aim.ZoomSlidebgClicking = canMove;
		}

		if(canMove)
		{
			SliderThumb.transform.position = new Vector3(SliderThumb.transform.position.x,Mathf.Clamp(Input.mousePosition.y/Screen.height,minY,maxY),SliderThumb.transform.position.z);

			outputValue = minLimit + ((SliderThumb.transform.position.y - minY)/(maxY - minY) * (maxLimit-minLimit));
		}
	}
}
