/*
 * Loads a water zone level: every level object is disabled, then the one at SelectedLevelNo is
 * enabled.
 */
using UnityEngine;

public class LevelInstantiaterWaterZone : MonoBehaviour {


	public GameObject[] Levels;
	
	// Use this for initialization
	void Start () {
		
		Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone"));
		for(int i=0;i<Levels.Length;i++){
			Levels[i].gameObject.SetActive(false);
		}
		// This throws if the stored index falls outside Levels.
		Levels[PlayerPrefs.GetInt("SelectedLevelNo")].gameObject.SetActive(true);
	}
}
