/*
 * Lowers askeriButceSavas on the "Cube" OyunBasladi by 0.01 per press. After 0.3 seconds of
 * holding, it lowers it by 0.01*hiz every frame, with hiz growing by askeriButce/8600 per frame;
 * the value is kept at or above 0, and OnMouseUp ends the repeat.
 */
using UnityEngine;

public class ClickMSolKucuk : MonoBehaviour
{

public int hizlanma;
public float hiz;
public float t;

public OyunBasladi militaryBudget;
public OyunBasladi yazdir;
// Use this for initialization
public void Start()
        {}
       
        // Update is called once per frame
        public void Update ()
 {       
    if(hizlanma >= 1)
    {
        t += Time.deltaTime;
        if(t >= 0.3f)
        {
          
          militaryBudget = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    militaryBudget.askeriButceSavas = militaryBudget.askeriButceSavas - 0.01f*hiz;
    
    yazdir = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    yazdir.yazdir = 1;
    
     // The growth reads askeriButce, not askeriButceSavas, so it keeps a steady rate while only
     // askeriButceSavas falls.
     hiz +=  militaryBudget.askeriButce/8600;
        }
     if(militaryBudget.askeriButceSavas <= 0)
     militaryBudget.askeriButceSavas = 0;
    }
    }
    
  
     
public void OnMouseDown ()
{
     militaryBudget = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    militaryBudget.askeriButceSavas = militaryBudget.askeriButceSavas - 0.01f;

    yazdir = GameObject.Find ("Cube").gameObject.GetComponent<OyunBasladi>();
    yazdir.yazdir = 1;
    hizlanma = 1;
    
    if(militaryBudget.askeriButceSavas <= 0)
     militaryBudget.askeriButceSavas = 0;

     }
     
public void OnMouseUp ()
{
    hizlanma = 0;
    hiz = 0;
    t = 0;
}

}
