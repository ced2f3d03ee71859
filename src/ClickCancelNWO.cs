/*
 * Leaves the enemy-info view and brings back the main set of buttons when this object is clicked.
 * On mouse release the script hides its own renderer and collider. It shows and enables Stats,
 * EndTurn and NWO, and hides and disables Ally and Battle. It shows the NWOAnim object and resets
 * that object's t value, then hides the enemy menu, every stat display and the tagged soldier and
 * gun renderers. For the displays, this is the reverse of what ClickCancelAlly and
 * ClickCancelBattle do, so the object names must match in all three scripts.
 */
using UnityEngine;

[System.Serializable]
public class ClickCancelNWO : MonoBehaviour {
	
	/// <summary>
	/// Each field is reassigned by a fresh lookup in OnMouseUp, so Inspector values are replaced on
	/// the first click.
	/// </summary>
	public MeshRenderer stats;
	public BoxCollider statsBc;
	public MeshRenderer endTurn;
	public BoxCollider endTurnBc;	
	public MeshRenderer ally;
	public BoxCollider allyBc;
	public MeshRenderer battle;
	public BoxCollider battleBc;
	public MeshRenderer nwo;
	public BoxCollider nwoBc;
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
	public MeshRenderer nwoAnim;
	public NWOAnim nwoAnimT;
	public void  Start (){
		
	}
	
	public void  Update (){
		
	}
	
