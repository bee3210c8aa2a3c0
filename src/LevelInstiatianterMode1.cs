/*
 * Shows one mode 1 level: the stored selected level in normal play, or a random one of the first
 * four when SelectedFreeMode is 1.
 */
using UnityEngine;

public class LevelInstiatianterMode1 : MonoBehaviour {

	public GameObject[] Levels;

	public int RandomLevelForFreeMode;

	// Use this for initialization
	void Start () {

		if (PlayerPrefs.GetInt ("SelectedFreeMode") == 0) {

			Debug.Log ("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1"));
			for (int i = 0; i < Levels.Length; i++) {
				Levels [i].gameObject.SetActive (false);
			}
			// Normal play uses the chosen index, not the finished count that is logged above.
			Levels [PlayerPrefs.GetInt ("SelectedLevelNo")].gameObject.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("SelectedFreeMode") == 1) {
			
			// Integer Range returns 0 to 3; if SelectedFreeMode is any value other than 0 or 1, no
			// level is changed.
			RandomLevelForFreeMode=Random.Range(0,4);
			Debug.Log ("Free Mode");
			Levels [RandomLevelForFreeMode].gameObject.SetActive (true);
			
		}

	
	
	}
}
