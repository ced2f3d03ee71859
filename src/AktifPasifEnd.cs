/*
 * Swaps textures on press and release; the pasifEnd field also requests a one-shot change that
 * Update applies.
 */
using UnityEngine;

[System.Serializable]
public class AktifPasifEnd : MonoBehaviour
{
    public Texture pasif;
    public Texture aktif;
    public Texture end;
    public int pasifEnd;
    
    public void Start () {

    }

    public void Update () {
      // 1 shows end and 0 shows pasif; either then becomes 5 so it runs once.
      if(pasifEnd==1)
      {
            renderer.material.mainTexture = end;
            pasifEnd =5;
      }
      
       if(pasifEnd==0)
      {
            renderer.material.mainTexture = pasif;
            pasifEnd =5;
      }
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
