/*
 * Keeps a set of numeric fields alive across scene loads, because Awake passes this component to
 * DontDestroyOnLoad, which keeps its GameObject. ClickKayit finds it by the DontDestroy tag to
 * save sound and vibration.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class DontDestroy : MonoBehaviour
{
	public float senButce;
	
	public float dusmanButce;
	
	public float senButceSavas;
	
	public float dusmanButceSavas;
	
	public int durum;
	
	public int battleGiris;
	
	public int sound;
	
	public int vibration;
	
	public virtual void Awake()
	{
		UnityEngine.Object.DontDestroyOnLoad(this);
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
	
	public DontDestroy()
	{
	}
}
