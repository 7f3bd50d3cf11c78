/*
 * Checks one payline of a five-reel game by comparing the per-reel symbol values symb1val to
 * symb5val with 0, either from reel 1 rightward (checksymb0l1) or from reel 5 leftward
 * (checksymb0l1rtl). A run of at least three matching reels counts as a win: init.newwin grows by
 * 100 per matching reel, the matched symbols switch to the shared sprite material, and the line
 * segments turn coloured or grey. Each matched symbol gets a coroutine that steps its texture
 * offset across a sprite sheet. The line checks, the pause helpers and the animations all wait
 * while init.helpaktiv is non-zero. Any positive init.newwin is passed on to winpres.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

public partial class checklines5reels_zod : MonoBehaviour
{
    /// <summary>
    /// Plays a sprite-sheet animation on symb2 by moving its texture offset one tile per step. It
    /// runs initscript.stepsfinal counted steps, and only steps taken while init.helpaktiv is 0
    /// count. Each frame is shown for at least 0.03 s, so a stepsfinal of 30 lasts at least about
    /// 0.9 s of unpaused time.
    /// </summary>
    public virtual IEnumerator Aniw2p2()
    { 
        // Delays the first offset change by one frame, so StartCoroutine returns before symb2's
        // material is touched; Aniw4p2 and Aniw5p2 have no such delay and set their first offset
        // during the StartCoroutine call.
        yield return null;
        int uvAnimationTileX = initscript.uvAnimationTileX;
        int uvAnimationTileY = initscript.uvAnimationTileY;
        int steps = 0;
        float posx = initscript.posx;
        float posy = initscript.posy;
        Vector2 offset = new Vector2(posx,posy);
        // Scales the texture down to one tile of the sheet; with 4 tiles across and 2 down, the
        // size is (0.25, 0.5), so only that cell of the texture shows on the symbol.
        Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);
        float movex = initscript.movex;
        float movey = initscript.movey;
        symb2.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",offset);
        symb2.GetComponent<Renderer>().material.SetTextureScale("_MainTex",size);
        while (steps < initscript.stepsfinal)
        { 
            // While init.helpaktiv is non-zero, the offset and step count stay frozen but the 0.03
            // s wait below still runs, so the coroutine keeps polling until it is cleared.
            if (init.helpaktiv == 0)
            { 
                posx += movex;
                // Wraps to the next row of the sheet. With movex 0.25 and maxmovex 0.75, posx goes
                // 0.25, 0.5, 0.75, then 1.0 fails the test, so it resets to 0 and posy drops by
                // posyminus.
                if (!(posx <= initscript.maxmovex))
                { 
                    posx = 0;
                    posy -= initscript.posyminus;
                }

                // Uses the same float arithmetic as Aniw2p2, so all symbols started together keep
                // their animation frames in step.
                offset = new Vector2(posx,posy);
                symb2.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",offset);
                symb2.GetComponent<Renderer>().material.SetTextureScale("_MainTex",size);
                steps++;
            }

            // The wait sits outside the helpaktiv test, so a paused loop yields every 0.03 s
            // instead of spinning within one frame.
            yield return new WaitForSeconds(0.03f);
        }
    }

    /// <summary>
    /// Symbol 3's animation runs through the Aniw3p2Generator generator rather than an inline iterator.
    /// </summary>
    public virtual IEnumerator Aniw3p2()
    { 
        return new Aniw3p2Generator(this).GetEnumerator();
    }

    /// <summary>
    /// Same tile-stepping animation as Aniw2p2, applied to symb4, with the same pause, wrap and
    /// step-count rules.
    /// </summary>
    public virtual IEnumerator Aniw4p2()
    { 
        int uvAnimationTileX = initscript.uvAnimationTileX;
        int uvAnimationTileY = initscript.uvAnimationTileY;
        int steps = 0;
        float posx = initscript.posx;
        float posy = initscript.posy;
        Vector2 offset = new Vector2(posx,posy);
        Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);
        float movex = initscript.movex;
        float movey = initscript.movey;
        symb4.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",offset);
        symb4.GetComponent<Renderer>().material.SetTextureScale("_MainTex",size);
        while (steps < initscript.stepsfinal)
        { 
            if (init.helpaktiv == 0)
            { 
                posx += movex;
                if (!(posx <= initscript.maxmovex))
                { 
                    posx = 0;
                    posy -= initscript.posyminus;
                }

                offset = new Vector2(posx,posy);
                symb4.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",offset);
                symb4.GetComponent<Renderer>().material.SetTextureScale("_MainTex",size);
                steps++;
            }

            yield return new WaitForSeconds(0.03f);
        }
    }

    /// <summary>
    /// Same tile-stepping animation as Aniw2p2, applied to symb5; the right-to-left check starts it
    /// first.
    /// </summary>
    public virtual IEnumerator Aniw5p2()
    { 
        int uvAnimationTileX = initscript.uvAnimationTileX;
        int uvAnimationTileY = initscript.uvAnimationTileY;
        int steps = 0;
        float posx = initscript.posx;
        float posy = initscript.posy;
        Vector2 offset = new Vector2(posx,posy);
        Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);
        float movex = initscript.movex;
        float movey = initscript.movey;
        symb5.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",offset);
        symb5.GetComponent<Renderer>().material.SetTextureScale("_MainTex",size);
        while (steps < initscript.stepsfinal)
        { 
            if (init.helpaktiv == 0)
            { 
                posx += movex;
                if (!(posx <= initscript.maxmovex))
                { 
                    posx = 0;
                    posy -= initscript.posyminus;
                }

                offset = new Vector2(posx,posy);
                symb5.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",offset);
                symb5.GetComponent<Renderer>().material.SetTextureScale("_MainTex",size);
                steps++;
            }

            yield return new WaitForSeconds(0.03f);
        }
    }

    /// <summary>
    /// Shows the normal win-light material for 0.2 s, then counts one blink in blinkline.
    /// checksymb0l1 resets that counter to 0.
    /// </summary>
    public virtual IEnumerator blinkwl01p1()
    { 
        winlight.GetComponent<Renderer>().material = wl_normMat;
        yield return new WaitForSeconds(0.2f);
        blinkline++;
        // blinkline limits the lit phase to counts 1 and 2. From a reset of 0, the first two runs
        // start blinkwl01p2, and the third run stops there.
        if (blinkline < 3) StartCoroutine(blinkwl01p2());
    }

    /// <summary>
    /// Shows the lit material and holds it for 0.2 s; it starts no further coroutine itself.
    /// </summary>
    public virtual IEnumerator blinkwl01p2()
    { 
        winlight.GetComponent<Renderer>().material = wl_lightMat;
        yield return new WaitForSeconds(0.2f);
    }

    public virtual IEnumerator pause_line012()
    { 
        yield return new WaitForSeconds(0.1f);
        StartCoroutine(pause_line01());
    }

    /// <summary>
    /// This is not an iterator, so its body runs at the moment it is called, and the returned empty
    /// enumerator finishes at once. It starts checkline01 when init.helpaktiv is 0. Otherwise it
    /// starts pause_line012, which calls back here after 0.1 s, so the check waits in 0.1 s polls.
    /// </summary>
    public virtual IEnumerator pause_line01()
    { 
        if (init.helpaktiv == 0) StartCoroutine(checkline01());
        else StartCoroutine(pause_line012());
        return (IEnumerator) UnityRuntimeServices.EmptyEnumerator;
    }

    public virtual IEnumerator pause_line01rtl2()
    { 
        yield return new WaitForSeconds(0.1f);
        StartCoroutine(pause_line01rtl());
    }

    /// <summary>
    /// Mirrors pause_line01 for the right-to-left check: it starts checkline01rtl once
    /// init.helpaktiv is 0, and otherwise re-polls through pause_line01rtl2 every 0.1 s.
    /// </summary>
    public virtual IEnumerator pause_line01rtl()
    { 
        if (init.helpaktiv == 0) StartCoroutine(checkline01rtl());
        else StartCoroutine(pause_line01rtl2());
        return (IEnumerator) UnityRuntimeServices.EmptyEnumerator;
    }

    /// <summary>
    /// Left-to-right check. Reels 1–3 must all hold value 0 before anything is drawn. Reel 4
    /// extends the win only if it also matches, and reel 5 only if reel 4 did, so a gap stops the
    /// run.
    /// </summary>
    public virtual void checksymb0l1()
    { 
        // Resets the shared blink counter and records this pay direction in sidepay (1 here, 2 for
        // right-to-left) before init.newwin is rebuilt from zero.
        blinkline = 0;
        sidepay = 1;
        init.newwin = 0;
        if (symb1val == 0 && symb2val == 0 && symb3val == 0)
        { 
            initscript.linecheck = 1;
            symb1.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
            symb2.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
            symb3.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
            initscript.wline1 = 1;
            // Adds 100 for each matching reel: three reels give 300, four give 400 and five give
            // 500.
            init.newwin += 100;
            StartCoroutine(Aniw1p2());
            StartCoroutine(Aniw2p2());
            StartCoroutine(Aniw3p2());
            l1p1.GetComponent<Renderer>().material = linecolMat;
            l1p2.GetComponent<Renderer>().material = linecolMat;
            l1p3.GetComponent<Renderer>().material = linecolMat;
            // PlayClipAtPoint plays the clip once at that world position, at the volume set in
            // initscript, and needs no AudioSource on this object.
            AudioSource.PlayClipAtPoint(initscript.symb0snd,new Vector3(250,0,220),initscript.volume);
            if (symb4val == 0)
            { 
                symb4.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
                initscript.wline1 = 1;
                init.newwin += 100;
                StartCoroutine(Aniw4p2());
                l1p4.GetComponent<Renderer>().material = linecolMat;
                if (symb5val == 0)
                { 
                    symb5.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
                    initscript.wline1 = 1;
                    init.newwin += 100;
                    StartCoroutine(Aniw5p2());
                    l1p5.GetComponent<Renderer>().material = linecolMat;
                }
                else
                {
                    // A four-reel run leaves the fifth line segment grey.
                    l1p5.GetComponent<Renderer>().material = linegreyMat;
                }
            }
            else
            {
                // When reel 4 breaks the run, both remaining segments go grey and reel 5 is not
                // examined.
                l1p4.GetComponent<Renderer>().material = linegreyMat;
                l1p5.GetComponent<Renderer>().material = linegreyMat;
            }
        }

        // winpres runs only when at least one run was found in this call, because init.newwin was
        // zeroed at the start.
        if (init.newwin > 0) winpres();
    }

    /// <summary>
    /// Wraps Checkline01Generator so the line check can be passed to StartCoroutine.
    /// </summary>
    public virtual IEnumerator checkline01gen()
    {
        return new Checkline01Generator(this).GetEnumerator();
    }

    /// <summary>
    /// Right-to-left version of checksymb0l1. It checks reels 5, 4 and 3 first, then extends to
    /// reel 2 and reel 1 in turn, using the same 100-per-reel scoring and material rules. Unlike
    /// the left-to-right check, it leaves blinkline unchanged.
    /// </summary>
    public virtual void checksymb0l1rtl()
    { 
        sidepay = 2;
        init.newwin = 0;
        if (symb5val == 0 && symb4val == 0 && symb3val == 0)
        { 
            initscript.linecheck = 1;
            symb5.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
            symb4.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
            symb3.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
            initscript.wline1 = 1;
            init.newwin += 100;
            StartCoroutine(Aniw5p2());
            StartCoroutine(Aniw4p2());
            StartCoroutine(Aniw3p2());
            l1p5.GetComponent<Renderer>().material = linecolMat;
            l1p4.GetComponent<Renderer>().material = linecolMat;
            l1p3.GetComponent<Renderer>().material = linecolMat;
            AudioSource.PlayClipAtPoint(initscript.symb0snd,new Vector3(250,0,220),initscript.volume);
            if (symb2val == 0)
            { 
                symb2.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
                initscript.wline1 = 1;
                init.newwin += 100;
                StartCoroutine(Aniw2p2());
                l1p2.GetComponent<Renderer>().material = linecolMat;
                if (symb1val == 0)
                { 
                    symb1.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
                    initscript.wline1 = 1;
                    init.newwin += 100;
                    StartCoroutine(Aniw1p2());
                    l1p1.GetComponent<Renderer>().material = linecolMat;
                }
                else
                {
                    l1p1.GetComponent<Renderer>().material = linegreyMat;
                }
            }
            else
            {
                l1p2.GetComponent<Renderer>().material = linegreyMat;
                l1p1.GetComponent<Renderer>().material = linegreyMat;
            }

            // The branch depends on init.paysides: with 1, a linecheck of 1000 and init.nrwlines
            // below 2 lead to the reset-and-scatter path below. With any other value, a linecheck
            // of 1000 restarts checkline01rtl instead.
            if (init.paysides == 1)
            { 
                if (initscript.linecheck == 1000 && init.nrwlines < 2)
                { 
                    // Sets every line segment and all five reel overlays to the transparent
                    // material before the scatter check runs.
                    l1p5.GetComponent<Renderer>().material = linetransMat;
                    l1p4.GetComponent<Renderer>().material = linetransMat;
                    l1p3.GetComponent<Renderer>().material = linetransMat;
                    l1p2.GetComponent<Renderer>().material = linetransMat;
                    l1p1.GetComponent<Renderer>().material = linetransMat;
                    transreel1.GetComponent<Renderer>().material = linetransMat;
                    transreel2.GetComponent<Renderer>().material = linetransMat;
                    transreel3.GetComponent<Renderer>().material = linetransMat;
                    transreel4.GetComponent<Renderer>().material = linetransMat;
                    transreel5.GetComponent<Renderer>().material = linetransMat;
                    // Renderer.material.color returns a Color struct by value, so the alpha must
                    // be changed on a local copy and then written back; setting .a on the property
                    // directly would not compile. This repeats for each of the 25 line objects.
                    Color line1Color = wl_line1.GetComponent<Renderer>().material.color;
                    line1Color.a = 1;
                    wl_line1.GetComponent<Renderer>().material.color = line1Color;
                    Color line2Color = wl_line2.GetComponent<Renderer>().material.color;
                    line2Color.a = 1;
                    wl_line2.GetComponent<Renderer>().material.color = line2Color;
                    Color line3Color = wl_line3.GetComponent<Renderer>().material.color;
                    line3Color.a = 1;
                    wl_line3.GetComponent<Renderer>().material.color = line3Color;
                    Color line4Color = wl_line4.GetComponent<Renderer>().material.color;
                    line4Color.a = 1;
                    wl_line4.GetComponent<Renderer>().material.color = line4Color;
                    Color line5Color = wl_line5.GetComponent<Renderer>().material.color;
                    line5Color.a = 1;
                    wl_line5.GetComponent<Renderer>().material.color = line5Color;
                    Color line6Color = wl_line6.GetComponent<Renderer>().material.color;
                    line6Color.a = 1;
                    wl_line6.GetComponent<Renderer>().material.color = line6Color;
                    Color line7Color = wl_line7.GetComponent<Renderer>().material.color;
                    line7Color.a = 1;
                    wl_line7.GetComponent<Renderer>().material.color = line7Color;
                    Color line8Color = wl_line8.GetComponent<Renderer>().material.color;
                    line8Color.a = 1;
                    wl_line8.GetComponent<Renderer>().material.color = line8Color;
                    Color line9Color = wl_line9.GetComponent<Renderer>().material.color;
                    line9Color.a = 1;
                    wl_line9.GetComponent<Renderer>().material.color = line9Color;
                    Color line10Color = wl_line10.GetComponent<Renderer>().material.color;
                    line10Color.a = 1;
                    wl_line10.GetComponent<Renderer>().material.color = line10Color;
                    Color line11Color = wl_line11.GetComponent<Renderer>().material.color;
                    line11Color.a = 1;
                    wl_line11.GetComponent<Renderer>().material.color = line11Color;
                    Color line12Color = wl_line12.GetComponent<Renderer>().material.color;
                    line12Color.a = 1;
                    wl_line12.GetComponent<Renderer>().material.color = line12Color;
                    Color line13Color = wl_line13.GetComponent<Renderer>().material.color;
                    line13Color.a = 1;
                    wl_line13.GetComponent<Renderer>().material.color = line13Color;
                    Color line14Color = wl_line14.GetComponent<Renderer>().material.color;
                    line14Color.a = 1;
                    wl_line14.GetComponent<Renderer>().material.color = line14Color;
                    Color line15Color = wl_line15.GetComponent<Renderer>().material.color;
                    line15Color.a = 1;
                    wl_line15.GetComponent<Renderer>().material.color = line15Color;
                    Color line16Color = wl_line16.GetComponent<Renderer>().material.color;
                    line16Color.a = 1;
                    wl_line16.GetComponent<Renderer>().material.color = line16Color;
                    Color line17Color = wl_line17.GetComponent<Renderer>().material.color;
                    line17Color.a = 1;
                    wl_line17.GetComponent<Renderer>().material.color = line17Color;
                    Color line18Color = wl_line18.GetComponent<Renderer>().material.color;
                    line18Color.a = 1;
                    wl_line18.GetComponent<Renderer>().material.color = line18Color;
                    Color line19Color = wl_line19.GetComponent<Renderer>().material.color;
                    line19Color.a = 1;
                    wl_line19.GetComponent<Renderer>().material.color = line19Color;
                    Color line20Color = wl_line20.GetComponent<Renderer>().material.color;
                    line20Color.a = 1;
                    wl_line20.GetComponent<Renderer>().material.color = line20Color;
                    Color line21Color = wl_line21.GetComponent<Renderer>().material.color;
                    line21Color.a = 1;
                    wl_line21.GetComponent<Renderer>().material.color = line21Color;
                    Color line22Color = wl_line22.GetComponent<Renderer>().material.color;
                    line22Color.a = 1;
                    wl_line22.GetComponent<Renderer>().material.color = line22Color;
                    Color line23Color = wl_line23.GetComponent<Renderer>().material.color;
                    line23Color.a = 1;
                    wl_line23.GetComponent<Renderer>().material.color = line23Color;
                    Color line24Color = wl_line24.GetComponent<Renderer>().material.color;
                    line24Color.a = 1;
                    wl_line24.GetComponent<Renderer>().material.color = line24Color;
                    Color line25Color = wl_line25.GetComponent<Renderer>().material.color;
                    line25Color.a = 1;
                    wl_line25.GetComponent<Renderer>().material.color = line25Color;
                    // The scatter check starts only after all 25 line objects have been set to
                    // full alpha.
                    StartCoroutine(scatter.checkscatter());
                }
            }
            else
            {
                // Starts a fresh right-to-left check through its generator, without the helpaktiv
                // polling that pause_line01rtl adds.
                if (initscript.linecheck == 1000) StartCoroutine(checkline01rtl());
            }
        }

        if (init.newwin > 0) winpres();
    }

    /// <summary>
    /// Wraps Checkline01rtlGenerator so the right-to-left check can be passed to StartCoroutine.
    /// </summary>
    public virtual IEnumerator checkline01rtl()
    {
        return new Checkline01rtlGenerator(this).GetEnumerator();
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed partial class Aniw3p2Generator : GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// The component whose fields and symbol objects the enumerator works on; it is set once in
        /// the constructor.
        /// </summary>
        internal checklines5reels_zod owner;

        public Aniw3p2Generator(checklines5reels_zod self_)
        {
            owner = self_;
        }

        /// <summary>
        /// Creates a new Aniw3p2Enumerator for each call, so each enumeration of the same generator
        /// starts from its own state.
        /// </summary>
        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Aniw3p2Enumerator(owner);
        }
    }
}
