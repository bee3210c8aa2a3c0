/*
 * Holds the flag that is set while a level is being failed; TouchController skips the zoom slider
 * meanwhile.
 */
using UnityEngine;

public class MakeLevelFail : MonoBehaviour {

	public static bool makingfail;
}
