/*
 * Scores payline 1 from left to right after a spin, with reel value 0 acting as a wild that stands
 * in for symbols 1 to 11. For each symbol the coroutine tests seven wild/symbol layouts of the
 * first three reels, plus runs of three or four wilds followed by the symbol. A matching start
 * goes to PayLineFromThree, which extends the win to reel four and, through PayLineFifth, to reel
 * five. Each paying step adds to init.newwin, recolours symbols and line segments and starts a
 * highlight coroutine. initscript.linecheck stays 1000 only when nothing paid, and that decides
 * whether a right-to-left check, the next line or the scatter check follows.
 */
using UnityEngine;
using System.Collections;

public partial class checklines5reels_zod : MonoBehaviour
{
    /// <summary>
    /// Each row describes reels 1 to 3: true means the reel shows the symbol under test, false
    /// means it shows a wild (0). The all-wild row is left out because the two wild-run branches
    /// below handle it. A true reel must equal the symbol, so at most one row and one symbol can
    /// match per spin; for example, reels 3,0,3 match only row {true,false,true} with symbol 3.
    /// </summary>
    private static readonly bool[][] threeReelPatterns =
    {
        new[] { true, true, true },
        new[] { true, true, false },
        new[] { true, false, true },
        new[] { true, false, false },
        new[] { false, true, true },
        new[] { false, true, false },
        new[] { false, false, true }
    };

