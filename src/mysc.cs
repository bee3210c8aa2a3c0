/*
 * The animal. Status is the animal of the level being played; when it dies,
 * ForTheIntroLevelAnimDead turns true and IntroScript ends the tutorial.
 */
using UnityEngine;

public class mysc : MonoBehaviour {

	public static mysc Status;

	public bool ForTheIntroLevelAnimDead;

	void Awake () {
		Status = this;
	}

	public void Die () {
		ForTheIntroLevelAnimDead = true;
	}
}
