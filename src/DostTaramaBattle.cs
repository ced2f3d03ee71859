/*
 * Over a run of frames, gives the friend texture to every country object whose ulkeSirasi matches
 * the Battle object's ClickBattle.ulkeSirasi. The texture comes from the object tagged with that
 * number.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class DostTaramaBattle : MonoBehaviour
{
	public int basla;
	
	public ClickBattle ulkeSirasi;
	
	public int ulke;
	
	public MeshRenderer degistirR;
	
	public UlkeTextures degistirT;
	
	public UlkeSirasi arat;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// basla 1 is a one-frame setup that caches the selection and its textures, then switches
		// to scanning state 2.
		if (basla == 1)
		{
			ulkeSirasi = (ClickBattle)GameObject.Find("Battle").gameObject.GetComponent(typeof(ClickBattle));
			degistirT = (UlkeTextures)GameObject.FindGameObjectWithTag(ulkeSirasi.ulkeSirasi.ToString()).gameObject.GetComponent(typeof(UlkeTextures));
			basla = 2;
		}
		if (basla == 2)
		{
			ulke++;
			arat = (UlkeSirasi)GameObject.FindGameObjectWithTag(ulke.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
			if (arat.ulkeSirasi == ulkeSirasi.ulkeSirasi)
			{
				degistirR = (MeshRenderer)GameObject.FindGameObjectWithTag(ulke.ToString()).gameObject.GetComponent(typeof(MeshRenderer));
				degistirR.renderer.material.mainTexture = degistirT.friend;
			}
			// Reaching 168 ends the scan and resets ulke, so the next run starts again from tag 1.
			if (ulke >= 168)
			{
				ulke = 0;
				basla = 0;
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
	public DostTaramaBattle()
	{
	}
}
