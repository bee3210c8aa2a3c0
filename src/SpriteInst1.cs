/*
 * In the "LevelComplete" scene, shows the texture on ImgObj1's material through SpriteObj. It does
 * this at start and again every frame, so changes to that texture are picked up.
 */
using UnityEngine;

public class SpriteInst1 : MonoBehaviour 
{
	public SpriteRenderer SpriteObj;

	public GameObject ImgObj1;

	void Start()
	{
		if (Application.loadedLevelName == "LevelComplete") 
		{
			Texture2D thumbmail =  ImgObj1.GetComponent<Renderer>().material.mainTexture as Texture2D;
			
			Rect SpriteRect = new Rect(0f,0f,thumbmail.width,thumbmail.height);
			
			Sprite m_Sprite = Sprite.Create(thumbmail,SpriteRect,new Vector2(0f,0f),1f);
			Destroy(m_Sprite);
			
			// Covers the whole texture, with the pivot at the centre and 100 pixels per world
			// unit; for example, a 512x512 texture becomes 5.12 units square.
			SpriteObj.sprite = Sprite.Create(thumbmail,SpriteRect,new Vector2(0.5f,0.5f),100f);
		}

	}

	void Update()
	{
		if (Application.loadedLevelName == "LevelComplete") 
		{
			Texture2D thumbmail =  ImgObj1.GetComponent<Renderer>().material.mainTexture as Texture2D;
			
			Rect SpriteRect = new Rect(0f,0f,thumbmail.width,thumbmail.height);
			
			Sprite m_Sprite = Sprite.Create(thumbmail,SpriteRect,new Vector2(0f,0f),1f);
			Destroy(m_Sprite);
			
			// The sprite built on the frame before is destroyed as this one replaces it.
			Destroy(SpriteObj.sprite);
			SpriteObj.sprite = Sprite.Create(thumbmail,SpriteRect,new Vector2(0.5f,0.5f),100f);
		}

	}

}
