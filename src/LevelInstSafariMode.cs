/*
 * Loads a safari mode level by leaving only the object at index SelectedLevelNo active.
 */
using UnityEngine;

public class LevelInstSafariMode : MonoBehaviour {

	public GameObject[] Levels;
	
	// Use this for initialization
	void Start () {
		
		// Clearing everything first means only one level stays on, even if several are enabled in
		// the scene.
		for(int i=0;i<Levels.Length;i++){
			Levels[i].gameObject.SetActive(false);
		}
		Levels[PlayerPrefs.GetInt("SelectedLevelNo")].gameObject.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
