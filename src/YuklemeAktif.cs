/*
 * At scene start, either resumes or starts fresh. If the key for country 1 is saved, it triggers
 * the Yukleme load loop on the Options object.
 */
using UnityEngine;

[System.Serializable]
public class YuklemeAktif : MonoBehaviour {
	public Yukleme basla;
	public BoxCollider kilit1;
	public DateYilAy dateYilAy;
	public DateYilAyBattle dateYilAyBattle;
	
	// Use this for initialization
	 void Start () {
		if(PlayerPrefs.HasKey("1ulkeSirasi"))
		{			
			basla = (Yukleme)GameObject.Find("Options").gameObject.GetComponent(typeof(Yukleme)); 		
			basla.basla = 1;		
		}		
		// With no save, Kilit1 is unlocked and both calendars start at month 1 of 2015.
		if(!PlayerPrefs.HasKey("1ulkeSirasi")){
							
						kilit1 = (BoxCollider)GameObject.Find("Kilit1").gameObject.GetComponent(typeof(BoxCollider));
						kilit1.collider.enabled = false;
						
						dateYilAy = (DateYilAy)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAy));
						dateYilAyBattle = (DateYilAyBattle)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAyBattle));
						dateYilAy.ay = 1;
						dateYilAy.yil = 2015;
						dateYilAyBattle.ay = 1;
						dateYilAyBattle.yil = 2015;
		}	
	}
	
	// Update is called once per frame
	 void Update () {
	}
}
