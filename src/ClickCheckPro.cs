/*
 * Toggles the vibration option when the mouse is released. It flips the check box tick and the
 * local flag, and copies the new 0 or 1 into the vibration field of the DontDestroy component.
 */
using UnityEngine;

[System.Serializable]
public class ClickCheckPro : MonoBehaviour {
	public int optionsVibrationOnOff;
	public DontDestroy dontDestroy;
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	/// <summary>
	/// Shows the tick as soon as the button is pressed. The release handler then decides whether it
	/// stays, and it hides the tick again if the flag was already 1.
	/// </summary>
	public virtual void  OnMouseDown (){
		this.renderer.enabled = true;
	}
	
	public virtual void  OnMouseUp (){
		dontDestroy = (DontDestroy)GameObject.FindGameObjectWithTag("DontDestroy").gameObject.GetComponent(typeof(DontDestroy));
		if(optionsVibrationOnOff == 0){
			this.renderer.enabled = true;
			optionsVibrationOnOff = 1;
			dontDestroy.vibration = 1;
		}else{
			this.renderer.enabled = false;
			optionsVibrationOnOff = 0;
			dontDestroy.vibration = 0;
		}
	}
}
