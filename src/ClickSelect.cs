/*
 * On mouse release, swaps the Select button for the MenuSELECTONAY confirmation objects with their
 * yes and cancel buttons. It also hides MenuYOU and its stat displays, disables four side
 * colliders, and cross-fades SoldierYou to idleWgun. Every object is found by name at click time
 * and every field is reassigned on each click, so Inspector values are ignored. No lookup is
 * checked: a missing object or component throws at that step, leaving earlier changes applied and
 * later ones undone.
 */
using UnityEngine;

[System.Serializable]
public class ClickSelect : MonoBehaviour
{
	/// <summary>
	/// Both are turned off together so the Select button can neither be seen nor clicked while the
	/// confirmation objects are enabled.
	/// </summary>
	public MeshRenderer select; public BoxCollider selectBc;
	/// <summary>
	/// Only the renderer of MenuSELECTONAY is enabled here. Any collider it has is not touched by
	/// this method.
	/// </summary>
	public MeshRenderer selectOnay;
	/// <summary>
	/// The yes and cancel buttons each get both renderer and collider enabled, so they become
	/// visible and clickable in the same step.
	/// </summary>
	public MeshRenderer yesSelectOnay; public BoxCollider yesSelectOnayBc;
	public MeshRenderer cancelSelectOnay; public BoxCollider cancelSelectOnayBc;
	
	/// <summary>
	/// These are display-only fields. Only their renderers are switched off, and any colliders on
	/// these objects keep their current state.
	/// </summary>
	public MeshRenderer menuYou;public MeshRenderer oName;public MeshRenderer coup;
	public MeshRenderer ulkeSirasi;
	
	public MeshRenderer militaryPower;public MeshRenderer militaryPowerYazi;public MeshRenderer militaryPowerSeviye;
	
	public MeshRenderer budget;public MeshRenderer budgetLimit;
	
	public MeshRenderer economicPower;
	public MeshRenderer energy;
	
	public MeshRenderer armed;
	
	public MeshRenderer birth;
	
	public MeshRenderer nationalism;
	public MeshRenderer nationalismSeviye;
	
	public MeshRenderer wPopulation;
	public MeshRenderer cPopulation;
	
	/// <summary>
	/// XYou is the one object in the display group that is both hidden and made unclickable.
	/// </summary>
	public MeshRenderer xYou; public BoxCollider xYouC;
	
	/// <summary>
	/// These four have no renderer fields. Only their colliders are disabled, so they stay visible
	/// but stop receiving mouse events.
	/// </summary>
	public BoxCollider solKucuk;public BoxCollider sagKucuk;public BoxCollider solBuyuk;public BoxCollider sagBuyuk;
	
