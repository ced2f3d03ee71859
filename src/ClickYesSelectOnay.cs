/*
 * Confirms the player's choice of country when this object is clicked. OnMouseUp re-enables the
 * NewGame and EndTurn buttons and marks as the player's the country object whose tag is the text
 * of ulkeSirasi. It gives that country its own texture and sets the game-started flag on the
 * OyunBasladi component of the object named Cube. It then hides the confirmation dialog, the
 * country info panel, and the gun and soldier models. Each object is looked up by name or tag at
 * click time and stored into one of the public fields, so whatever the inspector put in those
 * fields is replaced. Every named object must exist and be active when the click happens, because
 * GameObject.Find skips inactive objects and the chained GetComponent call then has nothing to
 * work on.
 */
using System;
using Boo.Lang;
using UnityEngine;


[Serializable]
public class ClickYesSelectOnay : MonoBehaviour
{
	/// <summary>
	/// Set in the inspector; its decimal text is the tag searched for, so 12 looks up the object
	/// tagged "12".
	/// </summary>
	public int ulkeSirasi;

	/// <summary>
	/// This field and the component fields below are filled during OnMouseUp, and each click
	/// refreshes them.
	/// </summary>
	public NWOAktif seninUlken;

	public OyunBasladi oyunBasladi;

	public UlkeTextures seninUlkenTex;

	public UlkeTextures seninUlkenTexUpdate;

	public MeshRenderer selectOnay;

	public MeshRenderer yesSelectOnay;

	public BoxCollider yesSelectOnayBc;

	public MeshRenderer cancelSelectOnay;

	public BoxCollider cancelSelectOnayBc;

	public AktifPasifEnd endTurnAktif;

	public AktifPasifEnd endTurnAktifBaslat;

	public BoxCollider endTurn;

	public MeshRenderer menuYou;

	public MeshRenderer oName;

	public MeshRenderer coup;

	public MeshRenderer ulkeSirasiMR;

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

	public UlkeTextures kendiYapT;

	public MeshRenderer kendiYapR;

	public AktifPasifEnd newGame;

