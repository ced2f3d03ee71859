/*
 * Picks one of four textures from an integer durum, applying it on request in Update and again
 * when the mouse leaves, and asks the Cube to write its panel on release.
 */
using System;
using UnityEngine;

[Serializable]
public class YedekUlkeTextures : MonoBehaviour
{
	public Texture sari;

	public Texture kendi;

	public Texture friend;

	public Texture dusman;

	public int durum;

	public int durumUpdate;

	public OyunBasladi yazdir;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// This one-shot refresh handles only durum 0 and 1, so values 2 and 3 take effect only on
		// mouse exit.
		if (durumUpdate == 1)
		{
			if (durum == 0)
			{
				renderer.material.mainTexture = sari;
			}
			if (durum == 1)
			{
				renderer.material.mainTexture = kendi;
			}
			durumUpdate = 0;
		}
	}

	public virtual void OnMouseDown()
	{
		renderer.material.mainTexture = kendi;
	}

	/// <summary>
	/// Restores the texture for the current durum after a press has shown the own texture.
	/// </summary>
	public virtual void OnMouseExit()
	{
		if (durum == 0)
		{
			renderer.material.mainTexture = sari;
		}
		if (durum == 1)
		{
			renderer.material.mainTexture = kendi;
		}
		if (durum == 2)
		{
			renderer.material.mainTexture = friend;
		}
		if (durum == 3)
		{
			renderer.material.mainTexture = dusman;
		}
	}

	public virtual void OnMouseUp()
	{
		yazdir = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));
		yazdir.yazdir = 1;
	}

	public virtual void Main()
	{
	}
}
