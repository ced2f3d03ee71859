/*
 * Swaps a country's texture to show its state. Before the game starts, a press shows the country's
 * own texture and a release restores the yellow one. After it starts, a press shows the selected
 * country's own texture, and a release sets basla so that Update resolves the country tagged with
 * Battle's index and colours this object from that country's NWOAktif flags. Every release also
 * sets the Cube's yazdir to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class UlkeTextures : MonoBehaviour
{
	public Texture sari;

	public Texture kendi;

	public Texture friend;

	public Texture dusman;

	public OyunBasladi yazdir;

	public int basla;

	public ClickBattle battleUlkeSirasi;

	public UlkeTextures bul;

	public NWOAktif seninMi;

	public OyunBasladi oyunBasladi;

	public OyunBasladi cubeSira;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The country is looked up by tag, using the string of Battle's index, so the tagged
		// object must have both UlkeTextures and NWOAktif.
		if (basla == 1)
		{
			battleUlkeSirasi = (ClickBattle)GameObject.Find("Battle").gameObject.GetComponent(typeof(ClickBattle));
			cubeSira = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			bul = (UlkeTextures)GameObject.FindGameObjectWithTag(battleUlkeSirasi.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeTextures));
			seninMi = (NWOAktif)GameObject.FindGameObjectWithTag(battleUlkeSirasi.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(NWOAktif));
			// Setting basla to 2 lets the block below run in this same Update call.
			basla = 2;
		}
		// The dost values 0, 1 and 2 choose the yellow, friend or enemy texture, and seninUlken of
		// 1 overrides them with the own texture. The textures are taken from the looked-up object,
		// not from this one.
		if (basla == 2)
		{
			if (seninMi.dost == 0)
			{
				renderer.material.mainTexture = bul.sari;
			}
			if (seninMi.dost == 1)
			{
				renderer.material.mainTexture = bul.friend;
			}
			if (seninMi.dost == 2)
			{
				renderer.material.mainTexture = bul.dusman;
			}
			if (seninMi.seninUlken == 1)
			{
				renderer.material.mainTexture = bul.kendi;
			}
			basla = 0;
		}
	}

	public virtual void OnMouseDown()
	{
		oyunBasladi = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		if (oyunBasladi.oyunBasladi == 1)
		{
			battleUlkeSirasi = (ClickBattle)GameObject.Find("Battle").gameObject.GetComponent(typeof(ClickBattle));
			bul = (UlkeTextures)GameObject.FindGameObjectWithTag(battleUlkeSirasi.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeTextures));
			renderer.material.mainTexture = bul.kendi;
		}
		if (oyunBasladi.oyunBasladi == 0)
		{
			renderer.material.mainTexture = kendi;
		}
	}

	public virtual void OnMouseUp()
	{
		oyunBasladi = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		if (oyunBasladi.oyunBasladi == 1)
		{
			basla = 1;
		}
		if (oyunBasladi.oyunBasladi == 0)
		{
			renderer.material.mainTexture = sari;
		}
		yazdir = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		yazdir.yazdir = 1;
	}

	public virtual void Main()
	{
	}
}
