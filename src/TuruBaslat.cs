/*
 * Drives each end-of-turn battle round as a state machine on turuBaslat. State 1 picks a random
 * pair of countries and fills the name panel, and states 2 through 5 hand the pair to GucAyarla,
 * Mavi, Savastir and Degistirme. After each hand-off the value drops to 0 and waits until another
 * component sets the next one, as Mavi does with 4, Savastir with 5, and Tarama1 or Tarama2 with
 * 6. State 6 either starts another round or ends the turn by copying the player's stats back to
 * OyunBasladi.
 */
using System;
using UnityEngine;

[System.Serializable]
public class TuruBaslat : MonoBehaviour
{


	/// <summary>
	/// 0 is idle and 1 to 6 select a step in Update. Several steps can run in one frame when a step
	/// sets a value whose check comes later, as state 1 does with 2.
	/// </summary>
	public int turuBaslat;
    public int randomUlkeNumarasi1;
    public int randomUlkeNumarasi2;
    public UlkeSirasi onceUlkeyiBul1;
    public UlkeSirasi onceUlkeyiBul2;
    public UlkeSirasi ulkeDeger1;
    public UlkeSirasi ulkeDeger2;
	public TextDoldur textDoldur;
    public GucAyarla gucAyarlaUlkeSira;
    public Mavi mavi;
    public Savastir savastir;
    public Degistirme degistirme;
   /// <summary>
   /// savasmaSayisi counts arrivals at state 6 in the current turn; savasmaSayisiMax grows by one
   /// each turn, and the turn ends after twice that many arrivals.
   /// </summary>
   public int savasmaSayisi;
   public int savasmaSayisiMax;
   public MeshRenderer menuLoadEndTurn;
   public MeshRenderer isimBir;
   public MeshRenderer isimIki;
   public MeshRenderer isimSonuc;
   public MeshRenderer endKirmizi;
   public MeshRenderer endMavi;
   public OyunBasladi cubeDegerler;
   public UlkeSirasi senDegerler;
   public ClickEndTurn endTurnBasla;
   public NWOAktif dost1;
   public NWOAktif dost2;
   public BoxCollider kilitC;
	public virtual void Start ()
	{

	}
	public virtual void Update ()
	{

        if(turuBaslat==1)
        {
            // Integer Range excludes its upper bound, so both picks fall between 1 and 168 and may
            // repeat. The less-or-greater test below means not equal, and an equal pair simply
            // retries on the next frame.
            randomUlkeNumarasi1 = UnityEngine.Random.Range(1, 169);
            randomUlkeNumarasi2 = UnityEngine.Random.Range(1, 169);
            
            if(randomUlkeNumarasi1 < randomUlkeNumarasi2 || randomUlkeNumarasi1 > randomUlkeNumarasi2)
            {

            kilitC = GameObject.Find("Kilit1").gameObject.GetComponent(typeof(BoxCollider)) as BoxCollider;

            onceUlkeyiBul1 = GameObject.FindGameObjectWithTag(randomUlkeNumarasi1.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            onceUlkeyiBul2 = GameObject.FindGameObjectWithTag(randomUlkeNumarasi2.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            // Each picked object's ulkeSirasi is used as a tag to reach the country object it
            // points to, so two different picks can resolve to the same country, which the next
            // comparison rejects.
            ulkeDeger1 = GameObject.FindGameObjectWithTag(onceUlkeyiBul1.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            ulkeDeger2 = GameObject.FindGameObjectWithTag(onceUlkeyiBul2.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            dost1 = GameObject.FindGameObjectWithTag(onceUlkeyiBul1.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(NWOAktif)) as NWOAktif;
            dost2 = GameObject.FindGameObjectWithTag(onceUlkeyiBul2.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(NWOAktif)) as NWOAktif;
                cubeDegerler = GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi)) as OyunBasladi;
                senDegerler = GameObject.FindGameObjectWithTag(cubeDegerler.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
                endTurnBasla = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(ClickEndTurn)) as ClickEndTurn;

                if(ulkeDeger1.ulkeSirasi < ulkeDeger2.ulkeSirasi || ulkeDeger1.ulkeSirasi > ulkeDeger2.ulkeSirasi)
                {

                    // The round starts if either resolved country is not the player's and has dost
                    // 0. If neither passes, the state stays 1 and a new pair is drawn next frame;
                    // both blocks can run, with the same effect.
                    if(ulkeDeger1.ulkeSirasi != cubeDegerler.ulkeSirasi && dost1.dost == 0)
                    {
                    textDoldur = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TextDoldur)) as TextDoldur;
                    textDoldur.ulke1IsminiBul = ulkeDeger1.ulkeSirasi;
                    textDoldur.ulke2IsminiBul = ulkeDeger2.ulkeSirasi;
                    textDoldur.basla = 1;

                    turuBaslat =2;
                    }


                    if(ulkeDeger2.ulkeSirasi != cubeDegerler.ulkeSirasi && dost2.dost == 0)
                    {
                                    textDoldur = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TextDoldur)) as TextDoldur;
                                    textDoldur.ulke1IsminiBul = ulkeDeger1.ulkeSirasi;
                                    textDoldur.ulke2IsminiBul = ulkeDeger2.ulkeSirasi;
                                    textDoldur.basla = 1;

                                    turuBaslat =2;
                    }

                }
            }
        }
        if(turuBaslat==2)
        {


            gucAyarlaUlkeSira = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(GucAyarla)) as GucAyarla;
            gucAyarlaUlkeSira.ulke1Sira = ulkeDeger1.ulkeSirasi;
            gucAyarlaUlkeSira.ulke2Sira = ulkeDeger2.ulkeSirasi;
            gucAyarlaUlkeSira.hiz = 0;
            gucAyarlaUlkeSira.basla = 1;
        
            turuBaslat = 0;
        }

        
        if(turuBaslat==3)
        {
            mavi = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(Mavi)) as Mavi;
                mavi.ulke1Sira = ulkeDeger1.ulkeSirasi;
                mavi.ulke2Sira = ulkeDeger2.ulkeSirasi;
                mavi.basla = 1;
        

            turuBaslat = 0;
        }
        if(turuBaslat==4)
        {
            savastir = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(Savastir)) as Savastir;
                savastir.ulke1Sira = ulkeDeger1.ulkeSirasi;
                savastir.ulke2Sira = ulkeDeger2.ulkeSirasi;
                savastir.basla = 1;


            turuBaslat = 0;
        }

        if(turuBaslat==5)
        {
            degistirme =GameObject.Find("EndTurn").gameObject.GetComponent(typeof(Degistirme)) as Degistirme;
                degistirme.ulke1Sira = ulkeDeger1.ulkeSirasi;
                degistirme.ulke2Sira = ulkeDeger2.ulkeSirasi;
                degistirme.basla = 1;
        

            turuBaslat = 0;
        }
        if(turuBaslat == 6)
        {
            savasmaSayisi +=1;
            // This branch needs kilitC, cubeDegerler and senDegerler from state 1. Example: with
            // savasmaSayisiMax 3 the turn ends on the sixth arrival, and the next turn needs
            // eight.
            if(savasmaSayisi >= (savasmaSayisiMax*2))
            {
                kilitC.collider.enabled = false;
                // This reverses the copy in EndTurnBaslat, so whatever the battles did to the
                // player's UlkeSirasi fields becomes OyunBasladi's values.
                cubeDegerler.askeriButceOrjinal = senDegerler.askeriButceOrjinal10 ; 
                cubeDegerler.askeriButce = senDegerler.askeriButce10 ;
                cubeDegerler.askeriButceSavas = senDegerler.askeriButceSavas;
                cubeDegerler.askeriGuc = senDegerler.askeriGuc5 ;
                cubeDegerler.devrimOlasiligi = senDegerler.devrimOlasiligi5;
                cubeDegerler.milliyetcilik = senDegerler.milliyetcilik10;
                cubeDegerler.dogumOrani = senDegerler.dogumOrani10   ;
                cubeDegerler.ekonomikGuc = senDegerler.ekonomikGuc5;
                cubeDegerler.enerjiKaynaklari = senDegerler.enerjiKaynaklari6;
                cubeDegerler.guvenilirlik = senDegerler.guvenilirlik9;
                cubeDegerler.silahlanma = senDegerler.silahlanma6;
                cubeDegerler.population = senDegerler.population;

                savasmaSayisiMax+=1;
                savasmaSayisi =0;
                // Setting ClickEndTurn's basla to 1 and OyunBasladi's endTurn to 0 closes the
                // turn, and turuBaslat 0 leaves this machine idle until it is set to 1 again.
                endTurnBasla.basla =1;
                cubeDegerler.endTurn =0;
                turuBaslat =0;

            }
            else
            turuBaslat =1;
        }
	}
	public virtual void Main (){}
}
