/*
 * On mouse release, sets basla to 1 on the KaydetmeBattle component of Options. It then shows
 * Kararma, gives its material the kararma texture held by the Kararma script, and restarts that
 * script's t at 0.
 */
using UnityEngine;

[System.Serializable]
public class ClickSavas : MonoBehaviour
{
	public Kararma kararma;
	public MeshRenderer kararmaMr;
	
	public KaydetmeBattle kaydetmeBattle;
	
	public Renderer kararmaR;
	// Use this for initialization
	public void Start ()
	{
		
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
	
	public void  OnMouseUp (){
		
		kaydetmeBattle = (KaydetmeBattle) GameObject.Find("Options").gameObject.GetComponent(typeof(KaydetmeBattle));
		kaydetmeBattle.basla = 1;
		
		kararmaMr = (MeshRenderer)GameObject.Find("Kararma").gameObject.GetComponent(typeof(MeshRenderer));		kararmaMr.renderer.enabled = true;
		kararma = (Kararma)GameObject.Find("Kararma").gameObject.GetComponent(typeof(Kararma));
		kararmaR = (Renderer)GameObject.Find("Kararma").gameObject.GetComponent(typeof(Renderer));
		kararmaR.material.mainTexture = kararma.kararma;
		// t is reset on every click, so a repeated click starts over from 0.
		kararma.t =0;
		
	}
}
