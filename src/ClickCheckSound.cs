/*
 * Toggles the sound option when the mouse is released. A flag of 0 shows the tick and writes 1
 * both here and to the sound field of the DontDestroy component. Any other value hides the tick
 * and writes 0 to both.
 */
using UnityEngine;

[System.Serializable]
public class ClickCheckSound : MonoBehaviour {
	public int optionsSoundOnOff;
	public DontDestroy dontDestroy;
	
	public virtual void Start (){
	}
	
	public virtual void Update (){
	}
	
	public virtual void OnMouseUp (){
		dontDestroy = (DontDestroy)GameObject.FindGameObjectWithTag("DontDestroy").gameObject.GetComponent(typeof(DontDestroy));

		if(optionsSoundOnOff == 0){
			this.renderer.enabled = true;
			optionsSoundOnOff = 1;
			dontDestroy.sound = 1;
		}else{
			this.renderer.enabled = false;
			optionsSoundOnOff = 0;
			dontDestroy.sound = 0;
		}
	}
}