	public Animation soldierYou;
	// Use this for initialization
	public void Start ()
	{
		
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
	
	public void  OnMouseUp (){
		// GameObject.Find returns only active objects. Hiding through renderer.enabled keeps
		// Select active, so a later lookup of Select by name can still find it.
		select               = (MeshRenderer)GameObject.Find("Select").gameObject.GetComponent(typeof(MeshRenderer));         select.renderer.enabled              = false;
		selectBc             = (BoxCollider)GameObject.Find("Select").gameObject.GetComponent(typeof(BoxCollider));           selectBc.collider.enabled            = false;
		
		// Confirmation objects are enabled before the stat displays are hidden. If a later lookup
		// throws, the buttons are still usable.
		selectOnay           = (MeshRenderer)GameObject.Find("MenuSELECTONAY").gameObject.GetComponent(typeof(MeshRenderer));  selectOnay.renderer.enabled        = true;
		yesSelectOnay        = (MeshRenderer)GameObject.Find("YesSelectOnay").gameObject.GetComponent(typeof(MeshRenderer));    yesSelectOnay.renderer.enabled       = true;
		yesSelectOnayBc      = (BoxCollider)GameObject.Find("YesSelectOnay").gameObject.GetComponent(typeof(BoxCollider));      yesSelectOnayBc.collider.enabled     = true;
		cancelSelectOnay     = (MeshRenderer)GameObject.Find("CancelSelectOnay").gameObject.GetComponent(typeof(MeshRenderer)); cancelSelectOnay.renderer.enabled    = true;
		cancelSelectOnayBc   = (BoxCollider)GameObject.Find("CancelSelectOnay").gameObject.GetComponent(typeof(BoxCollider));   cancelSelectOnayBc.collider.enabled  = true;
		
		// Each display is hidden through its renderer and not deactivated, so the same Find calls
		// by name can locate it again later.
		menuYou              = (MeshRenderer)GameObject.Find("MenuYOU").gameObject.GetComponent(typeof(MeshRenderer));         menuYou.renderer.enabled               = false;
		oName                = (MeshRenderer)GameObject.Find("Name").gameObject.GetComponent(typeof(MeshRenderer));             oName.renderer.enabled                 = false;
		coup                 = (MeshRenderer)GameObject.Find("Coup").gameObject.GetComponent(typeof(MeshRenderer));             coup.renderer.enabled                  = false;
		ulkeSirasi           = (MeshRenderer)GameObject.Find("UlkeSirasi").gameObject.GetComponent(typeof(MeshRenderer));       ulkeSirasi.renderer.enabled            = false;
		
		militaryPower        = (MeshRenderer)GameObject.Find("MilitaryPower").gameObject.GetComponent(typeof(MeshRenderer));    militaryPower.renderer.enabled         = false;
		militaryPowerYazi    = (MeshRenderer)GameObject.Find("MilitaryPowerYazi").gameObject.GetComponent(typeof(MeshRenderer));militaryPowerYazi.renderer.enabled     = false;
		militaryPowerSeviye  = (MeshRenderer)GameObject.Find("MilitaryPowerSeviye").gameObject.GetComponent(typeof(MeshRenderer));militaryPowerSeviye.renderer.enabled   = false;
		
		budget               = (MeshRenderer)GameObject.Find("Budget").gameObject.GetComponent(typeof(MeshRenderer));           budget.renderer.enabled                = false;
		budgetLimit          = (MeshRenderer)GameObject.Find("BudgetLimit").gameObject.GetComponent(typeof(MeshRenderer));      budgetLimit.renderer.enabled           = false;
		
		economicPower        = (MeshRenderer)GameObject.Find("EconomicPower").gameObject.GetComponent(typeof(MeshRenderer));    economicPower.renderer.enabled         = false;
		energy               = (MeshRenderer)GameObject.Find("Energy").gameObject.GetComponent(typeof(MeshRenderer));           energy.renderer.enabled                = false;
		
		armed                = (MeshRenderer)GameObject.Find("Armed").gameObject.GetComponent(typeof(MeshRenderer));            armed.renderer.enabled                 = false;
		
		birth                = (MeshRenderer)GameObject.Find("Birth").gameObject.GetComponent(typeof(MeshRenderer));            birth.renderer.enabled                 = false;
		
		nationalism          = (MeshRenderer)GameObject.Find("Nationalism").gameObject.GetComponent(typeof(MeshRenderer));      nationalism.renderer.enabled           = false;
		nationalismSeviye    = (MeshRenderer)GameObject.Find("NationalismSeviye").gameObject.GetComponent(typeof(MeshRenderer));nationalismSeviye.renderer.enabled     = false;
		
		wPopulation          = (MeshRenderer)GameObject.Find("WPopulation").gameObject.GetComponent(typeof(MeshRenderer));        wPopulation.renderer.enabled           = false;
		cPopulation          = (MeshRenderer)GameObject.Find("CPopulation").gameObject.GetComponent(typeof(MeshRenderer));        cPopulation.renderer.enabled           = false;
		
		xYou                 = (MeshRenderer)GameObject.Find("XYou").gameObject.GetComponent(typeof(MeshRenderer));              xYou.renderer.enabled                  = false;
		xYouC                = (BoxCollider)GameObject.Find("XYou").gameObject.GetComponent(typeof(BoxCollider));                xYou.collider.enabled                  = false;
		
		// The side colliders are disabled last among the UI changes, just before the soldier
		// animation changes.
		solKucuk             = (BoxCollider)GameObject.Find("SolKucuk").gameObject.GetComponent(typeof(BoxCollider));            solKucuk.collider.enabled              = false;
		sagKucuk             = (BoxCollider)GameObject.Find("SagKucuk").gameObject.GetComponent(typeof(BoxCollider));            sagKucuk.collider.enabled              = false;
		solBuyuk             = (BoxCollider)GameObject.Find("SolBuyuk").gameObject.GetComponent(typeof(BoxCollider));            solBuyuk.collider.enabled              = false;
		sagBuyuk             = (BoxCollider)GameObject.Find("SagBuyuk").gameObject.GetComponent(typeof(BoxCollider));            sagBuyuk.collider.enabled              = false;
		
		// CrossFade blends into idleWgun over the Animation default fade length of 0.3 seconds,
		// fading out the other clips.
		soldierYou           = (Animation)GameObject.Find("SoldierYou").gameObject.GetComponent(typeof(Animation));              soldierYou.animation.CrossFade("idleWgun");
		
	}
}
