/*
 * Spends the player's askeriButce on the OyunBasladi of the "Cube" object while this object is
 * pressed, and moves six other stats on that component in proportion. A press applies one step of
 * 0.01 and sets hizlanma. After 0.3 seconds of holding, Update applies a step scaled by the
 * growing hiz on every frame until OnMouseUp resets the hold. A zero budget, or all five clamped
 * stats at their limits, sets kilit and stops further steps; each press also sets kilit to 0 on
 * the ClickMSagBuyuk of "SagBuyuk".
 */
using UnityEngine;

public class ClickMSolBuyuk : MonoBehaviour
{
/// <summary>
/// While this is nonzero, neither Update nor OnMouseDown applies a step; it becomes 1 when the
/// budget reaches zero or when every clamped stat sits at its limit.
/// </summary>
public int kilit;
public ClickMSagBuyuk kilitAc;

public int hizlanma;
public float hiz;
public float t;

public OyunBasladi militaryBudgetLimit;
public OyunBasladi yazdir;
public OyunBasladi degerler;
// Use this for initialization
public void Start()
        {}
       
        // Update is called once per frame
       public void Update ()
 {
        
        if(kilit == 0)
    {
        if(hizlanma >= 1)
        {
        t += Time.deltaTime;
              
              // t is not reset while the press lasts, so after the first 0.3 seconds a step runs
              // on every frame, not once every 0.3 seconds; the first such frame removes nothing
              // because hiz is still 0.
              if(t >= 0.3f)
              {
                
          militaryBudgetLimit = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    militaryBudgetLimit.askeriButce = militaryBudgetLimit.askeriButce - 0.01f*hiz;
    
    yazdir = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    yazdir.yazdir = 1;

    degerler = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    
        // Each stat moves in proportion to the budget removed. Removing the whole
        // askeriButceOrjinal shifts these six stats by 100, 5, 1000, 100, 50 and 100 in this
        // order. For example, with askeriButceOrjinal 10 and hiz 1, devrimOlasiligi drops by 0.1
        // per step.
        degerler.devrimOlasiligi = degerler.devrimOlasiligi - 0.01f/degerler.askeriButceOrjinal*100*hiz;
        degerler.ekonomikGuc = degerler.ekonomikGuc + 0.01f/degerler.askeriButceOrjinal*5*hiz;
        degerler.enerjiKaynaklari = degerler.enerjiKaynaklari + 0.01f/degerler.askeriButceOrjinal*1000*hiz;
        degerler.silahlanma = degerler.silahlanma - 0.01f/degerler.askeriButceOrjinal*100*hiz;
        degerler.dogumOrani = degerler.dogumOrani + 0.01f/degerler.askeriButceOrjinal*50*hiz;
        degerler.milliyetcilik = degerler.milliyetcilik + 0.01f/degerler.askeriButceOrjinal*100*hiz;
    
    // Lower-bound stats at or below 0.01 snap to 0, and upper-bound stats at or above their limit
    // plus 0.01 snap to the limit, so the lock test below can be met; enerjiKaynaklari has no
    // bound.
    if(degerler.devrimOlasiligi <= 0.01f)
        degerler.devrimOlasiligi = 0;
    if(degerler.ekonomikGuc >= 5.01f)
        degerler.ekonomikGuc = 5;
    if(degerler.silahlanma <= 0.01f)
        degerler.silahlanma = 0;
    if(degerler.dogumOrani >= 50.01f)
        degerler.dogumOrani = 50;
    if(degerler.milliyetcilik >= 100.01f)
        degerler.milliyetcilik = 100;
    
    
    if(militaryBudgetLimit.askeriButce <= 0)
    {
    militaryBudgetLimit.askeriButce = 0;
    kilit = 1;
    }
    if(degerler.devrimOlasiligi <= 0 && degerler.ekonomikGuc >= 5 && degerler.silahlanma <= 0 && degerler.dogumOrani >= 50 && degerler.milliyetcilik >= 100)
    kilit = 1;
    
     // Acceleration: with askeriButce at 86, hiz rises by 0.01 each frame, so the step keeps
     // growing the longer the press lasts; a smaller budget accelerates more slowly.
     hiz +=  militaryBudgetLimit.askeriButce/8600;
    
    // Caps askeriButceSavas at askeriButce after each step, so spending here also pulls it down
    // once it would exceed the budget.
    if(degerler.askeriButceSavas > degerler.askeriButce)
    degerler.askeriButceSavas = degerler.askeriButce;
     degerler = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    // Tier bands are [0,8) SMALL, [8,16) REGIONAL, [16,32) MIDDLE, [32,75) GREAT, and 75 or more
    // SUPER; for example, a budget of 20 gives MIDDLE POWER.
    if(degerler.askeriButce >= 0 && degerler.askeriButce < 8)
        degerler.askeriGuc = "SMALL POWER";
    if(degerler.askeriButce >= 8 && degerler.askeriButce < 16)
        degerler.askeriGuc = "REGIONAL POWER";
    if(degerler.askeriButce >= 16 && degerler.askeriButce < 32)
        degerler.askeriGuc = "MIDDLE POWER";
    if(degerler.askeriButce >= 32 && degerler.askeriButce < 75)
        degerler.askeriGuc = "GREAT POWER";
    if(degerler.askeriButce >= 75)
        degerler.askeriGuc = "SUPER POWER";    
              
              }
      }
    }
    }
    
public void OnMouseDown () {
        
    
    kilitAc = GameObject.Find ("SagBuyuk").gameObject.GetComponent<ClickMSagBuyuk>();
    // Every press reopens the ClickMSagBuyuk on "SagBuyuk", even when this button is locked.
    kilitAc.kilit = 0;
    
    if(kilit == 0)
    {
    
    degerler = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
         degerler.devrimOlasiligi = degerler.devrimOlasiligi - 0.01f/degerler.askeriButceOrjinal*100;
        degerler.ekonomikGuc = degerler.ekonomikGuc + 0.01f/degerler.askeriButceOrjinal*5;
        degerler.enerjiKaynaklari = degerler.enerjiKaynaklari + 0.01f/degerler.askeriButceOrjinal*1000;
        degerler.silahlanma = degerler.silahlanma - 0.01f/degerler.askeriButceOrjinal*100;
        degerler.dogumOrani = degerler.dogumOrani + 0.01f/degerler.askeriButceOrjinal*50;
        degerler.milliyetcilik = degerler.milliyetcilik + 0.01f/degerler.askeriButceOrjinal*100;
    
     militaryBudgetLimit = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    militaryBudgetLimit.askeriButce = militaryBudgetLimit.askeriButce - 0.01f;

    yazdir = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    yazdir.yazdir = 1;
    hizlanma = 1;
     
    degerler = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    if(degerler.askeriButce >= 0 && degerler.askeriButce < 8)
        degerler.askeriGuc = "SMALL POWER";
    if(degerler.askeriButce >= 8 && degerler.askeriButce < 16)
        degerler.askeriGuc = "REGIONAL POWER";
    if(degerler.askeriButce >= 16 && degerler.askeriButce < 32)
        degerler.askeriGuc = "MIDDLE POWER";
    if(degerler.askeriButce >= 32 && degerler.askeriButce < 75)
        degerler.askeriGuc = "GREAT POWER";
    if(degerler.askeriButce >= 75)
        degerler.askeriGuc = "SUPER POWER"; 
    }
    
    if(degerler.devrimOlasiligi <= 0.01f)
        degerler.devrimOlasiligi = 0;
    if(degerler.ekonomikGuc >= 5.01f)
        degerler.ekonomikGuc = 5;
    if(degerler.silahlanma <= 0.01f)
        degerler.silahlanma = 0;
    if(degerler.dogumOrani >= 50.01f)
        degerler.dogumOrani = 50;
    if(degerler.milliyetcilik >= 100.01f)
        degerler.milliyetcilik = 100; 
    
    
    
    
    if(militaryBudgetLimit.askeriButce <= 0)
    {
    militaryBudgetLimit.askeriButce = 0;
    kilit = 1;
    }
    
    if(degerler.devrimOlasiligi <= 0 && degerler.ekonomikGuc >= 5 && degerler.silahlanma <= 0 && degerler.dogumOrani >= 50 && degerler.milliyetcilik >= 100)
    kilit = 1;
    
     
    if(degerler.askeriButceSavas > degerler.askeriButce)
    degerler.askeriButceSavas = degerler.askeriButce;

     }
     
public void OnMouseUp ()
{
    // Release clears the hold state, so the next press again waits 0.3 seconds and starts from hiz
    // 0.
    hizlanma = 0;
    hiz = 0;
    t = 0;
}


}
