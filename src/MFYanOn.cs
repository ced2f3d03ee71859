/*
 * Switches eight named mesh renderers between two groups of four, the fireYan renderers and the
 * fireOn renderers, according to the public basla state. With basla at 0, one frame finds all
 * eight by name, disables them and moves basla to 2, so that setup does not repeat. With basla at
 * 1, every frame finds the object named ConnectCopy, reads its local Y rotation, and enables one
 * group while disabling the other based on the band the angle falls in. Any other basla value
 * leaves Update doing nothing. Each lookup overwrites the renderer fields, so references assigned
 * in the inspector are replaced.
 */
using System;
using UnityEngine;
[Serializable]
public class MFYanOn : MonoBehaviour
{
    /// <summary>
    /// State switch read by Update: 0 hides everything once, 1 tracks the angle every frame, and 2
    /// idles. This class only ever moves it from 0 to 2, so the value 1 has to be written from
    /// outside this class.
    /// </summary>
    public int basla;
    /// <summary>
    /// Fetched again by name on every frame while basla is 1; only its localEulerAngles.y is read.
    /// </summary>
    public Transform connectCopy;
    /// <summary>
    /// The four fireYan fields are always switched together, and so are the four fireOn fields. In
    /// every angle band the two groups end up in opposite states.
    /// </summary>
    public MeshRenderer fireYanY1;
    public MeshRenderer fireYanY2;
    public MeshRenderer fireOnY1;
    public MeshRenderer fireOnY2;
    public MeshRenderer fireYanE1;
    public MeshRenderer fireYanE2;
    public MeshRenderer fireOnE1;
    public MeshRenderer fireOnE2;
    public virtual void Start()
    {
    }

