/*
 * Handles a release on the battle button. It hides this button plus the CancelNWO and Ally
 * buttons, and opens the MenuBATTLE12 confirmation with its yes and cancel buttons. It tells that
 * menu whether the selected country is marked dost. It then hides the enemy panel with its sixteen
 * stat displays and sets both soldiers to an armed idle animation. Targets are found by name or
 * tag at click time, overwriting the public fields. Renderers and colliders are switched instead
 * of deactivating objects, so GameObject.Find can still locate them later.
 */
using UnityEngine;

[System.Serializable]
public class ClickBattle : MonoBehaviour
{
    public MeshRenderer ally;
    public BoxCollider allyBc;

    public MeshRenderer cancelNwo;
    public BoxCollider cancelNwoBc;

    public MeshRenderer menuBattle12;

    public MeshRenderer yesBattle12;
    public BoxCollider yesBattle12Bc;
    public MeshRenderer cancelBattle12;
    public BoxCollider cancelBattle12Bc;

    /// <summary>
    /// Selects the country by its decimal text used as a tag, so 3 looks up the object tagged "3".
    /// It is never assigned here, so it must be set in the Inspector or by another script before
    /// the click.
    /// </summary>
    public int ulkeSirasi;
    public NWOAktif ulkeDost;
    public MenuBattleAktifPasif menuBattleAktifPasif;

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
    
    public Animation soldierYou;
    public Animation soldierEnemy;
    
    public void Start () {

    }

    public void Update () {
   
    }
    
    public void OnMouseUp()
    {
       // The collider is disabled too, so the hidden button cannot be clicked again until
       // something re-enables it.
       renderer.enabled = false;
       collider.enabled = false;

       cancelNwo = GameObject.Find("CancelNWO").gameObject.GetComponent<MeshRenderer>();
       cancelNwo.renderer.enabled = false;
       cancelNwoBc = GameObject.Find("CancelNWO").gameObject.GetComponent<BoxCollider>();
       cancelNwoBc.collider.enabled = false;

       ally = GameObject.Find("Ally").gameObject.GetComponent<MeshRenderer>();
       ally.renderer.enabled = false;
       allyBc = GameObject.Find("Ally").gameObject.GetComponent<BoxCollider>();
       allyBc.collider.enabled = false;

       menuBattle12 = GameObject.Find("MenuBATTLE12").gameObject.GetComponent<MeshRenderer>();
       menuBattle12.renderer.enabled = true;

       // Enabling the colliders is what makes YesBattle12 and CancelBattle12 clickable, since
       // mouse events need an active collider.
       yesBattle12 = GameObject.Find("YesBattle12").gameObject.GetComponent<MeshRenderer>();
       yesBattle12.renderer.enabled = true;
       yesBattle12Bc = GameObject.Find("YesBattle12").gameObject.GetComponent<BoxCollider>();
       yesBattle12Bc.collider.enabled = true;
       cancelBattle12 = GameObject.Find("CancelBattle12").gameObject.GetComponent<MeshRenderer>();
       cancelBattle12.renderer.enabled = true;
       cancelBattle12Bc = GameObject.Find("CancelBattle12").gameObject.GetComponent<BoxCollider>();
       cancelBattle12Bc.collider.enabled = true;
       
       // FindGameObjectWithTag throws if no tag with that text is defined. It returns null when no
       // object carries the tag, and the dost check below then throws.
       ulkeDost = GameObject.FindGameObjectWithTag(ulkeSirasi.ToString()).gameObject.GetComponent<NWOAktif>();
       // Only dost values 0 and 1 are copied to dostDusman. Any other value, such as 2, leaves
       // dostDusman at whatever it already held, for example 1 from an earlier click.
       if(ulkeDost.dost == 0)
       { 
       menuBattleAktifPasif = GameObject.Find("MenuBATTLE12").gameObject.GetComponent<MenuBattleAktifPasif>();
       menuBattleAktifPasif.dostDusman = 0;
       }
       if(ulkeDost.dost == 1)
       { 
       menuBattleAktifPasif = GameObject.Find("MenuBATTLE12").gameObject.GetComponent<MenuBattleAktifPasif>();
       menuBattleAktifPasif.dostDusman = 1;
       }
       
       menuEnemy = GameObject.Find("MenuENEMY").gameObject.GetComponent<MeshRenderer>();
       menuEnemy.renderer.enabled = false;

       // These are the same sixteen enemy stat displays that ClickAlly hides, so both lists must
       // stay in step when a display is added.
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
       
       // idleWgun is blended in on both soldiers from whatever clip each is currently playing.
       soldierYou = GameObject.Find("SoldierYou").gameObject.GetComponent<Animation>();
       soldierYou.animation.CrossFade("idleWgun");

       soldierEnemy = GameObject.Find("SoldierEnemy").gameObject.GetComponent<Animation>();
       soldierEnemy.animation.CrossFade("idleWgun");

    }
}
