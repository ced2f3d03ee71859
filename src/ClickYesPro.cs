/*
 * On a mouse release, opens an external web page, closes the MenuPRO dialog and shows the
 * properties menu. That menu gets its OK button and the colliders of three checkboxes. The sound
 * and music boxes show their renderers only when the flag on their ClickCheckSound or
 * ClickCheckMusic component equals 1. The menu therefore reflects those settings as read at click
 * time.
 */
using System;

[Serializable]
public class ClickYesPro : UnityEngine.MonoBehaviour
{	
	public UnityEngine.MeshRenderer options;	
	public UnityEngine.MeshRenderer okayOptions;
	public UnityEngine.BoxCollider okayOptionsBc;
	public UnityEngine.MeshRenderer checkBoxSound;
	public UnityEngine.BoxCollider checkBoxSoundBc;
	
	public UnityEngine.MeshRenderer checkBoxMusic;
	public UnityEngine.BoxCollider checkBoxMusicBc;
	
	/// <summary>
	/// Only CheckBoxPro's collider is handled in this class; its renderer is never touched here.
	/// </summary>
	public UnityEngine.BoxCollider checkBoxProBc;
	
	public UnityEngine.MeshRenderer menuPro;		
	public UnityEngine.MeshRenderer yesPro;
	public UnityEngine.BoxCollider yesProBc;	
	public UnityEngine.MeshRenderer cancelPro;
	public UnityEngine.BoxCollider cancelProBc;
	
	/// <summary>
	/// Read only for its optionsSoundOnOff field, which belongs to the ClickCheckSound on
	/// CheckBoxSound.
	/// </summary>
	public ClickCheckSound optionsSoundOnOff;
	
	public ClickCheckMusic optionsMusicOnOff;
	
	public virtual void  Start()
	{
		
    }	
	
	public virtual void  Update()
	{    }
	
	public virtual void  OnMouseUp()
	{
		// The dialog changes below run right after this call returns, in the same call.
		UnityEngine.Application.OpenURL("http://unity3d.com/");
		
		// The pro dialog and both its buttons lose their renderer and their collider, so they are
		// neither seen nor clickable.
		menuPro = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MenuPRO").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        menuPro.renderer.enabled = false;
		yesPro = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("YesPro").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        yesPro.renderer.enabled = false;
		yesProBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("YesPro").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        yesProBc.collider.enabled = false;
		cancelPro = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("CancelPro").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        cancelPro.renderer.enabled = false;
		cancelProBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("CancelPro").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        cancelProBc.collider.enabled = false;
		
		options = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MenuPROPERTIES").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
		options.renderer.enabled = true;
		
		okayOptions = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("OkayProperties").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
		okayOptions.renderer.enabled = true;
		okayOptionsBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("OkayProperties").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
		okayOptionsBc.collider.enabled = true;
		
		// All three checkbox colliders are enabled whatever their state, so each box can be
		// clicked even while its renderer stays hidden.
		checkBoxSoundBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
		checkBoxSoundBc.collider.enabled = true;
		checkBoxMusicBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
		checkBoxMusicBc.collider.enabled = true;
		checkBoxProBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("CheckBoxPro").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
		checkBoxProBc.collider.enabled = true;		
		
		optionsSoundOnOff = (ClickCheckSound) UnityEngine.GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(ClickCheckSound)) ;        
		// Only the value 1 shows the sound box renderer. Any other value leaves the renderer as it
		// was, without disabling it, so a box shown earlier stays shown. checkBoxSound is assigned
		// only on this path.
		if(optionsSoundOnOff.optionsSoundOnOff == 1)
		{
			checkBoxSound = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
			checkBoxSound.renderer.enabled = true;
		}
		
		
		optionsMusicOnOff = (ClickCheckMusic) UnityEngine.GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(ClickCheckMusic)) ;        
		// Same rule for music: 1 shows CheckBoxMusic, and any other value leaves its renderer
		// unchanged.
		if(optionsMusicOnOff.optionsMusicOnOff == 1)
		{
			checkBoxMusic = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("CheckBoxMusic").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
			checkBoxMusic.renderer.enabled = true;
		}
		
	}
	
}
