/*
 * Draws an on-screen text field of at most six characters, keeps its contents in newString and
 * logs them every frame.
 */
using UnityEngine;

public class EnterYourName : MonoBehaviour {

		public GUIStyle style;
		public string newString = "gkdgj";


		void OnGUI()
		{		
			newString = GUI.TextField(new Rect(Screen.width / 1.775f, Screen.height / 1.62f, Screen.width / 6, Screen.height / 18), newString, 6, style);
		}

		void Update()
		{
			Debug.Log (newString);
		}
}
