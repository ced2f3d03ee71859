/*
 * Holds one country's statistics in public fields and writes them to the info panel's TextMesh
 * labels on request. Update does nothing unless yazdir is 1. When it is, Update finds each label
 * by object name and formats the numbers into it. It derives a military tier, a digit and a bar
 * from askeriButce, and a nationalism bar from milliyetcilik. It then resets yazdir to 0, so the
 * labels are written once per request. Code that changes these fields must set yazdir to 1 again
 * for the panel to show the new values. The oyunBasladi flag is set to 1 by ClickYesSelectOnay
 * when a country is confirmed.
 */
using System;
using Boo.Lang;
using UnityEngine;


[Serializable]
public class OyunBasladi : MonoBehaviour
{
	public int oyunBasladi;

	public int yedekYukleme;

	/// <summary>
	/// Refresh request: 1 makes the next Update write every label once, after which Update puts it
	/// back to 0.
	/// </summary>
	public int yazdir;

	public string nameOfCountry;

	public int ulkeSirasi;

	public float askeriButce;

	public float askeriButceOrjinal;

	public float askeriButceSavas;

	/// <summary>
	/// Rederived from askeriButce on each refresh; the tier text is also matched exactly further
	/// down.
	/// </summary>
	public string askeriGuc;

	public float devrimOlasiligi;

	public float milliyetcilik;

	public float dogumOrani;

	public float ekonomikGuc;

	public float enerjiKaynaklari;

	public float guvenilirlik;

	public float silahlanma;

	public float population;

	public float populationW;

	public TextMesh nameOfCountryTM;

	public TextMesh ulkeSirasiTM;

	public TextMesh askeriButceTM;

	public TextMesh askeriButceSavasTM;

	public TextMesh askeriGucTM;

	public TextMesh askeriSeviyeTM;

	public TextMesh askeriSayiTM;

	public TextMesh devrimOlasiligiTM;

	public TextMesh milliyetcilikTM;

	public TextMesh milliyetcilikSeviyeTM;

	public TextMesh dogumOraniTM;

	public TextMesh ekonomikGucTM;

	public TextMesh enerjiKaynaklariTM;

	public TextMesh guvenilirlikTM;

	public TextMesh silahlanmaTM;

	public TextMesh populationTM;

	public TextMesh populationWTM;

