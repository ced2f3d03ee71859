/*
 * Pinch-zooms the camera: with two touches it changes the orthographic size, or for a perspective
 * camera the height, and it clamps the height to 5.5 to 200 every frame. While pinching it sets
 * CameraMovement.basla to 1 so one-finger panning pauses, and clears it once fewer than two
 * fingers remain.
 */
using UnityEngine;
[System.Serializable]
public class CameraZoomInOut:MonoBehaviour{
	
public float perspectiveZoomSpeed;     
public float orthoZoomSpeed;  
	
	
public CameraMovement cameraMove;
/// <summary>
/// 1 while a pinch is active, so panning is re-enabled only once after the pinch ends.
/// </summary>
public int basla;
	
	public CameraZoomInOut (){

		// perspectiveZoomSpeed is not set here because Update derives it from the height each
		// frame.
		orthoZoomSpeed        = 0.4f;        // The rate of change of the orthographic size in orthographic mode.
		
		}
	
    public virtual void Update(){
		

		// The clamp runs before the pinch, so a pinch can leave the height outside 5.5 to 200
		// until the next frame's clamp.
		if(transform.position.y <= 5.5f){
					Vector3 position = transform.position;
    				position.y = 5.5f;
    				transform.position = position;
		}
		
		
		if(transform.position.y >= 200){
				Vector3 position = transform.position;
    			position.y = 200;
    				transform.position = position;
		}
		
		// Zoom scales with height: at height 100, each pixel of pinch change moves the camera 1
		// unit.
		perspectiveZoomSpeed = transform.position.y/100;
		
		if (Input.touchCount == 2) 
		{
			
			basla = 1;
			
			
			cameraMove = (CameraMovement)GameObject.Find("Main Camera").gameObject.GetComponent(typeof(CameraMovement));
			cameraMove.basla = 1;
			
			
			
			
			// Store both touches.
			Touch touchZero = Input.GetTouch(0);
			Touch touchOne = Input.GetTouch(1);
	
			// Find the position in the previous frame of each touch.
			Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
			Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;
	
			// Find the magnitude of the vector (the distance) between the touches in each frame.
			float prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
			float touchDeltaMag = (touchZero.position - touchOne.position).magnitude;
	
		
			
			// Find the difference in the distances between each frame.
			float deltaMagnitudeDiff = prevTouchDeltaMag - touchDeltaMag;
	
			if (camera.isOrthoGraphic)
			{
				// ... change the orthographic size based on the change in distance between the touches.
				camera.orthographicSize += deltaMagnitudeDiff * orthoZoomSpeed;
	
				// Make sure the orthographic size never drops below 0.1.
				camera.orthographicSize = Mathf.Max(camera.orthographicSize, 0.1f);
			}
	
			else
			{
				// Otherwise move the camera height based on the change in distance between the touches.
				
				Vector3 position = transform.position;
    			position.y = transform.position.y + deltaMagnitudeDiff * perspectiveZoomSpeed;
    			transform.position = position;
			}
		}
		
		
		if(Input.touchCount <= 1 && basla == 1){
			
			cameraMove = (CameraMovement)GameObject.Find("Main Camera").gameObject.GetComponent(typeof(CameraMovement));
			cameraMove.basla = 0;
			basla = 0;
			
		}
	} 
}
