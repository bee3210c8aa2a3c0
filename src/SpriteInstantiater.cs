/*
 * In "EditPhotoScene", mirrors ImgObj's material texture into SpriteObj as a centred sprite. It
 * builds the sprite once at start if a texture exists. After that it rebuilds it every frame for
 * about two seconds after a texture appears and then stops. If the texture is removed, both flags
 * reset so the next texture starts a new two-second window.
 */
using UnityEngine;

public class SpriteInstantiater : MonoBehaviour 
{
	public SpriteRenderer SpriteObj;

	public Material ImgMat;

	public GameObject ImgObj;
	public GameObject ImgObj1;
	public bool TempBool;
	/// <summary>
	/// Static, so it is shared by every instance; each Start resets it to false.
	/// </summary>
	public static bool TempBool1;
	void Start()
	{
		TempBool = false;
		TempBool1 = false;
		if(Application.loadedLevelName == "EditPhotoScene")
		{
			if(ImgObj.GetComponent<Renderer>().material.mainTexture != null)
			{
				Texture2D thumbmail =  ImgObj.GetComponent<Renderer>().material.mainTexture as Texture2D;
				
				Rect SpriteRect = new Rect(0f,0f,thumbmail.width,thumbmail.height);
				
				Sprite m_Sprite = Sprite.Create(thumbmail,SpriteRect,new Vector2(0f,0f),1f);
				Destroy(m_Sprite);

				SpriteObj.sprite = Sprite.Create(thumbmail,SpriteRect,new Vector2(0.5f,0.5f),100f);
			}
		}
	}

	void MakeTempBool1True()
	{
		TempBool1 = true;
	}

	void Update()
	{
		if(Application.loadedLevelName == "EditPhotoScene")
		{
			// TempBool makes the two-second timer start only once per texture, rather than every
			// frame.
			if(ImgObj.GetComponent<Renderer>().material.mainTexture!=null && !TempBool)
			{
				Invoke("MakeTempBool1True",2f);
				TempBool = true;
			}
			
			if(ImgObj.GetComponent<Renderer>().material.mainTexture == null)
			{
				TempBool1 = false;
				TempBool = false;
				CancelInvoke("MakeTempBool1True");
			}
			
			// Rebuilds only until MakeTempBool1True fires, so the sprite follows the texture
			// through its first two seconds and then stays fixed.
			if(!TempBool1 && ImgObj.GetComponent<Renderer>().material.mainTexture != null)
			{
				Texture2D thumbmail =  ImgObj.GetComponent<Renderer>().material.mainTexture as Texture2D;
				
				Rect SpriteRect = new Rect(0f,0f,thumbmail.width,thumbmail.height);
				
				Sprite m_Sprite = Sprite.Create(thumbmail,SpriteRect,new Vector2(0f,0f),1f);
				Destroy(m_Sprite);
				
				Destroy(SpriteObj.sprite);
				SpriteObj.sprite = Sprite.Create(thumbmail,SpriteRect,new Vector2(0.5f,0.5f),100f);
			}
		}
	}
}
