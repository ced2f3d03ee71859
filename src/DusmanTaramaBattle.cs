/*
 * Sets dost to 2 on the Battle object's selected country and gives the dusman texture to every
 * country object with a matching ulkeSirasi, one tag per frame. When the scan ends, it disables
 * the Kilit1 collider, enables the Savas and Auto colliders and gives both their pasif textures.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class DusmanTaramaBattle : MonoBehaviour
{
	public int basla;
	
	public ClickBattle ulkeSirasi;
	
	public int ulke;
	
	public MeshRenderer degistirR;
	
	public UlkeTextures degistirT;
	
	public UlkeSirasi arat;
	
	public NWOAktif dostDegistir;
	
	public BoxCollider kilit1;
	
	public BoxCollider savasC;
	
	public BoxCollider autoC;
	
	public Renderer savasR;
	
	public Renderer autoR;
	
	public AktifPasifEndMode savasS;
	
	public AktifPasifEndMode autoS;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (basla == 1)
		{
			ulkeSirasi = (ClickBattle)GameObject.Find("Battle").gameObject.GetComponent(typeof(ClickBattle));
			degistirT = (UlkeTextures)GameObject.FindGameObjectWithTag(ulkeSirasi.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeTextures));
			dostDegistir = (NWOAktif)GameObject.FindGameObjectWithTag(ulkeSirasi.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(NWOAktif));
			// dost is set once, in the one-frame setup state, on the object tagged with the
			// selected number, before the scan begins.
			dostDegistir.dost = 2;
			basla = 2;
		}
		if (basla == 2)
		{
			// ulke goes up before its lookup, so tags 1 to 168 are each checked once per run.
			ulke++;
			arat = (UlkeSirasi)GameObject.FindGameObjectWithTag(ulke.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
			if (arat.ulkeSirasi == ulkeSirasi.ulkeSirasi)
			{
				degistirR = (MeshRenderer)GameObject.FindGameObjectWithTag(ulke.ToString()).gameObject.GetComponent(typeof(MeshRenderer));
				degistirR.renderer.material.mainTexture = degistirT.dusman;
			}
			// The end step runs in the same frame as the tag 168 check. basla returns to 0 last,
			// so another run needs basla set to 1 again.
			if (ulke >= 168)
			{
				ulke = 0;
				kilit1 = (BoxCollider)GameObject.Find("Kilit1").gameObject.GetComponent(typeof(BoxCollider));
				kilit1.collider.enabled = false;
				savasC = (BoxCollider)GameObject.Find("Savas").gameObject.GetComponent(typeof(BoxCollider));
				savasC.collider.enabled = true;
				autoC = (BoxCollider)GameObject.Find("Auto").gameObject.GetComponent(typeof(BoxCollider));
				autoC.collider.enabled = true;
				savasR = (Renderer)GameObject.Find("Savas").gameObject.GetComponent(typeof(Renderer));
				autoR = (Renderer)GameObject.Find("Auto").gameObject.GetComponent(typeof(Renderer));
				savasS = (AktifPasifEndMode)GameObject.Find("Savas").gameObject.GetComponent(typeof(AktifPasifEndMode));
				autoS = (AktifPasifEndMode)GameObject.Find("Auto").gameObject.GetComponent(typeof(AktifPasifEndMode));
				savasR.material.mainTexture = savasS.pasif;
				autoR.material.mainTexture = autoS.pasif;
				basla = 0;
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
	public DusmanTaramaBattle()
	{
	}
}
