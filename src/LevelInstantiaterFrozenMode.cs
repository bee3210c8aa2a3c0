/*
 * Loads a frozen zone level: all level objects are hidden and only the one chosen by
 * SelectedLevelNo is shown.
 */
using UnityEngine;

public class LevelInstantiaterFrozenMode : MonoBehaviour {

	public GameObject[] Levels;
	
	// Use this for initialization
	void Start () {
		
		// The frozen zone finished count is only logged here; it plays no part in choosing the
		// level.
		Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone"));
		for(int i=0;i<Levels.Length;i++){
			Levels[i].gameObject.SetActive(false);
		}
		Levels[PlayerPrefs.GetInt("SelectedLevelNo")].gameObject.SetActive(true);
	}
}
