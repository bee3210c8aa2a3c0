/*
 * Loads a mode 2 level: logs the selected index and the finished count, then keeps only the
 * selected level active.
 */
using UnityEngine;

public class LevelInstantiaterMode2 : MonoBehaviour {

	public GameObject[] Levels;
	
	// Use this for initialization
	void Start () {

		Debug.Log(PlayerPrefs.GetInt("SelectedLevelNo"));
		Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
		for(int i=0;i<Levels.Length;i++){
			Levels[i].gameObject.SetActive(false);
		}
		// For example, SelectedLevelNo 2 activates the third element, and an unset key picks the
		// first.
		Levels[PlayerPrefs.GetInt("SelectedLevelNo")].gameObject.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
