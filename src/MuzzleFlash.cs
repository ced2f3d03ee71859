/*
 * Each frame finds the ClickAuto on the object named Auto. While its atesBasla is 1, it advances a
 * timer and sets this renderer's material offset and scale to the matching tile of a
 * uvAnimationTileX by uvAnimationTileY sheet.
 */
using System;
using UnityEngine;
[Serializable]
public class MuzzleFlash : MonoBehaviour
{
    public int uvAnimationTileX;
    public int uvAnimationTileY;
    public float framesPerSecond;
    public float t;
    public ClickAuto atesBasla;
    public MuzzleFlash()
    {
        uvAnimationTileX = 4;
        uvAnimationTileY = 4;
        framesPerSecond = 25.0f;
    }

    public virtual void Update()
    {
        atesBasla = (ClickAuto) GameObject.Find("Auto").gameObject.GetComponent(typeof(ClickAuto));
        if (atesBasla.atesBasla == 1)
        {
            t += Time.deltaTime;
            int spriteIndex = (int) (t * framesPerSecond);
            Vector2 sizeFactor = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
            int numCell = spriteIndex % uvAnimationTileX;
            int numRow = spriteIndex / uvAnimationTileX;
            // Example with the 4×4 defaults: at t = 0.5 s, index 12 gives cell 0 and row 3, so the
            // offset is (0, 0). Row 0 maps to the top strip, at y offset 0.75.
            Vector2 myOffset = new Vector2(numCell * sizeFactor.x, 1.0f - sizeFactor.y - numRow * sizeFactor.y);
            GetComponent<Renderer>().material.SetTextureOffset("_MainTex", myOffset);
            GetComponent<Renderer>().material.SetTextureScale("_MainTex", sizeFactor);
        }
    }

    public virtual void Main()
    {
    }
}
