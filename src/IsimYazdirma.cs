/*
 * Copies the GameObject's name into nameOfCountry on the first Update; Mavi and TextDoldur read
 * that field to show country names.
 */
using System;
using UnityEngine;

[System.Serializable]
public class IsimYazdirma : MonoBehaviour
{


    public int baslat;
    public string nameOfCountry;
    public virtual void Start (){}
	public virtual void Update ()
	{
        if (baslat == 0)
        {
            nameOfCountry = gameObject.name;
            baslat = 1;
        }
	}
	public virtual void Main (){}

}
