/*
 * Settles the outcome between two countries after a round. When basla is 1 it finds both countries
 * by their numeric tags plus the EndTurn components, then on the same frame checks whether one has
 * fallen; the fallen one's population is added to the other and Tarama1 or Tarama2 is started with
 * both country numbers. If neither fell, turuBaslat is set to 6, and the component then returns to
 * idle.
 */
using UnityEngine;
[System.Serializable]
public class Degistirme : MonoBehaviour
{

    public int ulke1Sira;
    public int ulke2Sira;

    public UlkeSirasi ulkeDeger1;
    public UlkeSirasi ulkeDeger2;

    public UlkeTextures ulkeTexture1;
    public UlkeTextures ulkeTexture2;

    public MeshRenderer ulkeRenderer1;
    public MeshRenderer ulkeRenderer2;

    public int basla;
    public TuruBaslat turuBaslat;

    public Tarama1 tarama1Basla;
    public Tarama2 tarama2Basla;


    // Use this for initialization

    public virtual void Start()
    {


    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (basla == 1)
        {


            // ulke1Sira and ulke2Sira must be set before basla becomes 1, as they name the tags
            // looked up here.
            ulkeDeger1 = (UlkeSirasi)GameObject.FindGameObjectWithTag(ulke1Sira.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
            ulkeDeger2 = (UlkeSirasi)GameObject.FindGameObjectWithTag(ulke2Sira.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));

            ulkeTexture1 = (UlkeTextures)GameObject.FindGameObjectWithTag(ulke1Sira.ToString()).gameObject.GetComponent(typeof(UlkeTextures));
            ulkeTexture2 = (UlkeTextures)GameObject.FindGameObjectWithTag(ulke2Sira.ToString()).gameObject.GetComponent(typeof(UlkeTextures));

            ulkeRenderer1 = (MeshRenderer)GameObject.FindGameObjectWithTag(ulke1Sira.ToString()).gameObject.GetComponent(typeof(MeshRenderer));
            ulkeRenderer2 = (MeshRenderer)GameObject.FindGameObjectWithTag(ulke2Sira.ToString()).gameObject.GetComponent(typeof(MeshRenderer));

            turuBaslat = (TuruBaslat)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TuruBaslat));

            tarama1Basla = (Tarama1)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(Tarama1));
            tarama2Basla = (Tarama2)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(Tarama2));

            basla = 2;
        }
        if (basla == 2)
        {

            // A country falls when its askeriButce10 is at most 0.04 or its devrimOlasiligi5 is at
            // least 95; a budget of 0.04 falls, 0.05 stands.
            if (ulkeDeger1.askeriButce10 <= 0.04f || ulkeDeger1.devrimOlasiligi5 >= 95)
            {
                ulkeDeger2.population = ulkeDeger2.population + ulkeDeger1.population;


                tarama1Basla.ulkeSira1 = ulkeDeger1.ulkeSirasi;
                tarama1Basla.ulkeSira2 = ulkeDeger2.ulkeSirasi;
                tarama1Basla.basla = 1;

            }
            else if (ulkeDeger2.askeriButce10 <= 0.04f || ulkeDeger2.devrimOlasiligi5 >= 95)
            {
                // Reached only if country 1 still stands, so when both fell only the first branch
                // runs.
                ulkeDeger1.population = ulkeDeger1.population + ulkeDeger2.population;

                tarama2Basla.ulkeSira1 = ulkeDeger1.ulkeSirasi;
                tarama2Basla.ulkeSira2 = ulkeDeger2.ulkeSirasi;
                tarama2Basla.basla = 1;
            }

            //KAZANAN VAR MI
            if (ulkeDeger1.askeriButce10 > 0.04f && ulkeDeger1.devrimOlasiligi5 < 95 && ulkeDeger2.askeriButce10 > 0.04f && ulkeDeger2.devrimOlasiligi5 < 95) turuBaslat.turuBaslat = 6;
            // turuBaslat becomes 6 only when both countries still stand; after a fall it keeps its
            // current value.
            if (ulkeDeger2.askeriButce10 > 0.04f && ulkeDeger2.devrimOlasiligi5 < 95 && ulkeDeger1.askeriButce10 > 0.04f && ulkeDeger1.devrimOlasiligi5 < 95) turuBaslat.turuBaslat = 6;



            // Back to 0 so the check runs once per trigger.
            basla = 0;
        }
    }
}
