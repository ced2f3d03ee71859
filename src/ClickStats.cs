/*
 * Turns a mouse release into two things: a power label written into the OyunBasladi component on
 * the scene object named Cube, and a shown stats panel. OnMouseUp reads that component's
 * askeriButce, sorts it into one of five ranges and writes the matching text into askeriGuc. It
 * then sets the component's yazdir flag to 1 and enables a fixed list of renderers and colliders,
 * found by name or by tag. All lasting state lives on scene objects, and every public field is
 * overwritten on each click. Nothing here hides or disables anything.
 */
using System;

[Serializable]
public class ClickStats : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Holds the same OyunBasladi component as degerler, because both come from the same lookup on
	/// Cube.
	/// </summary>
	public OyunBasladi  yazdir;	
	public UnityEngine.MeshRenderer menuYou;
	public UnityEngine.MeshRenderer oName;
	public UnityEngine.MeshRenderer coup;
	public UnityEngine.MeshRenderer ulkeSirasi;
	public UnityEngine.MeshRenderer militaryPower;
	public UnityEngine.MeshRenderer militaryPowerYazi;
	public UnityEngine.MeshRenderer militaryPowerSeviye;
	public UnityEngine.MeshRenderer budget;	
	public UnityEngine.MeshRenderer budgetLimit;
	public UnityEngine.MeshRenderer economicPower;
	public UnityEngine.MeshRenderer energy;
	public UnityEngine.MeshRenderer armed;
	public UnityEngine.MeshRenderer birth;
	public UnityEngine.MeshRenderer nationalism;
	public UnityEngine.MeshRenderer nationalismSeviye;
	public UnityEngine.MeshRenderer wPopulation;
	public UnityEngine.MeshRenderer cPopulation;
	
	/// <summary>
	/// xYou and xYouC are the renderer and the collider of the single object named XYou.
	/// </summary>
	public UnityEngine.MeshRenderer xYou;
	
	public UnityEngine.BoxCollider xYouC;	
	
	/// <summary>
	/// The colliders of SolKucuk, SagKucuk, SolBuyuk and SagBuyuk, which a click only switches on.
	/// </summary>
	public UnityEngine.BoxCollider solKucuk;
	public UnityEngine.BoxCollider sagKucuk;
	public UnityEngine.BoxCollider solBuyuk;
	public UnityEngine.BoxCollider sagBuyuk;
	
	
	/// <summary>
	/// Found by tag, not by name. FindGameObjectWithTag returns one tagged object, so if several
	/// objects carry the Gun or Soldier tag, only one is turned on.
	/// </summary>
	public UnityEngine.SkinnedMeshRenderer gun;
	public UnityEngine.SkinnedMeshRenderer soldier;


	/// <summary>
	/// OnMouseUp reads askeriButce from this component and overwrites askeriGuc on it.
	/// </summary>
	public OyunBasladi degerler;
	
	public virtual void  Start()
	{		
		
		
    }	
	
	public virtual void  Update()
	{    }
	
	/// <summary>
	/// Unity calls this when the mouse is released over this object's collider after being pressed
	/// on it. GameObject.Find returns null for a missing or inactive object, and the chained call
	/// then throws, so none of the later steps run.
	/// </summary>
	public virtual void  OnMouseUp()
	{
		degerler = (OyunBasladi) UnityEngine.GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi)) ;        
		// The five tests split askeriButce into the ranges [0,8), [8,16), [16,32), [32,75) and 75
		// and up. At most one test holds, so their order doesn't matter. For example, 20 fails the
		// first two tests, passes 16 <= 20 < 32, and gives MIDDLE POWER; exactly 8 gives REGIONAL
		// POWER. A negative budget matches no test, and askeriGuc keeps its previous text.
		if(!(0 > degerler.askeriButce) && !(8 <= degerler.askeriButce))
		{
			degerler.askeriGuc = "SMALL POWER";
		}
		if(!(8 > degerler.askeriButce) && !(16 <= degerler.askeriButce))
		{
			degerler.askeriGuc = "REGIONAL POWER";
		}
		if(!(16 > degerler.askeriButce) && !(32 <= degerler.askeriButce))
		{
			degerler.askeriGuc = "MIDDLE POWER";
		}
		if(!(32 > degerler.askeriButce) && !(75 <= degerler.askeriButce))
		{
			degerler.askeriGuc = "GREAT POWER";
		}
		// No upper bound: any budget of 75 or more is SUPER POWER.
		if(!(75 > degerler.askeriButce))
		{
			degerler.askeriGuc = "SUPER POWER";
		}
		// The flag is set after askeriGuc is written, so any later read of yazdir finds the new
		// label already in place.
		yazdir = (OyunBasladi) UnityEngine.GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi)) ;        
        yazdir.yazdir = 1;
		// Each text is found by exact, case-sensitive name on every click, for example MenuYOU and
		// not MenuYou. Renaming an object in the scene breaks its lookup here.
		menuYou = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MenuYOU").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        menuYou.renderer.enabled = true;
		oName = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Name").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        oName.renderer.enabled = true;
		coup = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Coup").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        coup.renderer.enabled = true;
		ulkeSirasi = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("UlkeSirasi").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        ulkeSirasi.renderer.enabled = true;
		militaryPower = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MilitaryPower").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        militaryPower.renderer.enabled = true;
		militaryPowerYazi = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MilitaryPowerYazi").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        militaryPowerYazi.renderer.enabled = true;
		militaryPowerSeviye = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MilitaryPowerSeviye").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        militaryPowerSeviye.renderer.enabled = true;
		budget = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Budget").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        budget.renderer.enabled = true;
		budgetLimit = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("BudgetLimit").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        budgetLimit.renderer.enabled = true;
		economicPower = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("EconomicPower").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        economicPower.renderer.enabled = true;
		energy = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Energy").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        energy.renderer.enabled = true;
		armed = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Armed").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        armed.renderer.enabled = true;
		birth = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Birth").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        birth.renderer.enabled = true;
		nationalism = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Nationalism").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        nationalism.renderer.enabled = true;
		nationalismSeviye = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("NationalismSeviye").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        nationalismSeviye.renderer.enabled = true;
		wPopulation = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("WPopulation").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        wPopulation.renderer.enabled = true;
		cPopulation = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("CPopulation").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        cPopulation.renderer.enabled = true;
		
		// XYou gets both its renderer and its collider enabled, so it becomes visible and
		// clickable at the same time.
		xYou = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("XYou").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        xYou.renderer.enabled = true;
		
		xYouC = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("XYou").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        xYouC.collider.enabled = true;
		
		// Only colliders are switched on for these four objects; their renderers are left as they
		// are.
		solKucuk = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("SolKucuk").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        solKucuk.collider.enabled = true;
		sagKucuk = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("SagKucuk").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        sagKucuk.collider.enabled = true;
		solBuyuk = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("SolBuyuk").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        solBuyuk.collider.enabled = true;
		sagBuyuk = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("SagBuyuk").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        sagBuyuk.collider.enabled = true;
			
		
		// If no active object carries the tag, the lookup returns null and the chain throws. A tag
		// name that isn't defined in the project makes FindGameObjectWithTag itself throw.
		gun = (UnityEngine.SkinnedMeshRenderer) UnityEngine.GameObject.FindGameObjectWithTag("Gun").gameObject.GetComponent(typeof(UnityEngine.SkinnedMeshRenderer)) ;        
        gun.renderer.enabled = true;
		soldier = (UnityEngine.SkinnedMeshRenderer) UnityEngine.GameObject.FindGameObjectWithTag("Soldier").gameObject.GetComponent(typeof(UnityEngine.SkinnedMeshRenderer)) ;        
        soldier.renderer.enabled = true;
		
		
	}
}
