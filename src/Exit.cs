/*
 * Quits the application when a press on this object is released.
 */
using UnityEngine;
[System.Serializable]
public class Exit:MonoBehaviour{
	

	public virtual void Start (){
		
		
	}
	
	public virtual void Update (){
	}

	public virtual void OnMouseUp (){
		
		Application.Quit();
	}
}
