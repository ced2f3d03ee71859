/*
 * Raises askeriButceSavas on the Cube object's OyunBasladi component while this button is held. A
 * press adds 0.01, and after 0.3 seconds Update adds 0.01 * hiz every frame, with hiz growing by
 * askeriButce / 8600 after each step. Release resets the hold.
 */
using UnityEngine;

[System.Serializable]
public class ClickMSagKucuk : MonoBehaviour {
	public int hizlanma;
	public float hiz;
	public float t;
	public OyunBasladi militaryBudget;
	public OyunBasladi yazdir;
	
	public virtual void Start (){
	}
	
	public virtual void Update(){
		if(hizlanma >= 1){
			t += Time.deltaTime;

			if(t >= 0.3f ){
				militaryBudget = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
				militaryBudget.askeriButceSavas = militaryBudget.askeriButceSavas + 0.01f * hiz;
				
				yazdir = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
				yazdir.yazdir = 1;
				
				hiz = hiz + militaryBudget.askeriButce / 8600;
			}
			
			// Caps the value at askeriButce. The cap runs only in Update, so a press step can
			// leave it up to 0.01 above the budget until the next frame.
			if(militaryBudget.askeriButceSavas >= militaryBudget.askeriButce){
				militaryBudget.askeriButceSavas = militaryBudget.askeriButce;
			}
		}
	}
	
	public virtual void OnMouseDown(){
		militaryBudget = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		militaryBudget.askeriButceSavas = militaryBudget.askeriButceSavas + 0.01f;
		yazdir = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		yazdir.yazdir = 1;
		hizlanma = 1;
	}
	
	public virtual void OnMouseUp(){
		hizlanma = 0;
		hiz = 0;
		t = 0;
	}
}
