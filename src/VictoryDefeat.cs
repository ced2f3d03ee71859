/*
 * Holds a victory and a defeat texture, set in the inspector; every method here is empty.
 */
using System;
using Boo.Lang;
using UnityEngine;


[Serializable]
public class VictoryDefeat : MonoBehaviour
{
	public Texture victory;

	public Texture defeat;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
