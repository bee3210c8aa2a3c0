/*
 * On each mouse or touch release it raycasts in 2D under the pointer. If the hit object is named
 * PLAY, it logs the tap and plays a half-second punch-scale on that object, and nothing else
 * follows.
 */
using UnityEngine;

public class Test : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetMouseButtonUp(0))
        {
			
			Ray castPoint = Camera.main.ScreenPointToRay(Input.mousePosition);
		
			Debug.DrawRay(castPoint.origin, castPoint.direction * 10, Color.red);
			
			RaycastHit2D hit = Physics2D.Raycast(castPoint.origin, castPoint.direction);
			
			 if (hit)
			 {
				 if (hit.collider.gameObject.name == "PLAY" )
				 {	
					 
					 Debug.Log("Clicked The PlayBtn");
					 
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
					
				 
				 }	
				 
				
				 
			 }
		}
	}
}
