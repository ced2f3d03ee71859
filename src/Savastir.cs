/*
 * Applies a battle between the two countries that TuruBaslat hands over once basla is 1. The
 * country with the larger askeriButceSavas adds half of the loser's askeriButceSavas to its own
 * askeriButce10. The loser's askeriButce10 drops by that full amount and its askeriButceSavas
 * becomes 0. Both populations and OyunBasladi's populationW shrink by a share set by the budget
 * ratio, and TuruBaslat is then set to 5.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Savastir : MonoBehaviour
{
    public int ulke1Sira;
    public int ulke2Sira;
    public UlkeSirasi ulkeDeger1;
    public UlkeSirasi ulkeDeger2;
    public int basla;
    public TuruBaslat turuBaslat;
    public OyunBasladi cubeDegerler;
    public float fark;

	public virtual void Start (){
		
	}
	public virtual void Update (){

        if(basla==1)
        {
            ulkeDeger1 = GameObject.FindGameObjectWithTag(ulke1Sira.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            ulkeDeger2 = GameObject.FindGameObjectWithTag(ulke2Sira.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            turuBaslat = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TuruBaslat)) as TuruBaslat;
            cubeDegerler = GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi)) as OyunBasladi;

            basla = 2;
        }

        if(basla==2)
        {
        
            if(!(ulkeDeger1.askeriButceSavas <= ulkeDeger2.askeriButceSavas))
            {
                ulkeDeger1.askeriButce10=ulkeDeger1.askeriButce10 + ulkeDeger2.askeriButceSavas/2;
                ulkeDeger2.askeriButce10=ulkeDeger2.askeriButce10 - ulkeDeger2.askeriButceSavas;
                // The tiny addend keeps the division finite. fark must be computed before the
                // loser's askeriButceSavas is zeroed. Example: 10 against 2 gives fark of about 5,
                // so populations of 100 and 50 drop to 80 and 40 and populationW falls by 30.
                fark = ulkeDeger1.askeriButceSavas/(ulkeDeger2.askeriButceSavas +0.000001f);
                ulkeDeger2.askeriButceSavas = 0;
                cubeDegerler.populationW = cubeDegerler.populationW - (ulkeDeger1.population /fark + ulkeDeger2.population/fark);
                ulkeDeger1.population =  ulkeDeger1.population - ulkeDeger1.population /fark ;
                ulkeDeger2.population =  ulkeDeger2.population - ulkeDeger2.population /fark ;
               
            }
            // With both budgets positive, as Mavi leaves them, this test fails after the first
            // block has zeroed the loser, so at most one block runs; equal budgets run neither.
            if(!(ulkeDeger2.askeriButceSavas <= ulkeDeger1.askeriButceSavas))
            {
                ulkeDeger2.askeriButce10=ulkeDeger2.askeriButce10 + ulkeDeger1.askeriButceSavas/2;
                ulkeDeger1.askeriButce10 = ulkeDeger1.askeriButce10 - ulkeDeger1.askeriButceSavas;
                fark = ulkeDeger2.askeriButceSavas/(ulkeDeger1.askeriButceSavas +0.000001f);
                ulkeDeger1.askeriButceSavas = 0;
                cubeDegerler.populationW = cubeDegerler.populationW - (ulkeDeger1.population /fark + ulkeDeger2.population/fark);
                ulkeDeger1.population =  ulkeDeger1.population - ulkeDeger1.population /fark ;
                ulkeDeger2.population =  ulkeDeger2.population - ulkeDeger2.population /fark ;
              
            }
            
            
            turuBaslat.turuBaslat = 5;
        
            basla = 0;
        }
    
	}
	public virtual void Main (){
		
	}
}
