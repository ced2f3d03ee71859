/*
 * Raises the military budget on the Cube object's OyunBasladi component while this button is held,
 * and shifts its other statistics in proportion. A press applies one 0.01 step and turns on hold
 * mode. From then on, Update applies a step scaled by hiz once 0.3 seconds have passed, and hiz
 * grows after every step so the rate speeds up. When a statistic crosses a bound it is clamped and
 * kilit becomes 1, which stops further increases here. Nothing in this class sets kilit back to 0,
 * while every press clears the kilit of the ClickMSolBuyuk component on SolBuyuk.
 */
using UnityEngine;

[System.Serializable]
public class ClickMSagBuyuk : MonoBehaviour {
	/// <summary>
	/// Set to 0 to allow increases. It is set to 1 when a statistic hits a bound, and it then
	/// blocks both the press step and the held steps.
	/// </summary>
	public int kilit;
	public ClickMSolBuyuk kilitAc;
	/// <summary>
	/// Holds 1 while the button is held: press sets it and release clears it. Update only steps
	/// while it is at least 1.
	/// </summary>
	public int hizlanma;
	/// <summary>
	/// Multiplier for each held step, reset to 0 on release. The first held step therefore adds
	/// nothing to the budget or the statistics.
	/// </summary>
	public float hiz;
	public float t;
	public OyunBasladi militaryBudgetLimit;
	public OyunBasladi yazdir;
	public OyunBasladi degerler;
	
	public virtual void Start (){
	}
	
	public virtual void Update()
	{
		if(kilit == 0 && hizlanma >= 1)
		{
			t += Time.deltaTime;

			// t is not reset after a step. After the first 0.3 seconds of holding, a step runs
			// every frame, so the rate depends on frame rate.
			if(t >= 0.3f){
				militaryBudgetLimit = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
				militaryBudgetLimit.askeriButce = militaryBudgetLimit.askeriButce + 0.01f * hiz;
				
				yazdir = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
				yazdir.yazdir = 1;
				
				degerler = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
				// Each statistic moves by 0.01 divided by askeriButceOrjinal, times a fixed weight
				// and times hiz. For example, with askeriButceOrjinal 2 and hiz 1, devrimOlasiligi
				// rises by 0.01 / 2 * 100 = 0.5 and enerjiKaynaklari falls by 5. A zero
				// askeriButceOrjinal makes these float results infinite.
				degerler.devrimOlasiligi = degerler.devrimOlasiligi + 0.01f / degerler.askeriButceOrjinal * 100 * hiz;
				degerler.ekonomikGuc = degerler.ekonomikGuc - 0.01f / degerler.askeriButceOrjinal * 5 * hiz;
				degerler.enerjiKaynaklari = degerler.enerjiKaynaklari - 0.01f / degerler.askeriButceOrjinal * 1000 * hiz;
				degerler.silahlanma = degerler.silahlanma + 0.01f / degerler.askeriButceOrjinal * 100 * hiz;
				degerler.dogumOrani = degerler.dogumOrani - 0.01f / degerler.askeriButceOrjinal * 50 * hiz;
				degerler.milliyetcilik = degerler.milliyetcilik - 0.01f / degerler.askeriButceOrjinal * 100 * hiz;
				
				// Bounds are checked only after all six changes, so values between 99 and 99.01,
				// or between -0.01 and 0, are not clamped. silahlanma is capped at 100 without
				// setting kilit.
				if(degerler.devrimOlasiligi >= 99.01f){
					degerler.devrimOlasiligi = 99;
					kilit = 1;
				}
				if(degerler.ekonomikGuc <= -0.01f){
					degerler.ekonomikGuc = 0;
					kilit = 1;
				}
				if(degerler.enerjiKaynaklari <= -0.01f){
					degerler.enerjiKaynaklari = 0;
					kilit = 1;
				}
				if(degerler.silahlanma >= 100.01f){
					degerler.silahlanma = 100;
				}
				if(degerler.dogumOrani <= -0.01f){
					degerler.dogumOrani = 0;
					kilit = 1;
				}
				if(degerler.milliyetcilik <= -0.01f){
					degerler.milliyetcilik = 0;
					kilit = 1;
				}
				
				// After each step hiz grows by the budget divided by 8600. For example, at a
				// budget of 43 each step adds 0.005 to hiz, so the 0.01 * hiz gain per step keeps
				// rising while the button is held.
				hiz = hiz + militaryBudgetLimit.askeriButce / 8600;
				
				degerler = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
				// The label uses ranges that include their lower end: 0–8, 8–16, 16–32, 32–75, and
				// 75 and up. A negative budget matches none of them and keeps the previous label.
				if(degerler.askeriButce >= 0 && degerler.askeriButce < 8){
					 degerler.askeriGuc = "SMALL POWER";
				}
				if(degerler.askeriButce >= 8 && degerler.askeriButce < 16){
					 degerler.askeriGuc = "REGIONAL POWER";
				}
				if(degerler.askeriButce >= 16 && degerler.askeriButce < 32){
					 degerler.askeriGuc = "MIDDLE POWER";
				}
				if(degerler.askeriButce >= 32 && degerler.askeriButce < 75){
					 degerler.askeriGuc = "GREAT POWER";
				}
				if(degerler.askeriButce >= 75){
					 degerler.askeriGuc = "SUPER POWER";
				}
				
			}
		}
	}
	
