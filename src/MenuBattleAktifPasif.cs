/*
 * Every frame, the main texture is picked by dostDusman: 0 shows dusman, 1 shows dost, and any
 * other value leaves the current texture in place.
 */
using System;
using Boo.Lang;
using UnityEngine;


[Serializable]
public class MenuBattleAktifPasif : MonoBehaviour
{
	public Texture dusman;

	public Texture dost;

	public int dostDusman;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (dostDusman == 0)
		{
			renderer.material.mainTexture = dusman;
		}
		if (dostDusman == 1)
		{
			renderer.material.mainTexture = dost;
		}
	}

	public virtual void Main()
	{
	}
}
