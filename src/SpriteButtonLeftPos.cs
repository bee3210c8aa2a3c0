/*
 * Puts this object near the left edge of an orthographic camera's view, pushed inward by
 * ValueToMove screen-width percents.
 */
using UnityEngine;

public class SpriteButtonLeftPos : MonoBehaviour 
{
	public float Offset;
	public float ValueToMove;
	void Start()
	{
		Offset = Screen.width * 0.01f;
		// orthographicSize*width/height is half the visible world width. With size 5 at 1280x800
		// that is 8; Offset 12.8 and ValueToMove 0.5 give x = -(8 - 6.4) = -1.6.
		transform.position = new Vector3(-(Camera.main.orthographicSize * Screen.width/Screen.height - (Offset * ValueToMove)),transform.position.y,transform.position.z);
	}
	void Update()
	{
	
	}
}
