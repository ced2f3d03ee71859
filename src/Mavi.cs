/*
 * Animates the EndMavi bar as a contest between two countries' askeriButceSavas values and writes
 * the winner's name into IsimSonuc. TuruBaslat fills ulke1Sira and ulke2Sira and sets basla to 1.
 * State 1 finds both countries by tag and computes the ratios. State 2 moves the bar each frame
 * until it hits an end, and state 3 resets the bar and sets TuruBaslat to 4 so Savastir runs next.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Mavi : MonoBehaviour
{
    public int ulke1Sira;
    public int ulke2Sira;
    public UlkeSirasi ulkeDeger1;
    public UlkeSirasi ulkeDeger2;
    public int basla;
    public TuruBaslat turuBaslat;
    public Transform maviTrans;
    public float fark1;
    public float fark2;
    public IsimYazdirma ulkeIsim1;
    public IsimYazdirma ulkeIsim2;
    public TextMesh isimSonuc;
	public virtual void Start (){}
	public virtual void Update (){
        if(basla==1)
        {
            ulkeDeger1 = GameObject.FindGameObjectWithTag(ulke1Sira.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            ulkeDeger2 = GameObject.FindGameObjectWithTag(ulke2Sira.ToString()).gameObject.GetComponent(typeof(UlkeSirasi)) as UlkeSirasi;
            ulkeIsim1 = GameObject.FindGameObjectWithTag(ulke1Sira.ToString()).gameObject.GetComponent(typeof(IsimYazdirma)) as IsimYazdirma;
            ulkeIsim2 = GameObject.FindGameObjectWithTag(ulke2Sira.ToString()).gameObject.GetComponent(typeof(IsimYazdirma)) as IsimYazdirma;
            isimSonuc = GameObject.Find("IsimSonuc").gameObject.GetComponent(typeof(TextMesh)) as TextMesh;

            turuBaslat = GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TuruBaslat)) as TuruBaslat;

            maviTrans = GameObject.Find("EndMavi").gameObject.GetComponent(typeof(Transform)) as Transform;
                // A budget that is not positive is raised to 0.01 on the country itself, so the
                // ratios below never divide by zero and Savastir later sees positive values.
                if(!(ulkeDeger1.askeriButceSavas >0))
                ulkeDeger1.askeriButceSavas =0.01f;
                if(!(ulkeDeger2.askeriButceSavas >0))
                ulkeDeger2.askeriButceSavas =0.01f;
                fark1 = (ulkeDeger1.askeriButceSavas/ulkeDeger2.askeriButceSavas);
                fark2 = (ulkeDeger2.askeriButceSavas/ulkeDeger1.askeriButceSavas);
                basla = 2;
        }
        if(basla==2)
        {
            // The direction depends only on which budget is larger, so the bar always reaches the
            // larger side, with ties growing toward country 1; the ratio only sets the speed.
            // Example: budgets 4 and 1 give fark1 = 4, so the bar grows by 0.02 per frame and goes
            // from 2.75 to 5.5 in about 138 frames.
            if(!(ulkeDeger1.askeriButceSavas <ulkeDeger2.askeriButceSavas))
            {
                var olcek = maviTrans.transform.localScale;
                olcek.x = maviTrans.transform.localScale.x + fark1 * 0.005f;
                maviTrans.transform.localScale = olcek;
            }
            if(!(ulkeDeger2.askeriButceSavas <= ulkeDeger1.askeriButceSavas))
            {
                var olcek = maviTrans.transform.localScale;
                olcek.x = maviTrans.transform.localScale.x - fark2 * 0.005f;
                maviTrans.transform.localScale = olcek;
            }
        
            // Reaching 5.5 clamps the bar there, colours the result text with a fixed colour and
            // names country 1; reaching 0 or below names country 2 in red.
            if(!(maviTrans.transform.localScale.x  < 5.5f ))
            {
                var olcek = maviTrans.transform.localScale;
                olcek.x = 5.5f;
                maviTrans.transform.localScale = olcek;
                isimSonuc.color = new Color(48.0f/255.0f,254.0f/255.0f,203.0f/255.0f,0xFF/255.0f);
                isimSonuc.text = ulkeIsim1.nameOfCountry;
                basla = 3;
            }
            if(!(maviTrans.transform.localScale.x >0))
            {
                var olcek = maviTrans.transform.localScale;
                olcek.x = 0;
                maviTrans.transform.localScale = olcek;
                isimSonuc.color = Color.red;
                isimSonuc.text = ulkeIsim2.nameOfCountry;
                basla = 3;
            }
        }
        
        if(basla==3)
        {
            // 2.75 is halfway between the ends 0 and 5.5, so the next contest starts centred.
            var olcek = maviTrans.transform.localScale;
            olcek.x = 2.75f;
            maviTrans.transform.localScale = olcek;
            turuBaslat.turuBaslat=4;
            basla=0;
        }
    }
	public virtual void Main (){}
}
