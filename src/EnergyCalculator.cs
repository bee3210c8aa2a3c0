/*
 * Refills energy over time on a single instance that persists across scenes. While Energy is below
 * 10, one point is added every SecondsForOneEnergy seconds, counting the time that passed while the
 * game was closed from the date kept in PlayerPrefs. A first run, with no date kept yet, starts
 * full. CountDownTimer shows the minutes and seconds left to the next point.
 */
using UnityEngine;
using System;

public class EnergyCalculator : MonoBehaviour {

	public static EnergyCalculator Instance;

	public int SecondsForOneEnergy = 300;

	private DateTime currentDate;
	private DateTime oldDate;

	private int TotalSeconds;
	public static string CountDownTimer;

	void Awake()
	{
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

	void Start () 
	{
		if(!PlayerPrefs.HasKey("EnergyOldDate"))
		{
			PlayerPrefs.SetInt("Energy", 10);
		}
		else
		{
			// The seconds that were left when the date was kept, less the time away.
			oldDate = DateTime.FromBinary(Convert.ToInt64(PlayerPrefs.GetString("EnergyOldDate")));
			TotalSeconds = PlayerPrefs.GetInt("EnergyTotalSeconds") - (int)(DateTime.Now - oldDate).TotalSeconds;
		}
		Refill();

		InvokeRepeating("CountDown", 1f, 1f);
	}

	void CountDown()
	{
		TotalSeconds--;
		Refill();
	}

	void Refill()
	{
		while(TotalSeconds <= 0 && PlayerPrefs.GetInt("Energy") < 10)
		{
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") + 1);
			TotalSeconds += SecondsForOneEnergy;
		}
		// A full store waits a whole period once a point is spent.
		if(PlayerPrefs.GetInt("Energy") >= 10)
		{
			TotalSeconds = SecondsForOneEnergy;
		}

		CountDownTimer = (TotalSeconds / 60).ToString("00") + ":" + (TotalSeconds % 60).ToString("00");

		currentDate = DateTime.Now;
		PlayerPrefs.SetString("EnergyOldDate", currentDate.ToBinary().ToString());
		PlayerPrefs.SetInt("EnergyTotalSeconds", TotalSeconds);
	}
}
