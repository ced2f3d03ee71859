/*
 * Toggles background music when this check box is released. A flag of 0 shows the tick, stores 1
 * and plays the AudioSource on MapNano. Any other value hides the tick, stores 0 and pauses that
 * source.
 */
using UnityEngine;

[System.Serializable]
public class ClickCheckMusic : MonoBehaviour {
	public int optionsMusicOnOff;
	public AudioSource clickMusic;
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	public virtual void  OnMouseUp (){
		clickMusic = (AudioSource)GameObject.Find("MapNano").gameObject.GetComponent(typeof(AudioSource));
		if(optionsMusicOnOff == 0){
			this.renderer.enabled = true;
			optionsMusicOnOff = 1;
			clickMusic.audio.Play ();
		}else{
			this.renderer.enabled = false;
			optionsMusicOnOff = 0;
			clickMusic.audio.Pause ();
		}
	}
}
