/*
 * Backs out of the selection confirmation dialog when the mouse is released and returns to the
 * player's overview screen. OnMouseUp re-enables the Select button and hides the confirmation
 * panel with its Yes and Cancel buttons. It then shows the MenuYOU panel with its label and
 * statistic meshes, the XYou button, and the soldier and gun models. Every object is located by
 * name or tag at click time, and each field is reassigned on every click before it is used.
 */
using UnityEngine;

[System.Serializable]
public class ClickCancelSelectOnay : MonoBehaviour {
	public MeshRenderer select;
	public BoxCollider selectBc;
	public MeshRenderer selectOnay;
	public MeshRenderer yesSelectOnay;
	public BoxCollider yesSelectOnayBc;
	public MeshRenderer cancelSelectOnay;
	public BoxCollider cancelSelectOnayBc;
	public OyunBasladi oyunBasladi;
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
	
	public Animation soldierYou;
	public SkinnedMeshRenderer gun;
	public SkinnedMeshRenderer soldier;
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	/// <summary>
	/// The steps only switch components on or off, so running this handler again leaves the scene
	/// in the same state.
	/// </summary>
	public virtual void  OnMouseUp (){
		// Select gets both its renderer and its collider back, so it is visible and clickable
		// again once the dialog closes.
		select = (MeshRenderer)GameObject.Find("Select").gameObject.GetComponent(typeof(MeshRenderer));
		select.renderer.enabled = true;
		selectBc = (BoxCollider)GameObject.Find("Select").gameObject.GetComponent(typeof(BoxCollider));
		selectBc.collider.enabled = true;
		
		// The panel only needs its renderer hidden. The Yes and Cancel buttons also lose their
		// colliders so that hidden buttons cannot be clicked.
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
		
		// From here the meshes are only made visible. Apart from Select above, XYou is the only
		// object whose collider this handler enables.
		menuYou = (MeshRenderer)GameObject.Find("MenuYOU").gameObject.GetComponent(typeof(MeshRenderer));
		menuYou.renderer.enabled = true;
		
		oName = (MeshRenderer)GameObject.Find("Name").gameObject.GetComponent(typeof(MeshRenderer));
		oName.renderer.enabled = true;
		
		coup = (MeshRenderer)GameObject.Find("Coup").gameObject.GetComponent(typeof(MeshRenderer));
		coup.renderer.enabled = true;
		
		ulkeSirasi = (MeshRenderer)GameObject.Find("UlkeSirasi").gameObject.GetComponent(typeof(MeshRenderer));
		ulkeSirasi.renderer.enabled = true;
		
		militaryPower = (MeshRenderer)GameObject.Find("MilitaryPower").gameObject.GetComponent(typeof(MeshRenderer));
		militaryPower.renderer.enabled = true;
		
		militaryPowerYazi = (MeshRenderer)GameObject.Find("MilitaryPowerYazi").gameObject.GetComponent(typeof(MeshRenderer));
		militaryPowerYazi.renderer.enabled = true;
		
		militaryPowerSeviye = (MeshRenderer)GameObject.Find("MilitaryPowerSeviye").gameObject.GetComponent(typeof(MeshRenderer));
		militaryPowerSeviye.renderer.enabled = true;
		
		budget = (MeshRenderer)GameObject.Find("Budget").gameObject.GetComponent(typeof(MeshRenderer));
		budget.renderer.enabled = true;
		
		budgetLimit = (MeshRenderer)GameObject.Find("BudgetLimit").gameObject.GetComponent(typeof(MeshRenderer));
		budgetLimit.renderer.enabled = true;
		
		economicPower = (MeshRenderer)GameObject.Find("EconomicPower").gameObject.GetComponent(typeof(MeshRenderer));
		economicPower.renderer.enabled = true;
		
		energy = (MeshRenderer)GameObject.Find("Energy").gameObject.GetComponent(typeof(MeshRenderer));
		energy.renderer.enabled = true;
		
		armed = (MeshRenderer)GameObject.Find("Armed").gameObject.GetComponent(typeof(MeshRenderer));
		armed.renderer.enabled = true;
		
		birth = (MeshRenderer)GameObject.Find("Birth").gameObject.GetComponent(typeof(MeshRenderer));
		birth.renderer.enabled = true;
		
		nationalism = (MeshRenderer)GameObject.Find("Nationalism").gameObject.GetComponent(typeof(MeshRenderer));
		nationalism.renderer.enabled = true;
		
		nationalismSeviye = (MeshRenderer)GameObject.Find("NationalismSeviye").gameObject.GetComponent(typeof(MeshRenderer));
		nationalismSeviye.renderer.enabled = true;
		
		wPopulation = (MeshRenderer)GameObject.Find("WPopulation").gameObject.GetComponent(typeof(MeshRenderer));
		wPopulation.renderer.enabled = true;
		
		cPopulation = (MeshRenderer)GameObject.Find("CPopulation").gameObject.GetComponent(typeof(MeshRenderer));
		cPopulation.renderer.enabled = true;
		
		// XYou gets its collider as well as its renderer, making it the clickable control on the
		// screen that opens here.
		xYou = (MeshRenderer)GameObject.Find("XYou").gameObject.GetComponent(typeof(MeshRenderer));
		xYou.renderer.enabled = true;
		xYouC = (BoxCollider)GameObject.Find("XYou").gameObject.GetComponent(typeof(BoxCollider));
		xYouC.collider.enabled = true;
		
		// CrossFade blends the SoldierYou animation into the clip named idleWithoutGun. That name
		// must match a clip on this Animation component.
		soldierYou = (Animation) GameObject.Find ("SoldierYou").gameObject.GetComponent (typeof(Animation));
		soldierYou.animation.CrossFade ("idleWithoutGun");
		
		// Gun and Soldier are found by tag rather than by name. FindGameObjectWithTag returns one
		// active object with that tag, so if several share a tag, this code does not decide which
		// one is shown.
		gun = (SkinnedMeshRenderer) GameObject.FindGameObjectWithTag("Gun").gameObject.GetComponent (typeof(SkinnedMeshRenderer));
       	gun.renderer.enabled = true;
		
		soldier = (SkinnedMeshRenderer) GameObject.FindGameObjectWithTag("Soldier").gameObject.GetComponent (typeof(SkinnedMeshRenderer));
       	soldier.renderer.enabled = true;
	}
}
