/*
 * Handles presses and releases on a map object. A quick click opens the info panel, and releases
 * made while the Cube's OyunBasladi flag is 1 show or hide the NWO button and its animation.
 * OnMouseDown starts a timer only when that flag is 0, Update adds frame time to t while basla is
 * 1, and OnMouseUp reads t, acts on it, then clears both. Scene objects are looked up by name or
 * tag on every event. The values read from OyunBasladi and ClickNWO decide which objects are
 * switched on or off.
 */
using UnityEngine;
[System.Serializable]
public class NWOAktif : MonoBehaviour
{
	public MeshRenderer nwoAktifMr;
	public BoxCollider nwoAktifBc;
	/// <summary>
	/// dost sets the Ally collider state on release: 0 enables it, 1 disables it, and any other
	/// value leaves it as it is.
	/// </summary>
	public int dost;
	public BoxCollider dostAlly;
	public OyunBasladi oyunBasladi;
	/// <summary>
	/// seninUlken picks the release branch: 0 allows the NWO show/hide logic when the flag is 1,
	/// and 1 hides the NWO objects on every release.
	/// </summary>
	public int seninUlken;
	public MeshRenderer nwo;
	public BoxCollider nwoBc;
	public MeshRenderer menuYou;
	public MeshRenderer oName;
	public MeshRenderer coup;
	public MeshRenderer ulkeSirasi;
	public MeshRenderer militaryPower;
	public MeshRenderer militaryPowerYazi;
	public MeshRenderer militaryPowerSeviye;
	public MeshRenderer budget;
	public MeshRenderer budgetLimit;
	public MeshRenderer economicPower;
	public MeshRenderer energy;
	public MeshRenderer armed;
	public MeshRenderer birth;
	public MeshRenderer nationalism;
	public MeshRenderer nationalismSeviye;
	public MeshRenderer wPopulation;
	public MeshRenderer cPopulation;
	public MeshRenderer xYou;
	public BoxCollider xYouC;
	public BoxCollider solKucuk;
	public BoxCollider sagKucuk;
	public BoxCollider solBuyuk;
	public BoxCollider sagBuyuk;
	public SkinnedMeshRenderer gun;
	public SkinnedMeshRenderer soldier;
	public MeshRenderer menuEnemy;
	public MeshRenderer oNamed;
	public MeshRenderer coupd;
	public MeshRenderer ulkeSirasid;
	public MeshRenderer militaryPowerd;
	public MeshRenderer militaryPowerYazid;
	public MeshRenderer militaryPowerSeviyed;
	public MeshRenderer budgetd;
	public MeshRenderer budgetLimitd;
	public MeshRenderer economicPowerd;
	public MeshRenderer energyd;
	public MeshRenderer armedd;
	public MeshRenderer birthd;
	public MeshRenderer nationalismd;
	public MeshRenderer nationalismSeviyed;
	public MeshRenderer wPopulationd;
	public MeshRenderer cPopulationd;
	public MeshRenderer xYoud;
	public BoxCollider xYouCd;
	public SkinnedMeshRenderer gund;
	public SkinnedMeshRenderer soldierd;
	public MeshRenderer nwoAnim;
	public NWOAnim nwoAnimT;
	/// <summary>
	/// basla is 1 between a press made while the flag is 0 and the next release, and t holds the
	/// seconds held during that span.
	/// </summary>
	public int basla;
	public float t;
	public ClickNWO clickNwo;
	
