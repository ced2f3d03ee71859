/*
 * On press, loads the player's and the selected enemy's war budgets into the BarMavi component on
 * the "BarMavi" object, which the bar then compares; the enemy is the object tagged with
 * ClickNWO.ulkeSirasi as a string.
 */
using UnityEngine;
[System.Serializable]
public class BattleClick:MonoBehaviour{
	public OyunBasladi senButce;
	public BarMavi butceler;
	public UlkeSirasi dusmanButce;
	public ClickNWO ulkeSirasi;


	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void OnMouseDown(){
			ulkeSirasi = (ClickNWO)GameObject.Find("NWO").gameObject.GetComponent(typeof(ClickNWO));
			dusmanButce = (UlkeSirasi)GameObject.FindGameObjectWithTag(ulkeSirasi.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
			senButce = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		butceler = (BarMavi)GameObject.Find("BarMavi").gameObject.GetComponent(typeof(BarMavi));
			butceler.senButce = senButce.askeriButceSavas;
			butceler.dusmanButce = dusmanButce.askeriButceSavas;
			
	}
	
}
