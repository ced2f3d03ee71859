/*
 * Simulates one round of budget change for two countries, one after the other, across many frames.
 * Setting basla to 1 caches both countries and the EndTurn and Cube components; state 2 draws a
 * random target for each and snapshots their budgets; states 3 and 4 nudge each country's budget
 * and stats toward its target every frame; state 5 derives war budgets, sets turuBaslat to 3 and
 * goes idle. The player's country, matched through the Cube's ulkeSirasi, is skipped. hiz is
 * shared by both countries and grows each frame, so steps speed up.
 */
using UnityEngine;
[System.Serializable]
public class GucAyarla : MonoBehaviour
{

    public int ulke1Sira;
    public int ulke2Sira;
    public int basla;

    public TuruBaslat turuBaslat;

    public float randomCoup1;
    public float randomCoup2;

    public UlkeSirasi ulkeDeger1;
    public UlkeSirasi ulkeDeger2;

    /// <summary>
    /// Scales every stat step; it gains the current budget each frame and is zeroed when country 1
    /// stops.
    /// </summary>
    public float hiz;

    public float ulke1Savas;
    public float ulke2Savas;

    public OyunBasladi cubeDegerler;

    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (basla == 1)
        {

            ulkeDeger1 = (UlkeSirasi)GameObject.FindGameObjectWithTag(ulke1Sira.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));
            ulkeDeger2 = (UlkeSirasi)GameObject.FindGameObjectWithTag(ulke2Sira.ToString()).gameObject.GetComponent(typeof(UlkeSirasi));

            turuBaslat = (TuruBaslat)GameObject.Find("EndTurn").gameObject.GetComponent(typeof(TuruBaslat));

            cubeDegerler = (OyunBasladi)GameObject.Find("Cube").gameObject.GetComponent(typeof(OyunBasladi));

