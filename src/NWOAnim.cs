/*
 * Animates a 7x7 sprite sheet from elapsed time with no stopping point: the first texture shows
 * from the start, and from 1.9 seconds on the second texture replaces it while the frame index
 * keeps rising.
 */
using UnityEngine;
[System.Serializable]
public class NWOAnim:MonoBehaviour{
	
	
	
	public Texture basla;
	public Texture devam;
	public int uvAnimationTileX = 7; 
	public int uvAnimationTileY = 7;
	public float framesPerSecond = 25.0f;
	public float t = 0;
	public int sira = 0;

	
	public virtual void Update(){
		// t is exactly 0 only before the first update, so the opening texture is set once.
		if(t==0){
		this.renderer.material.mainTexture=basla;
		}
		t += Time.deltaTime;
	
		
		int index = (int)(t * framesPerSecond);
		
		
		if(t>=1.9f){
			
			this.renderer.material.mainTexture=devam;			
		}	
		
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
	
		int uIndex = index % uvAnimationTileX;
		
		int vIndex = index / uvAnimationTileX;
	
		Vector2 offset = new Vector2(uIndex * size.x, (1.0f - size.y) - vIndex * size.y);
	
		renderer.material.SetTextureOffset ("_MainTex", offset);
		
		renderer.material.SetTextureScale  ("_MainTex", size);
		
		
	}
		
		
		
	}
