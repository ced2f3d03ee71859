/*
 * Plays the AudioSource on the object named Kilit2 when this object is clicked, but only while the
 * ClickCheckSound on CheckBoxSound has optionsSoundOnOff set to 1.
 */
using UnityEngine;

public class UlkeSes : MonoBehaviour 
{
	public AudioSource clickSound;
	
	public ClickCheckSound  soundCheck;	

	void Start () 
	{
		
	}
	
	void Update () 
	{
		
	}
	
	void OnMouseDown()
	{
		soundCheck = GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof (ClickCheckSound)) as ClickCheckSound;
		
		if( soundCheck.optionsSoundOnOff == 1 )
		{
		clickSound = GameObject.Find("Kilit2").gameObject.GetComponent(typeof (AudioSource)) as AudioSource;
		clickSound.audio.Play();
		}
	}

}
