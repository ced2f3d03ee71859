/*
 * Closes the save prompt when the mouse is released. It hides the save menu panel and its Save, No
 * and Cancel buttons, and disables those three buttons' box colliders so no invisible but
 * clickable buttons remain.
 */
using UnityEngine;

[System.Serializable]
public class ClickCancelSave : MonoBehaviour {
	public MeshRenderer menuSave;
	public MeshRenderer saveM;
	public BoxCollider saveBc;
	public MeshRenderer noM;
	public BoxCollider noBc;
	public MeshRenderer cancelM;
	public BoxCollider cancelBc;
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	/// <summary>
	/// Each button is looked up twice by name, once for its MeshRenderer and once for its
	/// BoxCollider. A name missing from the scene makes the chained call throw, and the later steps
	/// do not run.
	/// </summary>
	public virtual void  OnMouseUp (){
		menuSave = (MeshRenderer)GameObject.Find("MenuSAVE").gameObject.GetComponent(typeof(MeshRenderer));
		menuSave.renderer.enabled = false;
		
		saveM = (MeshRenderer)GameObject.Find("Save").gameObject.GetComponent(typeof(MeshRenderer));
		saveM.renderer.enabled = false;
		saveBc = (BoxCollider)GameObject.Find("Save").gameObject.GetComponent(typeof(BoxCollider));
		saveBc.collider.enabled = false;
		
		noM = (MeshRenderer)GameObject.Find("No").gameObject.GetComponent(typeof(MeshRenderer));
		noM.renderer.enabled = false;
		noBc = (BoxCollider)GameObject.Find("No").gameObject.GetComponent(typeof(BoxCollider));
		noBc.collider.enabled = false;
		
		cancelM = (MeshRenderer)GameObject.Find("CancelSave").gameObject.GetComponent(typeof(MeshRenderer));
		cancelM.renderer.enabled = false;
		cancelBc = (BoxCollider)GameObject.Find("CancelSave").gameObject.GetComponent(typeof(BoxCollider));
		cancelBc.collider.enabled = false;
	}
}
