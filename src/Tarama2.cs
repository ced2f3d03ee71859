/*
 * Works like the scan in Tarama1 with the roles swapped. Once basla is 1 it visits the objects
 * tagged 1 through 168, one per frame, and hands each one whose ulkeSirasi equals ulkeSira2 over
 * to ulkeSira1, texturing it from ulkeSira1's UlkeTextures. When the counter reaches 168 it sets
 * TuruBaslat to 6 and stops.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Tarama2 : MonoBehaviour
{

    public int ulkeSira1;
    public int ulkeSira2;
    public int basla;
    public int artanSayi;
    public TuruBaslat turuBaslat;
    public UlkeSirasi ulkeBul;
    public MeshRenderer ulkeRenderer;
    public UlkeTextures ulkeTexture;
    public NWOAktif dostMu;

	public virtual void Start ()
	{
		
	}
	public virtual void Update ()
	{
        if(basla==1)
        {
            turuBaslat = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TuruBaslat)) as TuruBaslat;
            basla = 2;
        }

        if(basla==2)
        {

            // The counter is raised before the lookup, so tags 1 through 168 are visited and tag 0
            // never is.
            artanSayi +=1;
            ulkeBul = GameObject.FindGameObjectWithTag(artanSayi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            if(ulkeBul.ulkeSirasi == ulkeSira2)
            {
            
                ulkeRenderer = GameObject.FindGameObjectWithTag(artanSayi.ToString()).gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
                dostMu = GameObject.FindGameObjectWithTag(ulkeSira1.ToString()).gameObject.GetComponent(typeof(NWOAktif)) as NWOAktif;
                ulkeTexture = GameObject.FindGameObjectWithTag(ulkeSira1.ToString()).gameObject.GetComponent(typeof(UlkeTextures)) as UlkeTextures;

                // The checks run in order and later ones win, so seninUlken 1 on ulkeSira1
                // overrides whichever dost texture was set.
                if(dostMu.dost ==0)
                ulkeRenderer.renderer.material.mainTexture = ulkeTexture.sari;
                if(dostMu.dost ==1)
                ulkeRenderer.renderer.material.mainTexture = ulkeTexture.friend;
                if(dostMu.dost ==2)
                ulkeRenderer.renderer.material.mainTexture = ulkeTexture.dusman;
                if(dostMu.seninUlken ==1)
                ulkeRenderer.renderer.material.mainTexture = ulkeTexture.kendi;
                ulkeBul.ulkeSirasi = ulkeSira1;
            }
            if(artanSayi >= 168)
            {

                turuBaslat.turuBaslat = 6;
                artanSayi = 0;

            basla = 0;
            }
        }
    }
	public virtual void Main (){}
}
