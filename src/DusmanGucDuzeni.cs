/*
 * Moves one country's values step by step after a click. OnMouseUp picks the country selected on
 * the NWO object. If its anaKilit is 0, it stores the starting budget, a random randomCoup and a
 * starting speed hiz. While kilit is 0, Update moves askeriButce10 by 0.01 each frame, up or down
 * depending on which side of randomCoup devrimOlasiligi5 lies, and shifts the other values with
 * it. It stops by setting kilit and anaKilit to 1.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class DusmanGucDuzeni : MonoBehaviour
{
	public int kilit;
	
	public float randomCoup;
	
	public UlkeSirasi degerler;
	
	public ClickNWO ulkeSirasi;
	
	public float hiz;
	
	public OyunBasladi senButce;
	
	public BarMavi butceler;
	
	public float randomSavasButce;
	
	public BoxCollider kilitC;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (kilit == 0)
		{
			randomSavasButce = UnityEngine.Random.Range(1f, 3f);
			// askeriButceSavas is recomputed every frame as the budget divided by a new random 1
			// to 3. For example, 12 / 2.4 = 5.
			degerler.askeriButceSavas = degerler.askeriButce10 / randomSavasButce;
			if (degerler.anaKilit == 0)
			{
				// Each value moves by 0.01 / askeriButceOrjinal10 * factor * hiz. With a starting
				// budget of 10 and hiz 0.01, devrimOlasiligi5 rises by 0.01 / 10 * 100 * 0.01 =
				// 0.001.
				if (randomCoup >= degerler.devrimOlasiligi5)
				{
					degerler.askeriButce10 = degerler.askeriButce10 + 0.01f;
					degerler.devrimOlasiligi5 = degerler.devrimOlasiligi5 + 0.01f / degerler.askeriButceOrjinal10 * 100 * hiz;
					degerler.ekonomikGuc5 = degerler.ekonomikGuc5 - 0.01f / degerler.askeriButceOrjinal10 * 5 * hiz;
					degerler.enerjiKaynaklari6 = degerler.enerjiKaynaklari6 - 0.01f / degerler.askeriButceOrjinal10 * 1000 * hiz;
					degerler.silahlanma6 = degerler.silahlanma6 + 0.01f / degerler.askeriButceOrjinal10 * 100 * hiz;
					degerler.dogumOrani10 = degerler.dogumOrani10 - 0.01f / degerler.askeriButceOrjinal10 * 50 * hiz;
					degerler.milliyetcilik10 = degerler.milliyetcilik10 - 0.01f / degerler.askeriButceOrjinal10 * 100 * hiz;
					// Stops the run once devrimOlasiligi5 reaches randomCoup. It is left 0.01
					// below randomCoup, so the lowering branch below does not also run this frame.
					if (degerler.devrimOlasiligi5 >= randomCoup)
					{
						degerler.devrimOlasiligi5 = randomCoup - 0.01f;
						kilit = 1;
						degerler.anaKilit = 1;
					}
					if (degerler.ekonomikGuc5 <= -0.01f)
					{
						degerler.ekonomikGuc5 = 0;
						kilit = 1;
						degerler.anaKilit = 1;
					}
					if (degerler.enerjiKaynaklari6 <= -0.01f)
					{
						degerler.enerjiKaynaklari6 = 0;
						kilit = 1;
						degerler.anaKilit = 1;
					}
					// silahlanma6 is only capped at 100; unlike the other limits in this branch,
					// it does not stop the run.
					if (degerler.silahlanma6 >= 100.01f)
					{
						degerler.silahlanma6 = 100;
					}
					if (degerler.dogumOrani10 <= -0.01f)
					{
						degerler.dogumOrani10 = 0;
						kilit = 1;
						degerler.anaKilit = 1;
					}
					if (degerler.milliyetcilik10 <= -0.01f)
					{
						degerler.milliyetcilik10 = 0;
						kilit = 1;
						degerler.anaKilit = 1;
					}
				}
				// Mirror branch: lowers the budget and reverses each change above. It stops when
				// devrimOlasiligi5 falls to randomCoup or the budget falls to 0.01.
				if (randomCoup <= degerler.devrimOlasiligi5)
				{
					degerler.askeriButce10 = degerler.askeriButce10 - 0.01f;
					degerler.devrimOlasiligi5 = degerler.devrimOlasiligi5 - 0.01f / degerler.askeriButceOrjinal10 * 100 * hiz;
					degerler.ekonomikGuc5 = degerler.ekonomikGuc5 + 0.01f / degerler.askeriButceOrjinal10 * 5 * hiz;
					degerler.enerjiKaynaklari6 = degerler.enerjiKaynaklari6 + 0.01f / degerler.askeriButceOrjinal10 * 1000 * hiz;
					degerler.silahlanma6 = degerler.silahlanma6 - 0.01f / degerler.askeriButceOrjinal10 * 100 * hiz;
					degerler.dogumOrani10 = degerler.dogumOrani10 + 0.01f / degerler.askeriButceOrjinal10 * 50 * hiz;
					degerler.milliyetcilik10 = degerler.milliyetcilik10 + 0.01f / degerler.askeriButceOrjinal10 * 100 * hiz;
					if (degerler.devrimOlasiligi5 <= randomCoup)
					{
						degerler.devrimOlasiligi5 = randomCoup;
						kilit = 1;
						degerler.anaKilit = 1;
					}
					if (degerler.askeriButce10 <= 0.01f)
					{
						degerler.askeriButce10 = 0.01f;
						kilit = 1;
						degerler.anaKilit = 1;
					}
					// These caps clamp the value without stopping the run.
					if (degerler.ekonomikGuc5 >= 5.01f)
					{
						degerler.ekonomikGuc5 = 5;
					}
					if (degerler.silahlanma6 <= 0.01f)
					{
						degerler.silahlanma6 = 0;
					}
					if (degerler.dogumOrani10 >= 50.01f)
					{
						degerler.dogumOrani10 = 50;
					}
					if (degerler.milliyetcilik10 >= 100.01f)
					{
						degerler.milliyetcilik10 = 100;
					}
				}
				degerler.yazdir = 1;
				// hiz grows by budget / 860 each frame, so the steps speed up. For example, a
				// budget of 8.6 adds 0.01, doubling the starting hiz after one frame.
				hiz += degerler.askeriButce10 / 860;
			}
			// The tier label follows askeriButce10 even when anaKilit is not 0. A negative budget
			// matches no range and keeps the old label.
			if (degerler.askeriButce10 >= 0 && degerler.askeriButce10 < 8)
			{
				degerler.askeriGuc5 = "SMALL POWER";
			}
			if (degerler.askeriButce10 >= 8 && degerler.askeriButce10 < 16)
			{
				degerler.askeriGuc5 = "REGIONAL POWER";
			}
			if (degerler.askeriButce10 >= 16 && degerler.askeriButce10 < 32)
			{
				degerler.askeriGuc5 = "MIDDLE POWER";
			}
			if (degerler.askeriButce10 >= 32 && degerler.askeriButce10 < 75)
			{
				degerler.askeriGuc5 = "GREAT POWER";
			}
			if (degerler.askeriButce10 >= 75)
			{
				degerler.askeriGuc5 = "SUPER POWER";
			}
		}
		if (kilit == 1)
		{
			// Once stopped, the Kilit4Ozel collider is disabled again on every frame.
			kilitC = (BoxCollider)GameObject.Find("Kilit4Ozel").gameObject.GetComponent(typeof(BoxCollider));
			kilitC.collider.enabled = false;
		}
	}
	
	public virtual void OnMouseUp()
	{
		ulkeSirasi = (ClickNWO)GameObject.Find("NWO").gameObject.GetComponent(typeof(ClickNWO));
		degerler = (UlkeSirasi)GameObject.FindGameObjectWithTag(ulkeSirasi.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
		if (degerler.anaKilit == 0)
		{
			degerler.askeriButceOrjinal10 = degerler.askeriButce10;
			// randomCoup is drawn from 10 to 100, and hiz restarts at 0.01 for each accepted
			// click.
			randomCoup = UnityEngine.Random.Range(10f, 100f);
			hiz = 0.01f;
			kilit = 0;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public DusmanGucDuzeni()
	{
	}
}
