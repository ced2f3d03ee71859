using UnityEngine;

[System.Serializable]
public class ConnectCopy : MonoBehaviour {
	public int basla;
	public Transform rotationSoldier;
	
	// Use this for initialization
	 void Start () {
	
	}
	
	// Update is called once per frame
	 void Update () {
		
		if(basla == 1){	
			rotationSoldier = (Transform)GameObject.Find("ConnectionOfSoldiers").gameObject.GetComponent(typeof(Transform)); 		
			Vector3 aci = transform.localEulerAngles;
			aci.y = rotationSoldier.localEulerAngles.y-90;
			transform.localEulerAngles = aci;	
		}
	}
}