    public System.Collections.IEnumerator checkline01()
    {
        // Clears this line's win total so that the winpres check at the end sees only what this
        // pass adds.
        sidepay = 1;
        init.newwin = 0;
        initscript.lineside = 1;
        if (init.helpaktiv == 0)
        {
            // 1000 is the "nothing paid" marker. PayLineFromThree sets it to 1 and the wild-run
            // branches set it to 101, so any win skips the follow-up checks below.
            initscript.linecheck = 1000;
            for (int symbol = 1; symbol <= 11; symbol++)
            {
                Material symbolMaterial = LineSymbolMaterial(symbol);
                AudioClip symbolSound = LineSymbolSound(symbol);
                for (int i = 0; i < threeReelPatterns.Length; i++)
                {
                    bool[] pattern = threeReelPatterns[i];
                    if (ReelMatches(symb1val, pattern[0], symbol) && ReelMatches(symb2val, pattern[1], symbol) && ReelMatches(symb3val, pattern[2], symbol))
                    {
                        // Symbol 7 with a symbol,symbol,wild start pays 4 and 10 instead of 10 and
                        // 15; reels 7,7,0,7,7 give 4 + 10 + 50 = 64.
                        bool reducedPay = symbol == 7 && i == 1;
                        // markFourth is false only for symbols 8 and up with a wild,symbol,symbol
                        // start. In that case segment 4 is not coloured, but the fourth-reel win
                        // is still added.
                        PayLineFromThree(symbol, pattern, symbolMaterial, symbolSound, reducedPay ? 4 : 10, reducedPay ? 10 : 15, !(symbol >= 8 && i == 4));
                    }
                }
                // Three wilds followed by the symbol pay 25, and the fifth reel is then checked as
                // usual.
                if (symb1val == 0 && symb2val == 0 && symb3val == 0 && symb4val == symbol)
                {
                    initscript.linecheck = 101;
                    symb1.renderer.material = initscript.symbwildspriteMaterial;
                    symb2.renderer.material = initscript.symbwildspriteMaterial;
                    symb3.renderer.material = initscript.symbwildspriteMaterial;
                    symb4.renderer.material = symbolMaterial;
                    initscript.wline1 = 1;
                    init.newwin = (init.newwin + 25);
                    StartCoroutine(Aniw1p2());
                    StartCoroutine(Aniw2p2());
                    StartCoroutine(Aniw3p2());
                    StartCoroutine(Aniw4p2());
                    l1p1.renderer.material = linecolMat;
                    l1p2.renderer.material = linecolMat;
                    l1p3.renderer.material = linecolMat;
                    l1p4.renderer.material = linecolMat;
                    AudioSource.PlayClipAtPoint(symbolSound, new Vector3(250, 0, 220), initscript.volume);
                    PayLineFifth(symbol, symbolMaterial);
                }
                // Four wilds followed by the symbol pay a flat 75 with no fifth-reel step. Five
                // wilds match neither branch, because symbol never takes the value 0.
                if (symb1val == 0 && symb2val == 0 && symb3val == 0 && symb4val == 0 && symb5val == symbol)
                {
                    StartCoroutine(Aniw1p2());
                    StartCoroutine(Aniw2p2());
                    StartCoroutine(Aniw3p2());
                    StartCoroutine(Aniw4p2());
                    StartCoroutine(Aniw5p2());
                    l1p1.renderer.material = linecolMat;
                    l1p2.renderer.material = linecolMat;
                    l1p3.renderer.material = linecolMat;
                    l1p4.renderer.material = linecolMat;
                    l1p5.renderer.material = linecolMat;
                    initscript.linecheck = 101;
                    symb1.renderer.material = initscript.symbwildspriteMaterial;
                    symb2.renderer.material = initscript.symbwildspriteMaterial;
                    symb3.renderer.material = initscript.symbwildspriteMaterial;
                    symb4.renderer.material = initscript.symbwildspriteMaterial;
                    symb5.renderer.material = symbolMaterial;
                    AudioSource.PlayClipAtPoint(symbolSound, new Vector3(250, 0, 220), initscript.volume);
                    initscript.wline1 = 1;
                    init.newwin = (init.newwin + 75);
                }
            }
            if (initscript.linecheck == 1000)
            {
                // A paysides value of 1 means left-to-right only. Any other value tries the
                // right-to-left check, but only when the left-to-right pass found nothing.
                if (init.paysides == 1)
                {
                    if (init.nrwlines > currentline)
                    {
                        // More lines remain, so evaluation moves on without touching the line
                        // graphics.
                        checknextline();
                    }
                    else
                    {
                        // All lines are done, so the line and reel overlays are made transparent
                        // and every win-line marker is made fully opaque before the scatter check
                        // starts.
                        l1p5.renderer.material = linetransMat;
                        l1p4.renderer.material = linetransMat;
                        l1p3.renderer.material = linetransMat;
                        l1p2.renderer.material = linetransMat;
                        l1p1.renderer.material = linetransMat;
                        transreel1.renderer.material = linetransMat;
                        transreel2.renderer.material = linetransMat;
                        transreel3.renderer.material = linetransMat;
                        transreel4.renderer.material = linetransMat;
                        transreel5.renderer.material = linetransMat;
                        var winLines = new[]
                        {
                            wl_line1, wl_line2, wl_line3, wl_line4, wl_line5,
                            wl_line6, wl_line7, wl_line8, wl_line9, wl_line10,
                            wl_line11, wl_line12, wl_line13, wl_line14, wl_line15,
                            wl_line16, wl_line17, wl_line18, wl_line19, wl_line20,
                            wl_line21, wl_line22, wl_line23, wl_line24, wl_line25
                        };
                        foreach (var winLine in winLines)
                        {
                            // Material.color returns a copy, so the alpha is changed on the copy
                            // and then written back.
                            Color lineColor = winLine.renderer.material.color;
                            lineColor.a = 1;
                            winLine.renderer.material.color = lineColor;
                        }
                        StartCoroutine(scatter.checkscatter());
                    }
                }
                else
                {
                    StartCoroutine(checkline01rtl());
                }
            }
        }
        else
        {
            // While help is active, the check waits 0.1 s and hands off to pause_line01 instead of
            // scoring.
            yield return new WaitForSeconds(0.1f);
            StartCoroutine(pause_line01());
        }
        // The win presentation runs only if some step above added to newwin.
        if (init.newwin > 0)
        {
            winpres();
        }
        yield return null;
    }

    /// <summary>
    /// A true flag requires the reel to show the symbol; a false flag requires a wild (0).
    /// </summary>
    private static bool ReelMatches(int value, bool isSymbol, int symbol)
    {
        return isSymbol ? value == symbol : value == 0;
    }

