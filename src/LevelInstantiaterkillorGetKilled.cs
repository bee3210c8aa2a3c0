/*
 * Loads a kill or get killed level by hiding all level objects and showing only the selected one.
 */
using UnityEngine;

public class LevelInstantiaterkillorGetKilled : MonoBehaviour {

	public GameObject[] Levels;
	
	// Use this for initialization
	void Start () {
		
		// The logged finished count is for information only; the level is chosen from
		// SelectedLevelNo.
		Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled"));
		for(int i=0;i<Levels.Length;i++){
			Levels[i].gameObject.SetActive(false);
		}
		Levels[PlayerPrefs.GetInt("SelectedLevelNo")].gameObject.SetActive(true);
	}
}
