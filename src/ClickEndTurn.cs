/*
 * Switches the end-turn UI between two states and hands the player's values to the simulation. A
 * click shows the menu meshes, hides the NWO objects, gives EndTurn its end texture and disables
 * its collider, copies the Cube's stats onto the player's country, starts the DateYilAy clock and
 * sets turuBaslat to 1. Setting basla to 1 makes the next Update undo the UI change and stop the
 * clock. References are looked up by object name each time they are used.
 */
using UnityEngine;

[System.Serializable]
public class ClickEndTurn : MonoBehaviour {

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
    /// <summary>
    /// Trigger for the reset in Update: 1 runs it once on the next frame, after which it drops back
    /// to 0; other values do nothing.
    /// </summary>
    public int basla;
    public DateYilAy date;

    public MeshRenderer nwoAktifMr;
    public BoxCollider nwoAktifBc;
    public MeshRenderer nwoAnim;

    // Use this for initialization
    public virtual void Start () {

        
    }
    
    // Update is called once per frame
    public virtual void Update () {
	if(basla == 1)
	{
		// GameObject.Find returns null for a missing name, so each of these chains throws if the
		// scene lacks that object.
		menuLoadEndTurn = (MeshRenderer)GameObject.Find("MenuLOADENDTURN").gameObject.GetComponent(typeof(MeshRenderer));
		menuLoadEndTurn.renderer.enabled = false;
		isimBir = (MeshRenderer)GameObject.Find("IsimBir").gameObject.GetComponent(typeof(MeshRenderer));
		isimBir.renderer.enabled = false;
		isimIki = (MeshRenderer)GameObject.Find("IsimIki").gameObject.GetComponent(typeof(MeshRenderer));
		isimIki.renderer.enabled = false;
		isimSonuc =  (MeshRenderer)GameObject.Find("IsimSonuc").gameObject.GetComponent(typeof(MeshRenderer));
		isimSonuc.renderer.enabled = false;
		endKirmizi = (MeshRenderer)GameObject.Find("EndKirmizi").gameObject.GetComponent(typeof(MeshRenderer));
		endKirmizi.renderer.enabled = false;
		endMavi =  (MeshRenderer)GameObject.Find("EndMavi").gameObject.GetComponent(typeof(MeshRenderer));
		endMavi.renderer.enabled = false;

            aktifPasifEndMR =  (MeshRenderer)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(MeshRenderer));
		aktifPasifEnd =  (AktifPasifEnd)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(AktifPasifEnd));
		// The pasif texture goes with an enabled collider, while OnMouseUp pairs the end texture
		// with a disabled one, so the look of the button matches whether it can be clicked.
		aktifPasifEndMR.renderer.material.mainTexture = aktifPasifEnd.pasif;
            aktifPasifEndC =  (BoxCollider)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(BoxCollider));
		aktifPasifEndC.collider.enabled = true;

		basla = 0; 

            date = (DateYilAy)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAy));
		// DateYilAy only advances while its basla is 1 or 2, so 0 freezes the month and year where
		// they are.
		date.basla = 0;
	}
	    
	       
    }


    // OnMouseUp is called when the mouse is released over the GUIElement or Collider
    public virtual void OnMouseUp () {
        //AKTIF PASİF
		menuLoadEndTurn = (MeshRenderer)GameObject.Find("MenuLOADENDTURN").gameObject.GetComponent(typeof(MeshRenderer));
		menuLoadEndTurn.renderer.enabled = true;
		isimBir = (MeshRenderer)GameObject.Find("IsimBir").gameObject.GetComponent(typeof(MeshRenderer));
		isimBir.renderer.enabled = true;
		isimIki = (MeshRenderer)GameObject.Find("IsimIki").gameObject.GetComponent(typeof(MeshRenderer));
		isimIki.renderer.enabled = true;
		isimSonuc =  (MeshRenderer)GameObject.Find("IsimSonuc").gameObject.GetComponent(typeof(MeshRenderer));
		isimSonuc.renderer.enabled = true;
		endKirmizi = (MeshRenderer)GameObject.Find("EndKirmizi").gameObject.GetComponent(typeof(MeshRenderer));
		endKirmizi.renderer.enabled = true;
		endMavi =  (MeshRenderer)GameObject.Find("EndMavi").gameObject.GetComponent(typeof(MeshRenderer));
		endMavi.renderer.enabled = true;

            nwoAktifMr = (MeshRenderer)GameObject.Find("NWO").gameObject.GetComponent(typeof(MeshRenderer));
		nwoAktifMr.renderer.enabled = false;
		nwoAktifBc = (BoxCollider)GameObject.Find("NWO").gameObject.GetComponent(typeof(BoxCollider));
		nwoAktifBc.collider.enabled = false;
		nwoAnim = (MeshRenderer)GameObject.Find("NWOAnim").gameObject.GetComponent(typeof(MeshRenderer));
		nwoAnim.renderer.enabled = false;

		aktifPasifEndMR =  (MeshRenderer)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(MeshRenderer));
		aktifPasifEndC =  (BoxCollider)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(BoxCollider));
		aktifPasifEnd =  (AktifPasifEnd)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(AktifPasifEnd));
		aktifPasifEndMR.renderer.material.mainTexture = aktifPasifEnd.end;
		// With the collider off, OnMouseUp cannot fire again until Update re-enables it, so one
		// click starts one turn.
		aktifPasifEndC.collider.enabled = false;

		cubeDegerler = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		// The player's country is the object tagged with the Cube's ulkeSirasi as text, e.g. 3
		// becomes tag "3", and it must carry an UlkeSirasi.
		senDegerler =  (UlkeSirasi)GameObject.FindGameObjectWithTag(cubeDegerler.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
		// Each Cube value is copied into the matching suffixed field, which GucAyarla and
		// Degistirme read during the round.
		senDegerler.askeriButceOrjinal10 = cubeDegerler.askeriButceOrjinal;
		senDegerler.askeriButce10 = cubeDegerler.askeriButce;
		senDegerler.askeriButceSavas = cubeDegerler.askeriButceSavas;
		senDegerler.askeriGuc5 = cubeDegerler.askeriGuc;
		senDegerler.devrimOlasiligi5 = cubeDegerler.devrimOlasiligi;
		senDegerler.milliyetcilik10 = cubeDegerler.milliyetcilik;
		senDegerler.dogumOrani10 = cubeDegerler.dogumOrani;
		senDegerler.ekonomikGuc5 = cubeDegerler.ekonomikGuc;
		senDegerler.enerjiKaynaklari6 = cubeDegerler.enerjiKaynaklari;
		senDegerler.guvenilirlik9 = cubeDegerler.guvenilirlik;
		senDegerler.silahlanma6 = cubeDegerler.silahlanma;
		senDegerler.population = cubeDegerler.population;

            date = (DateYilAy)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAy));
		// 1 makes DateYilAy re-find its text meshes and links on its next Update before counting;
		// month and year resume where they stopped.
		date.basla = 1;

            turuBaslat = (TuruBaslat)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TuruBaslat));
		// Starts the turn stage at 1; GucAyarla later sets it to 3 and Degistirme to 6.
		turuBaslat.turuBaslat = 1;
    }


}
