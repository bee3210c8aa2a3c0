/*
 * Scrolls this renderer's main texture sideways. Offset climbs from -1 toward 0 at 0.02 per second
 * and then restarts at -1.
 */
using UnityEngine;

public class WaterMove : MonoBehaviour {
	
	public Vector2 uvAnimationRate = new Vector2(0.0f, 0.0f);
    public string textureName = "_MainTex";
	
	public int materialIndex;
	
    Vector2 uvOffset = Vector2.zero;
	
	Color colr;
	
	public float Offset;
	
	void Update () 
	{
	
	// Starting from 0, the first frame resets Offset straight to -1.
	Offset += 0.02f  * Time.deltaTime;
	
	if(Offset >= 0.0f)
	{
		Offset = -1.0f ;
	}
	
	GetComponent<Renderer>().material.mainTextureOffset = new Vector2(-Offset,0.0f);
	}
}
