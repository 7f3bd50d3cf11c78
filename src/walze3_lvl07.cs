/*
 * Spins the third reel of a slot machine and picks the symbols it lands on. Reel3 is the entry
 * point. It winds the five symbol objects back and then forward. It then turns them by
 * initscript.spin every 0.04 s for 40 steps, re-rolling one symbol every second step, and ends by
 * starting Reelbounce. Partway through, Reel3 starts the pausespinp chain, which launches walze4's
 * Reel4 once init.helpaktiv is zero and more than three reels are in play. Reelbounce settles the
 * reel, plays a stop sound and hands scoring to check3reels.
 */
using UnityEngine;

[System.Serializable]
public class walze3_lvl07 : MonoBehaviour
{
    /// <summary>
    /// Shared game settings read on every step: reel count, spin angle per step, symbol materials,
    /// stop sound, volume, the capture flag and the preset symbols w3symb1 to w3symb3.
    /// </summary>
    public init initscript;
    public walze2_lvl07 walze2scr;
    /// <summary>
    /// Next reel in the chain; its Reel4 coroutine is started from pausespinp02.
    /// </summary>
    public walze4 walze4scr;
    /// <summary>
    /// Line checker that Reelbounce resets and starts once this reel has stopped.
    /// </summary>
    public checklines3reels_lvl07 check3reels;

    /// <summary>
    /// Counts the main spin steps of Reel3 from 0 up to 40; the re-roll schedule keys off its even
    /// values.
    /// </summary>
    public int stepsr3;
    /// <summary>
    /// Current symbol index of each position, in the range 0 to 8. It also picks which initscript
    /// material the position shows.
    /// </summary>
    public int valw3p1;
    public int valw3p2;
    public int valw3p3;
    public int valw3p4;
    public int valw3p5;
    public int valw3p6;
   
    /// <summary>
    /// The five symbol objects of the reel. Every spin and bounce offset is applied to all five
    /// alike, so they move as one strip.
    /// </summary>
    public GameObject w3p1;
    public GameObject w3p2;
    public GameObject w3p3;
    public GameObject w3p4;
    public GameObject w3p5;

    /// <summary>
    /// Last roll from Random.Range(1, 100) for positions 1 to 3. The integer overload excludes the
    /// maximum, so rolls run from 1 to 99.
    /// </summary>
    public int fieldw3p1;
    public int fieldw3p2;
    public int fieldw3p3;

    // Use this for initialization
    public virtual void Start()
    {
    }