	public void Start()
	{
	}
	public void Update()
	{
		if (basla == 1)
		{
			// Adds real frame time, so t measures how long the press lasts whatever the frame
			// rate; for example, three frames of 0.02 s give t = 0.06.
			t = t + Time.deltaTime;
		}
	}
	public void OnMouseDown()
	{
		// The component is fetched again on every press. If no "Cube" object exists, Find returns
		// null and the chained call throws.
		oyunBasladi = (OyunBasladi) GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		if (oyunBasladi.oyunBasladi == 0)
		{
			// Only a press made while the flag is 0 starts timing; otherwise t stays at the 0 left
			// by the previous release.
			basla = 1;
		}
	}
	public void OnMouseUp()
	{
		if (seninUlken == 0)
		{
			oyunBasladi = (OyunBasladi) GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			if (oyunBasladi.oyunBasladi == 1)
			{
				clickNwo = (ClickNWO) GameObject.Find("NWO").gameObject.GetComponent(typeof(ClickNWO));
				// Compares the Cube's current ulkeSirasi with the one on the NWO object's
				// ClickNWO. A difference shows the NWO button and a match hides it in the block
				// below. Both tests read the same unchanged values, so exactly one of the two
				// blocks runs.
				if (oyunBasladi.ulkeSirasi != clickNwo.ulkeSirasi)
				{
					nwoAktifMr = (MeshRenderer) GameObject.Find("NWO").gameObject.GetComponent(typeof(MeshRenderer));
					nwoAktifMr.renderer.enabled = true;
					nwoAktifBc = (BoxCollider) GameObject.Find("NWO").gameObject.GetComponent(typeof(BoxCollider));
					nwoAktifBc.collider.enabled = true;
					// The two dost checks are separate ifs: with dost 0 the Ally collider ends up
					// enabled, with 1 disabled.
					if (dost == 0)
					{
						dostAlly = (BoxCollider) GameObject.Find("Ally").gameObject.GetComponent(typeof(BoxCollider));
						dostAlly.collider.enabled = true;
					}
					if (dost == 1)
					{
						dostAlly = (BoxCollider) GameObject.Find("Ally").gameObject.GetComponent(typeof(BoxCollider));
						dostAlly.collider.enabled = false;
					}
					nwoAnim = (MeshRenderer) GameObject.Find("NWOAnim").gameObject.GetComponent(typeof(MeshRenderer));
					nwoAnim.renderer.enabled = true;
					nwoAnimT = (NWOAnim) GameObject.Find("NWOAnim").gameObject.GetComponent(typeof(NWOAnim));
					// Resetting the NWOAnim component's t restarts its timer each time the button
					// is shown.
					nwoAnimT.t = 0;
				}
				if (oyunBasladi.ulkeSirasi == clickNwo.ulkeSirasi)
				{
					nwoAktifMr = (MeshRenderer) GameObject.Find("NWO").gameObject.GetComponent(typeof(MeshRenderer));
					nwoAktifMr.renderer.enabled = false;
					nwoAktifBc = (BoxCollider) GameObject.Find("NWO").gameObject.GetComponent(typeof(BoxCollider));
					nwoAktifBc.collider.enabled = false;
					nwoAnim = (MeshRenderer) GameObject.Find("NWOAnim").gameObject.GetComponent(typeof(MeshRenderer));
					nwoAnim.renderer.enabled = false;
				}
			}
		}
		oyunBasladi = (OyunBasladi) GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		// A release counts as a click only if t is at most 0.1 s: a 0.06 s hold opens the panel, a
		// 0.5 s hold does nothing here. The flag is read again, so it must still be 0 at release.
		if (oyunBasladi.oyunBasladi == 0 && t <= 0.1f)
		{
			menuYou = (MeshRenderer) GameObject.Find("MenuYOU").gameObject.GetComponent(typeof(MeshRenderer));
			menuYou.renderer.enabled = true;
			oName = (MeshRenderer) GameObject.Find("Name").gameObject.GetComponent(typeof(MeshRenderer));
			oName.renderer.enabled = true;
			coup = (MeshRenderer) GameObject.Find("Coup").gameObject.GetComponent(typeof(MeshRenderer));
			coup.renderer.enabled = true;
			ulkeSirasi = (MeshRenderer) GameObject.Find("UlkeSirasi").gameObject.GetComponent(typeof(MeshRenderer));
			ulkeSirasi.renderer.enabled = true;
			militaryPower = (MeshRenderer) GameObject.Find("MilitaryPower").gameObject.GetComponent(typeof(MeshRenderer));
			militaryPower.renderer.enabled = true;
			militaryPowerYazi = (MeshRenderer) GameObject.Find("MilitaryPowerYazi").gameObject.GetComponent(typeof(MeshRenderer));
			militaryPowerYazi.renderer.enabled = true;
			militaryPowerSeviye = (MeshRenderer) GameObject.Find("MilitaryPowerSeviye").gameObject.GetComponent(typeof(MeshRenderer));
			militaryPowerSeviye.renderer.enabled = true;
			budget = (MeshRenderer) GameObject.Find("Budget").gameObject.GetComponent(typeof(MeshRenderer));
			budget.renderer.enabled = true;
			budgetLimit = (MeshRenderer) GameObject.Find("BudgetLimit").gameObject.GetComponent(typeof(MeshRenderer));
			budgetLimit.renderer.enabled = true;
			economicPower = (MeshRenderer) GameObject.Find("EconomicPower").gameObject.GetComponent(typeof(MeshRenderer));
			economicPower.renderer.enabled = true;
			energy = (MeshRenderer) GameObject.Find("Energy").gameObject.GetComponent(typeof(MeshRenderer));
			energy.renderer.enabled = true;
			armed = (MeshRenderer) GameObject.Find("Armed").gameObject.GetComponent(typeof(MeshRenderer));
			armed.renderer.enabled = true;
			birth = (MeshRenderer) GameObject.Find("Birth").gameObject.GetComponent(typeof(MeshRenderer));
			birth.renderer.enabled = true;
			nationalism = (MeshRenderer) GameObject.Find("Nationalism").gameObject.GetComponent(typeof(MeshRenderer));
			nationalism.renderer.enabled = true;
			nationalismSeviye = (MeshRenderer) GameObject.Find("NationalismSeviye").gameObject.GetComponent(typeof(MeshRenderer));
			nationalismSeviye.renderer.enabled = true;
			wPopulation = (MeshRenderer) GameObject.Find("WPopulation").gameObject.GetComponent(typeof(MeshRenderer));
			wPopulation.renderer.enabled = true;
			cPopulation = (MeshRenderer) GameObject.Find("CPopulation").gameObject.GetComponent(typeof(MeshRenderer));
			cPopulation.renderer.enabled = true;
			xYou = (MeshRenderer) GameObject.Find("XYou").gameObject.GetComponent(typeof(MeshRenderer));
			xYou.renderer.enabled = true;
			xYouC = (BoxCollider) GameObject.Find("XYou").gameObject.GetComponent(typeof(BoxCollider));
			xYouC.collider.enabled = true;
			// Gun and soldier are found by tag rather than by name, so whichever single object the
			// tag lookup returns is the one shown.
			gun = (SkinnedMeshRenderer) GameObject.FindGameObjectWithTag("Gun").gameObject.GetComponent(typeof(SkinnedMeshRenderer));
			gun.renderer.enabled = true;
			soldier = (SkinnedMeshRenderer) GameObject.FindGameObjectWithTag("Soldier").gameObject.GetComponent(typeof(SkinnedMeshRenderer));
			soldier.renderer.enabled = true;
		}if (seninUlken == 1)
		{
			// Runs after the panel step whatever the flag, so with seninUlken 1 the NWO button,
			// its collider and its animation are hidden on every release.
			nwo = (MeshRenderer) GameObject.Find("NWO").gameObject.GetComponent(typeof(MeshRenderer));
			nwo.renderer.enabled = false;
			nwoBc = (BoxCollider) GameObject.Find("NWO").gameObject.GetComponent(typeof(BoxCollider));
			nwoBc.collider.enabled = false;
			nwoAnim = (MeshRenderer) GameObject.Find("NWOAnim").gameObject.GetComponent(typeof(MeshRenderer));
			nwoAnim.renderer.enabled = false;
		}
		// Clearing basla and t stops Update's accumulation and makes the next press start timing
		// from zero.
		basla = 0;
		t = 0;
	}
}
