/*
 * Loads a helicopter mode level by deactivating all level objects, then activating only the
 * selected one.
 */
using UnityEngine;

public class LevelInstHelicopterLevel : MonoBehaviour {

	public GameObject[] Levels;
	
	// Use this for initialization
	void Start () {
		for(int i=0;i<Levels.Length;i++){
			Levels[i].gameObject.SetActive(false);
		}
		// An unset key reads as 0, which shows Levels[0].
		Levels[PlayerPrefs.GetInt("SelectedLevelNo")].gameObject.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
