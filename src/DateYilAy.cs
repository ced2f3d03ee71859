/*
 * Runs the main game calendar: once basla is 1 it caches its text meshes and links, then advances
 * one month per second of game time, mirrors each step into DateYilAyBattle and, on each new year,
 * sets UlkeNufusAyar.basla to 1.
 */
using UnityEngine;
[System.Serializable]
public class DateYilAy : MonoBehaviour
{
    public int basla;
    public float ay;
    public int yil;
    public TextMesh ayT;
    public TextMesh yilT;
    public float t;
    public UlkeNufusAyar ulkeNufusAyar;
    public DateYilAyBattle dateYilAyBattle;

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
            dateYilAyBattle = (DateYilAyBattle)GameObject.Find("MenuDATE").gameObject.GetComponent(typeof(DateYilAyBattle));
            basla = 2;
        }
        if (basla == 2)
        {
            t += Time.deltaTime;
            if (t >= 1)
            {
                // Resetting to 0 rather than subtracting 1 drops the overshoot, e.g. 0.98 + 0.03
                // leaves 0.01 unused, so months run slightly slower than one per second.
                t = 0;
                ay += 1;

                dateYilAyBattle.ay += 1;

                // Starting from 1, twelve ticks reach 13, which wraps to 1 and adds a year.
                if (ay >= 13)
                {
                    ay = 1;
                    yil++;

                    dateYilAyBattle.yil += 1;

                    ulkeNufusAyar.basla = 1;
                }
            }
            ayT.text = ay.ToString("n0");
            yilT.text = yil.ToString();
        }
    }

}
