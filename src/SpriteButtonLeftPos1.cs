/*
 * Puts this object ValueToMovel world units in from the right edge of an orthographic camera's
 * view, once at start.
 */
using UnityEngine;

public class SpriteButtonLeftPos1 : MonoBehaviour 
{
	public float Offset;
	public float ValueToMovel;
	void Start()
	{
		Offset = Screen.width * 0.01f;
		// For example, size 5 at 1280x800 gives a right edge at x 8, so a ValueToMovel of 1 gives
		// x 7.
		transform.position = new Vector3((Camera.main.orthographicSize * Screen.width/Screen.height - ValueToMovel),transform.position.y,transform.position.z);
	}
	void Update()
	{
		
	}
}
