/*
 * Runs the one-frame setup that starts end-of-turn resolution when another component sets
 * endTurnBasla to 1. It shows the result panel meshes, hides the NWO objects and turns the EndTurn
 * button inactive. It copies the player's stats from OyunBasladi on Cube into the UlkeSirasi
 * object tagged with the player's number, then sets date.basla and turuBaslat.turuBaslat to 1.
 * TuruBaslat copies the same twelve stats back when its battle rounds end.
 */
using System;
using UnityEngine;

[System.Serializable]
public class EndTurnBaslat : MonoBehaviour
{
	/// <summary>
	/// Trigger flag: 1 makes the next Update run the setup once and reset it to 0; any other value
	/// leaves Update idle.
	/// </summary>
	public int endTurnBasla;
   public MeshRenderer menuLoadEndTurn;
   public MeshRenderer isimBir;
   public MeshRenderer isimIki;
   public MeshRenderer isimSonuc;
   public MeshRenderer endKirmizi;
   public MeshRenderer endMavi;
    public TuruBaslat turuBaslat;
    public OyunBasladi cubeDegerler;
    public UlkeSirasi senDegerler;
   public MeshRenderer aktifPasifEndMR;
   public BoxCollider aktifPasifEndC;
   public AktifPasifEnd aktifPasifEnd;
   public int basla;
    public DateYilAy date;
    public MeshRenderer nwoAktifMr;
    public BoxCollider nwoAktifBc;
    public MeshRenderer nwoAnim;
	public virtual void Start (){}
	public virtual void Update (){

// Every object is looked up by name on each trigger, so the scene must contain MenuLOADENDTURN,
// IsimBir, IsimIki, IsimSonuc, EndKirmizi, EndMavi, NWO, NWOAnim, EndTurn, Cube and MenuDATE.
if(endTurnBasla==1)
{
    menuLoadEndTurn = GameObject.Find("MenuLOADENDTURN").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer; 
    menuLoadEndTurn.renderer.enabled = true; 
    isimBir = GameObject.Find("IsimBir").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer; 
    isimBir.renderer.enabled = true; 
    isimIki = GameObject.Find("IsimIki").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer; 
    isimIki.renderer.enabled = true; 
    isimSonuc = GameObject.Find("IsimSonuc").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer; 
    isimSonuc.renderer.enabled = true; 
    endKirmizi = GameObject.Find("EndKirmizi").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer; 
    endKirmizi.renderer.enabled = true; 
    endMavi = GameObject.Find("EndMavi").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer; 
    endMavi.renderer.enabled = true; 
  
   // Turning off NWO's collider as well as its renderer keeps it from being drawn and from
   // receiving collider-based mouse input while the turn resolves.
   nwoAktifMr = GameObject.Find("NWO").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer; 
    nwoAktifMr.renderer.enabled = false; 
    nwoAktifBc = GameObject.Find("NWO").gameObject.GetComponent(typeof(BoxCollider)) as BoxCollider; 
    nwoAktifBc.collider.enabled = false; 
    nwoAnim = GameObject.Find("NWOAnim").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer; 
    nwoAnim.renderer.enabled = false; 

   aktifPasifEndMR = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
   aktifPasifEndC= GameObject.Find("EndTurn").gameObject.GetComponent(typeof(BoxCollider)) as BoxCollider;
   aktifPasifEnd = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(AktifPasifEnd)) as AktifPasifEnd;


   // The EndTurn button shows the aktifPasifEnd.end texture and loses its collider, so it stops
   // receiving collider-based clicks.
   aktifPasifEndMR.renderer.material.mainTexture =  aktifPasifEnd.end;
   aktifPasifEndC.collider.enabled = false;

                    cubeDegerler = GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi)) as OyunBasladi;
                    // cubeDegerler.ulkeSirasi is turned into a tag string, so the player's country
                    // object must carry that number as its tag.
                    senDegerler = GameObject.FindGameObjectWithTag(cubeDegerler.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;

                    // The battle code works on UlkeSirasi fields, so the player's current values
                    // are pushed there first; these suffixed pairs must stay matched with the
                    // reverse copy in TuruBaslat's state 6.
                    senDegerler.askeriButceOrjinal10= cubeDegerler.askeriButceOrjinal; 
                    senDegerler.askeriButce10 = cubeDegerler.askeriButce;
                    senDegerler.askeriButceSavas =  cubeDegerler.askeriButceSavas;
                    senDegerler.askeriGuc5 = cubeDegerler.askeriGuc ;
                    senDegerler.devrimOlasiligi5 = cubeDegerler.devrimOlasiligi;
                    senDegerler.milliyetcilik10 = cubeDegerler.milliyetcilik;
                    senDegerler.dogumOrani10 =  cubeDegerler.dogumOrani;
                    senDegerler.ekonomikGuc5 =  cubeDegerler.ekonomikGuc;
                    senDegerler.enerjiKaynaklari6 =cubeDegerler.enerjiKaynaklari;
                    senDegerler.guvenilirlik9 = cubeDegerler.guvenilirlik;
                    senDegerler.silahlanma6 =cubeDegerler.silahlanma;
                    senDegerler.population = cubeDegerler.population;


   date = GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAy)) as DateYilAy;
   date.basla = 1;

   // Setting 1 starts TuruBaslat at random pair selection, and clearing endTurnBasla afterwards
   // keeps the setup from repeating every frame.
   turuBaslat = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TuruBaslat)) as TuruBaslat;
   turuBaslat.turuBaslat = 1;
   endTurnBasla = 0;
}


	}
	public virtual void Main (){}
}
