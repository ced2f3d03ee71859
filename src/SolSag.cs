/*
 * Moves this object left or right while an arrow key is held, after a delay counted in frames.
 */
using UnityEngine;

public class SolSag : MonoBehaviour 
{
	public float solSagHizi;	
	
	public int deger;
	
	public int baslangic;
	
	public SolSag()
	{
	solSagHizi = 3.0f;	
	}

	void Start () 
	{	

	}
	
	void Update () 
	{
		if( Input.GetKey(KeyCode.LeftArrow))
		{
		// deger counts held frames, and movement starts once it reaches baslangic; releasing
		// either arrow resets it. Holding both arrows counts twice per frame, and the two moves
		// cancel.
		deger++;
		
		if( deger >= baslangic)
		{
		transform.Translate(Vector3.left * solSagHizi * Time.deltaTime);
		}
		}
		
		if( Input.GetKey(KeyCode.RightArrow))
		{
		deger++;
		
		if( deger >= baslangic)
		{
		transform.Translate(-Vector3.left * solSagHizi * Time.deltaTime);
		}
		}
		
		if( Input.GetKeyUp(KeyCode.LeftArrow))
		{
		deger = 0;
		}
		
		if( Input.GetKeyUp(KeyCode.RightArrow))
		{
		deger = 0;
		}
	}
}
