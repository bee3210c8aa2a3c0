/*
 * Chooses which level to show from SelectedFreeMode: in normal play the next unfinished level, in
 * free mode a random one of the first four.
 */
using UnityEngine;

public class LevelInstantiater : MonoBehaviour {

	public GameObject[] Levels;

	public int RandomLevelForFreeMode;
	
	// Use this for initialization
	void Start () {

		if (PlayerPrefs.GetInt ("SelectedFreeMode") == 0) {
			Debug.Log ("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1"));
			for (int i = 0; i < Levels.Length; i++) {
				Levels [i].gameObject.SetActive (false);
			}
			// The finished count is used as the index, so after 3 finished levels Levels[3], the
			// fourth, is shown.
			Levels [PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1")].gameObject.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("SelectedFreeMode") == 1) {
			// Integer Range excludes 4, giving 0 to 3; the other levels are not deactivated on
			// this path.
			RandomLevelForFreeMode=Random.Range(0,4);
			Debug.Log ("Free Mode");
			Levels [RandomLevelForFreeMode].gameObject.SetActive (true);

		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
