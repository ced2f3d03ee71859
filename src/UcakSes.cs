/*
 * Gives the same feedback on mouse press as LightSes, but the sound comes from the AudioSource on
 * MenuLOADSAVAS; sound and vibration each play only when their DontDestroy setting is 1.
 */
using UnityEngine;

public class UcakSes : MonoBehaviour {
	public AudioSource clickSound;
	public DontDestroy dontDestroyDegerler;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){
		dontDestroyDegerler = GameObject.FindGameObjectWithTag("DontDestroy").gameObject.GetComponent(typeof(DontDestroy)) as DontDestroy;
		if (dontDestroyDegerler.sound == 1) {
			clickSound = GameObject.Find("MenuLOADSAVAS").gameObject.GetComponent(typeof(AudioSource)) as AudioSource;
			clickSound.audio.Play();
		}
		if (dontDestroyDegerler.vibration == 1) {
		Handheld.Vibrate();
		}
	}
}
