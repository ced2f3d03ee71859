/*
 * On mouse press, moves the object named ShockWave onto this object, makes it visible and sets its
 * t to 0, restarting its 3 by 3 frame animation, which runs while t is below 0.36 seconds.
 */
using UnityEngine;

public class ClickShockWave : MonoBehaviour {
	
	public ShockWave shockWaveS;
	public MeshRenderer shockWaveMR;
	public Transform shockWaveT;
	
// Use this for initialization
	void Start () {
		
	}
	
// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		
		shockWaveT =GameObject.Find("ShockWave").gameObject.GetComponent(typeof(Transform)) as Transform;
		// The three assignments copy x, then y, then z, together giving ShockWave this object's
		// world position.
		shockWaveT.transform.position = new Vector3(transform.position.x, shockWaveT.transform.position.y, shockWaveT.transform.position.z);
		shockWaveT.transform.position = new Vector3(shockWaveT.transform.position.x, transform.position.y, shockWaveT.transform.position.z);
		shockWaveT.transform.position = new Vector3(shockWaveT.transform.position.x, shockWaveT.transform.position.y, transform.position.z);
		
		shockWaveMR = GameObject.Find("ShockWave").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		shockWaveMR.renderer.enabled = true;
		
		shockWaveS =GameObject.Find("ShockWave").gameObject.GetComponent(typeof(ShockWave)) as ShockWave;
		shockWaveS.t = 0;
		
	}
}
