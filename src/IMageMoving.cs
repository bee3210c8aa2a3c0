using UnityEngine;
using UnityEngine.Advertisements;
using Facebook.Unity;

public class IMageMoving : MonoBehaviour
{
	private float xdiff;
	private float ydiff;
	private float initx;
	private float inity;

	public static bool onpress = false;
	private bool isMoving = false;
	private float offset = 0f;
	private float offset1 = 0f;
	public float MinValue;
	public float MaxValue;
	void Start ()
	{

	}

	void Scroll ()
	{
		#if UNITY_ANDROID
		if ( Input.touchCount > 0)
		{
		    Touch touch = Input.GetTouch(0);
		    if(touch.phase == TouchPhase.Began)
		    {
		        onpress = true;
		        initx = touch.position.x;
		        inity = touch.position.y;
		    }

		    if(touch.phase == TouchPhase.Moved)
		    {
		        xdiff = touch.position.x - initx;
		        initx = touch.position.x;
		        offset = xdiff * 0.015f;
		        ydiff = touch.position.y - inity;
		        inity = touch.position.y;
		        offset1 = ydiff*0.015f;
		        Vector2 moving = new Vector3(transform.position.x + offset, transform.position.y + offset1, transform.position.z);


		        moving.x = Mathf.Clamp(moving.x, -7.5f, -2.575f);

		        moving.y = Mathf.Clamp(moving.y, 2.420481f, 7.46f);

		        transform.position = new Vector3(moving.x, moving.y, transform.position.z);
		    }
		    if(touch.phase == TouchPhase.Ended)
		    {
		        onpress = false;
		    }
		}
		#endif
	}

	void Update ()
	{
		Scroll();
	}
}
