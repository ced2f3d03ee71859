/*
 * On mouse release, sets basla on the Puanlar of MenuLOADSAVAS to 3, restarts the Aydinlanma
 * object's effect with its kararma texture shown, and loads the "World War III" scene 0.64 seconds
 * later.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class ClickBattleOkay : MonoBehaviour
{
	public Puanlar puanlar;
	
	public Aydinlanma cikis;
	
	public MeshRenderer aydinlatmaMR;
	
	public Renderer aydinlatmaR;
	
	public Aydinlanma aydinlatmaT;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	/// <summary>
	/// Returning IEnumerator lets Unity run this handler as a coroutine, so the yield can hold back
	/// the scene load. The Aydinlanma object is looked up again for each component it supplies.
	/// </summary>
	public virtual System.Collections.IEnumerator OnMouseUp()
	{
		puanlar = (Puanlar)GameObject.Find("MenuLOADSAVAS").gameObject.GetComponent(typeof(Puanlar));
		puanlar.basla = 3;
		cikis = (Aydinlanma)GameObject.Find("Aydinlanma").gameObject.GetComponent(typeof(Aydinlanma));
		cikis.cikis = 1;
		cikis.t = 0;
		aydinlatmaMR = (MeshRenderer)GameObject.Find("Aydinlanma").gameObject.GetComponent(typeof(MeshRenderer));
		aydinlatmaMR.renderer.enabled = true;
		aydinlatmaR = (Renderer)GameObject.Find("Aydinlanma").gameObject.GetComponent(typeof(Renderer));
		aydinlatmaT = (Aydinlanma)GameObject.Find("Aydinlanma").gameObject.GetComponent(typeof(Aydinlanma));
		aydinlatmaR.material.mainTexture = aydinlatmaT.kararma;
		yield return new WaitForSeconds(0.64f);
		Application.LoadLevel("World War III");
	}
	
	public virtual void Main()
	{
	}
	
	public ClickBattleOkay()
	{
	}
}
