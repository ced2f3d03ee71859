/*
 * Holds one country's statistics and sends them to shared scene objects when the country is
 * clicked. Before the game starts (the Cube's OyunBasladi.oyunBasladi is 0), a press starts a hold
 * timer, and a quick click copies every stat into the Cube component and shows the Select object.
 * After it starts (value 1), a press passes ulkeSirasi to the SubmitAlly, NWO and Battle handlers,
 * and the release fills the info panel's TextMeshes. Update fills the same panel once whenever
 * yazdir is 1. Each lookup uses GameObject.Find with a fixed name on every call, so those objects
 * must exist in the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class UlkeSirasi : MonoBehaviour
{
	/// <summary>
	/// Index of this country, passed to the click handlers and the Cube and shown on the panel
	/// through ulkeSirasiTM.
	/// </summary>
	public int ulkeSirasi;
	public int anaKilit;

	public float askeriButceOrjinal10;

	public float askeriButce10;

	/// <summary>
	/// Set on a quick pre-game click to a third of askeriButce10 and then copied to the Cube;
	/// Update shows it, but the panel refresh in OnMouseUp does not.
	/// </summary>
	public float askeriButceSavas;

	/// <summary>
	/// Tier label, compared by exact string with five tier names; any other value leaves the tier
	/// bar and digit showing their previous text.
	/// </summary>
	public string askeriGuc5;

	public float devrimOlasiligi5;

	/// <summary>
	/// Drives the nationalism bar, which rises one step for every 10 points.
	/// </summary>
	public float milliyetcilik10;

	public float dogumOrani10;

	public float ekonomikGuc5;

	public float enerjiKaynaklari6;

	public float guvenilirlik9;

	public float silahlanma6;

	public float population;

	public ClickSubmitAlly submitUlkeSirasi;

	public ClickNWO nwoUlkeSirasi;

	public ClickBattle battleUlkeSirasi;

	public ClickYesSelectOnay yesSelectOnayUlkeSirasi;

	public OyunBasladi cubeUlkeSirasi;

	public OyunBasladi oyunBasladi;

	public MeshRenderer select;

	public BoxCollider selectBc;

	public OyunBasladi nameOB;

	public OyunBasladi ulkeSirasiOB;

	public OyunBasladi askeriButceOB;

	public OyunBasladi askeriButceOrjinalOB;

	public OyunBasladi askeriButceSavasOB;

	public OyunBasladi askeriGucOB;

	public OyunBasladi devrimOlasiligiOB;

	public OyunBasladi milliyetcilikOB;

	public OyunBasladi dogumOraniOB;

	public OyunBasladi ekonomikGucOB;

	public OyunBasladi enerjiKaynaklariOB;

	public OyunBasladi guvenilirlikOB;

	public OyunBasladi silahlanmaOB;

	public OyunBasladi populationOB;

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

	public OyunBasladi populationWCube;

	/// <summary>
	/// One-shot flag: when it is 1, the next Update writes the panel and sets it back to 0.
	/// </summary>
	public int yazdir;

	/// <summary>
	/// Set to 1 by a pre-game press and cleared on release; while it is 1, Update adds frame time
	/// to t.
	/// </summary>
	public int basla;

	/// <summary>
	/// Seconds the current pre-game press has been held; OnMouseUp reads it to tell a click from a
	/// longer hold, then resets it.
	/// </summary>
	public float t;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Panel write for the whole country; each TextMesh is found again by name each time rather
		// than reused from the fields.
		if (yazdir == 1)
		{
			nameOfCountryTM = (TextMesh)GameObject.Find("Named").gameObject.GetComponent(typeof(TextMesh));
			nameOfCountryTM.text = base.gameObject.name;
			devrimOlasiligiTM = (TextMesh)GameObject.Find("Coupd").gameObject.GetComponent(typeof(TextMesh));
			devrimOlasiligiTM.text = devrimOlasiligi5.ToString("n0");
			ulkeSirasiTM = (TextMesh)GameObject.Find("UlkeSirasid").gameObject.GetComponent(typeof(TextMesh));
			ulkeSirasiTM.text = ulkeSirasi.ToString();
			askeriGucTM = (TextMesh)GameObject.Find("MilitaryPowerYazid").gameObject.GetComponent(typeof(TextMesh));
			askeriGucTM.text = askeriGuc5;
			askeriButceTM = (TextMesh)GameObject.Find("BudgetLimitd").gameObject.GetComponent(typeof(TextMesh));
			askeriButceTM.text = askeriButce10.ToString("F2");
			askeriButceSavasTM = (TextMesh)GameObject.Find("Budgetd").gameObject.GetComponent(typeof(TextMesh));
			askeriButceSavasTM.text = askeriButceSavas.ToString("F2");
			ekonomikGucTM = (TextMesh)GameObject.Find("EconomicPowerd").gameObject.GetComponent(typeof(TextMesh));
			ekonomikGucTM.text = ekonomikGuc5.ToString("n0");
			enerjiKaynaklariTM = (TextMesh)GameObject.Find("Energyd").gameObject.GetComponent(typeof(TextMesh));
			enerjiKaynaklariTM.text = enerjiKaynaklari6.ToString("n0");
			silahlanmaTM = (TextMesh)GameObject.Find("Armedd").gameObject.GetComponent(typeof(TextMesh));
			silahlanmaTM.text = silahlanma6.ToString("n0");
			dogumOraniTM = (TextMesh)GameObject.Find("Birthd").gameObject.GetComponent(typeof(TextMesh));
			dogumOraniTM.text = dogumOrani10.ToString("n0");
			milliyetcilikTM = (TextMesh)GameObject.Find("Nationalismd").gameObject.GetComponent(typeof(TextMesh));
			milliyetcilikTM.text = milliyetcilik10.ToString("n0");
			populationTM = (TextMesh)GameObject.Find("CPopulationd").gameObject.GetComponent(typeof(TextMesh));
			populationTM.text = population.ToString("n0");
			populationWCube = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			populationWTM = (TextMesh)GameObject.Find("WPopulationd").gameObject.GetComponent(typeof(TextMesh));
			// World population comes from the Cube component, not from this country.
			populationWTM.text = populationWCube.populationW.ToString("n0");
			askeriSeviyeTM = (TextMesh)GameObject.Find("MilitaryPowerSeviyed").gameObject.GetComponent(typeof(TextMesh));
			askeriSayiTM = (TextMesh)GameObject.Find("MilitaryPowerd").gameObject.GetComponent(typeof(TextMesh));
			// Each tier sets a bar ten characters longer than the tier below it, plus a digit from
			// 1 (SMALL POWER) to 5 (SUPER POWER).
			if (askeriGuc5 == "SUPER POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "5";
			}
			if (askeriGuc5 == "GREAT POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "4";
			}
			if (askeriGuc5 == "REGIONAL POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "3";
			}
			if (askeriGuc5 == "MIDDLE POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "2";
			}
			if (askeriGuc5 == "SMALL POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIII";
				askeriSayiTM.text = "1";
			}
			milliyetcilikSeviyeTM = (TextMesh)GameObject.Find("NationalismSeviyed").gameObject.GetComponent(typeof(TextMesh));
			// The checks run in order and each one overwrites the last, so the highest threshold
			// reached wins, giving five bar characters per 10 points. For example, 47 passes the
			// 10, 20, 30 and 40 checks, so the bar ends with 20 characters; anything below 10
			// leaves it blank, and 100 or more gives 50.
			if (milliyetcilik10 < 10)
			{
				milliyetcilikSeviyeTM.text = string.Empty;
			}
			if (milliyetcilik10 >= 10)
			{
				milliyetcilikSeviyeTM.text = "IIIII";
			}
			if (milliyetcilik10 >= 20)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIII";
			}
			if (milliyetcilik10 >= 30)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 40)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 50)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 60)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 70)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 80)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 90)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 100)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			// Clearing the flag stops the panel from being rewritten every frame.
			yazdir = 0;
		}
		// The timer runs only between a pre-game press and its release.
		if (basla == 1)
		{
			t += Time.deltaTime;
		}
	}

	/// <summary>
	/// Reads the game state from the Cube and stores that component in oyunBasladi, which OnMouseUp
	/// reads without looking it up again. This relies on the press being handled before the
	/// release.
	/// </summary>
	public virtual void OnMouseDown()
	{
		oyunBasladi = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		// Before the game starts, a press arms the hold timer and gives this country's index to
		// YesSelectOnay and the Cube.
		if (oyunBasladi.oyunBasladi == 0)
		{
			basla = 1;
			yesSelectOnayUlkeSirasi = (ClickYesSelectOnay)GameObject.Find("YesSelectOnay").gameObject.GetComponent(typeof(ClickYesSelectOnay));
			yesSelectOnayUlkeSirasi.ulkeSirasi = ulkeSirasi;
			cubeUlkeSirasi = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			cubeUlkeSirasi.ulkeSirasi = ulkeSirasi;
		}
		// Once the game has started, the same index goes to the ally, NWO and battle handlers so
		// that their next action targets this country.
		if (oyunBasladi.oyunBasladi == 1)
		{
			submitUlkeSirasi = (ClickSubmitAlly)GameObject.Find("SubmitAlly").gameObject.GetComponent(typeof(ClickSubmitAlly));
			submitUlkeSirasi.ulkeSirasi = ulkeSirasi;
			nwoUlkeSirasi = (ClickNWO)GameObject.Find("NWO").gameObject.GetComponent(typeof(ClickNWO));
			nwoUlkeSirasi.ulkeSirasi = ulkeSirasi;
			battleUlkeSirasi = (ClickBattle)GameObject.Find("Battle").gameObject.GetComponent(typeof(ClickBattle));
			battleUlkeSirasi.ulkeSirasi = ulkeSirasi;
		}
	}

	public virtual void OnMouseUp()
	{
		// Acts only on a short pre-game click. For example, a press held for 0.05 s leaves t at
		// about 0.05 and passes the check, while one held for 0.3 s skips both selection blocks.
		if (oyunBasladi.oyunBasladi == 0 && !(t > 0.1f))
		{
			select = (MeshRenderer)GameObject.Find("Select").gameObject.GetComponent(typeof(MeshRenderer));
			select.renderer.enabled = true;
			selectBc = (BoxCollider)GameObject.Find("Select").gameObject.GetComponent(typeof(BoxCollider));
			selectBc.collider.enabled = true;
			// A budget of 90 gives 30 here. This line must run before the copy below so that the
			// Cube receives the new value.
			askeriButceSavas = askeriButce10 / 3f;
		}
		// Copies every stat onto the single Cube component. Its askeriButce and askeriButceOrjinal
		// both receive askeriButce10.
		if (oyunBasladi.oyunBasladi == 0 && !(t > 0.1f))
		{
			nameOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			nameOB.nameOfCountry = base.gameObject.name;
			ulkeSirasiOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			ulkeSirasiOB.ulkeSirasi = ulkeSirasi;
			askeriButceOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			askeriButceOB.askeriButce = askeriButce10;
			askeriButceOrjinalOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			askeriButceOrjinalOB.askeriButceOrjinal = askeriButce10;
			askeriButceSavasOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			askeriButceSavasOB.askeriButceSavas = askeriButceSavas;
			askeriGucOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			askeriGucOB.askeriGuc = askeriGuc5;
			devrimOlasiligiOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			devrimOlasiligiOB.devrimOlasiligi = devrimOlasiligi5;
			milliyetcilikOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			milliyetcilikOB.milliyetcilik = milliyetcilik10;
			dogumOraniOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			dogumOraniOB.dogumOrani = dogumOrani10;
			ekonomikGucOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			ekonomikGucOB.ekonomikGuc = ekonomikGuc5;
			enerjiKaynaklariOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			enerjiKaynaklariOB.enerjiKaynaklari = enerjiKaynaklari6;
			guvenilirlikOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			guvenilirlikOB.guvenilirlik = guvenilirlik9;
			silahlanmaOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			silahlanmaOB.silahlanma = silahlanma6;
			populationOB = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			populationOB.population = population;
		}
		// The panel refresh here matches Update's, except that the war-budget label is not
		// rewritten.
		if (oyunBasladi.oyunBasladi == 1)
		{
			nameOfCountryTM = (TextMesh)GameObject.Find("Named").gameObject.GetComponent(typeof(TextMesh));
			nameOfCountryTM.text = base.gameObject.name;
			devrimOlasiligiTM = (TextMesh)GameObject.Find("Coupd").gameObject.GetComponent(typeof(TextMesh));
			devrimOlasiligiTM.text = devrimOlasiligi5.ToString("n0");
			ulkeSirasiTM = (TextMesh)GameObject.Find("UlkeSirasid").gameObject.GetComponent(typeof(TextMesh));
			ulkeSirasiTM.text = ulkeSirasi.ToString();
			askeriGucTM = (TextMesh)GameObject.Find("MilitaryPowerYazid").gameObject.GetComponent(typeof(TextMesh));
			askeriGucTM.text = askeriGuc5;
			askeriButceTM = (TextMesh)GameObject.Find("BudgetLimitd").gameObject.GetComponent(typeof(TextMesh));
			askeriButceTM.text = askeriButce10.ToString("F2");
			ekonomikGucTM = (TextMesh)GameObject.Find("EconomicPowerd").gameObject.GetComponent(typeof(TextMesh));
			ekonomikGucTM.text = ekonomikGuc5.ToString("n0");
			enerjiKaynaklariTM = (TextMesh)GameObject.Find("Energyd").gameObject.GetComponent(typeof(TextMesh));
			enerjiKaynaklariTM.text = enerjiKaynaklari6.ToString("n0");
			silahlanmaTM = (TextMesh)GameObject.Find("Armedd").gameObject.GetComponent(typeof(TextMesh));
			silahlanmaTM.text = silahlanma6.ToString("n0");
			dogumOraniTM = (TextMesh)GameObject.Find("Birthd").gameObject.GetComponent(typeof(TextMesh));
			dogumOraniTM.text = dogumOrani10.ToString("n0");
			milliyetcilikTM = (TextMesh)GameObject.Find("Nationalismd").gameObject.GetComponent(typeof(TextMesh));
			milliyetcilikTM.text = milliyetcilik10.ToString("n0");
			populationTM = (TextMesh)GameObject.Find("CPopulationd").gameObject.GetComponent(typeof(TextMesh));
			populationTM.text = population.ToString("n0");
			populationWCube = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			populationWTM = (TextMesh)GameObject.Find("WPopulationd").gameObject.GetComponent(typeof(TextMesh));
			populationWTM.text = populationWCube.populationW.ToString("n0");
			askeriSeviyeTM = (TextMesh)GameObject.Find("MilitaryPowerSeviyed").gameObject.GetComponent(typeof(TextMesh));
			askeriSayiTM = (TextMesh)GameObject.Find("MilitaryPowerd").gameObject.GetComponent(typeof(TextMesh));
			if (askeriGuc5 == "SUPER POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "5";
			}
			if (askeriGuc5 == "GREAT POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "4";
			}
			if (askeriGuc5 == "REGIONAL POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "3";
			}
			if (askeriGuc5 == "MIDDLE POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIIIIIIIIIIIII";
				askeriSayiTM.text = "2";
			}
			if (askeriGuc5 == "SMALL POWER")
			{
				askeriSeviyeTM.text = "IIIIIIIIII";
				askeriSayiTM.text = "1";
			}
			milliyetcilikSeviyeTM = (TextMesh)GameObject.Find("NationalismSeviyed").gameObject.GetComponent(typeof(TextMesh));
			if (milliyetcilik10 < 10)
			{
				milliyetcilikSeviyeTM.text = string.Empty;
			}
			if (milliyetcilik10 >= 10)
			{
				milliyetcilikSeviyeTM.text = "IIIII";
			}
			if (milliyetcilik10 >= 20)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIII";
			}
			if (milliyetcilik10 >= 30)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 40)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 50)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 60)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 70)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 80)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 90)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
			if (milliyetcilik10 >= 100)
			{
				milliyetcilikSeviyeTM.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			}
		}
		// Resetting on every release makes sure the next press starts timing from zero.
		basla = 0;
		t = 0f;
	}

	public virtual void Main()
	{
	}
}
