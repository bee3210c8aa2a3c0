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
		Offset = Camera.main.orthographicSize * Screen.width/Screen.height * 0.02f;
		// orthographicSize*width/height is half the visible world width, so Offset is a hundredth
		// of the whole width in world units. With size 5 at 1280x800 that is 8 and 0.16, and
		// ValueToMove 10 gives x = -(8 - 1.6) = -6.4 at any resolution of that shape.
		transform.position = new Vector3(-(Camera.main.orthographicSize * Screen.width/Screen.height - (Offset * ValueToMove)),transform.position.y,transform.position.z);
	}
	void Update()
	{
	
	}
}
