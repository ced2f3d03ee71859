using UnityEngine;

public class MermiLookAt : MonoBehaviour {
	
	public GameObject target;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		target = GameObject.Find("Main Camera");
		transform.LookAt(target.transform);
	}
	
}
