/*
 * Swaps the object's material texture while it is pressed: aktif on mouse down, pasif on mouse
 * release.
 */
using UnityEngine;

[System.Serializable]
public class AktifPasif : MonoBehaviour
{
    public Texture pasif;
    public Texture aktif;
    
    public void Start () {

    }

    public void Update () {
        
    }
    
    public void OnMouseDown()
    {
        renderer.material.mainTexture = aktif;
    }
    
    public void OnMouseUp()
    {
        renderer.material.mainTexture = pasif;
    }
}
