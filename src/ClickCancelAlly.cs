/*
 * Hides the ally menu and returns the screen to the enemy-info view when this object is clicked.
 * On mouse release the script hides its own renderer and collider. It then finds each scene object
 * by name or tag and switches its renderer on or off, and for buttons its BoxCollider too. Every
 * lookup runs again on each click, so all named and tagged objects must exist and be active at
 * that moment. ClickCancelBattle restores the same view from the battle menu, and ClickCancelNWO
 * switches these displays off again.
 */
using UnityEngine;

[System.Serializable]
public class ClickCancelAlly : MonoBehaviour {
	
	/// <summary>
	/// Every field below is reassigned inside OnMouseUp, so any value set in the Inspector is
	/// replaced on the first click.
	/// </summary>
	public MeshRenderer ally;
	public BoxCollider allyBc;
	public MeshRenderer battle;
	public BoxCollider battleBc;
	public MeshRenderer cancelNwo;
	public BoxCollider cancelNwoBc;
	public MeshRenderer submitAlly;
	public BoxCollider submitAllyBc;
	public MeshRenderer menuAlly;	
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
	public SkinnedMeshRenderer gund;	
	public SkinnedMeshRenderer soldierd;	
	public SkinnedMeshRenderer gun;	
	public SkinnedMeshRenderer soldier;	
	public void  Start (){
		
	}
	
	public void  Update (){
		
	}
	
	/// <summary>
	/// Unity calls this when the mouse button is released after a press that started on this
	/// object's collider, so it can only fire while that collider is enabled.
	/// </summary>
	public void  OnMouseUp (){
		// Hiding and disabling this button first means it cannot be pressed again until another
		// script turns it back on. A hidden object with an enabled collider would still take
		// clicks.
		renderer.enabled = false;		
		collider.enabled = false;		
		// GameObject.Find returns null for a missing or inactive object, and the chained access
		// then throws, which stops every later step of this method.
		ally = GameObject.Find("Ally").gameObject.GetComponent<MeshRenderer>();		
		ally.renderer.enabled = true;
		
		// The same object is found a second time for its BoxCollider. Renderer and collider are
		// switched together so the button is both visible and clickable.
		allyBc = GameObject.Find("Ally").gameObject.GetComponent<BoxCollider>();		
		allyBc.collider.enabled = true;
		battle = GameObject.Find("Battle").gameObject.GetComponent<MeshRenderer>();		
		battle.renderer.enabled = true;
		
		battleBc = GameObject.Find("Battle").gameObject.GetComponent<BoxCollider>();		
		battleBc.collider.enabled = true;
		cancelNwo = GameObject.Find("CancelNWO").gameObject.GetComponent<MeshRenderer>();		
		cancelNwo.renderer.enabled = true;
		
		cancelNwoBc = GameObject.Find("CancelNWO").gameObject.GetComponent<BoxCollider>();		
		cancelNwoBc.collider.enabled = true;
		// SubmitAlly and MenuALLY go off here, the reverse of the buttons above, and this is what
		// closes the ally view.
		submitAlly = GameObject.Find("SubmitAlly").gameObject.GetComponent<MeshRenderer>();		
		submitAlly.renderer.enabled = false;
		
		submitAllyBc = GameObject.Find("SubmitAlly").gameObject.GetComponent<BoxCollider>();		
		submitAllyBc.collider.enabled = false;
		menuAlly = GameObject.Find("MenuALLY").gameObject.GetComponent<MeshRenderer>();		
		menuAlly.renderer.enabled = false;
		
		// MenuENEMY and the stat displays that follow are switched on, restoring the panel that
		// ClickCancelNWO hides.
		menuEnemy = GameObject.Find("MenuENEMY").gameObject.GetComponent<MeshRenderer>();		
		menuEnemy.renderer.enabled = true;
		
		oNamed = GameObject.Find("Named").gameObject.GetComponent<MeshRenderer>();		
		oNamed.renderer.enabled = true;
		
		coupd = GameObject.Find("Coupd").gameObject.GetComponent<MeshRenderer>();		
		coupd.renderer.enabled = true;
		
		ulkeSirasid = GameObject.Find("UlkeSirasid").gameObject.GetComponent<MeshRenderer>();		
		ulkeSirasid.renderer.enabled = true;
		
		militaryPowerd = GameObject.Find("MilitaryPowerd").gameObject.GetComponent<MeshRenderer>();		
		militaryPowerd.renderer.enabled = true;
		
		militaryPowerYazid = GameObject.Find("MilitaryPowerYazid").gameObject.GetComponent<MeshRenderer>();		
		militaryPowerYazid.renderer.enabled = true;
		
		militaryPowerSeviyed = GameObject.Find("MilitaryPowerSeviyed").gameObject.GetComponent<MeshRenderer>();		
		militaryPowerSeviyed.renderer.enabled = true;
		
		budgetd = GameObject.Find("Budgetd").gameObject.GetComponent<MeshRenderer>();		
		budgetd.renderer.enabled = true;
		
		budgetLimitd = GameObject.Find("BudgetLimitd").gameObject.GetComponent<MeshRenderer>();		
		budgetLimitd.renderer.enabled = true;
		
		economicPowerd = GameObject.Find("EconomicPowerd").gameObject.GetComponent<MeshRenderer>();		
		economicPowerd.renderer.enabled = true;
		
		energyd = GameObject.Find("Energyd").gameObject.GetComponent<MeshRenderer>();		
		energyd.renderer.enabled = true;
		
		armedd = GameObject.Find("Armedd").gameObject.GetComponent<MeshRenderer>();		
		armedd.renderer.enabled = true;
		
		birthd = GameObject.Find("Birthd").gameObject.GetComponent<MeshRenderer>();		
		birthd.renderer.enabled = true;
		
		nationalismd = GameObject.Find("Nationalismd").gameObject.GetComponent<MeshRenderer>();		
		nationalismd.renderer.enabled = true;
		
		nationalismSeviyed = GameObject.Find("NationalismSeviyed").gameObject.GetComponent<MeshRenderer>();		
		nationalismSeviyed.renderer.enabled = true;
		
		wPopulationd = GameObject.Find("WPopulationd").gameObject.GetComponent<MeshRenderer>();		
		wPopulationd.renderer.enabled = true;
		
		cPopulationd = GameObject.Find("CPopulationd").gameObject.GetComponent<MeshRenderer>();		
		cPopulationd.renderer.enabled = true;
		
		// FindGameObjectWithTag returns one object, so if several share a tag only one of them is
		// shown. If no active object has the tag, the next access throws.
		gund = GameObject.FindGameObjectWithTag("GunE").gameObject.GetComponent<SkinnedMeshRenderer>();		
		gund.renderer.enabled = true;
		
		soldierd = GameObject.FindGameObjectWithTag("SoldierE").gameObject.GetComponent<SkinnedMeshRenderer>();		
		soldierd.renderer.enabled = true;
		
		gun = GameObject.FindGameObjectWithTag("Gun").gameObject.GetComponent<SkinnedMeshRenderer>();		
		gun.renderer.enabled = true;
		
		soldier = GameObject.FindGameObjectWithTag("Soldier").gameObject.GetComponent<SkinnedMeshRenderer>();		
		soldier.renderer.enabled = true;
		
	}
	public void  Main (){
		
	}
}
