/*
 * Plays a flipbook from a 10 by 10 tile sheet on this object's material at 25 frames per second
 * once basla is 1, during the first second only.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ExplosionMavi : MonoBehaviour
{

	public int uvAnimationTileX;
	public int uvAnimationTileY;
	public float framesPerSecond;
    public float t;
    public int basla;
	public ExplosionMavi ()
	{
		uvAnimationTileX = 10;
		uvAnimationTileY = 10;
		framesPerSecond = 25f;
	}
	public virtual void Update ()
	{
       if(basla==1)
       {
            t +=Time.deltaTime;
            // At t = 0.5, index is 12, so uIndex is 2, vIndex is 1 and the offset is (0.2, 0.8),
            // with rows counted down from the top; after t reaches 1 the last frame stays.
            int index = (int)((t * framesPerSecond));
            if(t<1)
            {
                Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
                int uIndex = index % uvAnimationTileX;
                int vIndex = index / uvAnimationTileX;
                Vector2 offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);
                gameObject.renderer.material.SetTextureOffset("_MainTex", offset);
                gameObject.renderer.material.SetTextureScale("_MainTex", size);
            }
       }
	}
	public virtual void Main (){}
	}
