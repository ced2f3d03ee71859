/*
 * Runs a slower calendar that moves a quarter month per second, adds the same quarter to
 * DateYilAy's month and a year to it on each wrap, and writes to the same Ay and Yil text meshes,
 * starting once basla is 1.
 */
using UnityEngine;
[System.Serializable]
public class DateYilAyBattle : MonoBehaviour
{
    public int basla;
    public float ay;
    public int yil;
    public TextMesh ayT;
    public TextMesh yilT;
    public float t;
    public UlkeNufusAyar ulkeNufusAyar;
    public DateYilAy dateYilAy;

    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (basla == 1)
        {
            ayT = (TextMesh)GameObject.Find("Ay").gameObject.GetComponent(typeof(TextMesh));
            yilT = (TextMesh)GameObject.Find("Yil").gameObject.GetComponent(typeof(TextMesh));
            ulkeNufusAyar = (UlkeNufusAyar)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(UlkeNufusAyar));
			dateYilAy =  (DateYilAy)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAy));
            basla = 2;
        }
        if (basla == 2)
        {
            t += Time.deltaTime;
            if (t >= 1)
            {
                t = 0;
                ay += 0.25f;

			dateYilAy.ay = dateYilAy.ay + 0.25f;

                // Wraps at 12 rather than 13: from 1, 44 ticks of 0.25 reach exactly 12, so a year
                // takes 44 seconds; only this component's own month is wrapped here.
                if (ay >= 12)
                {
                    ay = 1;
                    yil++;

				dateYilAy.yil = dateYilAy.yil + 1;

                    ulkeNufusAyar.basla = 1;
                }
            }
            // "n0" rounds to a whole number, so 1.25 shows as 1.
            ayT.text = ay.ToString("n0");
            yilT.text = yil.ToString();
        }
    }

}
