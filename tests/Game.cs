// Test helpers: a fresh install with a main camera, a screen script in its scene with every
// array reference filled, 2D buttons, and taps on buttons and GUITextures.
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
	public static void Fresh()
	{
		Host.Reset();
		AdManager.PopOpened = false;
		Gun.TempboolMove = false;
		MakeLevelFail.makingfail = false;
		var camera = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		camera.orthographic = true;
		camera.transform.position = new Vector3(0, 0, -10);
		UnityEngine.Object.DontDestroyOnLoad(camera);
		Host.Make<AdManager>();
	}

	/// <summary>The script in its scene: references filled, arrays of 16, an AudioSource beside it.</summary>
	public static T Screen<T>() where T : MonoBehaviour, new()
	{
		T script = Host.Make<T>();
		script.gameObject.AddComponent<AudioSource>();
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (!f.FieldType.IsArray || f.GetValue(script) != null) continue;
			Type item = f.FieldType.GetElementType();
			var array = Array.CreateInstance(item, 16);
			for (int i = 0; i < 16; i++)
			{
				var g = new GameObject(f.Name + "[" + i + "]");
				array.SetValue(item == typeof(GameObject) ? g : (object)g.AddComponent(item), i);
			}
			f.SetValue(script, array);
		}
		return script;
	}

	public static GameObject Button(string name, float x, float y, GameObject parent = null)
	{
		var button = new GameObject(name);
		button.AddComponent<BoxCollider2D>();
		button.transform.position = new Vector3(x, y, 0);
		if (parent != null) button.transform.parent = parent.transform;
		return button;
	}

	public static void Tap(GameObject button) => Host.Tap(Host.ScreenPoint(button));

	/// <summary>Taps a GUITexture, brought clear of the others for the tap.</summary>
	public static void Tap(GUITexture texture)
	{
		Vector3 at = texture.transform.position;
		texture.transform.position = new Vector3(0.6f, 0.6f, at.z);
		Host.Tap(texture.GetScreenRect().center);
		texture.transform.position = at;
	}

	public static void Scene(string name) => Host.Scenes[name] = () => { };

	public static void Prefs(params object[] keysAndValues)
	{
		for (int i = 0; i < keysAndValues.Length; i += 2)
			if (keysAndValues[i + 1] is string s) PlayerPrefs.SetString((string)keysAndValues[i], s);
			else PlayerPrefs.SetInt((string)keysAndValues[i], (int)keysAndValues[i + 1]);
	}
}