    /// <summary>
    /// Rolls position 1 against a weighted table chosen by initscript.reels, applies the capture
    /// override, then shows the matching material. If reels is neither 3 nor 5, the previous symbol
    /// is kept unless capture is set.
    /// </summary>
    public virtual void mathw3p1()
    {
        bool a = true;
        if (initscript.reels == 3)
        {
            // With 3 reels, the 99 possible rolls split as 0:2, 1:24, 2:20, 3:2, 4:43, 5:2, 6:2,
            // 7:2 and 8:2. For example, a roll of 50 falls in 49 to 91 and gives symbol 4.
            fieldw3p1 = Random.Range(1, 100);
            if (fieldw3p1 < 3) valw3p1 = 0;
            if (fieldw3p1 >= 3 && fieldw3p1 < 27) valw3p1 = 1;
            if (fieldw3p1 >= 27 && fieldw3p1 < 47) valw3p1 = 2;
            if (fieldw3p1 >= 47 && fieldw3p1 < 49) valw3p1 = 3;
            if (fieldw3p1 >= 49 && fieldw3p1 < 92) valw3p1 = 4;
            if (fieldw3p1 >= 92 && fieldw3p1 < 94) valw3p1 = 5;
            if (fieldw3p1 >= 94 && fieldw3p1 < 96) valw3p1 = 6;
            if (fieldw3p1 >= 96 && fieldw3p1 < 98) valw3p1 = 7;
            if (fieldw3p1 >= 98) valw3p1 = 8;
        }
        if (initscript.reels == 5)
        {
            // With 5 reels, the split is 0:5, 1:3, 2:7, 3:7, 4:8, 5:10, 6:24, 7:18 and 8:17 out of
            // 99. For example, a roll of 83 or above gives symbol 8.
            fieldw3p1 = Random.Range(1, 100);
            if (fieldw3p1 < 6) valw3p1 = 0;
            if (fieldw3p1 >= 6 && fieldw3p1 < 9) valw3p1 = 1;
            if (fieldw3p1 >= 9 && fieldw3p1 < 16) valw3p1 = 2;
            if (fieldw3p1 >= 16 && fieldw3p1 < 23) valw3p1 = 3;
            if (fieldw3p1 >= 23 && fieldw3p1 < 31) valw3p1 = 4;
            if (fieldw3p1 >= 31 && fieldw3p1 < 41) valw3p1 = 5;
            if (fieldw3p1 >= 41 && fieldw3p1 < 65) valw3p1 = 6;
            if (fieldw3p1 >= 65 && fieldw3p1 < 83) valw3p1 = 7;
            if (fieldw3p1 >= 83) valw3p1 = 8;
        }
        // The local a is always true, so this runs exactly when initscript.capture is set. The
        // rolled symbol is then replaced by the preset w3symb1, although the roll itself is still
        // drawn and stored.
        if ((initscript.capture == a)) valw3p1 = initscript.w3symb1;
       
        // Each index maps to the material of the same number. A value outside 0 to 8 leaves the
        // current material in place.
        if (valw3p1 == 0) w3p1.renderer.material = initscript.symb0spriteMaterial;
        if (valw3p1 == 1) w3p1.renderer.material = initscript.symb1spriteMaterial;
        if (valw3p1 == 2) w3p1.renderer.material = initscript.symb2spriteMaterial;
        if (valw3p1 == 3) w3p1.renderer.material = initscript.symb3spriteMaterial;
        if (valw3p1 == 4) w3p1.renderer.material = initscript.symb4spriteMaterial;
        if (valw3p1 == 5) w3p1.renderer.material = initscript.symb5spriteMaterial;
        if (valw3p1 == 6) w3p1.renderer.material = initscript.symb6spriteMaterial;
        if (valw3p1 == 7) w3p1.renderer.material = initscript.symb7spriteMaterial;
        if (valw3p1 == 8) w3p1.renderer.material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Works like mathw3p1 but uses the preset w3symb2. In its 5-reel table, symbol 0 comes only
    /// from a roll of 1 and symbol 1 from 2 to 8 (7 rolls instead of 3); the rest match.
    /// </summary>
    public virtual void mathw3p2()
    {
        bool a = true;
        if (initscript.reels == 3)
        {
            fieldw3p2 = Random.Range(1, 100);
            if (fieldw3p2 < 3) valw3p2 = 0;
            if (fieldw3p2 >= 3 && fieldw3p2 < 27) valw3p2 = 1;
            if (fieldw3p2 >= 27 && fieldw3p2 < 47) valw3p2 = 2;
            if (fieldw3p2 >= 47 && fieldw3p2 < 49) valw3p2 = 3;
            if (fieldw3p2 >= 49 && fieldw3p2 < 92) valw3p2 = 4;
            if (fieldw3p2 >= 92 && fieldw3p2 < 94) valw3p2 = 5;
            if (fieldw3p2 >= 94 && fieldw3p2 < 96) valw3p2 = 6;
            if (fieldw3p2 >= 96 && fieldw3p2 < 98) valw3p2 = 7;
            if (fieldw3p2 >= 98) valw3p2 = 8;
        }
        if (initscript.reels == 5)
        {
            fieldw3p2 = Random.Range(1, 100);
            if (fieldw3p2 < 2) valw3p2 = 0;
            if (fieldw3p2 >= 2 && fieldw3p2 < 9) valw3p2 = 1;
            if (fieldw3p2 >= 9 && fieldw3p2 < 16) valw3p2 = 2;
            if (fieldw3p2 >= 16 && fieldw3p2 < 23) valw3p2 = 3;
            if (fieldw3p2 >= 23 && fieldw3p2 < 31) valw3p2 = 4;
            if (fieldw3p2 >= 31 && fieldw3p2 < 41) valw3p2 = 5;
            if (fieldw3p2 >= 41 && fieldw3p2 < 65) valw3p2 = 6;
            if (fieldw3p2 >= 65 && fieldw3p2 < 83) valw3p2 = 7;
            if (fieldw3p2 >= 83) valw3p2 = 8;
        }
        if ((initscript.capture == a)) valw3p2 = initscript.w3symb2;
       
        if (valw3p2 == 0) w3p2.renderer.material = initscript.symb0spriteMaterial;
        if (valw3p2 == 1) w3p2.renderer.material = initscript.symb1spriteMaterial;
        if (valw3p2 == 2) w3p2.renderer.material = initscript.symb2spriteMaterial;
        if (valw3p2 == 3) w3p2.renderer.material = initscript.symb3spriteMaterial;
        if (valw3p2 == 4) w3p2.renderer.material = initscript.symb4spriteMaterial;
        if (valw3p2 == 5) w3p2.renderer.material = initscript.symb5spriteMaterial;
        if (valw3p2 == 6) w3p2.renderer.material = initscript.symb6spriteMaterial;
        if (valw3p2 == 7) w3p2.renderer.material = initscript.symb7spriteMaterial;
        if (valw3p2 == 8) w3p2.renderer.material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Uses the same two tables as mathw3p1, with the capture preset taken from w3symb3.
    /// </summary>
    public virtual void mathw3p3()
    {
        bool a = true;
        if (initscript.reels == 3)
        {
            fieldw3p3 = Random.Range(1, 100);
            if (fieldw3p3 < 3) valw3p3 = 0;
            if (fieldw3p3 >= 3 && fieldw3p3 < 27) valw3p3 = 1;
            if (fieldw3p3 >= 27 && fieldw3p3 < 47) valw3p3 = 2;
            if (fieldw3p3 >= 47 && fieldw3p3 < 49) valw3p3 = 3;
            if (fieldw3p3 >= 49 && fieldw3p3 < 92) valw3p3 = 4;
            if (fieldw3p3 >= 92 && fieldw3p3 < 94) valw3p3 = 5;
            if (fieldw3p3 >= 94 && fieldw3p3 < 96) valw3p3 = 6;
            if (fieldw3p3 >= 96 && fieldw3p3 < 98) valw3p3 = 7;
            if (fieldw3p3 >= 98) valw3p3 = 8;
        }
        if (initscript.reels == 5)
        {
            fieldw3p3 = Random.Range(1, 100);
            if (fieldw3p3 < 6) valw3p3 = 0;
            if (fieldw3p3 >= 6 && fieldw3p3 < 9) valw3p3 = 1;
            if (fieldw3p3 >= 9 && fieldw3p3 < 16) valw3p3 = 2;
            if (fieldw3p3 >= 16 && fieldw3p3 < 23) valw3p3 = 3;
            if (fieldw3p3 >= 23 && fieldw3p3 < 31) valw3p3 = 4;
            if (fieldw3p3 >= 31 && fieldw3p3 < 41) valw3p3 = 5;
            if (fieldw3p3 >= 41 && fieldw3p3 < 65) valw3p3 = 6;
            if (fieldw3p3 >= 65 && fieldw3p3 < 83) valw3p3 = 7;
            if (fieldw3p3 >= 83) valw3p3 = 8;
        }
        if ((initscript.capture == a)) valw3p3 = initscript.w3symb3;
        
        if (valw3p3 == 0) w3p3.renderer.material = initscript.symb0spriteMaterial;
        if (valw3p3 == 1) w3p3.renderer.material = initscript.symb1spriteMaterial;
        if (valw3p3 == 2) w3p3.renderer.material = initscript.symb2spriteMaterial;
        if (valw3p3 == 3) w3p3.renderer.material = initscript.symb3spriteMaterial;
        if (valw3p3 == 4) w3p3.renderer.material = initscript.symb4spriteMaterial;
        if (valw3p3 == 5) w3p3.renderer.material = initscript.symb5spriteMaterial;
        if (valw3p3 == 6) w3p3.renderer.material = initscript.symb6spriteMaterial;
        if (valw3p3 == 7) w3p3.renderer.material = initscript.symb7spriteMaterial;
        if (valw3p3 == 8) w3p3.renderer.material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Picks with equal odds from Random.Range(0, 8), whose maximum is exclusive, and has no
    /// reel-count table and no capture override.
    /// </summary>
    public virtual void mathw3p4()
    {
        valw3p4 = Random.Range(0, 8);
        if (valw3p4 == 0) w3p4.renderer.material = initscript.symb0spriteMaterial;
        if (valw3p4 == 1) w3p4.renderer.material = initscript.symb1spriteMaterial;
        if (valw3p4 == 2) w3p4.renderer.material = initscript.symb2spriteMaterial;
        if (valw3p4 == 3) w3p4.renderer.material = initscript.symb3spriteMaterial;
        if (valw3p4 == 4) w3p4.renderer.material = initscript.symb4spriteMaterial;
        if (valw3p4 == 5) w3p4.renderer.material = initscript.symb5spriteMaterial;
        if (valw3p4 == 6) w3p4.renderer.material = initscript.symb6spriteMaterial;
        if (valw3p4 == 7) w3p4.renderer.material = initscript.symb7spriteMaterial;
        if (valw3p4 == 8) w3p4.renderer.material = initscript.symb8spriteMaterial;

    }

    /// <summary>
    /// Draws the same way as mathw3p4, for the fifth symbol object.
    /// </summary>
    public virtual void mathw3p5()
    {
        valw3p5 = Random.Range(0, 8);
        if (valw3p5 == 0) w3p5.renderer.material = initscript.symb0spriteMaterial;
        if (valw3p5 == 1) w3p5.renderer.material = initscript.symb1spriteMaterial;
        if (valw3p5 == 2) w3p5.renderer.material = initscript.symb2spriteMaterial;
        if (valw3p5 == 3) w3p5.renderer.material = initscript.symb3spriteMaterial;
        if (valw3p5 == 4) w3p5.renderer.material = initscript.symb4spriteMaterial;
        if (valw3p5 == 5) w3p5.renderer.material = initscript.symb5spriteMaterial;
        if (valw3p5 == 6) w3p5.renderer.material = initscript.symb6spriteMaterial;
        if (valw3p5 == 7) w3p5.renderer.material = initscript.symb7spriteMaterial;
        if (valw3p5 == 8) w3p5.renderer.material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Waits 0.05 s and then re-checks through pausespinp02. Together the two form a polling loop
    /// in which each round starts a fresh coroutine instead of looping in place.
    /// </summary>
    public virtual System.Collections.IEnumerator pausespinp01()
    {
        yield return new WaitForSeconds(0.05f);
        StartCoroutine(pausespinp02());
    }

    public virtual System.Collections.IEnumerator pausespinp02()
    {

        // helpaktiv is read through the type, so it is static state shared by every script that
        // opens or closes help.
        if (init.helpaktiv == 0)
        {
            // With three reels or fewer nothing further starts, and the chain ends here.
            if (initscript.reels > 3) StartCoroutine(walze4scr.Reel4());
        }
        else StartCoroutine(pausespinp01());
        yield break;
    }

    /// <summary>
    /// Runs one full spin of this reel: a 10-degree wind-up, a 10-degree forward ride, 40 spin
    /// steps with staggered re-rolls, then Reelbounce. Each block of offsets is followed by a 0.04
    /// s wait, so the motion plays out over frames.
    /// </summary>
    public virtual System.Collections.IEnumerator Reel3()
    {
        // Resetting the counter is what lets a new spin run its full 40 steps. Without it, the
        // loop below would exit at once after a finished spin.
        stepsr3 = 0;
        // The wind-up offsets are 1, 2, 4, 2 and 1 degrees backwards, 10 degrees in total.
        w3p1.transform.Rotate(0, 0, -1);
        w3p2.transform.Rotate(0, 0, -1);
        w3p3.transform.Rotate(0, 0, -1);
        w3p4.transform.Rotate(0, 0, -1);
        w3p5.transform.Rotate(0, 0, -1);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, -2);
        w3p2.transform.Rotate(0, 0, -2);
        w3p3.transform.Rotate(0, 0, -2);
        w3p4.transform.Rotate(0, 0, -2);
        w3p5.transform.Rotate(0, 0, -2);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, -4);
        w3p2.transform.Rotate(0, 0, -4);
        w3p3.transform.Rotate(0, 0, -4);
        w3p4.transform.Rotate(0, 0, -4);
        w3p5.transform.Rotate(0, 0, -4);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, -2);
        w3p2.transform.Rotate(0, 0, -2);
        w3p3.transform.Rotate(0, 0, -2);
        w3p4.transform.Rotate(0, 0, -2);
        w3p5.transform.Rotate(0, 0, -2);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, -1);
        w3p2.transform.Rotate(0, 0, -1);
        w3p3.transform.Rotate(0, 0, -1);
        w3p4.transform.Rotate(0, 0, -1);
        w3p5.transform.Rotate(0, 0, -1);

        // With help closed, the reel holds for 0.25 s at the end of the wind-up, then pausespinp02
        // starts reel 4. With help open, the polling coroutine waits for help to close first, and
        // this spin carries on with the next lines.
        if (init.helpaktiv == 0)
        {
            yield return new WaitForSeconds(0.25f);
            StartCoroutine(pausespinp02());
        }
        else StartCoroutine(pausespinp01());

        // Whichever branch ran, the spin carries on from here. With help closed it carries on
        // after the 0.25 s hold.
        yield return new WaitForSeconds(0.04f);
        // The forward offsets 0.5, 1.5, 3 and 5 add up to 10 degrees. This cancels the wind-up, so
        // the main spin starts from the starting angle.
        w3p1.transform.Rotate(0, 0, 0.5f);
        w3p2.transform.Rotate(0, 0, 0.5f);
        w3p3.transform.Rotate(0, 0, 0.5f);
        w3p4.transform.Rotate(0, 0, 0.5f);
        w3p5.transform.Rotate(0, 0, 0.5f);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, 1.5f);
        w3p2.transform.Rotate(0, 0, 1.5f);
        w3p3.transform.Rotate(0, 0, 1.5f);
        w3p4.transform.Rotate(0, 0, 1.5f);
        w3p5.transform.Rotate(0, 0, 1.5f);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, 3);
        w3p2.transform.Rotate(0, 0, 3);
        w3p3.transform.Rotate(0, 0, 3);
        w3p4.transform.Rotate(0, 0, 3);
        w3p5.transform.Rotate(0, 0, 3);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, 5);
        w3p2.transform.Rotate(0, 0, 5);
        w3p3.transform.Rotate(0, 0, 5);
        w3p4.transform.Rotate(0, 0, 5);
        w3p5.transform.Rotate(0, 0, 5);
        yield return new WaitForSeconds(0.04f);

        // While help is open nothing turns and stepsr3 does not advance, so the loop just idles in
        // 0.04 s ticks until help closes.
        while (stepsr3 < 40)
        {
            if (init.helpaktiv == 0)
            {
                w3p1.transform.Rotate(0, 0, initscript.spin);
                w3p2.transform.Rotate(0, 0, initscript.spin);
                w3p3.transform.Rotate(0, 0, initscript.spin);
                w3p4.transform.Rotate(0, 0, initscript.spin);
                w3p5.transform.Rotate(0, 0, initscript.spin);
                stepsr3++;
                // Every second step, one symbol is turned back 75 degrees and re-rolled, in the
                // order p4, p3, p2, p1, p5 repeating every 10 steps. Each symbol is turned back
                // four times, 300 degrees in all, so its net turn per spin is 40 times spin minus
                // 300.
                if (stepsr3 == 2)
                {
                    w3p4.transform.Rotate(0, 0, -75);
                    mathw3p4();
                }
                if (stepsr3 == 4)
                {
                    w3p3.transform.Rotate(0, 0, -75);
                    mathw3p3();
                }
                if (stepsr3 == 6)
                {
                    w3p2.transform.Rotate(0, 0, -75);
                    mathw3p2();
                }
                if (stepsr3 == 8)
                {
                    w3p1.transform.Rotate(0, 0, -75);
                    mathw3p1();
                }
                if (stepsr3 == 10)
                {
                    w3p5.transform.Rotate(0, 0, -75);
                    mathw3p5();
                }
                if (stepsr3 == 12)
                {
                    w3p4.transform.Rotate(0, 0, -75);
                    mathw3p4();
                }
                if (stepsr3 == 14)
                {
                    w3p3.transform.Rotate(0, 0, -75);
                    mathw3p3();
                }
                if (stepsr3 == 16)
                {
                    w3p2.transform.Rotate(0, 0, -75);
                    mathw3p2();
                }
                if (stepsr3 == 18)
                {
                    w3p1.transform.Rotate(0, 0, -75);
                    mathw3p1();
                }
                if (stepsr3 == 20)
                    w3p5.transform.Rotate(0, 0, -75);
                if (stepsr3 == 22)
                {
                    w3p4.transform.Rotate(0, 0, -75);
                    mathw3p4();
                }
                if (stepsr3 == 24)
                {
                    w3p3.transform.Rotate(0, 0, -75);
                    mathw3p3();
                }
                if (stepsr3 == 26)
                {
                    w3p2.transform.Rotate(0, 0, -75);
                    mathw3p2();
                }
                if (stepsr3 == 28)
                {
                    w3p1.transform.Rotate(0, 0, -75);
                    mathw3p1();
                }
                if (stepsr3 == 30)
                {
                    w3p5.transform.Rotate(0, 0, -75);
                    mathw3p5();
                }
                if (stepsr3 == 32)
                {
                    w3p4.transform.Rotate(0, 0, -75);
                    mathw3p4();
                }
                if (stepsr3 == 34)
                {
                    w3p3.transform.Rotate(0, 0, -75);
                    mathw3p3();
                }
                if (stepsr3 == 36)
                {
                    w3p2.transform.Rotate(0, 0, -75);
                    mathw3p2();
                }
                if (stepsr3 == 38)
                {
                    w3p1.transform.Rotate(0, 0, -75);
                    mathw3p1();
                }
                // On the last step, p5 is re-rolled and, after one more 0.04 s, Reelbounce starts.
                // The loop's own wait then runs alongside the bounce, and the loop exits because
                // stepsr3 is 40.
                if (stepsr3 == 40)
                {
                    w3p5.transform.Rotate(0, 0, -75);
                    mathw3p5();
                    yield return new WaitForSeconds(0.04f);
                    StartCoroutine(Reelbounce());
                }
            }
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Rocks the stopped reel back and forth, then starts line checking and clears capture. It is
    /// started only from the final step of Reel3.
    /// </summary>
    public virtual System.Collections.IEnumerator Reelbounce()
    {
        // Plays the reel stop clip at a fixed world position, with the volume taken from
        // initscript.
        AudioSource.PlayClipAtPoint(initscript.reelstop5, new Vector3(250, 0, 220), initscript.volume);
        // The bounce offsets 4, 2, 1, -1, -3, -4, -1, 2, 1 and -1 sum to zero, so the reel ends at
        // the angle the spin left it.
        w3p1.transform.Rotate(0, 0, 4);
        w3p2.transform.Rotate(0, 0, 4);
        w3p3.transform.Rotate(0, 0, 4);
        w3p4.transform.Rotate(0, 0, 4);
        w3p5.transform.Rotate(0, 0, 4);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, 2);
        w3p2.transform.Rotate(0, 0, 2);
        w3p3.transform.Rotate(0, 0, 2);
        w3p4.transform.Rotate(0, 0, 2);
        w3p5.transform.Rotate(0, 0, 2);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, 1);
        w3p2.transform.Rotate(0, 0, 1);
        w3p3.transform.Rotate(0, 0, 1);
        w3p4.transform.Rotate(0, 0, 1);
        w3p5.transform.Rotate(0, 0, 1);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, -1);
        w3p2.transform.Rotate(0, 0, -1);
        w3p3.transform.Rotate(0, 0, -1);
        w3p4.transform.Rotate(0, 0, -1);
        w3p5.transform.Rotate(0, 0, -1);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, -3);
        w3p2.transform.Rotate(0, 0, -3);
        w3p3.transform.Rotate(0, 0, -3);
        w3p4.transform.Rotate(0, 0, -3);
        w3p5.transform.Rotate(0, 0, -3);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, -4);
        w3p2.transform.Rotate(0, 0, -4);
        w3p3.transform.Rotate(0, 0, -4);
        w3p4.transform.Rotate(0, 0, -4);
        w3p5.transform.Rotate(0, 0, -4);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, -1);
        w3p2.transform.Rotate(0, 0, -1);
        w3p3.transform.Rotate(0, 0, -1);
        w3p4.transform.Rotate(0, 0, -1);
        w3p5.transform.Rotate(0, 0, -1);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, 2);
        w3p2.transform.Rotate(0, 0, 2);
        w3p3.transform.Rotate(0, 0, 2);
        w3p4.transform.Rotate(0, 0, 2);
        w3p5.transform.Rotate(0, 0, 2);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, 1);
        w3p2.transform.Rotate(0, 0, 1);
        w3p3.transform.Rotate(0, 0, 1);
        w3p4.transform.Rotate(0, 0, 1);
        w3p5.transform.Rotate(0, 0, 1);
        yield return new WaitForSeconds(0.04f);
        w3p1.transform.Rotate(0, 0, -1);
        w3p2.transform.Rotate(0, 0, -1);
        w3p3.transform.Rotate(0, 0, -1);
        w3p4.transform.Rotate(0, 0, -1);
        w3p5.transform.Rotate(0, 0, -1);
        // Setting currentline to 0 before checknextline makes the check start from the first line
        // each time this reel stops.
        check3reels.currentline = 0;
        check3reels.checknextline();
        // Capture is cleared only after checking has started, so the preset symbols stay in force
        // for this spin. The next spin draws from the tables again unless capture is set anew.
        initscript.capture = false;
    }

    public virtual void Main()
    {
    }
}
