using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class ClickExplosion : MonoBehaviour
{
	public Transform explosionMaviTrans;
	
	public MeshRenderer explosionMaviR;
	
	public ExplosionMavi explosionMavi;
	
	public AudioSource clickSound;
	
	public ClickCheckSound soundCheck;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		soundCheck = (ClickCheckSound)GameObject.Find("CheckBoxSound").gameObject.GetComponent(typeof(ClickCheckSound));
		if (soundCheck.optionsSoundOnOff == 1)
		{
			clickSound = (AudioSource)GameObject.Find("Kilit1").gameObject.GetComponent(typeof(AudioSource));
			((Component)clickSound).audio.Play();
		}
		explosionMaviTrans = (Transform)GameObject.Find("ExplosionMavi").gameObject.GetComponent(typeof(Transform));
		float x;
		float y;
		float z;
		x = ((Component)this).transform.position.x;
		Vector3 position = ((Component)explosionMaviTrans).transform.position;
		position.x = x;
		((Component)explosionMaviTrans).transform.position = position;
		y = ((Component)this).transform.position.y + 0.01f;
		Vector3 position3 = ((Component)explosionMaviTrans).transform.position;
		position3.y = y;
		((Component)explosionMaviTrans).transform.position = position3;
		z = ((Component)this).transform.position.z;
		Vector3 position5 = ((Component)explosionMaviTrans).transform.position;
		position5.z = z;
		((Component)explosionMaviTrans).transform.position = position5;
		explosionMavi = (ExplosionMavi)GameObject.Find("ExplosionMavi").gameObject.GetComponent(typeof(ExplosionMavi));
		explosionMavi.basla = 1;
		explosionMavi.t = 0;
		explosionMaviR = (MeshRenderer)GameObject.Find("ExplosionMavi").gameObject.GetComponent(typeof(MeshRenderer));
		((Component)explosionMaviR).renderer.enabled = true;
	}
	
	public virtual void Main()
	{
	}
	
	public ClickExplosion()
	{
	}
}