	public BoxCollider newGameC;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseUp()
	{
		// Setting pasifEnd to 0 on the NewGame button's AktifPasifEnd and enabling its collider
		// lets it receive mouse events again; what 0 means is decided inside AktifPasifEnd.
		newGame = (AktifPasifEnd)GameObject.Find("NewGame").gameObject.GetComponent(typeof(AktifPasifEnd));
		newGame.pasifEnd = 0;
		newGameC = (BoxCollider)GameObject.Find("NewGame").gameObject.GetComponent(typeof(BoxCollider));
		newGameC.collider.enabled = true;
		// Concatenating with string.Empty turns the int into a tag name. Setting seninUlken to 1
		// on that country's NWOAktif marks it as the player's country.
		seninUlken = (NWOAktif)GameObject.FindGameObjectWithTag(string.Empty + ulkeSirasi).gameObject.GetComponent(typeof(NWOAktif));
		seninUlken.seninUlken = 1;
		// Sets the game-started flag held by the OyunBasladi component on the object named Cube.
		oyunBasladi = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		oyunBasladi.oyunBasladi = 1;
		// The same tag is looked up again to get the country's UlkeTextures and MeshRenderer. Its
		// main texture is swapped to the kendi texture. Reading renderer.material gives that
		// renderer its own material instance, so other objects sharing the material keep their
		// texture.
		kendiYapT = (UlkeTextures)GameObject.FindGameObjectWithTag(string.Empty + ulkeSirasi).gameObject.GetComponent(typeof(UlkeTextures));
		kendiYapR = (MeshRenderer)GameObject.FindGameObjectWithTag(string.Empty + ulkeSirasi).gameObject.GetComponent(typeof(MeshRenderer));
		kendiYapR.renderer.material.mainTexture = kendiYapT.kendi;
		// Hides the confirmation panel and its Yes and Cancel buttons. Disabling the button
		// colliders as well as the renderers stops the hidden buttons from still catching clicks.
		selectOnay = (MeshRenderer)GameObject.Find("MenuSELECTONAY").gameObject.GetComponent(typeof(MeshRenderer));
		selectOnay.renderer.enabled = false;
		yesSelectOnay = (MeshRenderer)GameObject.Find("YesSelectOnay").gameObject.GetComponent(typeof(MeshRenderer));
		yesSelectOnay.renderer.enabled = false;
		yesSelectOnayBc = (BoxCollider)GameObject.Find("YesSelectOnay").gameObject.GetComponent(typeof(BoxCollider));
		yesSelectOnayBc.collider.enabled = false;
		cancelSelectOnay = (MeshRenderer)GameObject.Find("CancelSelectOnay").gameObject.GetComponent(typeof(MeshRenderer));
		cancelSelectOnay.renderer.enabled = false;
		cancelSelectOnayBc = (BoxCollider)GameObject.Find("CancelSelectOnay").gameObject.GetComponent(typeof(BoxCollider));
		cancelSelectOnayBc.collider.enabled = false;
		// The EndTurn button is re-armed in the same way as NewGame: pasifEnd is set to 0 and the
		// collider is enabled.
		endTurnAktif = (AktifPasifEnd)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(AktifPasifEnd));
		endTurnAktif.pasifEnd = 0;
		endTurn = (BoxCollider)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(BoxCollider));
		endTurn.collider.enabled = true;
		// Hides every label of the country info panel. OyunBasladi.Update writes text into objects
		// with these same names, and XYouClick hides them too, so renaming a scene object means
		// changing all three scripts.
		menuYou = (MeshRenderer)GameObject.Find("MenuYOU").gameObject.GetComponent(typeof(MeshRenderer));
		menuYou.renderer.enabled = false;
		oName = (MeshRenderer)GameObject.Find("Name").gameObject.GetComponent(typeof(MeshRenderer));
		oName.renderer.enabled = false;
		coup = (MeshRenderer)GameObject.Find("Coup").gameObject.GetComponent(typeof(MeshRenderer));
		coup.renderer.enabled = false;
		ulkeSirasiMR = (MeshRenderer)GameObject.Find("UlkeSirasi").gameObject.GetComponent(typeof(MeshRenderer));
		ulkeSirasiMR.renderer.enabled = false;
		militaryPower = (MeshRenderer)GameObject.Find("MilitaryPower").gameObject.GetComponent(typeof(MeshRenderer));
		militaryPower.renderer.enabled = false;
		militaryPowerYazi = (MeshRenderer)GameObject.Find("MilitaryPowerYazi").gameObject.GetComponent(typeof(MeshRenderer));
		militaryPowerYazi.renderer.enabled = false;
		militaryPowerSeviye = (MeshRenderer)GameObject.Find("MilitaryPowerSeviye").gameObject.GetComponent(typeof(MeshRenderer));
		militaryPowerSeviye.renderer.enabled = false;
		budget = (MeshRenderer)GameObject.Find("Budget").gameObject.GetComponent(typeof(MeshRenderer));
		budget.renderer.enabled = false;
		budgetLimit = (MeshRenderer)GameObject.Find("BudgetLimit").gameObject.GetComponent(typeof(MeshRenderer));
		budgetLimit.renderer.enabled = false;
		economicPower = (MeshRenderer)GameObject.Find("EconomicPower").gameObject.GetComponent(typeof(MeshRenderer));
		economicPower.renderer.enabled = false;
		energy = (MeshRenderer)GameObject.Find("Energy").gameObject.GetComponent(typeof(MeshRenderer));
		energy.renderer.enabled = false;
		armed = (MeshRenderer)GameObject.Find("Armed").gameObject.GetComponent(typeof(MeshRenderer));
		armed.renderer.enabled = false;
		birth = (MeshRenderer)GameObject.Find("Birth").gameObject.GetComponent(typeof(MeshRenderer));
		birth.renderer.enabled = false;
		nationalism = (MeshRenderer)GameObject.Find("Nationalism").gameObject.GetComponent(typeof(MeshRenderer));
		nationalism.renderer.enabled = false;
		nationalismSeviye = (MeshRenderer)GameObject.Find("NationalismSeviye").gameObject.GetComponent(typeof(MeshRenderer));
		nationalismSeviye.renderer.enabled = false;
		wPopulation = (MeshRenderer)GameObject.Find("WPopulation").gameObject.GetComponent(typeof(MeshRenderer));
		wPopulation.renderer.enabled = false;
		cPopulation = (MeshRenderer)GameObject.Find("CPopulation").gameObject.GetComponent(typeof(MeshRenderer));
		cPopulation.renderer.enabled = false;
		// The XYou close button is hidden and its collider is switched off along with the panel.
		xYou = (MeshRenderer)GameObject.Find("XYou").gameObject.GetComponent(typeof(MeshRenderer));
		xYou.renderer.enabled = false;
		xYouC = (BoxCollider)GameObject.Find("XYou").gameObject.GetComponent(typeof(BoxCollider));
		xYouC.collider.enabled = false;
		// FindGameObjectWithTag returns a single object, so if several objects share the Gun or
		// Soldier tag, only the one found is hidden.
		gun = (SkinnedMeshRenderer)GameObject.FindGameObjectWithTag("Gun").gameObject.GetComponent(typeof(SkinnedMeshRenderer));
		gun.renderer.enabled = false;
		soldier = (SkinnedMeshRenderer)GameObject.FindGameObjectWithTag("Soldier").gameObject.GetComponent(typeof(SkinnedMeshRenderer));
		soldier.renderer.enabled = false;
	}

	public virtual void Main()
	{
	}
}
