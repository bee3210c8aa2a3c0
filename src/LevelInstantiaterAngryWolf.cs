/*
 * Loads an angry wolf level: every level object is hidden, then the one at SelectedLevelNo is
 * shown.
 */
using UnityEngine;

public class LevelInstantiaterAngryWolf : MonoBehaviour {

	public GameObject[] Levels;
	
	// Use this for initialization
	void Start () {
		Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs"));
		for(int i=0;i<Levels.Length;i++){
			Levels[i].gameObject.SetActive(false);
	}
		// SelectedLevelNo must be below Levels.Length.
		Levels[PlayerPrefs.GetInt("SelectedLevelNo")].gameObject.SetActive(true);
}
}
