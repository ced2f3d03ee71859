/*
 * Closes the quit prompt on mouse release by hiding the MenuQUIT, Yes and Cancel renderers, looked
 * up by name each time, reversing what ClickXBattle shows.
 */
using UnityEngine;

public class ClickBattleCancel : MonoBehaviour {
	public MeshRenderer menuQuit;
	public MeshRenderer yes;
	public BoxCollider yesC;
	public MeshRenderer cancel;
	public BoxCollider cancelC;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseUp () {
		
		menuQuit = GameObject.Find("MenuQUIT").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		menuQuit.renderer.enabled = false;
		
		yes = GameObject.Find("Yes").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		yes.renderer.enabled = false;
		
		yesC =GameObject.Find("Yes").gameObject.GetComponent(typeof(BoxCollider)) as BoxCollider;
		// The colliders are turned off as well, so the hidden Yes and Cancel buttons no longer
		// catch clicks.
		yesC.collider.enabled = false;
		
		cancel = GameObject.Find("Cancel").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		cancel.renderer.enabled = false;
		
		cancelC =GameObject.Find("Cancel").gameObject.GetComponent(typeof(BoxCollider)) as BoxCollider;
		cancelC.collider.enabled = false;
		
	}
}
