// The start: plays the host's part on the engine stand-in. The first scene holds the persistent
// managers; then the level-complete screen opens for a won Mode 1 mission, its rewards show, the
// player taps Next, and the new totals and the scene that loads are printed.
using System;
using UnityEngine;

static class Program
{
	static void Main()
	{
		Host.Reset();
		Screen.SetResolution(1280, 800, true);
		Host.Make<AdManager>();
		Host.Make<EnergyCalculator>();

		// A player who has won the first Mode 1 mission, worth 500 in cash.
		PlayerPrefs.SetInt("TotalScore", 1000);
		PlayerPrefs.SetInt("TotalBadges", 4);
		PlayerPrefs.SetInt("CurrentlyPlayingMode1", 1);
		PlayerPrefs.SetInt("NoOfLevelsFinishedInMode1", 1);
		HuntFactors.ScoreToAdd = 500;

		Host.Scenes["LevelComplete"] = () =>
		{
			var camera = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
			camera.orthographic = true;
			camera.transform.position = new Vector3(0, 0, -10);
			Host.Make<LevelComplete>().gameObject.AddComponent<AudioSource>();
			var next = new GameObject("NextBtn");
			next.AddComponent<BoxCollider2D>();
			next.transform.position = new Vector3(5, -3, 0);
		};
		Application.LoadLevel("LevelComplete");
		Host.Wait(2);

		Host.Tap(Host.ScreenPoint(GameObject.Find("NextBtn")));
		Host.Wait(1);

		Console.WriteLine("TotalScore: " + PlayerPrefs.GetInt("TotalScore"));
		Console.WriteLine("TotalBadges: " + PlayerPrefs.GetInt("TotalBadges"));
		Console.WriteLine("Scene: " + Application.loadedLevelName);
	}
}
