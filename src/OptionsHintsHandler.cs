/*
 * Mirrors the HintsOff preference, where 1 means checked, in the checkbox on this object and
 * writes it back when the checkbox changes.
 */
using UnityEngine;

public class OptionsHintsHandler : MonoBehaviour 
{
	/// <summary>
	/// The first OnActivate call is ignored, so only later changes write HintsOff.
	/// </summary>
	private bool FirstLoad = true;
	
	// Use this for initialization
	void Start () 
	{	
		if(PlayerPrefs.GetInt("HintsOff") == 1)
		{
			GetComponent<UICheckbox>().isChecked = true;
			print("It Should be Checked!!");
		}
		
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void OnActivate(bool IsChecked)
	{
		if(FirstLoad == false)
		{
			if(IsChecked == false)
			{
				PlayerPrefs.SetInt("HintsOff",0);
				print("hints on");
			}
			else
			{
				PlayerPrefs.SetInt("HintsOff",1);
				print("hints off");
			}
		}
		FirstLoad = false;
	}
}
