/*
 * Scans the objects tagged 1 to 168, one tag per frame, while ulkeler is 1 or 2, then sets
 * ulkeSira back to 1 and ulkeler to 0. Mode 1 gives each object whose ulkeSirasi equals dusman the
 * kendi texture of the object tagged sen and disables its collider. Mode 2 gives each object whose
 * ulkeSirasi equals sen the sari texture of the object tagged dusman.
 */
using UnityEngine;

public class Taratma : MonoBehaviour 
{
	public int ulkeler;
	
	public int ulkeSira;
	public UlkeSirasi bul;
	
	public int sen;
	public int dusman;
	
	public UlkeTextures senT;
	public UlkeTextures dusmanT;
	
	public MeshCollider dusmanC;
	public Renderer  senR;
	public Renderer  dusmanR;

	void Start () 
	{
		
	}
	
	void Update () 
	{
		
		if( ulkeler == 1 )
		{
		bul = GameObject.FindGameObjectWithTag(ulkeSira.ToString()).gameObject.GetComponent(typeof (UlkeSirasi)) as UlkeSirasi;
			
		if( bul.ulkeSirasi == dusman )
		{
			dusmanR = GameObject.FindGameObjectWithTag(ulkeSira.ToString()).gameObject.GetComponent(typeof (Renderer)) as Renderer;
			
			dusmanC = GameObject.FindGameObjectWithTag(ulkeSira.ToString()).gameObject.GetComponent(typeof (MeshCollider)) as MeshCollider;		
		    dusmanC.collider.enabled = false;
		
			senT = GameObject.FindGameObjectWithTag(sen.ToString()).gameObject.GetComponent(typeof (UlkeTextures)) as UlkeTextures;		
		dusmanR.renderer.material.mainTexture = senT.kendi;
		
		}
		
		// A full scan from tag 1 takes 168 frames, and every tag in that range must exist.
		ulkeSira++;
		
	if( ulkeSira >= 169)
		{
		ulkeSira = 1;
		ulkeler = 0;
		}
		}
		
		
		
if( ulkeler == 2 )
{	
		 bul = GameObject.FindGameObjectWithTag(ulkeSira.ToString()).gameObject.GetComponent(typeof (UlkeSirasi)) as UlkeSirasi;

		
		
		if( bul.ulkeSirasi == sen )
		{
			senR = GameObject.FindGameObjectWithTag(ulkeSira.ToString()).gameObject.GetComponent(typeof (Renderer)) as Renderer;
			
			dusmanT = GameObject.FindGameObjectWithTag(dusman.ToString()).gameObject.GetComponent(typeof (UlkeTextures)) as UlkeTextures;		
		senR.renderer.material.mainTexture = dusmanT.sari;		
		}
		
		ulkeSira++;
		
		if( ulkeSira >= 169)
		{
		ulkeSira = 1;
		ulkeler = 0;
		}
		}

		
				
		}
		
}
