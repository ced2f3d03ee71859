using UnityEngine;

public class ShockWave : MonoBehaviour {

public int uvAnimationTileX = 3; //Here you can place the number of columns of your sheet.
    public int uvAnimationTileY = 3; //Here you can place the number of rows of your sheet.
    public float framesPerSecond = 25; //Here you can set the speed of the animation
 
   
    public float t;

void Update()
    {
       t += Time.deltaTime;
       
        // Calculate index
        int index = (int)(t * framesPerSecond);
        
        if (t < 0.36f) {
 
        // Size of every tile
        Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
     
        // split into horizontal and vertical index
        int uIndex = index % uvAnimationTileX;
        int vIndex = index / uvAnimationTileX;
             
        // build offset
        Vector2 offset = new Vector2 (uIndex * size.x, 1.0f - size.y - vIndex * size.y);
        
        
        renderer.material.SetTextureOffset ("_MainTex", offset);
        renderer.material.SetTextureScale ("_MainTex", size);
       } 
    }

}
