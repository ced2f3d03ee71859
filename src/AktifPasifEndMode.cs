/*
 * Shows aktif while pressed, and on release locks both the Savas and Auto buttons by disabling
 * their colliders and giving each its own end texture.
 */
using UnityEngine;

[System.Serializable]
public class AktifPasifEndMode : MonoBehaviour
{
    public Texture pasif;
    public Texture aktif;
    public Texture end;
    public BoxCollider savasC;
    public BoxCollider autoC;
    public Renderer savasR;
    public Renderer autoR;
    public AktifPasifEndMode savasS;
    public AktifPasifEndMode autoS;
    
    public void Start () {

    }

    public void Update () {
   
    }
    
    public void OnMouseDown()
    {
        renderer.material.mainTexture = aktif;
    }
    
    /// <summary>
    /// Both names must resolve and each object must carry this component, or a null lookup throws
    /// below; with their colliders off, neither button gets further mouse events.
    /// </summary>
    public void OnMouseUp()
    {
        savasC = GameObject.Find("Savas").gameObject.GetComponent<BoxCollider>();
        savasC.collider.enabled = false;
        
        autoC = GameObject.Find("Auto").gameObject.GetComponent<BoxCollider>();
        autoC.collider.enabled = false;
        
        savasR = GameObject.Find("Savas").gameObject.GetComponent<Renderer>();
        autoR = GameObject.Find("Auto").gameObject.GetComponent<Renderer>();
        
        savasS = GameObject.Find("Savas").gameObject.GetComponent<AktifPasifEndMode>();
        autoS = GameObject.Find("Auto").gameObject.GetComponent<AktifPasifEndMode>();
        
        savasR.material.mainTexture = savasS.end;
        autoR.material.mainTexture = autoS.end;
    }
}
