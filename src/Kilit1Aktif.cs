/*
 * On mouse release over this object, enables the BoxCollider of the object named Kilit1, so it can
 * receive clicks again.
 */
using System;
using UnityEngine;

[Serializable]
public class Kilit1Aktif : MonoBehaviour {
	public BoxCollider kilitC;
	public void Start () {
	}
	
	public void Update () {
	}
	
	public void OnMouseDown () {
	}
	
	public void OnMouseUp () {
		kilitC = ((BoxCollider)(GameObject.Find("Kilit1")).gameObject.GetComponent(typeof(BoxCollider)));
		kilitC.collider.enabled = true;
	}
	
	public void Main () {
	}
}
