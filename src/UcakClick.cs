using UnityEngine;

public class UcakClick : MonoBehaviour {
	
	public Puanlar puanlar;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		puanlar = GameObject.Find("MenuLOADSAVAS").gameObject.GetComponent(typeof(Puanlar)) as Puanlar;
		puanlar.puan = transform.position.y;
		puanlar.basla = 1;
		}
}
