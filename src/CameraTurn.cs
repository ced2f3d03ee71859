/*
 * Spins the object about its up axis at donusHizi degrees per second, and on start plays the Main
 * Camera's audio once when the shared DontDestroy settings have sound set to 1.
 */
using UnityEngine;

public class CameraTurn : MonoBehaviour {
	public float donusHizi = 2;
	public AudioSource clickSound;
	public DontDestroy dontDestroyDegerler;
	
	// Use this for initialization
	void Start () {
		dontDestroyDegerler = GameObject.FindGameObjectWithTag("DontDestroy").gameObject.GetComponent(typeof(DontDestroy)) as DontDestroy;
		if (dontDestroyDegerler.sound == 1) {
			clickSound = GameObject.Find("Main Camera").gameObject.GetComponent(typeof(AudioSource)) as AudioSource;
			clickSound.audio.Play();
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.up * donusHizi * Time.deltaTime);
	}
}
