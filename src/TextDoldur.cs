/*
 * Once basla is 1, writes the nameOfCountry values of the objects tagged ulke1IsminiBul and
 * ulke2IsminiBul into the IsimBir and IsimIki text meshes. It then clears basla, so this runs once
 * per request.
 */
using System;
using UnityEngine;

[System.Serializable]
public class TextDoldur : MonoBehaviour
{


    public int basla;
    public TextMesh menuLoadEndTurn;
    public TextMesh isimBir;
    public TextMesh isimIki;
    public TextMesh isimSonuc;
    public TextMesh endKirmizi;
    public TextMesh endMavi;
    public int ulke1IsminiBul;
    public int ulke2IsminiBul;
    public IsimYazdirma ulke1Isim;
    public IsimYazdirma ulke2Isim;
    public virtual void Start (){}
	public virtual void Update (){

        if(basla==1)
        {
            // Both tagged objects need an IsimYazdirma that has already run its first Update,
            // because nameOfCountry is only filled there.
            ulke1Isim = GameObject.FindGameObjectWithTag(ulke1IsminiBul.ToString()).gameObject.GetComponent(typeof(IsimYazdirma)) as IsimYazdirma;
            ulke2Isim = GameObject.FindGameObjectWithTag(ulke2IsminiBul.ToString()).gameObject.GetComponent(typeof(IsimYazdirma)) as IsimYazdirma;
                    isimBir = GameObject.Find("IsimBir").gameObject.GetComponent(typeof(TextMesh)) as TextMesh;
                    isimBir.text = ulke1Isim.nameOfCountry;
                    isimIki = GameObject.Find("IsimIki").gameObject.GetComponent(typeof(TextMesh)) as TextMesh;
                    isimIki.text = ulke2Isim.nameOfCountry;
            basla = 0;
        }
	}
	public virtual void Main (){}
}
