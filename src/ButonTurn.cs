/*
 * Shows the pressed texture while this object is held down and restores the normal texture when it
 * is released.
 */
using UnityEngine;
[System.Serializable]
public class ButonTurn:MonoBehaviour{
	

	public Texture pasif;
	public Texture aktif;
	public Texture end;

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
