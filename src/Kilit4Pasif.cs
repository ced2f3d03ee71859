/*
 * On mouse release over this object, disables the BoxCollider of the object named Kilit4Ozel, not
 * Kilit4, so it ignores clicks.
 */
using System;
using UnityEngine;

[Serializable]
public class Kilit4Pasif : MonoBehaviour {
	public BoxCollider kilitC;
	public void Start () {
	}
	
	public void Update () {
	}
	
	public void OnMouseDown () {
	}
	
	public void OnMouseUp () {
		kilitC = ((BoxCollider)(GameObject.Find("Kilit4Ozel")).gameObject.GetComponent(typeof(BoxCollider)));
		kilitC.collider.enabled = false;
	}
	
	public void Main () {
	}
}