    /// <summary>
    /// Any value outside 1 to 10 falls through to symbol 11's material.
    /// </summary>
    private Material LineSymbolMaterial(int symbol)
    {
        switch (symbol)
        {
            case 1: return initscript.symb1spriteMaterial;
            case 2: return initscript.symb2spriteMaterial;
            case 3: return initscript.symb3spriteMaterial;
            case 4: return initscript.symb4spriteMaterial;
            case 5: return initscript.symb5spriteMaterial;
            case 6: return initscript.symb6spriteMaterial;
            case 7: return initscript.symb7spriteMaterial;
            case 8: return initscript.symb8spriteMaterial;
            case 9: return initscript.symb9spriteMaterial;
            case 10: return initscript.symb10spriteMaterial;
            default: return initscript.symb11spriteMaterial;
        }
    }

    /// <summary>
    /// Symbols 8 and above all share the eighth sound.
    /// </summary>
    private AudioClip LineSymbolSound(int symbol)
    {
        switch (symbol)
        {
            case 1: return initscript.symb1snd;
            case 2: return initscript.symb2snd;
            case 3: return initscript.symb3snd;
            case 4: return initscript.symb4snd;
            case 5: return initscript.symb5snd;
            case 6: return initscript.symb6snd;
            case 7: return initscript.symb7snd;
            default: return initscript.symb8snd;
        }
    }

    /// <summary>
    /// Pays the three-reel start, then extends the win to reel four when it is wild or the symbol.
    /// For example, symbol 3 on reels 3,0,3,3,5 pays 10 + 15, and reel five then stops the line at
    /// 25.
    /// </summary>
    private void PayLineFromThree(int symbol, bool[] pattern, Material symbolMaterial, AudioClip symbolSound, int threeWin, int fourWin, bool markFourth)
    {
        initscript.linecheck = 1;
        symb1.renderer.material = pattern[0] ? symbolMaterial : initscript.symbwildspriteMaterial;
        symb2.renderer.material = pattern[1] ? symbolMaterial : initscript.symbwildspriteMaterial;
        symb3.renderer.material = pattern[2] ? symbolMaterial : initscript.symbwildspriteMaterial;
        initscript.wline1 = 1;
        init.newwin = (init.newwin + threeWin);
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        StartCoroutine(Aniw3p2());
        l1p1.renderer.material = linecolMat;
        l1p2.renderer.material = linecolMat;
        l1p3.renderer.material = linecolMat;
        AudioSource.PlayClipAtPoint(symbolSound, new Vector3(250, 0, 220), initscript.volume);
        // A wild on reel four counts as a match, just as on the first three reels.
        if (symb4val == 0 || symb4val == symbol)
        {
            StartCoroutine(Aniw4p2());
            if (markFourth)
            {
                l1p4.renderer.material = linecolMat;
            }
            init.newwin = (init.newwin + fourWin);
            if (symb4val == 0)
            {
                symb4.renderer.material = initscript.symbwildspriteMaterial;
            }
            if (symb4val == symbol)
            {
                symb4.renderer.material = symbolMaterial;
            }
            PayLineFifth(symbol, symbolMaterial);
        }
        else
        {
            // Grey segments 4 and 5 show where the line stopped paying.
            l1p4.renderer.material = linegreyMat;
            l1p5.renderer.material = linegreyMat;
        }
    }

    /// <summary>
    /// Reel five adds a flat 50 whatever the symbol, provided it is a wild or the symbol. It is
    /// reached only after reel four has matched or after the three-wild run.
    /// </summary>
    private void PayLineFifth(int symbol, Material symbolMaterial)
    {
        if (symb5val == 0 || symb5val == symbol)
        {
            StartCoroutine(Aniw5p2());
            l1p5.renderer.material = linecolMat;
            init.newwin = (init.newwin + 50);
            if (symb5val == 0)
            {
                symb5.renderer.material = initscript.symbwildspriteMaterial;
            }
            if (symb5val == symbol)
            {
                symb5.renderer.material = symbolMaterial;
            }
        }
        else
        {
            // A miss on reel five greys only the last segment; segment 4 keeps its win colour.
            l1p5.renderer.material = linegreyMat;
        }
    }
}
