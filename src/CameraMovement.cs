/*
 * Pans the camera with a one-finger drag while basla is 0, scaling the move by camera height so
 * higher views move faster, and clamps x to ±150 and z to ±75.
 */
using UnityEngine;
[System.Serializable]
public class CameraMovement:MonoBehaviour{
	
	 public float speed;
	 public int basla;
	
	
	public virtual void Update(){
		
		
		if(basla == 0){
		// Example: at height 100, speed is 0.4 units per pixel of drag.
		speed = transform.position.y/250;
		
			if(Input.touchCount > 0 ){
			
			
     		 if(Input.GetTouch(0).phase == TouchPhase.Moved ){
     		
				
			Vector2 deltaPosition = Input.GetTouch(0).deltaPosition;
				// Moves opposite to the finger along the camera's local x and y, so the map
				// follows the drag.
				transform.Translate(-deltaPosition.x * speed, -deltaPosition.y*speed, 0);
				
				if(transform.position.x <= -150){
				Vector3 position = transform.position;
    			position.x = -150;
    			transform.position = position; 
				}
				if(transform.position.x >= 150){
				Vector3 position = transform.position;
    			position.x = 150;
    			transform.position = position; 
				}
				if(transform.position.z <= -75){
				Vector3 position = transform.position;
    			position.z = -75;
    			transform.position = position; 
				}
				if(transform.position.z >= 75){
				Vector3 position = transform.position;
    			position.z = 75;
    			transform.position = position; 
				}
				
			

	
	}
	
}
	}
}
	
}
