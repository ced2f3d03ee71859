/*
 * A click hides this object and disables its collider, so it stops taking clicks until HowToPlay
 * enables both again.
 */
using System;
using Boo.Lang;
using UnityEngine;


[Serializable]
public class Description : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseUp()
	{
		renderer.enabled = false;
		collider.enabled = false;
	}

	public virtual void Main()
	{
	}
}
