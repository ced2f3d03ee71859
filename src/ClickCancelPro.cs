/*
 * Switches from the PRO confirmation dialog back to the properties menu when the mouse is
 * released. OnMouseUp first hides the PRO panel and disables its Yes and Cancel buttons. It then
 * shows the properties panel and its Okay button, and turns on the colliders of the sound, music
 * and PRO check boxes. The sound and music tick meshes are shown only when their ClickCheckSound
 * and ClickCheckMusic components hold 1, so the tick matches the stored toggle.
 */
using UnityEngine;

[System.Serializable]
public class ClickCancelPro : MonoBehaviour {
	public MeshRenderer options;
	public MeshRenderer okayOptions;
	public BoxCollider okayOptionsBc;
	public MeshRenderer checkBoxSound;
	public BoxCollider checkBoxSoundBc;
	public MeshRenderer checkBoxMusic;
	public BoxCollider checkBoxMusicBc;
	public BoxCollider checkBoxProBc;
	public MeshRenderer menuPro;
	public MeshRenderer yesPro;
	public BoxCollider yesProBc;
	public MeshRenderer cancelPro;
	public BoxCollider cancelProBc;
	public ClickCheckSound optionsSoundOnOff;
	public ClickCheckMusic optionsMusicOnOff;
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	/// <summary>
	/// The PRO buttons lose their colliders as well as their renderers, so they cannot be clicked
	/// while the properties menu is showing.
	/// </summary>
	public virtual void  OnMouseUp (){
		menuPro = (MeshRenderer)GameObject.Find("MenuPRO").gameObject.GetComponent(typeof(MeshRenderer));
		menuPro.renderer.enabled = false;
		
		yesPro = (MeshRenderer)GameObject.Find("YesPro").gameObject.GetComponent(typeof(MeshRenderer));
		yesPro.renderer.enabled = false;
		yesProBc = (BoxCollider)GameObject.Find("YesPro").gameObject.GetComponent(typeof(BoxCollider));
		yesProBc.collider.enabled = false;
		
		cancelPro = (MeshRenderer)GameObject.Find("CancelPro").gameObject.GetComponent(typeof(MeshRenderer));
		cancelPro.renderer.enabled = false;
		cancelProBc = (BoxCollider)GameObject.Find("CancelPro").gameObject.GetComponent(typeof(BoxCollider));
		cancelProBc.collider.enabled = false;
		
		options = (MeshRenderer)GameObject.Find("MenuPROPERTIES").gameObject.GetComponent(typeof(MeshRenderer));
		options.renderer.enabled = true;
		
		okayOptions = (MeshRenderer)GameObject.Find("OkayProperties").gameObject.GetComponent(typeof(MeshRenderer));
		okayOptions.renderer.enabled = true;
		okayOptionsBc = (BoxCollider)GameObject.Find("OkayProperties").gameObject.GetComponent(typeof(BoxCollider));
		okayOptionsBc.collider.enabled = true;
				
		checkBoxSoundBc = (BoxCollider)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(BoxCollider));
		checkBoxSoundBc.collider.enabled = true;
		
		checkBoxMusicBc = (BoxCollider)GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(BoxCollider));
		checkBoxMusicBc.collider.enabled = true;
		
		// The PRO check box only gets its collider back, and its renderer is left as it is. The
		// sound and music boxes below also have their tick renderer set from their stored flags.
		checkBoxProBc = (BoxCollider)GameObject.Find("CheckBoxPro").gameObject.GetComponent(typeof(BoxCollider));
		checkBoxProBc.collider.enabled = true;
		
		// Only the value 1 turns the tick on. For any other value the renderer is not touched
		// here, so a tick hidden earlier stays hidden.
		optionsSoundOnOff = (ClickCheckSound)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(ClickCheckSound));
		if(optionsSoundOnOff.optionsSoundOnOff == 1){
			checkBoxSound = (MeshRenderer)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(MeshRenderer));
			checkBoxSound.renderer.enabled = true;
		}
		
		optionsMusicOnOff = (ClickCheckMusic)GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(ClickCheckMusic));
		if(optionsMusicOnOff.optionsMusicOnOff == 1){
			checkBoxMusic = (MeshRenderer)GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(MeshRenderer));
			checkBoxMusic.renderer.enabled = true;
		}
	}
}
