/*
 * Loads a life saver level, leaving exactly one level active: the one at index SelectedLevelNo.
 */
using UnityEngine;

public class LevelInstantiaterLifeSaver : MonoBehaviour {

	public GameObject[] Levels;
	
	// Use this for initialization
	void Start () {
		
		Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver"));
		for(int i=0;i<Levels.Length;i++){
			Levels[i].gameObject.SetActive(false);
		}
		// The deactivation loop above must run first so that only this level stays on.
		Levels[PlayerPrefs.GetInt("SelectedLevelNo")].gameObject.SetActive(true);
	}
}