            basla = 2;
        }
        if (basla == 2)
        {
            // Float Random.Range includes both ends, so each target lies from 10 to 100; the
            // country's devrimOlasiligi5 is driven toward it.
            randomCoup1 = Random.Range(10f, 100f);
            randomCoup2 = Random.Range(10f, 100f);
            // The int overload excludes its upper bound, so each value is 1 or 2, later dividing
            // the war budget by one or two.
            ulke1Savas = Random.Range(1, 3);
            ulke2Savas = Random.Range(1, 3);

            // Snapshot of the budget at round start; every step divides by it, so a smaller start
            // gives larger stat changes, e.g. 0.25 doubles each step compared with 0.5.
            ulkeDeger1.askeriButceOrjinal10 = ulkeDeger1.askeriButce10;
            ulkeDeger2.askeriButceOrjinal10 = ulkeDeger2.askeriButce10;

            basla = 3;
        }
        if (basla == 3)
        {
            //ULKE 1
            if (ulkeDeger1.ulkeSirasi == cubeDegerler.ulkeSirasi) basla = 4;

            // Equivalent to not equal; the player's own country skips straight to state 4 and is
            // left untouched.
            if (ulkeDeger1.ulkeSirasi < cubeDegerler.ulkeSirasi || ulkeDeger1.ulkeSirasi > cubeDegerler.ulkeSirasi)
            {
                // Below the target the budget rises by 0.01, devrimOlasiligi5 and silahlanma6
                // climb and the other stats fall. With a snapshot of 0.5 and hiz 0, the first
                // frame changes no stat and hiz becomes 0.51; the next frame adds
                // 0.01/0.5*100*0.51 = 1.02 to devrimOlasiligi5.
                if (randomCoup1 > ulkeDeger1.devrimOlasiligi5)
                {
                    ulkeDeger1.askeriButce10 += 0.01f;
                    ulkeDeger1.devrimOlasiligi5 += (0.01f / ulkeDeger1.askeriButceOrjinal10) * 100 * hiz;
                    ulkeDeger1.ekonomikGuc5 -= (0.01f / ulkeDeger1.askeriButceOrjinal10) * 5 * hiz;
                    ulkeDeger1.enerjiKaynaklari6 -= (0.01f / ulkeDeger1.askeriButceOrjinal10) * 1000 * hiz;
                    ulkeDeger1.silahlanma6 += (0.01f / ulkeDeger1.askeriButceOrjinal10) * 100 * hiz;
                    ulkeDeger1.dogumOrani10 -= (0.01f / ulkeDeger1.askeriButceOrjinal10) * 50 * hiz;
                    ulkeDeger1.milliyetcilik10 -= (0.01f / ulkeDeger1.askeriButceOrjinal10) * 100 * hiz;
                    // Reaching the target ends country 1's steps, leaving the value 0.01 under it.
                    if (ulkeDeger1.devrimOlasiligi5 >= randomCoup1)
                    {
                        ulkeDeger1.devrimOlasiligi5 = randomCoup1 - 0.01f;
                        basla = 4;
                        hiz = 0;
                    }
                    // A stat dropping below zero is clamped to 0 and also ends the steps;
                    // silahlanma6 is only capped at 100 and never ends them.
                    if (ulkeDeger1.ekonomikGuc5 <= -0.01f)
                    {
                        ulkeDeger1.ekonomikGuc5 = 0;
                        basla = 4;
                        hiz = 0;
                    }
                    if (ulkeDeger1.enerjiKaynaklari6 <= -0.01f)
                    {
                        ulkeDeger1.enerjiKaynaklari6 = 0;
                        basla = 4;
                        hiz = 0;
                    }
                    if (ulkeDeger1.silahlanma6 >= 100.01f) ulkeDeger1.silahlanma6 = 100;
                    if (ulkeDeger1.dogumOrani10 <= -0.01f)
                    {
                        ulkeDeger1.dogumOrani10 = 0;
                        basla = 4;
                        hiz = 0;
                    }
                    if (ulkeDeger1.milliyetcilik10 <= -0.01f)
                    {
                        ulkeDeger1.milliyetcilik10 = 0;
                        basla = 4;
                        hiz = 0;
                    }
                }
                // Above the target the budget falls by 0.01, never below 0.01, and every stat
                // moves the opposite way.
                if (randomCoup1 < ulkeDeger1.devrimOlasiligi5)
                {
                    ulkeDeger1.askeriButce10 -= 0.01f;
                    if (ulkeDeger1.askeriButce10 <= 0) ulkeDeger1.askeriButce10 = 0.01f;
                    ulkeDeger1.devrimOlasiligi5 -= (0.01f / ulkeDeger1.askeriButceOrjinal10) * 100 * hiz;
                    ulkeDeger1.ekonomikGuc5 += (0.01f / ulkeDeger1.askeriButceOrjinal10) * 5 * hiz;
                    ulkeDeger1.enerjiKaynaklari6 += (0.01f / ulkeDeger1.askeriButceOrjinal10) * 1000 * hiz;
                    ulkeDeger1.silahlanma6 -= (0.01f / ulkeDeger1.askeriButceOrjinal10) * 100 * hiz;
                    ulkeDeger1.dogumOrani10 += (0.01f / ulkeDeger1.askeriButceOrjinal10) * 50 * hiz;
                    ulkeDeger1.milliyetcilik10 += (0.01f / ulkeDeger1.askeriButceOrjinal10) * 100 * hiz;
                    // Falling to the target sets it exactly, so the equality check below moves on.
                    if (ulkeDeger1.devrimOlasiligi5 <= randomCoup1)
                    {
                        ulkeDeger1.devrimOlasiligi5 = randomCoup1;
                        basla = 4;
                        hiz = 0;
                    }
                    // A budget at its 0.01 floor also ends the steps, so a country cannot shed
                    // budget past it.
                    if (ulkeDeger1.askeriButce10 <= 0.01f)
                    {
                        ulkeDeger1.askeriButce10 = 0.01f;
                        basla = 4;
                        hiz = 0;
                    }
                    // These caps hold ekonomikGuc5 at 5, silahlanma6 at 0, dogumOrani10 at 50 and
                    // milliyetcilik10 at 100 without ending the steps.
                    if (ulkeDeger1.ekonomikGuc5 >= 5.01f) ulkeDeger1.ekonomikGuc5 = 5;
                    if (ulkeDeger1.silahlanma6 <= 0.01f) ulkeDeger1.silahlanma6 = 0;
                    if (ulkeDeger1.dogumOrani10 >= 50.01f) ulkeDeger1.dogumOrani10 = 50;
                    if (ulkeDeger1.milliyetcilik10 >= 100.01f) ulkeDeger1.milliyetcilik10 = 100;
                }
                // Runs even on the frame that stopped, so hiz enters country 2 holding country 1's
                // final budget rather than 0.
                hiz += ulkeDeger1.askeriButce10 / 1;
                // When the value equals the target neither branch runs, so this check is what
                // moves on to country 2.
                if (randomCoup1 == ulkeDeger1.devrimOlasiligi5) basla = 4;
            }
        }



        // Plain if rather than else if, so the frame that finishes country 1 also takes country
        // 2's first step.
        if (basla == 4)
        {
            //ULKE 2
            if (ulkeDeger2.ulkeSirasi == cubeDegerler.ulkeSirasi) basla = 5;

            // Same rules as country 1 using randomCoup2, with each ending limit moving on to state
            // 5.
            if (ulkeDeger2.ulkeSirasi < cubeDegerler.ulkeSirasi || ulkeDeger2.ulkeSirasi > cubeDegerler.ulkeSirasi)
            {
                if (randomCoup2 > ulkeDeger2.devrimOlasiligi5)
                {
                    ulkeDeger2.askeriButce10 += 0.01f;
                    ulkeDeger2.devrimOlasiligi5 += (0.01f / ulkeDeger2.askeriButceOrjinal10) * 100 * hiz;
                    ulkeDeger2.ekonomikGuc5 -= (0.01f / ulkeDeger2.askeriButceOrjinal10) * 5 * hiz;
                    ulkeDeger2.enerjiKaynaklari6 -= (0.01f / ulkeDeger2.askeriButceOrjinal10) * 1000 * hiz;
                    ulkeDeger2.silahlanma6 += (0.01f / ulkeDeger2.askeriButceOrjinal10) * 100 * hiz;
                    ulkeDeger2.dogumOrani10 -= (0.01f / ulkeDeger2.askeriButceOrjinal10) * 50 * hiz;
                    ulkeDeger2.milliyetcilik10 -= (0.01f / ulkeDeger2.askeriButceOrjinal10) * 100 * hiz;
                    if (ulkeDeger2.devrimOlasiligi5 >= randomCoup2)
                    {
                        ulkeDeger2.devrimOlasiligi5 = randomCoup2 - 0.01f;
                        basla = 5;
                    }
                    if (ulkeDeger2.ekonomikGuc5 <= -0.01f)
                    {
                        ulkeDeger2.ekonomikGuc5 = 0;
                        basla = 5;
                    }
                    if (ulkeDeger2.enerjiKaynaklari6 <= -0.01f)
                    {
                        ulkeDeger2.enerjiKaynaklari6 = 0;
                        basla = 5;
                    }
                    if (ulkeDeger2.silahlanma6 >= 100.01f) ulkeDeger2.silahlanma6 = 100;
                    if (ulkeDeger2.dogumOrani10 <= -0.01f)
                    {
                        ulkeDeger2.dogumOrani10 = 0;
                        basla = 5;
                    }
                    if (ulkeDeger2.milliyetcilik10 <= -0.01f)
                    {
                        ulkeDeger2.milliyetcilik10 = 0;
                        basla = 5;
                    }
                }
                if (randomCoup2 < ulkeDeger2.devrimOlasiligi5)
                {
                    ulkeDeger2.askeriButce10 -= 0.01f;
                    if (ulkeDeger2.askeriButce10 <= 0) ulkeDeger2.askeriButce10 = 0.01f;
                    ulkeDeger2.devrimOlasiligi5 -= (0.01f / ulkeDeger2.askeriButceOrjinal10) * 100 * hiz;
                    ulkeDeger2.ekonomikGuc5 += (0.01f / ulkeDeger2.askeriButceOrjinal10) * 5 * hiz;
                    ulkeDeger2.enerjiKaynaklari6 += (0.01f / ulkeDeger2.askeriButceOrjinal10) * 1000 * hiz;
                    ulkeDeger2.silahlanma6 -= (0.01f / ulkeDeger2.askeriButceOrjinal10) * 100 * hiz;
                    ulkeDeger2.dogumOrani10 += (0.01f / ulkeDeger2.askeriButceOrjinal10) * 50 * hiz;
                    ulkeDeger2.milliyetcilik10 += (0.01f / ulkeDeger2.askeriButceOrjinal10) * 100 * hiz;
                    if (ulkeDeger2.devrimOlasiligi5 <= randomCoup2)
                    {
                        ulkeDeger2.devrimOlasiligi5 = randomCoup2;
                        basla = 5;
                    }
                    if (ulkeDeger2.askeriButce10 <= 0.01f)
                    {
                        ulkeDeger2.askeriButce10 = 0.01f;
                        basla = 5;
                    }
                    if (ulkeDeger2.ekonomikGuc5 >= 5.01f) ulkeDeger2.ekonomikGuc5 = 5;
                    if (ulkeDeger2.silahlanma6 <= 0.01f) ulkeDeger2.silahlanma6 = 0;
                    if (ulkeDeger2.dogumOrani10 >= 50.01f) ulkeDeger2.dogumOrani10 = 50;
                    if (ulkeDeger2.milliyetcilik10 >= 100.01f) ulkeDeger2.milliyetcilik10 = 100;
                }
                hiz += ulkeDeger2.askeriButce10 / 1;
                if (randomCoup2 == ulkeDeger2.devrimOlasiligi5) basla = 5;
            }
        }



        if (basla == 5)
        {




            // War budget is the final budget divided by 1 or 2, e.g. 0.6 with ulke1Savas 2 gives
            // 0.3.
            ulkeDeger1.askeriButceSavas = ulkeDeger1.askeriButce10 / ulke1Savas;
            ulkeDeger2.askeriButceSavas = ulkeDeger2.askeriButce10 / ulke2Savas;



            // Hands off to the next turn stage; basla 0 then leaves the component idle until it is
            // set to 1 again.
            turuBaslat.turuBaslat = 3;

            basla = 0;

        }
    }
}
