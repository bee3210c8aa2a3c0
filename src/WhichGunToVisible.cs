/*
 * Chooses the weapon model to show at scene start. All Guns entries are hidden first, and the
 * intro gun is shown. A saved SelectedGunNumeberIs of 1 to 8 then activates Guns entry number
 * minus one and hides the intro gun; any other value leaves only the intro gun visible.
 */
using UnityEngine;

public class WhichGunToVisible : MonoBehaviour {
	
	
	public GameObject Introgun;
	
	public GameObject[] Guns;
	
	// Use this for initialization
	void Start () {
		
		Introgun.gameObject.SetActive(true);
		MakeGunsfalse();
		// A saved 1 is advanced to 2, so this branch runs once. The intro gun is already active
		// here, so the branch only logs and updates the flag.
		if(PlayerPrefs.GetInt("IntroLevelIsDone") == 1)
		{
			Debug.Log("Intro Level is Not Done") ;
			Introgun.gameObject.SetActive(true);
			
			PlayerPrefs.SetInt("IntroLevelIsDone" , 2);
		}
		
		// Number n reads Guns[n - 1], so Guns needs at least as many entries as the highest number
		// saved.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 1)
		{
			Debug.Log("1");
			MakeGunsfalse();
			Guns[0].gameObject.SetActive(true);
		Introgun.gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 2)
		{
			Debug.Log("2");
			MakeGunsfalse();
			Guns[1].gameObject.SetActive(true);
			Introgun.gameObject.SetActive(false);
			
		}
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 3)
		{
			Debug.Log("3");
			MakeGunsfalse();
			Guns[2].gameObject.SetActive(true);
			Introgun.gameObject.SetActive(false);
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 4)
		{
			Debug.Log("4");
			MakeGunsfalse();
			Guns[3].gameObject.SetActive(true);
			Introgun.gameObject.SetActive(false);
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 5)
		{
			Debug.Log("5");
			MakeGunsfalse();
			Guns[4].gameObject.SetActive(true);
			Introgun.gameObject.SetActive(false);
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 6)
		{
			Debug.Log("6");
			MakeGunsfalse();
			Guns[5].gameObject.SetActive(true);
			Introgun.gameObject.SetActive(false);
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 7)
		{
			Debug.Log("7");
			MakeGunsfalse();
			Guns[6].gameObject.SetActive(true);
			Introgun.gameObject.SetActive(false);
			
		}
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 8)
		{
			Debug.Log("8");
			MakeGunsfalse();
			Guns[7].gameObject.SetActive(true);
			Introgun.gameObject.SetActive(false);
			
		}
	}
	
	void MakeGunsfalse()
	{
		for (int i = 0; i < Guns.Length; i++)
		{
		Guns[i].gameObject.SetActive(false);
		}
	}
	
	
	// Update is called once per frame
	void Update () {
	}
}
