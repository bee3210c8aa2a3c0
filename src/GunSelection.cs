/*
 * The gun-selection screen. GunUpgrade's Escape reads ToWhichScenePlayerMoved to return here.
 */
using UnityEngine;

public class GunSelection : MonoBehaviour {

	public static string ToWhichScenePlayerMoved;
}
