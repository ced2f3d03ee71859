/*
 * Plays a sprite-sheet animation once from a 5x5 grid, updating the material tile for the first
 * second and then leaving the last tile in place.
 */
using UnityEngine;
[System.Serializable]
public class ButtonEX:MonoBehaviour{
	
	
	
	public int uvAnimationTileX = 5; 
	public int uvAnimationTileY = 5;
	public float framesPerSecond = 25.0f;
	public float t = 0;
	

	
	public virtual void Update(){
		
		t += Time.deltaTime;
	
		
		int index = (int)(t * framesPerSecond);
		

		
		// One second at 25 fps gives indices 0 to 24, the 25 tiles of a 5x5 sheet.
		if(t<1){
		
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
	
		int uIndex = index % uvAnimationTileX;
		
		int vIndex = index / uvAnimationTileX;
	
		Vector2 offset = new Vector2(uIndex * size.x, (1.0f - size.y) - vIndex * size.y);
	
		renderer.material.SetTextureOffset ("_MainTex", offset);
		
		renderer.material.SetTextureScale  ("_MainTex", size);
		
		}
	
		
			
	}
}
