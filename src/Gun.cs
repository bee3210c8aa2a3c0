/*
 * The gun, on the object tagged "Gun". TempboolMove is true while the scope is zoomed in:
 * GunHanddle.Zoom sets it, and TouchController then moves the aim finely and lets it drift.
 */
using UnityEngine;

public class Gun : MonoBehaviour {

	public static bool TempboolMove;
}
