/*
 * On mouse release, closes the MenuSONUC result objects and restores either the Stats and EndTurn
 * buttons or the Kilit3 collider, depending on askeriButce read from OyunBasladi on Cube. It hides
 * the four soldier and gun meshes found by tag and sets the wrap modes of two animations. It
 * counts its own clicks in savasmaSayi. When the count reaches savasmaSayisiMax from TuruBaslat on
 * EndTurn, it sets endTurnBasla to 1 on EndTurnBaslat of SonucOkay and restarts the count.
 */
using UnityEngine;

[System.Serializable]
public class ClickSonucOkay : MonoBehaviour
{
	public MeshRenderer stats; public BoxCollider statsBc;
	public MeshRenderer endTurn; public BoxCollider endTurnBc;
	public MeshRenderer sonuc;public MeshRenderer sonucOkay;public BoxCollider sonucOkayC;
	
	public Animation turnAround;
	public Animation soldierEnemy;
	
	public SkinnedMeshRenderer gund;
	public SkinnedMeshRenderer soldierd;
	public SkinnedMeshRenderer gun;
	public SkinnedMeshRenderer soldier;
	
	public OyunBasladi senDegerD;
	
	public BoxCollider kilit3C;
	
	public TuruBaslat savasmaMax;
	public int savasmaSayi;
	public EndTurnBaslat endTurnBasla;
	
	// Use this for initialization
	public void Start ()
	{
	
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
	
	public void  OnMouseUp (){
		
		senDegerD = (OyunBasladi) GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		// Both tests compare the same value with 0.04 from opposite sides, so for an ordinary
		// number exactly one branch runs. For example, 0.05 enables Stats and EndTurn, while 0.03
		// enables only Kilit3's collider.
		if (senDegerD.askeriButce >= 0.04f){
		stats = (MeshRenderer)GameObject.Find("Stats").gameObject.GetComponent(typeof(MeshRenderer));	stats.renderer.enabled = true;
		statsBc = (BoxCollider)GameObject.Find("Stats").gameObject.GetComponent(typeof(BoxCollider));	statsBc.collider.enabled = true;
		endTurn = (MeshRenderer)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(MeshRenderer));	endTurn.renderer.enabled = true;
		endTurnBc = (BoxCollider)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(BoxCollider));	endTurnBc.collider.enabled = true;
		}
		
		if (senDegerD.askeriButce < 0.04f){
		kilit3C = (BoxCollider)GameObject.Find("Kilit3").gameObject.GetComponent(typeof(BoxCollider));	kilit3C.collider.enabled = true;	
		}
		
		sonuc = (MeshRenderer)GameObject.Find("MenuSONUC").gameObject.GetComponent(typeof(MeshRenderer));	sonuc.renderer.enabled = false;
		sonucOkay = (MeshRenderer)GameObject.Find("SonucOkay").gameObject.GetComponent(typeof(MeshRenderer));	sonucOkay.renderer.enabled = false;
		sonucOkayC = (BoxCollider)GameObject.Find("SonucOkay").gameObject.GetComponent(typeof(BoxCollider));	sonucOkayC.collider.enabled = false;
		
		// A speed of 100 plays Take 001 one hundred times faster, so a 2-second clip ends in 0.02
		// seconds.
		turnAround = (Animation)GameObject.Find("ConnectionOfSoldiers").gameObject.GetComponent(typeof(Animation));		turnAround.animation.wrapMode = WrapMode.Once;turnAround.animation["Take 001"].speed = 100;
		
		soldierEnemy = (Animation)GameObject.Find("SoldierEnemy").gameObject.GetComponent(typeof(Animation));		soldierEnemy.animation.wrapMode = WrapMode.Loop;
		
		// FindGameObjectWithTag returns a single object for each tag, so only that object's mesh
		// is hidden.
		gund =     (SkinnedMeshRenderer)GameObject.FindGameObjectWithTag("GunE").gameObject.GetComponent(typeof(SkinnedMeshRenderer));			gund.renderer.enabled = false;
		soldierd = (SkinnedMeshRenderer)GameObject.FindGameObjectWithTag("SoldierE").gameObject.GetComponent(typeof(SkinnedMeshRenderer));		soldierd.renderer.enabled = false;
		gun =      (SkinnedMeshRenderer)GameObject.FindGameObjectWithTag("Gun").gameObject.GetComponent(typeof(SkinnedMeshRenderer));			gun.renderer.enabled = false;
		soldier =  (SkinnedMeshRenderer)GameObject.FindGameObjectWithTag("Soldier").gameObject.GetComponent(typeof(SkinnedMeshRenderer));		soldier.renderer.enabled = false;
		
		// savasmaSayi is a field, so the count persists between clicks. With savasmaSayisiMax at
		// 3, the third click fires and resets it to 0. A maximum of 0 or less fires on every
		// click.
		savasmaSayi++;
		savasmaMax = (TuruBaslat)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TuruBaslat));
		if(savasmaSayi >= savasmaMax.savasmaSayisiMax){
			endTurnBasla = (EndTurnBaslat)GameObject.Find("SonucOkay").gameObject.GetComponent(typeof(EndTurnBaslat));	endTurnBasla.endTurnBasla = 1;
			savasmaSayi =0;
		}
		
		
	}
}
