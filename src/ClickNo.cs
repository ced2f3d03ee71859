/*
 * Releasing this object shows the Kararma object with its t reset to 0 and its kararma texture
 * applied, then quits the application.
 */
using UnityEngine;
using System.Collections;

public class ClickNo : MonoBehaviour
{
public Kararma kararmaS;
public MeshRenderer kararmaMr;
public Renderer kararmaR;

// Use this for initialization
public void Start()
        {}
       
        // Update is called once per frame
        public void Update () {}
    
public IEnumerator OnMouseUp ()
{
kararmaMr = GameObject.Find ("Kararma").gameObject.GetComponent<MeshRenderer>();
    kararmaMr.renderer.enabled = true;
    kararmaS = GameObject.Find ("Kararma").gameObject.GetComponent<Kararma>();
    kararmaS.t = 0;
kararmaR = GameObject.Find ("Kararma").gameObject.GetComponent<Renderer>();
kararmaR.material.mainTexture = kararmaS.kararma;

// Because OnMouseUp returns IEnumerator, Unity runs it as a coroutine, and this wait leaves
// Kararma shown for 0.64 seconds before Application.Quit.
yield return new WaitForSeconds(0.64f);
Application.Quit();
}

}
