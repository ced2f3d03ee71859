/*
 * Closes the new-game confirmation dialog when this object is clicked. It hides the dialog panel
 * and its Yes and Cancel buttons, and turns off both buttons' box colliders so they stop receiving
 * clicks.
 */
using UnityEngine;

[System.Serializable]
public class ClickCancelNewGame : MonoBehaviour {
	public MeshRenderer menuNewGame;
	public MeshRenderer yesNew;
	public BoxCollider yesNewBc;
	public MeshRenderer cancelNew;
	public BoxCollider cancelNewBc;
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	/// <summary>
	/// OnMouseUp runs on the release of a press that began on this object's collider. Each
	/// GameObject.Find looks up a scene object by its exact name and only finds active objects. If
	/// a name is missing, the chained access throws and the remaining steps are skipped.
	/// </summary>
	public virtual void  OnMouseUp (){
		menuNewGame = (MeshRenderer)GameObject.Find("MenuNEWGAME").gameObject.GetComponent(typeof(MeshRenderer));
		menuNewGame.renderer.enabled = false;
		
		yesNew = (MeshRenderer)GameObject.Find("YesNew").gameObject.GetComponent(typeof(MeshRenderer));
		yesNew.renderer.enabled = false;
		yesNewBc = (BoxCollider)GameObject.Find("YesNew").gameObject.GetComponent(typeof(BoxCollider));
		yesNewBc.collider.enabled = false;
		
		cancelNew = (MeshRenderer)GameObject.Find("CancelNew").gameObject.GetComponent(typeof(MeshRenderer));
		cancelNew.renderer.enabled = false;
		cancelNewBc = (BoxCollider)GameObject.Find("CancelNew").gameObject.GetComponent(typeof(BoxCollider));
		cancelNewBc.collider.enabled = false;
	}
	
}
