/*
 * Locks map panning while this object is held by setting CameraMovement.basla on "Main Camera" to
 * 1 on press and back to 0 on release.
 */
using UnityEngine;
[System.Serializable]
public class KameraKitle:MonoBehaviour{

public CameraMovement cameraMove;
	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void OnMouseDown(){
			cameraMove = (CameraMovement)GameObject.Find("Main Camera").gameObject.GetComponent(typeof(CameraMovement));
			cameraMove.basla = 1;
	}
	
	public virtual void OnMouseUp(){
			cameraMove = (CameraMovement)GameObject.Find("Main Camera").gameObject.GetComponent(typeof(CameraMovement));
			cameraMove.basla = 0;
	}
}
