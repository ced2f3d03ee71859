/*
 * On mouse release, shows the MenuPROPERTIES panel and its OkayProperties button, and enables the
 * colliders of the three checkboxes. It then reads each checkbox's own flag script and shows that
 * checkbox's renderer only when the flag is 1. Every reference is looked up by name at click time,
 * so the public fields are overwritten on each click. A renderer whose flag is not 1 is left as it
 * was, not hidden.
 */
using UnityEngine;

[System.Serializable]
public class ClickOptions : MonoBehaviour
{
	/// <summary>
	/// Replaced on every click by the lookup in OnMouseUp, so any value assigned in the Inspector
	/// is not the one used.
	/// </summary>
	public MeshRenderer options;
	
	public MeshRenderer okayOptions; public BoxCollider okayOptionsBc;
	
	/// <summary>
	/// These renderers are assigned only when the matching flag is 1. Otherwise each one keeps its
	/// previous value, which may still be unassigned.
	/// </summary>
	public MeshRenderer checkBoxSound;public BoxCollider checkBoxSoundBc;
	public MeshRenderer checkBoxMusic;public BoxCollider checkBoxMusicBc;
	public MeshRenderer checkBoxPro;public BoxCollider checkBoxProBc;
	
	/// <summary>
	/// Each field holds the script that owns the on/off flag for its checkbox. Each script is read
	/// from the same object whose collider and renderer are handled here.
	/// </summary>
	public ClickCheckSound optionsSoundOnOff;
	public ClickCheckMusic optionsMusicOnOff;
	public ClickCheckPro optionsVibrationOnOff;
	
	
	
	// Use this for initialization
	public void Start ()
	{

	}
	
	// Update is called once per frame
	public void Update ()
	{
		
	}
	
	/// <summary>
	/// A failed Find or GetComponent throws at that step. Steps before it stay applied and steps
	/// after it do not run.
	/// </summary>
	public void  OnMouseUp (){
		options              = (MeshRenderer)GameObject.Find("MenuPROPERTIES").gameObject.GetComponent(typeof(MeshRenderer));         options.renderer.enabled             = true;

		okayOptions          = (MeshRenderer)GameObject.Find("OkayProperties").gameObject.GetComponent(typeof(MeshRenderer));        okayOptions.renderer.enabled         = true;
		okayOptionsBc        = (BoxCollider)GameObject.Find("OkayProperties").gameObject.GetComponent(typeof(BoxCollider));          okayOptionsBc.collider.enabled       = true;
		
		// The colliders are enabled whatever the flags hold, so every checkbox can receive clicks
		// in either state.
		checkBoxSoundBc      = (BoxCollider)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(BoxCollider));           checkBoxSoundBc.collider.enabled     = true;
		checkBoxMusicBc      = (BoxCollider)GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(BoxCollider));           checkBoxMusicBc.collider.enabled     = true;
		checkBoxProBc        = (BoxCollider)GameObject.Find("CheckBoxPro").gameObject.GetComponent(typeof(BoxCollider));             checkBoxProBc.collider.enabled       = true;
		
		optionsSoundOnOff    = (ClickCheckSound)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(ClickCheckSound));
		// Only the value 1 shows the tick. Any other value, such as 0, leaves the renderer
		// untouched instead of turning it off.
		if(optionsSoundOnOff.optionsSoundOnOff == 1){
		checkBoxSound        = (MeshRenderer)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(MeshRenderer));       checkBoxSound.renderer.enabled        = true;
		}
		
		optionsMusicOnOff    = (ClickCheckMusic)GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(ClickCheckMusic));
		if(optionsMusicOnOff.optionsMusicOnOff == 1){
		checkBoxMusic        = (MeshRenderer)GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(MeshRenderer));       checkBoxMusic.renderer.enabled        = true;
		}
		
		optionsVibrationOnOff = (ClickCheckPro)GameObject.Find("CheckBoxPro").gameObject.GetComponent(typeof(ClickCheckPro));
		if(optionsVibrationOnOff.optionsVibrationOnOff == 1){
		checkBoxPro          = (MeshRenderer)GameObject.Find("CheckBoxPro").gameObject.GetComponent(typeof(MeshRenderer));         checkBoxPro.renderer.enabled         = true;
		}
	}
}
