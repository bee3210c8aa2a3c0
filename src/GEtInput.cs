/*
 * Saves the name passed to GetInput under the PlayerName preference and logs the stored value
 * back.
 */
using UnityEngine;
using UnityEngine.UI;

public class GEtInput : MonoBehaviour 
{
	[SerializeField]
	InputField input;
	// Use this for initialization
	void Start () 
	{	
	}

	public void GetInput(string name)
	{
		PlayerPrefs.SetString("PlayerName", name);
		
		Debug.Log(PlayerPrefs.GetString("PlayerName"));
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}
