/*
 * Confirms an alliance on a mouse release. It shows the Ally, Battle and CancelNWO buttons and
 * hides the MenuALLY dialog with its SubmitAlly and CancelAlly buttons. It then marks the country
 * whose tag is the text of ulkeSirasi and sets flags on three components: dost on that country's
 * NWOAktif, pasifEnd on Ally's AktifPasifEnd and basla on SubmitAlly's DostTaramaBattle. It also
 * opens the enemy menu with its d-suffixed stats texts and lowers ekonomikGuc on Cube's
 * OyunBasladi by one. Each click repeats every lookup, so the fields are only caches of the last
 * click.
 */
using System;

[Serializable]
public class ClickSubmitAlly : UnityEngine.MonoBehaviour
{
	
	
	/// <summary>
	/// Each MeshRenderer and BoxCollider pair with the Bc suffix belongs to one named object: the
	/// renderer shows it, and the collider makes it clickable.
	/// </summary>
	public UnityEngine.MeshRenderer ally;
	public UnityEngine.BoxCollider allyBc;
	public UnityEngine.MeshRenderer battle;
	public UnityEngine.BoxCollider battleBc;
	public UnityEngine.MeshRenderer cancelNwo;
	public UnityEngine.BoxCollider cancelNwoBc;
	
	public UnityEngine.MeshRenderer menuAlly;
	public UnityEngine.MeshRenderer submitAlly;
	public UnityEngine.BoxCollider submitAllyBc;
	public UnityEngine.MeshRenderer cancelAlly;
	public UnityEngine.BoxCollider cancelAllyBc;
	/// <summary>
	/// ulkeSirasi is never assigned in this class. Its value comes from the serialized field and is
	/// 0 unless set in the Inspector.
	/// </summary>
	public NWOAktif ulkeDost;
	public int ulkeSirasi;
	/// <summary>
	/// Lives on the same Ally object as ally and allyBc.
	/// </summary>
	public AktifPasifEnd allyEnd;
	public UnityEngine.MeshRenderer menuEnemy;
	
	/// <summary>
	/// The renderers ending in d are a second set of stats texts on objects whose names end in d,
	/// separate from the ones ClickStats shows.
	/// </summary>
	public UnityEngine.MeshRenderer oNamed;
	public UnityEngine.MeshRenderer coupd;
	public UnityEngine.MeshRenderer ulkeSirasid;
	public UnityEngine.MeshRenderer militaryPowerd;
	public UnityEngine.MeshRenderer militaryPowerYazid;
	public UnityEngine.MeshRenderer militaryPowerSeviyed;
	public UnityEngine.MeshRenderer budgetd;	
	public UnityEngine.MeshRenderer budgetLimitd;
	public UnityEngine.MeshRenderer economicPowerd;
	public UnityEngine.MeshRenderer energyd;
	public UnityEngine.MeshRenderer armedd;
	public UnityEngine.MeshRenderer birthd;
	public UnityEngine.MeshRenderer nationalismd;
	public UnityEngine.MeshRenderer nationalismSeviyed;
	public UnityEngine.MeshRenderer wPopulationd;
	public UnityEngine.MeshRenderer cPopulationd;
	
	public DostTaramaBattle dostTaramaBattle;
	
	
	
	/// <summary>
	/// After a click, points to Cube's OyunBasladi, whose ekonomikGuc this class changes.
	/// </summary>
	public OyunBasladi ekonomikGuc;
	
	
	public virtual void  Start()
	{		
    }	
	
	public virtual void  Update()
	{    }
	
