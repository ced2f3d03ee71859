/*
 * Enables the Kilit2 collider on a short tap, only while Cube's oyunBasladi is 0. Press starts a
 * timer, and release checks the elapsed time and resets it.
 */
using System;
using UnityEngine;

[Serializable]
public class Kilit2OzelAktif : MonoBehaviour {
	public BoxCollider kilitC;
	public OyunBasladi oyunbasladi;
	public int basla;
	public float t;
	public void Start () {
	}
	
	public void Update () {
		if (basla == 1) t += Time.deltaTime;
	}
	
	public void OnMouseDown () {
		oyunbasladi = ((OyunBasladi)(GameObject.Find("Cube")).gameObject.GetComponent(typeof(OyunBasladi)));
		if (oyunbasladi.oyunBasladi == 0) basla = 1;
	}
	
	public void OnMouseUp () {
		oyunbasladi = ((OyunBasladi)(GameObject.Find("Cube")).gameObject.GetComponent(typeof(OyunBasladi)));
		// A hold of 0.05 seconds passes and enables the collider; a hold of 0.3 seconds does not.
		if (oyunbasladi.oyunBasladi == 0 && !(t > 0.1f)) {
			kilitC = ((BoxCollider)(GameObject.Find("Kilit2")).gameObject.GetComponent(typeof(BoxCollider)));
			kilitC.collider.enabled = true;
		}
		basla = 0;
		t = 0;
	}
	
	public void Main () {
	}
}
