// A small working replacement for the iTween animation library, written from its callers: Hash,
// MoveTo, MoveFrom, ScaleTo, PunchScale, FadeTo and EaseType. Each tween runs linearly over its
// "time" seconds on the Host clock, as a component on the GameObject it moves.
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Hash keeps pairs only and drops an odd trailing argument, where iTween's own Hash logs an error
/// and returns null.
/// </summary>
public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInCubic, easeInExpo, easeOutSine, easeOutElastic, spring }

	Action<float> step;
	float duration, elapsed;

	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	static float Arg(Hashtable args, string key, float otherwise) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;

	static Vector3 Target(Hashtable args, Vector3 from) => new Vector3(Arg(args, "x", from.x), Arg(args, "y", from.y), Arg(args, "z", from.z));

	static void Run(GameObject target, float time, Action<float> step)
	{
		var tween = target.AddComponent<iTween>();
		tween.duration = time;
		tween.step = step;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		step(duration > 0 ? Math.Min(1, elapsed / duration) : 1);
		if (elapsed >= duration) Destroy(this);
	}

	static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * t;

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.position, to = Target(args, from);
		Run(target, Arg(args, "time", 1), t => target.transform.position = Lerp(from, to, t));
	}

	public static void MoveFrom(GameObject target, Hashtable args)
	{
		Vector3 to = target.transform.position, from = Target(args, to);
		target.transform.position = from;
		Run(target, Arg(args, "time", 1), t => target.transform.position = Lerp(from, to, t));
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.localScale, to = Target(args, from);
		Run(target, Arg(args, "time", 1), t => target.transform.localScale = Lerp(from, to, t));
	}

	public static void PunchScale(GameObject target, Hashtable args)
	{
		Vector3 rest = target.transform.localScale, amount = new Vector3(Arg(args, "x", 0), Arg(args, "y", 0), Arg(args, "z", 0));
		Run(target, Arg(args, "time", 1), t => target.transform.localScale = rest + amount * (float)(Math.Sin(t * 2 * Math.PI) * (1 - t)));
	}

	/// <summary>
	/// Only a GUITexture or GUIText on this object is faded, where iTween's FadeTo also fades
	/// renderer materials and, by default, the children.
	/// </summary>
	public static void FadeTo(GameObject target, float alpha, float time)
	{
		GUITexture texture = target.GetComponent<GUITexture>();
		GUIText text = target.GetComponent<GUIText>();
		float textureFrom = texture ? texture.color.a : 0, textFrom = text ? text.color.a : 0;
		Run(target, time, t =>
		{
			if (texture) texture.color = new Color(texture.color.r, texture.color.g, texture.color.b, textureFrom + (alpha - textureFrom) * t);
			if (text) text.color = new Color(text.color.r, text.color.g, text.color.b, textFrom + (alpha - textFrom) * t);
		});
	}
}
