/*
 * Opens the save prompt on a mouse release. It shows MenuSAVE and makes the Save, No and
 * CancelSave buttons both visible and clickable.
 */
using System;

[Serializable]
public class ClickX : UnityEngine.MonoBehaviour
{
	
	public UnityEngine.MeshRenderer menuSave;	
	public UnityEngine.MeshRenderer saveM;
	public UnityEngine.BoxCollider saveBc;		
	public UnityEngine.MeshRenderer noM;
	public UnityEngine.BoxCollider noBc;
	
	public UnityEngine.MeshRenderer cancelM;
	public UnityEngine.BoxCollider cancelBc;
	
	
	
	public virtual void  Start()
	{		
		
    }	
	
	public virtual void  Update()
	{    }
	
	/// <summary>
	/// Nothing is hidden or disabled here, so whatever was on screen stays. Each button needs its
	/// collider as well as its renderer, because Unity's mouse events only reach objects with a
	/// collider.
	/// </summary>
	public virtual void  OnMouseUp()
	{
		menuSave = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MenuSAVE").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        menuSave.renderer.enabled = true;
		saveM = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Save").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        saveM.renderer.enabled = true;
		saveBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("Save").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        saveBc.collider.enabled = true;
		noM = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("No").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        noM.renderer.enabled = true;
		noBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("No").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        noBc.collider.enabled = true;
		cancelM = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("CancelSave").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        cancelM.renderer.enabled = true;
		cancelBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("CancelSave").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        cancelBc.collider.enabled = true;
		
		
		
	}
}