	public float endTurn;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (yazdir == 1)
		{
			nameOfCountryTM = (TextMesh)GameObject.Find("Name").gameObject.GetComponent(typeof(TextMesh));
			nameOfCountryTM.text = nameOfCountry;
			devrimOlasiligiTM = (TextMesh)GameObject.Find("Coup").gameObject.GetComponent(typeof(TextMesh));
			// "n0" rounds to a whole number with group separators, so 1234567.8 becomes
			// "1,234,568" under an English culture. "F2" keeps two decimals, so 12.5 becomes
			// "12.50". The separators follow the current culture.
			devrimOlasiligiTM.text = string.Empty + devrimOlasiligi.ToString("n0");
			ulkeSirasiTM = (TextMesh)GameObject.Find("UlkeSirasi").gameObject.GetComponent(typeof(TextMesh));
			ulkeSirasiTM.text = string.Empty + ulkeSirasi;
			askeriButceSavasTM = (TextMesh)GameObject.Find("Budget").gameObject.GetComponent(typeof(TextMesh));
			askeriButceSavasTM.text = string.Empty + askeriButceSavas.ToString("F2");
			askeriButceTM = (TextMesh)GameObject.Find("BudgetLimit").gameObject.GetComponent(typeof(TextMesh));
			askeriButceTM.text = string.Empty + askeriButce.ToString("F2");
			ekonomikGucTM = (TextMesh)GameObject.Find("EconomicPower").gameObject.GetComponent(typeof(TextMesh));
			ekonomikGucTM.text = string.Empty + ekonomikGuc.ToString("n0");
			enerjiKaynaklariTM = (TextMesh)GameObject.Find("Energy").gameObject.GetComponent(typeof(TextMesh));
			enerjiKaynaklariTM.text = string.Empty + enerjiKaynaklari.ToString("n0");
			silahlanmaTM = (TextMesh)GameObject.Find("Armed").gameObject.GetComponent(typeof(TextMesh));
			silahlanmaTM.text = string.Empty + silahlanma.ToString("n0");
			dogumOraniTM = (TextMesh)GameObject.Find("Birth").gameObject.GetComponent(typeof(TextMesh));
			dogumOraniTM.text = string.Empty + dogumOrani.ToString("n0");
			milliyetcilikTM = (TextMesh)GameObject.Find("Nationalism").gameObject.GetComponent(typeof(TextMesh));
			milliyetcilikTM.text = string.Empty + milliyetcilik.ToString("n0");
			populationTM = (TextMesh)GameObject.Find("CPopulation").gameObject.GetComponent(typeof(TextMesh));
			populationTM.text = string.Empty + population.ToString("n0");
			populationWTM = (TextMesh)GameObject.Find("WPopulation").gameObject.GetComponent(typeof(TextMesh));
			populationWTM.text = string.Empty + populationW.ToString("n0");
			// The bands are [0,8), [8,16), [16,32), [32,75) and 75 or more, and they do not
			// overlap, so any non-negative budget sets exactly one tier; for example, 20 gives
			// MIDDLE POWER. A negative budget matches no band, and askeriGuc keeps whatever it
			// held before.
			if (!(askeriButce < 0) && !(askeriButce >= 8))
			{
				askeriGuc = "SMALL POWER";
			}
			if (!(askeriButce < 8) && !(askeriButce >= 16))
			{
				askeriGuc = "REGIONAL POWER";
			}
			if (!(askeriButce < 16) && !(askeriButce >= 32))
			{
				askeriGuc = "MIDDLE POWER";
			}
			if (!(askeriButce < 32) && !(askeriButce >= 75))
			{
				askeriGuc = "GREAT POWER";
			}
			if (!(askeriButce < 75))
			{
				askeriGuc = "SUPER POWER";
			}
			askeriGucTM = (TextMesh)GameObject.Find("MilitaryPowerYazi").gameObject.GetComponent(typeof(TextMesh));
			askeriGucTM.text = askeriGuc;
			askeriSeviyeTM = (TextMesh)GameObject.Find("MilitaryPowerSeviye").gameObject.GetComponent(typeof(TextMesh));
			askeriSayiTM = (TextMesh)GameObject.Find("MilitaryPower").gameObject.GetComponent(typeof(TextMesh));
			// Each tier text sets its own bar string and a digit from 1 to 5. The checks compare
			// against the exact strings assigned above, so renaming a tier needs both places
			// changed. If askeriGuc matches none of them, both labels keep their old text.
			if (askeriGuc == "SUPER POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "5";
			}
			if (askeriGuc == "GREAT POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "4";
			}
			if (askeriGuc == "REGIONAL POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "3";
			}
			if (askeriGuc == "MIDDLE POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "2";
			}
			if (askeriGuc == "SMALL POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIII";
				askeriSayiTM.text = "1";
			}
			milliyetcilikSeviyeTM = (TextMesh)GameObject.Find("NationalismSeviye").gameObject.GetComponent(typeof(TextMesh));
			// Later checks overwrite earlier ones, so the highest threshold reached wins. Each
			// full 10 points lengthens the bar, and 100 or more gives the longest bar. For
			// example, 47 passes the 10, 20, 30 and 40 checks and shows the bar for 40; anything
			// below 10 clears the label.
			if (milliyetcilik < 10)
			{
				milliyetcilikSeviyeTM.text = string.Empty;
			}
			if (!(milliyetcilik < 10))
			{
				milliyetcilikSeviyeTM.text = "IIIII";
			}
			if (!(milliyetcilik < 20))
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIII";
			}
			if (!(milliyetcilik < 30))
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIII";
			}
			if (!(milliyetcilik < 40))
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIII";
			}
			if (!(milliyetcilik < 50))
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (!(milliyetcilik < 60))
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (!(milliyetcilik < 70))
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (!(milliyetcilik < 80))
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (!(milliyetcilik < 90))
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (!(milliyetcilik < 100))
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			// Without this reset, every frame would repeat all the Find lookups and text writes.
			yazdir = 0;
		}
	}

	public virtual void Main()
	{
	}
}
