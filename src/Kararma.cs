/*
 * Plays a one-shot 4x4 sprite-sheet animation for 0.64 seconds, then hides the renderer so the
 * object disappears once the sequence ends.
 */
using UnityEngine;
[System.Serializable]
public class Kararma:MonoBehaviour{
	
	public Texture kararma;
	public Texture aydinlanma;
	
	public int uvAnimationTileX = 4; 
	public int uvAnimationTileY = 4;
	public float framesPerSecond = 25.0f;
	public float t = 0;
	
	
	public virtual void Update(){
		
		t += Time.deltaTime;
	
		
		int index = (int)(t * framesPerSecond);
		
		
		// t only grows, so the object stays hidden from here on unless something resets t.
		if(t>=0.64f){
			this.renderer.enabled=false;
			
		}
		
		if(t<0.64f){
		this.renderer.enabled=true;
		
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
	
		int uIndex = index % uvAnimationTileX;
		
		int vIndex = index / uvAnimationTileX;
	
		Vector2 offset = new Vector2(uIndex * size.x, (1.0f - size.y) - vIndex * size.y);
	
		renderer.material.SetTextureOffset ("_MainTex", offset);
		
		renderer.material.SetTextureScale  ("_MainTex", size);
		
		}
	
		
			
	}
}
