/*
 * On mouse press, plays the Kilit1 click sound if the sound option is on. It then moves the shared
 * ExplosionMavi object onto this one, resets its basla and t, and enables its renderer.
 */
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
		// Sound plays only when optionsSoundOnOff is exactly 1; any other value stays silent.
		if (soundCheck.optionsSoundOnOff == 1)
		{
			clickSound = (AudioSource)GameObject.Find("Kilit1").gameObject.GetComponent(typeof(AudioSource));
			clickSound.audio.Play();
		}
		explosionMaviTrans = (Transform)GameObject.Find("ExplosionMavi").gameObject.GetComponent(typeof(Transform));
		Vector3 position = explosionMaviTrans.position;
		position.x = transform.position.x;
		// The 0.01 lift on y puts the effect just above this object's position instead of level
		// with it.
		position.y = transform.position.y + 0.01f;
		position.z = transform.position.z;
		explosionMaviTrans.position = position;
		explosionMavi = (ExplosionMavi)GameObject.Find("ExplosionMavi").gameObject.GetComponent(typeof(ExplosionMavi));
		// basla and t are set on every press, before the renderer is enabled.
		explosionMavi.basla = 1;
		explosionMavi.t = 0;
		explosionMaviR = (MeshRenderer)GameObject.Find("ExplosionMavi").gameObject.GetComponent(typeof(MeshRenderer));
		explosionMaviR.renderer.enabled = true;
	}
	
	public virtual void Main()
	{
	}
	
	public ClickExplosion()
	{
	}
}
