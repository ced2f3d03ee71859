/*
 * Switches the screen into a battle-choice state when this object is released, and sizes two
 * soldier models by comparing budgets. OnMouseUp hides this object, Stats, EndTurn and NWOAnim,
 * and shows Ally, Battle and CancelNWO. The country object is found by the tag
 * ulkeSirasi.ToString(); its NWOAktif decides whether Ally can be clicked and whether the enemy
 * panel and soldiers appear. Its UlkeSirasi.askeriButce10 is compared with the player's
 * askeriButce on the "Cube" OyunBasladi to shrink the weaker side's soldier.
 */
using UnityEngine;

public class ClickNWO : MonoBehaviour
{
public MeshRenderer stats;
public BoxCollider statsBc;
public MeshRenderer endTurn;
public BoxCollider endTurnBc;
public MeshRenderer ally;
public BoxCollider allyBc;
public MeshRenderer battle;
public BoxCollider battleBc;
public MeshRenderer cancelNwo;
public BoxCollider cancelNwoBc;
/// <summary>
/// Turned into a tag string to find the country object this button acts on; OnMouseUp looks up that
/// same tag three times.
/// </summary>
public int ulkeSirasi;
public NWOAktif ulkeDost;
public AktifPasifEnd allyEnd;
public NWOAktif seninUlken;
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
public Animation soldierYou;
public Animation soldierEnemy;
public OyunBasladi senButce;
public UlkeSirasi dusmanButce;
public Transform soldierYouSize;
public Transform soldierEnemySize;
public Transform orginalScale;

public MeshRenderer nwoAnim;

// Use this for initialization
public void Start()
        {}
       
