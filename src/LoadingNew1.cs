/*
 * Runs the "Loading 1" scene: callers set LevelToLoad and load "Loading 1", which then loads
 * LevelToLoad as soon as it starts.
 */
using UnityEngine;

public class LoadingNew1 : MonoBehaviour {

	public static string LevelToLoad;

	void Start () {
		Application.LoadLevel(LevelToLoad);
	}
}