	/// <summary>
	/// Runs when the mouse is released over this object's collider. A lookup that returns null
	/// throws and stops every later step, including the flag changes and the economy decrease.
	/// </summary>
	public virtual void  OnMouseUp()
	{
		// Ally's collider is enabled here and disabled again further down in this same call. After
		// the click, Ally is therefore visible but not clickable. Moving or dropping either step
		// changes that end state.
		ally = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Ally").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        ally.renderer.enabled = true;
		allyBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("Ally").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        allyBc.collider.enabled = true;
		battle = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Battle").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        battle.renderer.enabled = true;
		battleBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("Battle").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        battleBc.collider.enabled = true;
		cancelNwo = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("CancelNWO").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        cancelNwo.renderer.enabled = true;
		cancelNwoBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("CancelNWO").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        cancelNwoBc.collider.enabled = true;
		// Hiding the dialog also turns off its buttons' colliders, so hidden buttons can't be
		// clicked.
		menuAlly = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MenuALLY").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        menuAlly.renderer.enabled = false;
		submitAlly = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("SubmitAlly").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        submitAlly.renderer.enabled = false;
		submitAllyBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("SubmitAlly").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        submitAllyBc.collider.enabled = false;
		cancelAlly = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("CancelAlly").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        cancelAlly.renderer.enabled = false;
		cancelAllyBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("CancelAlly").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        cancelAllyBc.collider.enabled = false;
		// The tag is the integer written in decimal; for example, ulkeSirasi 7 searches for tag
		// "7". That tag must be defined in the project, or FindGameObjectWithTag throws. If no
		// active object carries it, the null result throws, and the ally flag and everything after
		// it are skipped.
		ulkeDost = (NWOAktif) UnityEngine.GameObject.FindGameObjectWithTag(ulkeSirasi.ToString()).gameObject.GetComponent(typeof(NWOAktif)) ;        
        ulkeDost.dost = 1;
		// Sets pasifEnd to 1 on the AktifPasifEnd of the same Ally object whose collider is then
		// turned off.
		allyEnd = (AktifPasifEnd) UnityEngine.GameObject.Find("Ally").gameObject.GetComponent(typeof(AktifPasifEnd)) ;        
        allyEnd.pasifEnd = 1;
		allyBc = (UnityEngine.BoxCollider) UnityEngine.GameObject.Find("Ally").gameObject.GetComponent(typeof(UnityEngine.BoxCollider)) ;        
        allyBc.collider.enabled = false;
		
		// The enemy menu and its stats texts get renderers only. No collider is enabled for them
		// here.
		menuEnemy = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MenuENEMY").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        menuEnemy.renderer.enabled = true;
		
		oNamed = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Named").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        oNamed.renderer.enabled = true;
		coupd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Coupd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        coupd.renderer.enabled = true;
		ulkeSirasid = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("UlkeSirasid").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        ulkeSirasid.renderer.enabled = true;
		militaryPowerd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MilitaryPowerd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        militaryPowerd.renderer.enabled = true;
		militaryPowerYazid = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MilitaryPowerYazid").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        militaryPowerYazid.renderer.enabled = true;
		militaryPowerSeviyed = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("MilitaryPowerSeviyed").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        militaryPowerSeviyed.renderer.enabled = true;
		budgetd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Budgetd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        budgetd.renderer.enabled = true;
		budgetLimitd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("BudgetLimitd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        budgetLimitd.renderer.enabled = true;
		economicPowerd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("EconomicPowerd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        economicPowerd.renderer.enabled = true;
		energyd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Energyd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        energyd.renderer.enabled = true;
		armedd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Armedd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        armedd.renderer.enabled = true;
		birthd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Birthd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        birthd.renderer.enabled = true;
		nationalismd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("Nationalismd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        nationalismd.renderer.enabled = true;
		nationalismSeviyed = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("NationalismSeviyed").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        nationalismSeviyed.renderer.enabled = true;
		wPopulationd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("WPopulationd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        wPopulationd.renderer.enabled = true;
		cPopulationd = (UnityEngine.MeshRenderer) UnityEngine.GameObject.Find("CPopulationd").gameObject.GetComponent(typeof(UnityEngine.MeshRenderer)) ;        
        cPopulationd.renderer.enabled = true;
		
		// This component sits on SubmitAlly, whose collider was disabled above. Turning off the
		// collider doesn't affect the component, and basla is the only field set on it.
		dostTaramaBattle = (DostTaramaBattle) UnityEngine.GameObject.Find("SubmitAlly").gameObject.GetComponent(typeof(DostTaramaBattle)) ;        
        dostTaramaBattle.basla = 1;
		
		
		// Subtracts one on every click that reaches this step, with no lower bound in this class.
		// For example, ekonomikGuc 3 becomes 2, and 0 becomes -1.
		ekonomikGuc = (OyunBasladi) UnityEngine.GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi)) ;        
        ekonomikGuc.ekonomikGuc -= 1;
		
	}
		
}
