/*
 * Same camera-filling stretch as SpriteSize, but applied every frame whether or not the
 * SpriteRenderer is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteSizex : MonoBehaviour 
{
	void Update()
	{
		Resize();
	}
	
	//This function fits the texture to the camera's width and height.
	void Resize()
	{
		SpriteRenderer sr = this.GetComponent<SpriteRenderer>(); 
		if( sr == null )
			return;   
		// Scale becomes the visible world size divided by the sprite's own bounds, taken
		// separately on x and y; without a SpriteRenderer it returns and the scale is left
		// unchanged.
		transform.localScale = new Vector3( 1f, 1f, 1f ); float width = sr.sprite.bounds.size.x; 
		float height = sr.sprite.bounds.size.y; float worldScreenHeight = Camera.main.orthographicSize*2; 
		float worldScreenWidth = worldScreenHeight /Screen.height * Screen.width; Vector3 tempscale = transform.localScale;
		tempscale.x = worldScreenWidth / width; transform.localScale = tempscale; Vector3 tempscale1 = transform.localScale; 
		tempscale1.y = worldScreenHeight / height;
		transform.localScale = tempscale1;
	}
}
