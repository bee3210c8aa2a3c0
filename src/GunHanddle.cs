/*
 * Handles the gun. Zoom turns the scope on and off, and while it is on the FPS camera's field of
 * view follows the zoom slider. Shoot fires along the main camera's view, which TouchController
 * keeps on the aim, and the animal it hits dies.
 */
using UnityEngine;

public class GunHanddle : MonoBehaviour {

	public Camera FpsCamera;

	float NormalFieldOfView;

	void Start () {
		Gun.TempboolMove = false;
		NormalFieldOfView = FpsCamera.fieldOfView;
	}

	void Update () {
		if (Gun.TempboolMove) {
			FpsCamera.fieldOfView = GameObject.Find ("SliderObj").GetComponent<vSliderRam> ().outputValue;
		}
	}

	public void Zoom () {
		Gun.TempboolMove = !Gun.TempboolMove;
		if (!Gun.TempboolMove) {
			FpsCamera.fieldOfView = NormalFieldOfView;
		}
	}

	public void Shoot () {
		RaycastHit hit;
		if (Physics.Raycast (new Ray (Camera.main.transform.position, Camera.main.transform.forward), out hit) && hit.collider.GetComponent<mysc> ()) {
			hit.collider.GetComponent<mysc> ().Die ();
		}
	}
}
