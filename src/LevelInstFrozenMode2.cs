/*
 * Hides every level object, then shows only the one whose index is stored under SelectedLevelNo.
 */
using UnityEngine;

public class LevelInstFrozenMode2 : MonoBehaviour {

	public GameObject[] Levels;
	
	// Use this for initialization
	void Start () {

		Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2"));
		for(int i=0;i<Levels.Length;i++){
			Levels[i].gameObject.SetActive(false);
		}
		// The stored index must be below Levels.Length, or this line throws.
		Levels[PlayerPrefs.GetInt("SelectedLevelNo")].gameObject.SetActive(true);
	}
}