	/// <summary>
	/// Unity calls this when the mouse is released after a press that started on this object's
	/// collider.
	/// </summary>
	public void  OnMouseUp (){
		// This cancel button hides and disables itself so it cannot be clicked while the view it
		// closes is gone.
		renderer.enabled = false;		
		collider.enabled = false;		
		// Stats and EndTurn get both renderer and collider back, so they are visible and clickable
		// again.
		stats = GameObject.Find("Stats").gameObject.GetComponent<MeshRenderer>();		
		stats.renderer.enabled = true;
		
		statsBc = GameObject.Find("Stats").gameObject.GetComponent<BoxCollider>();		
		statsBc.collider.enabled = true;
		
		endTurn = GameObject.Find("EndTurn").gameObject.GetComponent<MeshRenderer>();		
		endTurn.renderer.enabled = true;
		
		endTurnBc = GameObject.Find("EndTurn").gameObject.GetComponent<BoxCollider>();		
		endTurnBc.collider.enabled = true;		
		
		// Ally and Battle are hidden and their colliders disabled so they cannot be clicked while
		// invisible. ClickCancelAlly and ClickCancelBattle switch both back on.
		ally = GameObject.Find("Ally").gameObject.GetComponent<MeshRenderer>();		
		ally.renderer.enabled = false;
		
		allyBc = GameObject.Find("Ally").gameObject.GetComponent<BoxCollider>();		
		allyBc.collider.enabled = false;
		
		battle = GameObject.Find("Battle").gameObject.GetComponent<MeshRenderer>();		
		battle.renderer.enabled = false;
		
		battleBc = GameObject.Find("Battle").gameObject.GetComponent<BoxCollider>();		
		battleBc.collider.enabled = false;		
		
		// The NWO button is made visible and clickable again.
		nwo = GameObject.Find("NWO").gameObject.GetComponent<MeshRenderer>();		
		nwo.renderer.enabled = true;
		
		nwoBc = GameObject.Find("NWO").gameObject.GetComponent<BoxCollider>();		
		nwoBc.collider.enabled = true;		
	
		nwoAnim = GameObject.Find("NWOAnim").gameObject.GetComponent<MeshRenderer>();		
		nwoAnim.renderer.enabled = true;
	
		// The NWOAnim component on the same object gets t set to 0 on every click, so it always
		// sees zero when shown here.
		nwoAnimT = GameObject.Find("NWOAnim").gameObject.GetComponent<NWOAnim>();		
		nwoAnimT.t = 0;
		
		// The enemy menu and each stat display are hidden by name. These are the same names
		// ClickCancelAlly and ClickCancelBattle turn on, and a missing or inactive one makes Find
		// return null and the method throw.
		menuEnemy = GameObject.Find("MenuENEMY").gameObject.GetComponent<MeshRenderer>();		
		menuEnemy.renderer.enabled = false;
		
		oNamed = GameObject.Find("Named").gameObject.GetComponent<MeshRenderer>();		
		oNamed.renderer.enabled = false;
		
		coupd = GameObject.Find("Coupd").gameObject.GetComponent<MeshRenderer>();		
		coupd.renderer.enabled = false;
		
		ulkeSirasid = GameObject.Find("UlkeSirasid").gameObject.GetComponent<MeshRenderer>();		
		ulkeSirasid.renderer.enabled = false;
		
		militaryPowerd = GameObject.Find("MilitaryPowerd").gameObject.GetComponent<MeshRenderer>();		
		militaryPowerd.renderer.enabled = false;
		
		militaryPowerYazid = GameObject.Find("MilitaryPowerYazid").gameObject.GetComponent<MeshRenderer>();		
		militaryPowerYazid.renderer.enabled = false;
		
		militaryPowerSeviyed = GameObject.Find("MilitaryPowerSeviyed").gameObject.GetComponent<MeshRenderer>();		
		militaryPowerSeviyed.renderer.enabled = false;
		
		budgetd = GameObject.Find("Budgetd").gameObject.GetComponent<MeshRenderer>();		
		budgetd.renderer.enabled = false;
		
		budgetLimitd = GameObject.Find("BudgetLimitd").gameObject.GetComponent<MeshRenderer>();		
		budgetLimitd.renderer.enabled = false;
		
		economicPowerd = GameObject.Find("EconomicPowerd").gameObject.GetComponent<MeshRenderer>();		
		economicPowerd.renderer.enabled = false;
		
		energyd = GameObject.Find("Energyd").gameObject.GetComponent<MeshRenderer>();		
		energyd.renderer.enabled = false;
		
		armedd = GameObject.Find("Armedd").gameObject.GetComponent<MeshRenderer>();		
		armedd.renderer.enabled = false;
		
		birthd = GameObject.Find("Birthd").gameObject.GetComponent<MeshRenderer>();		
		birthd.renderer.enabled = false;
		
		nationalismd = GameObject.Find("Nationalismd").gameObject.GetComponent<MeshRenderer>();		
		nationalismd.renderer.enabled = false;
		
		nationalismSeviyed = GameObject.Find("NationalismSeviyed").gameObject.GetComponent<MeshRenderer>();		
		nationalismSeviyed.renderer.enabled = false;
		
		wPopulationd = GameObject.Find("WPopulationd").gameObject.GetComponent<MeshRenderer>();		
		wPopulationd.renderer.enabled = false;
		
		cPopulationd = GameObject.Find("CPopulationd").gameObject.GetComponent<MeshRenderer>();		
		cPopulationd.renderer.enabled = false;
		
		// Only one object per tag is found, so if several share a tag the others stay visible. If
		// no active object has the tag, the next access throws.
		gund = GameObject.FindGameObjectWithTag("GunE").gameObject.GetComponent<SkinnedMeshRenderer>();		
		gund.renderer.enabled = false;
		
		soldierd = GameObject.FindGameObjectWithTag("SoldierE").gameObject.GetComponent<SkinnedMeshRenderer>();		
		soldierd.renderer.enabled = false;
		
		gun = GameObject.FindGameObjectWithTag("Gun").gameObject.GetComponent<SkinnedMeshRenderer>();		
		gun.renderer.enabled = false;
		
		soldier = GameObject.FindGameObjectWithTag("Soldier").gameObject.GetComponent<SkinnedMeshRenderer>();		
		soldier.renderer.enabled = false;		
		
	}
	public void  Main (){
		
	}
}
