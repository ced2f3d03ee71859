/*
 * Keeps a one-time copy of UlkeSirasi values. On the first Update with yedekteMi 0, it copies
 * every listed field from the UlkeSirasi on the object of the same name. It then sets yedekteMi to
 * 1 so later frames keep that snapshot.
 */
using UnityEngine;
[System.Serializable]
public class YedekUlkeDegerleri : MonoBehaviour
{
	public int ulkeSirasi;
	public int anaKilit;
	public float askeriButceOrjinal10;
	public float askeriButce10;
	public float askeriButceSavas;
	public string askeriGuc5;
	public float devrimOlasiligi5;
	public float milliyetcilik10;
	public float dogumOrani10;
	public float ekonomikGuc5;
	public float enerjiKaynaklari6;
	public float guvenilirlik9;
	public float silahlanma6;
	public float population;
	public int yedekteMi;
	public UlkeSirasi ulkeDeger;
	public void Start()
	{
	}
	public void Update()
	{
		if (yedekteMi == 0)
		{
			// Finding by name returns the first object with this name, which need not be this one
			// if names repeat.
			ulkeDeger = (UlkeSirasi) GameObject.Find(gameObject.name).gameObject.GetComponent(typeof(UlkeSirasi));
			ulkeSirasi = ulkeDeger.ulkeSirasi;
			anaKilit = ulkeDeger.anaKilit;
			askeriButceOrjinal10 = ulkeDeger.askeriButceOrjinal10;
			askeriButce10 = ulkeDeger.askeriButce10;
			askeriButceSavas = ulkeDeger.askeriButceSavas;
			askeriGuc5 = ulkeDeger.askeriGuc5;
			devrimOlasiligi5 = ulkeDeger.devrimOlasiligi5;
			milliyetcilik10 = ulkeDeger.milliyetcilik10;
			dogumOrani10 = ulkeDeger.dogumOrani10;
			ekonomikGuc5 = ulkeDeger.ekonomikGuc5;
			enerjiKaynaklari6 = ulkeDeger.enerjiKaynaklari6;
			guvenilirlik9 = ulkeDeger.guvenilirlik9;
			silahlanma6 = ulkeDeger.silahlanma6;
			population = ulkeDeger.population;
			// Setting yedekteMi back to 0 takes a fresh snapshot on the next frame.
			yedekteMi = 1;
		}
	}
}
