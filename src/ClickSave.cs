/*
 * On mouse release, sets basla to 1 on the Kaydetme component of Options, raises izin, and shows
 * Kararma with its kararma texture and t reset to 0. From then on, Update reads Kaydetme every
 * frame and quits once numara reaches 168.
 */
using UnityEngine;

[System.Serializable]
public class ClickSave : MonoBehaviour
{
	public Kaydetme oyunKaydetme;
	
	public int izin ;
	
	public Kararma kararmaS;
	public MeshRenderer kararmaMr;
	public Renderer kararmaR;
	// Use this for initialization
	public void Start ()
	{
	}
	
	// Update is called once per frame
	public void Update ()
	{
		// Nothing here sets izin back to 0, so after the first click the lookup runs every frame.
		if(izin == 1){
		oyunKaydetme = (Kaydetme) GameObject.Find("Options").gameObject.GetComponent(typeof(Kaydetme));
		
		// Application.Quit has no effect when running inside the Unity editor.
		if (oyunKaydetme.numara >= 168)	Application.Quit();
		}
	}
	
	public void  OnMouseUp (){
		
		oyunKaydetme = (Kaydetme) GameObject.Find("Options").gameObject.GetComponent(typeof(Kaydetme));
	
		oyunKaydetme.basla = 1;
		izin =1;
		
		kararmaMr = (MeshRenderer)GameObject.Find("Kararma").gameObject.GetComponent(typeof(MeshRenderer));		kararmaMr.renderer.enabled = true;
		kararmaS = (Kararma)GameObject.Find("Kararma").gameObject.GetComponent(typeof(Kararma));
		kararmaS.t =0;
		kararmaR = (Renderer)GameObject.Find("Kararma").gameObject.GetComponent(typeof(Renderer));
		kararmaR.material.mainTexture = kararmaS.kararma;
	}
}
