/*
 * Swaps this object's texture to the pressed image while it is held down, and back to the normal
 * image on release.
 */
using UnityEngine;
[System.Serializable]
public class Buton:MonoBehaviour{
	
	public Texture pasif;
	public Texture aktif;

	public virtual void Start (){
		
		
	}
	
	public virtual void Update (){
	}
	
	public virtual void OnMouseDown (){
	this.renderer.material.mainTexture=aktif;
		
	}
	public virtual void OnMouseUp (){
		
			this.renderer.material.mainTexture=pasif;
			
	
}
}