    /// <summary>
    /// Neither branch sets basla back to 0 or 1, so the hide step runs at most once unless another
    /// script resets the field.
    /// </summary>
    public virtual void Update()
    {
        if (basla == 0)
        {
            // GameObject.Find returns null when no active object has the given name, and the
            // chained .gameObject then throws a NullReferenceException. All eight objects must
            // therefore exist and be active when this runs.
            fireYanY1 = (MeshRenderer) GameObject.Find("FireYanY1").gameObject.GetComponent(typeof(MeshRenderer));
            fireYanY1.GetComponent<Renderer>().enabled = false;
            fireYanY2 = (MeshRenderer) GameObject.Find("FireYanY2").gameObject.GetComponent(typeof(MeshRenderer));
            fireYanY2.GetComponent<Renderer>().enabled = false;
            fireOnY1 = (MeshRenderer) GameObject.Find("FireOnY1").gameObject.GetComponent(typeof(MeshRenderer));
            fireOnY1.GetComponent<Renderer>().enabled = false;
            fireOnY2 = (MeshRenderer) GameObject.Find("FireOnY2").gameObject.GetComponent(typeof(MeshRenderer));
            fireOnY2.GetComponent<Renderer>().enabled = false;
            fireYanE1 = (MeshRenderer) GameObject.Find("FireYanE1").gameObject.GetComponent(typeof(MeshRenderer));
            fireYanE1.GetComponent<Renderer>().enabled = false;
            fireYanE2 = (MeshRenderer) GameObject.Find("FireYanE2").gameObject.GetComponent(typeof(MeshRenderer));
            fireYanE2.GetComponent<Renderer>().enabled = false;
            fireOnE1 = (MeshRenderer) GameObject.Find("FireOnE1").gameObject.GetComponent(typeof(MeshRenderer));
            fireOnE1.GetComponent<Renderer>().enabled = false;
            fireOnE2 = (MeshRenderer) GameObject.Find("FireOnE2").gameObject.GetComponent(typeof(MeshRenderer));
            fireOnE2.GetComponent<Renderer>().enabled = false;
            // Moving to 2 rather than 1 means hiding does not start angle tracking; basla must be
            // set to 1 separately before the bands below run.
            basla = 2;
        }

        // Five bands of the local Y angle are tested in sequence: 0–39, 40–129, 130–229, 230–319
        // and 320–360. They alternate between the fireYan group and the fireOn group. A fractional
        // angle in a gap between bands, such as 39.5 or 129.5, matches none of them, so the
        // renderers keep the state set on an earlier frame.
        if (basla == 1)
        {
            // Looked up again on every frame, so a renamed or missing ConnectCopy makes this line
            // throw.
            connectCopy = (Transform) GameObject.Find("ConnectCopy").gameObject.GetComponent(typeof(Transform));
            // Both bounds are written as negated comparisons so each band includes its end values.
            // Unity reports localEulerAngles from 0 up to 360, so this lower test always passes
            // and the band is effectively 0 to 39.
            if (!(connectCopy.localEulerAngles.y < 0))
            {
                if (!(connectCopy.localEulerAngles.y > 39))
                {
                    // Example: at y = 20, only this band matches, so the frame ends with the four
                    // fireYan renderers on and the four fireOn renderers off.
                    fireYanY1 = (MeshRenderer) GameObject.Find("FireYanY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY1.GetComponent<Renderer>().enabled = true;
                    fireYanY2 = (MeshRenderer) GameObject.Find("FireYanY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY2.GetComponent<Renderer>().enabled = true;
                    fireYanE1 = (MeshRenderer) GameObject.Find("FireYanE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE1.GetComponent<Renderer>().enabled = true;
                    fireYanE2 = (MeshRenderer) GameObject.Find("FireYanE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE2.GetComponent<Renderer>().enabled = true;
                    fireOnY1 = (MeshRenderer) GameObject.Find("FireOnY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY1.GetComponent<Renderer>().enabled = false;
                    fireOnY2 = (MeshRenderer) GameObject.Find("FireOnY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY2.GetComponent<Renderer>().enabled = false;
                    fireOnE1 = (MeshRenderer) GameObject.Find("FireOnE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE1.GetComponent<Renderer>().enabled = false;
                    fireOnE2 = (MeshRenderer) GameObject.Find("FireOnE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE2.GetComponent<Renderer>().enabled = false;
                }
            }

            // Example: at y = 90, only this band matches, so the fireOn group shows and the
            // fireYan group hides.
            if (!(connectCopy.localEulerAngles.y < 40))
            {
                if (!(connectCopy.localEulerAngles.y > 129))
                {
                    fireYanY1 = (MeshRenderer) GameObject.Find("FireYanY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY1.GetComponent<Renderer>().enabled = false;
                    fireYanY2 = (MeshRenderer) GameObject.Find("FireYanY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY2.GetComponent<Renderer>().enabled = false;
                    fireYanE1 = (MeshRenderer) GameObject.Find("FireYanE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE1.GetComponent<Renderer>().enabled = false;
                    fireYanE2 = (MeshRenderer) GameObject.Find("FireYanE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE2.GetComponent<Renderer>().enabled = false;
                    fireOnY1 = (MeshRenderer) GameObject.Find("FireOnY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY1.GetComponent<Renderer>().enabled = true;
                    fireOnY2 = (MeshRenderer) GameObject.Find("FireOnY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY2.GetComponent<Renderer>().enabled = true;
                    fireOnE1 = (MeshRenderer) GameObject.Find("FireOnE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE1.GetComponent<Renderer>().enabled = true;
                    fireOnE2 = (MeshRenderer) GameObject.Find("FireOnE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE2.GetComponent<Renderer>().enabled = true;
                }
            }

            // This band gives the same result as the 0–39 band, so the fireYan group covers 320
            // through 39 and 130 through 229, and the fireOn group covers the two spans between
            // them.
            if (!(connectCopy.localEulerAngles.y < 130))
            {
                if (!(connectCopy.localEulerAngles.y > 229))
                {
                    fireYanY1 = (MeshRenderer) GameObject.Find("FireYanY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY1.GetComponent<Renderer>().enabled = true;
                    fireYanY2 = (MeshRenderer) GameObject.Find("FireYanY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY2.GetComponent<Renderer>().enabled = true;
                    fireYanE1 = (MeshRenderer) GameObject.Find("FireYanE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE1.GetComponent<Renderer>().enabled = true;
                    fireYanE2 = (MeshRenderer) GameObject.Find("FireYanE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE2.GetComponent<Renderer>().enabled = true;
                    fireOnY1 = (MeshRenderer) GameObject.Find("FireOnY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY1.GetComponent<Renderer>().enabled = false;
                    fireOnY2 = (MeshRenderer) GameObject.Find("FireOnY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY2.GetComponent<Renderer>().enabled = false;
                    fireOnE1 = (MeshRenderer) GameObject.Find("FireOnE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE1.GetComponent<Renderer>().enabled = false;
                    fireOnE2 = (MeshRenderer) GameObject.Find("FireOnE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE2.GetComponent<Renderer>().enabled = false;
                }
            }

            // Example: at y = 270, this band shows the fireOn group.
            if (!(connectCopy.localEulerAngles.y < 230))
            {
                if (!(connectCopy.localEulerAngles.y > 319))
                {
                    fireYanY1 = (MeshRenderer) GameObject.Find("FireYanY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY1.GetComponent<Renderer>().enabled = false;
                    fireYanY2 = (MeshRenderer) GameObject.Find("FireYanY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY2.GetComponent<Renderer>().enabled = false;
                    fireYanE1 = (MeshRenderer) GameObject.Find("FireYanE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE1.GetComponent<Renderer>().enabled = false;
                    fireYanE2 = (MeshRenderer) GameObject.Find("FireYanE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE2.GetComponent<Renderer>().enabled = false;
                    fireOnY1 = (MeshRenderer) GameObject.Find("FireOnY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY1.GetComponent<Renderer>().enabled = true;
                    fireOnY2 = (MeshRenderer) GameObject.Find("FireOnY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY2.GetComponent<Renderer>().enabled = true;
                    fireOnE1 = (MeshRenderer) GameObject.Find("FireOnE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE1.GetComponent<Renderer>().enabled = true;
                    fireOnE2 = (MeshRenderer) GameObject.Find("FireOnE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE2.GetComponent<Renderer>().enabled = true;
                }
            }

            // The upper test against 360 always passes because Unity keeps the angle below 360.
            // This band therefore runs from 320 up to the wrap back to 0, where the first band
            // continues it.
            if (!(connectCopy.localEulerAngles.y < 320))
            {
                if (!(connectCopy.localEulerAngles.y > 360))
                {
                    fireYanY1 = (MeshRenderer) GameObject.Find("FireYanY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY1.GetComponent<Renderer>().enabled = true;
                    fireYanY2 = (MeshRenderer) GameObject.Find("FireYanY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanY2.GetComponent<Renderer>().enabled = true;
                    fireYanE1 = (MeshRenderer) GameObject.Find("FireYanE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE1.GetComponent<Renderer>().enabled = true;
                    fireYanE2 = (MeshRenderer) GameObject.Find("FireYanE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireYanE2.GetComponent<Renderer>().enabled = true;
                    fireOnY1 = (MeshRenderer) GameObject.Find("FireOnY1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY1.GetComponent<Renderer>().enabled = false;
                    fireOnY2 = (MeshRenderer) GameObject.Find("FireOnY2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnY2.GetComponent<Renderer>().enabled = false;
                    fireOnE1 = (MeshRenderer) GameObject.Find("FireOnE1").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE1.GetComponent<Renderer>().enabled = false;
                    fireOnE2 = (MeshRenderer) GameObject.Find("FireOnE2").gameObject.GetComponent(typeof(MeshRenderer));
                    fireOnE2.GetComponent<Renderer>().enabled = false;
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
