/*
 * Plays a sprite-sheet animation once on this object's material, picking a grid tile from elapsed
 * time each frame and freezing on the last tile shown.
 */
using UnityEngine;
[System.Serializable]
public class Aydinlanma:MonoBehaviour{
	
	public Texture kararma;
	public Texture aydinlanma;
	
	public int uvAnimationTileX = 4; 
	public int uvAnimationTileY = 4;
	public float framesPerSecond = 25.0f;
	public float t = 0;
	
	public int cikis = 0;

	
	public virtual void Update(){
		
		t += Time.deltaTime;
		
		int index = (int)(t * framesPerSecond);
		
		// 0.64 seconds at 25 fps covers frames 0 to 15, exactly the 16 tiles of a 4x4 sheet.
		if(t<0.64f){
		
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
	
		int uIndex = index % uvAnimationTileX;
		
		int vIndex = index / uvAnimationTileX;
	
		Vector2 offset = new Vector2(uIndex * size.x, (1.0f - size.y) - vIndex * size.y);
	
		renderer.material.SetTextureOffset ("_MainTex", offset);
		
		renderer.material.SetTextureScale  ("_MainTex", size);
		
		}
	
		
			
	}
}
