/*
 * Once basla is 1, grows the population of each object tagged 1 through 168, one per frame, and
 * adds each increase to OyunBasladi's populationW.
 */
using System;
using UnityEngine;

[System.Serializable]
public class UlkeNufusAyar : MonoBehaviour
{

    public int basla;
    public int sira;
    public UlkeSirasi ulkeDegerler;
    public OyunBasladi cubeW;
	public virtual void Start (){}
	public virtual void Update (){
        if(basla==1)
        {
            cubeW = GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi)) as OyunBasladi;
            basla=2;
        }

        if(basla==2)
        {

            sira +=1;
            ulkeDegerler = GameObject.FindGameObjectWithTag(sira.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            // populationW is updated first because both lines read population; reversed, the total
            // would receive an increase based on the already grown value. Example: 1000 with
            // dogumOrani10 20 adds 2.
            cubeW.populationW = cubeW.populationW + (ulkeDegerler.population*ulkeDegerler.dogumOrani10/10000);
            ulkeDegerler.population = ulkeDegerler.population + (ulkeDegerler.population*ulkeDegerler.dogumOrani10/10000);
            if(sira==168)
            {
                basla=0;
                sira=0;
            }
        } 
	}
	public virtual void Main (){}
}