	public virtual void OnMouseDown(){
		// Every press clears the kilit of the ClickMSolBuyuk component on SolBuyuk, even when this
		// button's own kilit blocks the step below.
		kilitAc = (ClickMSolBuyuk)GameObject.Find("SolBuyuk").gameObject.GetComponent(typeof(ClickMSolBuyuk));
		kilitAc.kilit = 0;
		
		if(kilit == 0){
			degerler = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			degerler.devrimOlasiligi = degerler.devrimOlasiligi + 0.01f / degerler.askeriButceOrjinal * 100;
			degerler.ekonomikGuc = degerler.ekonomikGuc - 0.01f / degerler.askeriButceOrjinal * 5;
			degerler.enerjiKaynaklari = degerler.enerjiKaynaklari - 0.01f / degerler.askeriButceOrjinal * 1000;
			degerler.silahlanma = degerler.silahlanma + 0.01f / degerler.askeriButceOrjinal * 100;
			degerler.dogumOrani = degerler.dogumOrani - 0.01f / degerler.askeriButceOrjinal * 50;
			degerler.milliyetcilik = degerler.milliyetcilik - 0.01f / degerler.askeriButceOrjinal * 100;
			
			militaryBudgetLimit = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			militaryBudgetLimit.askeriButce = militaryBudgetLimit.askeriButce + 0.01f;
			
			yazdir = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			yazdir.yazdir = 1;
			
			hizlanma = 1;
			
			degerler = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
			if(degerler.askeriButce >= 0 && degerler.askeriButce < 8){
				 degerler.askeriGuc = "SMALL POWER";
			}
			if(degerler.askeriButce >= 8 && degerler.askeriButce < 16){
				 degerler.askeriGuc = "REGIONAL POWER";
			}
			if(degerler.askeriButce >= 16 && degerler.askeriButce < 32){
				 degerler.askeriGuc = "MIDDLE POWER";
			}
			if(degerler.askeriButce >= 32 && degerler.askeriButce < 75){
				 degerler.askeriGuc = "GREAT POWER";
			}
			if(degerler.askeriButce >= 75){
				 degerler.askeriGuc = "SUPER POWER";
			}
		}
		
		// These checks run even when kilit blocked the step. In that case they use the reference
		// already left in degerler from an earlier call or from the inspector.
		if(degerler.devrimOlasiligi >= 99.01f){
			degerler.devrimOlasiligi = 99;
			kilit = 1;
		}
		if(degerler.ekonomikGuc <= -0.01f){
			degerler.ekonomikGuc = 0;
			kilit = 1;
		}
		if(degerler.enerjiKaynaklari <= -0.01f){
			degerler.enerjiKaynaklari = 0;
			kilit = 1;
		}
		if(degerler.silahlanma >= 100.01f){
			degerler.silahlanma = 100;
		}
		if(degerler.dogumOrani <= -0.01f){
			degerler.dogumOrani = 0;
			kilit = 1;
		}
		if(degerler.milliyetcilik <= -0.01f){
			degerler.milliyetcilik = 0;
			kilit = 1;
		}
	}
	
	/// <summary>
	/// Release ends hold mode and zeroes hiz and t, so the next hold starts again with a 0.3 second
	/// delay and no speed-up. kilit is left unchanged.
	/// </summary>
	public virtual void OnMouseUp(){
		hizlanma = 0;
		hiz = 0;
		t = 0;
	}
}
