/*
 * Counts down TimeToCallTheFreeGift once per second on a single instance that persists across
 * scenes. When the count reaches zero it stores 1 under CallFreeGift for other code to read.
 */
using UnityEngine;
using System;


public class FreeGiftScript : MonoBehaviour 
{
	public static FreeGiftScript Instance;
	int Timer = 60;	
	public bool TimerOn;
	
	#region From_EnergyCalculator
	private DateTime currentDate;
	private DateTime oldDate;	
	
	private int TotalSeconds;
	public static string CountDownTimer;
	#endregion
	
	public int TimeToCallTheFreeGift;
	
	public GameObject FreeGiftObj;
	public GameObject Test;
	
	public GameObject BG2;
	public GameObject BG3;
	public GameObject Freegiftbg1;
	public GameObject Freegift2;
	public GameObject ClaimBtn;
	public GameObject CloseBtn;
	
	public GameObject Header;
	public GameObject Footer;
	
	public GameObject ButtonsObj;

	public bool TempBool;
	
	void Awake()
	{
		// Only the first instance survives, so scene reloads cannot start a second countdown.
		if(Instance)
		{
			DestroyImmediate(transform.gameObject);
		}
		else
		{
			DontDestroyOnLoad(transform.gameObject);
			Instance = this;
		}
	}
	
	// Use this for initialization
	void Start () 
	{		
		TempBool = true;
		
		PlayerPrefs.SetInt("CallFreeGift", 0);
	}
	
	void CountDown()
	{
		TimeToCallTheFreeGift--;
	}
	
	void Update()
	{
		// Starting from Start's value of 0, the countdown begins on the first frame. TempBool then
		// stops the InvokeRepeating from being stacked on later frames.
		if(PlayerPrefs.GetInt("CallFreeGift") == 0 && TempBool)
		{
			InvokeRepeating("CountDown", 1f, 1f);
			
			TempBool = false;
		}
		
		// From an inspector value of 30, the count reaches 0 after about 30 seconds. This block
		// then runs every frame, rewriting the flag.
		if(TimeToCallTheFreeGift <= 0)
		{
			CancelInvoke("CountDown");			
			
			PlayerPrefs.SetInt("CallFreeGift", 1);					
		}	
		
		if(Input.GetMouseButtonUp(0))
		{		
  			
		}
		

	}	
}
