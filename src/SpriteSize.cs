/*
 * Each frame while its SpriteRenderer is enabled, stretches this sprite to fill the main
 * orthographic camera's view exactly. Width and height are scaled separately, so the sprite's
 * aspect ratio is not kept.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteSize : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (gameObject.GetComponent<SpriteRenderer> ().enabled) 
		{
			Resize ();
		}
	}

	//This function fits the texture to the camera's width and height.
	void Resize()
	{
		SpriteRenderer sr = this.GetComponent<SpriteRenderer>(); 
		if( sr == null )
			return;   
		transform.localScale = new Vector3( 1f, 1f, 1f ); float width = sr.sprite.bounds.size.x; 
		float height = sr.sprite.bounds.size.y; float worldScreenHeight = Camera.main.orthographicSize*2; 
		// Example: size 5 gives a world height of 10, and 1280x800 then gives a width of 16. A
		// 1024x768 sprite at 100 pixels per unit measures 10.24 by 7.68, so the scale becomes
		// 1.5625 by about 1.302.
		float worldScreenWidth = worldScreenHeight /Screen.height * Screen.width; Vector3 tempscale = transform.localScale;
		tempscale.x = worldScreenWidth / width; transform.localScale = tempscale; Vector3 tempscale1 = transform.localScale; 
		tempscale1.y = worldScreenHeight / height;
		transform.localScale = tempscale1;
	}
}
