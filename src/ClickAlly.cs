/*
 * Handles a release on the ally button. It hides this button and the CancelNWO and Battle buttons,
 * and opens the ally menu with its submit and cancel buttons. It also clears the enemy panel and
 * its sixteen stat displays. Every target is found by scene name on each click, so the public
 * fields are overwritten and hold only the last lookup. Hiding turns off renderers and colliders
 * rather than deactivating objects, so later GameObject.Find calls, which skip inactive objects,
 * still locate them.
 */
using UnityEngine;

[System.Serializable]
public class ClickAlly : MonoBehaviour
{
    public MeshRenderer battle;
    public BoxCollider battleBc;

    public MeshRenderer cancelNwo;
    public BoxCollider cancelNwoBc;

    public MeshRenderer menuAlly;

    public MeshRenderer submitAlly;
    public BoxCollider submitAllyBc;
    public MeshRenderer cancelAlly;
    public BoxCollider cancelAllyBc;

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
    
    public void Start () {

    }

    public void Update () {
   
    }
    
    /// <summary>
    /// Runs only when the mouse was pressed on this object's collider. Any name that matches no
    /// active object makes Find return null, so the method throws at that line and the later steps
    /// are left undone.
    /// </summary>
    public void OnMouseUp()
    {
       // Disabling the collider as well as the renderer stops this hidden button from receiving
       // further clicks.
       renderer.enabled = false;
       collider.enabled = false;
       
       cancelNwo = GameObject.Find("CancelNWO").gameObject.GetComponent<MeshRenderer>();
       cancelNwo.renderer.enabled = false;
       cancelNwoBc = GameObject.Find("CancelNWO").gameObject.GetComponent<BoxCollider>();
       cancelNwoBc.collider.enabled = false;

       battle = GameObject.Find("Battle").gameObject.GetComponent<MeshRenderer>();
       battle.renderer.enabled = false;
       battleBc = GameObject.Find("Battle").gameObject.GetComponent<BoxCollider>();
       battleBc.collider.enabled = false;

       // The ally menu background has only its renderer shown; its collider state, if any, is left
       // as it was.
       menuAlly = GameObject.Find("MenuALLY").gameObject.GetComponent<MeshRenderer>();
       menuAlly.renderer.enabled = true;

       // Turning the colliders on makes SubmitAlly and CancelAlly respond to clicks; showing them
       // without this would leave them visible but inert.
       submitAlly = GameObject.Find("SubmitAlly").gameObject.GetComponent<MeshRenderer>();
       submitAlly.renderer.enabled = true;
       submitAllyBc = GameObject.Find("SubmitAlly").gameObject.GetComponent<BoxCollider>();
       submitAllyBc.collider.enabled = true;
       cancelAlly = GameObject.Find("CancelAlly").gameObject.GetComponent<MeshRenderer>();
       cancelAlly.renderer.enabled = true;
       cancelAllyBc = GameObject.Find("CancelAlly").gameObject.GetComponent<BoxCollider>();
       cancelAllyBc.collider.enabled = true;

       menuEnemy = GameObject.Find("MenuENEMY").gameObject.GetComponent<MeshRenderer>();
       menuEnemy.renderer.enabled = false;

       // All sixteen stat displays of the enemy panel are hidden one by one; adding a display
       // means adding both a field and a lookup here.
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
    }
}