        // Update is called once per frame
        public void Update () {}
    
    
public void OnMouseUp ()
{
// Hides and disables this button itself, so it cannot be clicked again until its renderer and
// collider are enabled again.
renderer.enabled = false;
collider.enabled = false;
stats = GameObject.Find ("Stats").gameObject.GetComponent<MeshRenderer>();
stats.renderer.enabled = false;
statsBc = GameObject.Find ("Stats").gameObject.GetComponent<BoxCollider>();
statsBc.collider.enabled = false;
endTurn = GameObject.Find ("EndTurn").gameObject.GetComponent<MeshRenderer>();
endTurn.renderer.enabled = false;
endTurnBc = GameObject.Find ("EndTurn").gameObject.GetComponent<BoxCollider>();
endTurnBc.collider.enabled = false;

ally = GameObject.Find ("Ally").gameObject.GetComponent<MeshRenderer>();
// Ally is always shown here; only its collider and pasifEnd depend on the checks below.
ally.renderer.enabled = true;
battle = GameObject.Find ("Battle").gameObject.GetComponent<MeshRenderer>();
battle.renderer.enabled = true;
battleBc = GameObject.Find ("Battle").gameObject.GetComponent<BoxCollider>();
battleBc.collider.enabled = true;

cancelNwo = GameObject.Find ("CancelNWO").gameObject.GetComponent<MeshRenderer>();
cancelNwo.renderer.enabled = true;
cancelNwoBc = GameObject.Find ("CancelNWO").gameObject.GetComponent<BoxCollider>();
cancelNwoBc.collider.enabled = true;


nwoAnim = GameObject.Find ("NWOAnim").gameObject.GetComponent<MeshRenderer>();
nwoAnim.renderer.enabled = false;


// A dost value of 1 leaves Ally visible but unclickable, with pasifEnd set to 1; a dost value
// other than 0 or 1 leaves Ally's collider and pasifEnd as they were.
ulkeDost = GameObject.FindGameObjectWithTag(ulkeSirasi.ToString()).gameObject.GetComponent<NWOAktif>();
  if(ulkeDost.dost == 1)
  {
allyEnd = GameObject.Find ("Ally").gameObject.GetComponent<AktifPasifEnd>();
allyEnd.pasifEnd = 1;
allyBc = GameObject.Find ("Ally").gameObject.GetComponent<BoxCollider>();
allyBc.collider.enabled = false;
}
   
if(ulkeDost.dost == 0)
{
allyEnd = GameObject.Find ("Ally").gameObject.GetComponent<AktifPasifEnd>();
allyBc = GameObject.Find ("Ally").gameObject.GetComponent<BoxCollider>();
senButce = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    // With dost at 0, Ally is offered only when the player's ekonomikGuc is at least 1; for
    // example, 0.8 marks it passive and disables its collider.
    if(senButce.ekonomikGuc >= 1)
    {
    allyEnd.pasifEnd = 0;
    allyBc.collider.enabled = true;
    }
    if(senButce.ekonomikGuc < 1)
    {
    allyEnd.pasifEnd = 1;
    allyBc.collider.enabled = false;
    }
}

seninUlken = GameObject.FindGameObjectWithTag(ulkeSirasi.ToString()).gameObject.GetComponent<NWOAktif>();
// A seninUlken value of 0 shows the enemy panel and both soldier models, each set to cross-fade
// into the idleWithoutGun clip; any other value leaves them as they were.
if(seninUlken.seninUlken == 0)
{
    menuEnemy = GameObject.Find ("MenuENEMY").gameObject.GetComponent<MeshRenderer>();
    menuEnemy.renderer.enabled = true;
    oNamed = GameObject.Find ("Named").gameObject.GetComponent<MeshRenderer>();
    oNamed.renderer.enabled = true;
    coupd = GameObject.Find ("Coupd").gameObject.GetComponent<MeshRenderer>();
    coupd.renderer.enabled = true;
    ulkeSirasid = GameObject.Find ("UlkeSirasid").gameObject.GetComponent<MeshRenderer>();
    ulkeSirasid.renderer.enabled = true;
    militaryPowerd = GameObject.Find ("MilitaryPowerd").gameObject.GetComponent<MeshRenderer>();
    militaryPowerd.renderer.enabled = true;
    militaryPowerYazid = GameObject.Find ("MilitaryPowerYazid").gameObject.GetComponent<MeshRenderer>();
    militaryPowerYazid.renderer.enabled = true;
    militaryPowerSeviyed = GameObject.Find ("MilitaryPowerSeviyed").gameObject.GetComponent<MeshRenderer>();
    militaryPowerSeviyed.renderer.enabled = true;
    budgetd = GameObject.Find ("Budgetd").gameObject.GetComponent<MeshRenderer>();
    budgetd.renderer.enabled = true;
    budgetLimitd = GameObject.Find ("BudgetLimitd").gameObject.GetComponent<MeshRenderer>();
    budgetLimitd.renderer.enabled = true;
    economicPowerd = GameObject.Find ("EconomicPowerd").gameObject.GetComponent<MeshRenderer>();
    economicPowerd.renderer.enabled = true;
    energyd = GameObject.Find ("Energyd").gameObject.GetComponent<MeshRenderer>();
    energyd.renderer.enabled = true;
    armedd = GameObject.Find ("Armedd").gameObject.GetComponent<MeshRenderer>();
    armedd.renderer.enabled = true;
    birthd = GameObject.Find ("Birthd").gameObject.GetComponent<MeshRenderer>();
    birthd.renderer.enabled = true;
    nationalismd = GameObject.Find ("Nationalismd").gameObject.GetComponent<MeshRenderer>();
    nationalismd.renderer.enabled = true;
    nationalismSeviyed = GameObject.Find ("NationalismSeviyed").gameObject.GetComponent<MeshRenderer>();
    nationalismSeviyed.renderer.enabled = true;
    wPopulationd = GameObject.Find ("WPopulationd").gameObject.GetComponent<MeshRenderer>();
    wPopulationd.renderer.enabled = true;
    cPopulationd = GameObject.Find ("CPopulationd").gameObject.GetComponent<MeshRenderer>();
    cPopulationd.renderer.enabled = true;
    gund = GameObject.FindGameObjectWithTag("GunE").gameObject.GetComponent<SkinnedMeshRenderer>();
    gund.renderer.enabled = true;
    soldierd = GameObject.FindGameObjectWithTag("SoldierE").gameObject.GetComponent<SkinnedMeshRenderer>();
    soldierd.renderer.enabled = true;

    gun = GameObject.FindGameObjectWithTag("Gun").gameObject.GetComponent<SkinnedMeshRenderer>();
    gun.renderer.enabled = true;
    soldier = GameObject.FindGameObjectWithTag("Soldier").gameObject.GetComponent<SkinnedMeshRenderer>();
    soldier.renderer.enabled = true;
    soldierYou = GameObject.Find ("SoldierYou").gameObject.GetComponent<Animation>(); 
soldierYou.animation.CrossFade("idleWithoutGun");
soldierEnemy = GameObject.Find ("SoldierEnemy").gameObject.GetComponent<Animation>(); 
    soldierEnemy.animation.CrossFade("idleWithoutGun");
}

// senButce is looked up again here because the Ally block above sets it only when dost is 0.
senButce = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
dusmanButce = GameObject.FindGameObjectWithTag(ulkeSirasi.ToString()).gameObject.GetComponent<UlkeSirasi>();
soldierYouSize = GameObject.Find ("SoldierYou").gameObject.GetComponent<Transform>();
soldierEnemySize = GameObject.Find ("SoldierEnemy").gameObject.GetComponent<Transform>();

orginalScale = GameObject.Find ("OrginalScale").gameObject.GetComponent<Transform>();
// Both soldiers start from OrginalScale on every click, so the shrink below does not build up
// across clicks.
soldierEnemySize.localScale = orginalScale.localScale;
soldierYouSize.localScale = orginalScale.localScale;

// When the player's budget is the larger, the enemy soldier is divided by a factor set by the
// ratio: 2 to under 4 gives 1.1, 4 to under 6 gives 1.15, 6 to under 8 gives 1.2, and 8 or more
// gives 1.25. Later tests overwrite earlier ones, so the highest band wins, and a ratio under 2
// keeps both sizes equal. For example, 40 against 8 is a ratio of 5, so the enemy is divided by
// 1.15.
if(senButce.askeriButce >= dusmanButce.askeriButce10)
{
soldierEnemySize.localScale = soldierYouSize.localScale;
if(senButce.askeriButce/dusmanButce.askeriButce10 >= 2)
soldierEnemySize.localScale = soldierYouSize.localScale/1.1f;
if(senButce.askeriButce/dusmanButce.askeriButce10 >= 4)
soldierEnemySize.localScale = soldierYouSize.localScale/1.15f;
if(senButce.askeriButce/dusmanButce.askeriButce10 >= 6)
soldierEnemySize.localScale = soldierYouSize.localScale/1.2f;
if(senButce.askeriButce/dusmanButce.askeriButce10 >= 8)
soldierEnemySize.localScale = soldierYouSize.localScale/1.25f;
}

// This is the mirror case for a larger enemy budget. Equal budgets enter both blocks with ratio 1
// and leave both sizes unchanged. A zero player budget against a positive enemy one gives an
// infinite float ratio, which takes the 1.25 band.
if(senButce.askeriButce <= dusmanButce.askeriButce10)
{
if(dusmanButce.askeriButce10/senButce.askeriButce >= 2)
soldierYouSize.localScale = soldierEnemySize.localScale/1.1f;
if(dusmanButce.askeriButce10/senButce.askeriButce >= 4)
soldierYouSize.localScale = soldierEnemySize.localScale/1.15f;
if(dusmanButce.askeriButce10/senButce.askeriButce >= 6)
soldierYouSize.localScale = soldierEnemySize.localScale/1.2f;
if(dusmanButce.askeriButce10/senButce.askeriButce >= 8)
soldierYouSize.localScale = soldierEnemySize.localScale/1.25f;
}

}

}
