/*
 * A click shows the MenuDESCRIPTION panel by enabling its renderer and its collider. The panel's
 * Description script hides it again when the panel itself is clicked.
 */
using System;
using Boo.Lang;
using UnityEngine;


[Serializable]
public class HowToPlay : MonoBehaviour
{
	public MeshRenderer description;

	public BoxCollider descriptionBc;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseUp()
	{
		// The object must be active to be found, because GameObject.Find skips inactive objects.
		description = (MeshRenderer)GameObject.Find("MenuDESCRIPTION").gameObject.GetComponent(typeof(MeshRenderer));
		description.renderer.enabled = true;
		descriptionBc = (BoxCollider)GameObject.Find("MenuDESCRIPTION").gameObject.GetComponent(typeof(BoxCollider));
		descriptionBc.collider.enabled = true;
	}

	public virtual void Main()
	{
	}
}
