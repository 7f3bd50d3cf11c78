/*
 * Scores one payline from five symbol values, symb5val down to symb1val, where 0 stands in for any
 * symbol and 1 to 8 are the symbols. A match needs symb5 to symb3 to hold one symbol mixed with
 * 0s, or three 0s followed by the symbol in symb2, or four 0s followed by it in symb1. The match
 * then extends one cell at a time toward symb1 while cells hold the same symbol or 0. A matching
 * block adds a fixed amount to init.newwin, swaps cell and segment materials, starts the Aniw
 * coroutines for the matched cells and plays that symbol's clip. With no match, control passes to
 * checknextline while init.nrwlines is above currentline; otherwise every line visual is reset and
 * scatter.checkscatter starts.
 */
using UnityEngine;
using System.Collections;

public partial class checklines5reels : MonoBehaviour
{
    /// <summary>
    /// Coroutine that does all of its scoring in the first frame; it yields only before calling
    /// checknextline, during the help-mode wait, and once at the very end. Every scoring block
    /// fixes exact values for symb5val, symb4val and symb3val, so at most one block can match per
    /// run. Two three-cell patterns for different symbols would need one cell to equal both
    /// symbols. The blocks that start with three 0s are told apart by symb2val and symb1val. A new
    /// block that overlapped an existing one would add two amounts to init.newwin and repaint the
    /// same cells twice.
    /// </summary>
    IEnumerator checkline01rtlrun()
    {
        // sidepay and initscript.lineside are both set to 2 on every entry, before the help-mode
        // test, so both hold 2 whichever branch below runs.
        sidepay = 2;
        // Each matching block only adds to init.newwin, so clearing it here makes its value at the
        // final winpres test the amount found on this run. With no match, or in help mode, this
        // method adds nothing and winpres is not called.
        init.newwin = 0;
        initscript.lineside = 2;
        // Scoring runs only when init.helpaktiv is exactly 0. Any other value, negative included,
        // skips every block and takes the timed hand-off to pause_line01rtl at the bottom.
        if (init.helpaktiv == 0)
        {
            // 1000 is a start value that every matching block overwrites: with 1 when the match is
            // settled within symb5 to symb3, or with 101 when those three are all 0 and the symbol
            // comes from symb2 or symb1. The test after the last block reads 1000 as no match. Any
            // new block must overwrite it too, or its win would be taken for a loss.
            initscript.linecheck = 1000;

//--- check sym1 ------------------------------
            if (symb5val == 1 && symb4val == 1 && symb3val == 1)
            {
                // Symbol 1 in all three of symb5, symb4 and symb3, with no 0. This adds 40 for the
                // three cells, 20 more if symb2 is 1 or 0, and another 20 if symb1 also is. The
                // same 40, 60, 80 ladder holds in every symbol-1 block, whichever cells are 0.
                // Example: 1,1,1,0,4 gives 40 + 20 = 60, with symb1 left out of the match.
                initscript.linecheck = 1;
                // Each matched cell gets the material for what it holds. A cell showing 1 gets
                // symb1spriteMaterial, and in the mixed blocks a cell holding 0 gets
                // symbwildspriteMaterial instead. Cells beyond the end of the match keep their
                // current material.
                symb5.renderer.material = initscript.symb1spriteMaterial;
                symb4.renderer.material = initscript.symb1spriteMaterial;
                symb3.renderer.material = initscript.symb1spriteMaterial;
                // Every matching block sets wline1 to 1, so it marks that this line matched on
                // this run. No path in this method sets it back to 0.
                initscript.wline1 = 1;
                // Base amount for three matched cells. The two possible extensions below add on
                // top of it, so this first addition must stay ahead of them.
                init.newwin = init.newwin + 40;

                // StartCoroutine runs each Aniw coroutine up to its first yield at once. These
                // animations for symb5, symb4 and symb3 therefore begin in this frame, before the
                // rest of this block runs.
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());

                // Segments l1p5 to l1p3 under the three matched cells get linecolMat. l1p2 and
                // l1p1 are set further down, to linecolMat or linegreyMat, depending on how far
                // the match reaches.
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                // PlayClipAtPoint creates a temporary audio source at the given world position,
                // plays the clip at initscript.volume and removes the source when the clip ends.
                // Each symbol has its own clip, here symb1snd. The clip plays once per run, since
                // only one block can match.
                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);

                // The fourth cell extends the match only if it is 0 or the same symbol. Any other
                // symbol, even one with a larger amount, ends the match at three, and the else
                // branch below then gives both remaining segments linegreyMat.
                if ((symb2val == 0) || (symb2val == 1))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    // A fourth cell adds half the three-cell amount, 20 on top of 40, for a
                    // running total of 60.
                    init.newwin = init.newwin + 20;

                    // symb2val is already known to be 0 or 1 inside this branch, so exactly one of
                    // these two material assignments runs.
                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;

                    // The fifth cell is tested only inside the fourth-cell branch, so a match
                    // never skips a cell. For example, 1,1,1,5,1 stops at three and adds 40, even
                    // though symb1 holds 1.
                    if ((symb1val == 0) || (symb1val == 1))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        // The fifth cell adds another 20. Any full line of symbol 1, whatever mix
                        // of 0s it holds, reaches 80.
                        init.newwin = init.newwin + 20;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    // The match stopped at symb3, so both segments beyond it get linegreyMat. The
                    // cells symb2 and symb1 keep whatever materials they already had.
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Symbol 1 in symb5 and symb4, with 0 in symb3. This adds the same as three real 1s:
            // 40, then 60 or 80 if symb2 and symb1 continue the line. Example: 1,1,0,0,1 gives 40
            // + 20 + 20 = 80, with symb3 and symb2 drawn with the wild material.
            if (symb5val == 1 && symb4val == 1 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb1spriteMaterial;
                symb4.renderer.material = initscript.symb1spriteMaterial;
                // symb3 holds 0 in this block, so it is drawn with symbwildspriteMaterial, while
                // symb5 and symb4 get the symbol-1 material.
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                // The amount does not depend on where the 0 sits. Three cells of symbol 1 add 40
                // whether symb3 is a real 1 or a 0.
                init.newwin = init.newwin + 40;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 1))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 20;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 1))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 20;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Symbol 1, then 0, then symbol 1 across symb5, symb4 and symb3. Example: 1,0,1,2,1
            // stops at three because symb2 is 2. It adds 40 and gives l1p2 and l1p1 linegreyMat,
            // and the 1 in symb1 is never looked at.
            if (symb5val == 1 && symb4val == 0 && symb3val == 1)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb1spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb1spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 40;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 1))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 20;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 1))
                    {
                        l1p1.renderer.material = linecolMat;
                        StartCoroutine(Aniw1p2());
                        init.newwin = init.newwin + 20;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Symbol 1 in symb5, then two 0s. symb5 alone fixes the symbol, since no other block
            // accepts a symb5 of 1. Example: 1,0,0,0,0 adds 80, and every 0 after symb5 counts as
            // a 1.
            if (symb5val == 1 && symb4val == 0 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb1spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                // Both symb4 and symb3 hold 0 here, so each gets the wild material; only symb5
                // shows the symbol-1 material.
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 40;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 1))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 20;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 1))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 20;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0 in symb5, then 1 and 1. Example: 0,1,1,1,7 adds 40 + 20 = 60. symb5 is drawn wild,
            // symb4 to symb2 get symb1spriteMaterial, and l1p1 gets linegreyMat.
            if (symb5val == 0 && symb4val == 1 && symb3val == 1)
            {
                initscript.linecheck = 1;
                // The 0 in symb5 is drawn wild even though it starts the line; the symbol is read
                // from symb4 and symb3.
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb1spriteMaterial;
                symb3.renderer.material = initscript.symb1spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 40;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 1))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 20;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 1))
                    {
                        l1p1.renderer.material = linecolMat;
                        StartCoroutine(Aniw1p2());
                        init.newwin = init.newwin + 20;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, 1, 0 across the first three cells. Example: 0,1,0,0,0 adds 80. This block has
            // already fixed the symbol from symb4, so the later 0s in symb2 and symb1 count for
            // symbol 1.
            if (symb5val == 0 && symb4val == 1 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb1spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 40;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 1))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 20;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 1))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 20;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Two 0s, then symbol 1 in symb3; this is the last three-cell pattern for symbol 1.
            // Example: 0,0,1,3,1 adds 40 only. A line whose first three cells are all 0 matches
            // none of the seven blocks above and falls to the two that follow.
            if (symb5val == 0 && symb4val == 0 && symb3val == 1)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                // The symbol sits only in symb3, so the two cells before it get the wild material
                // and symb3 gets symb1spriteMaterial.
                symb3.renderer.material = initscript.symb1spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 40;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 1))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 20;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 1))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 20;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // symb5 to symb3 are all 0, so the symbol is read from symb2. This block adds the
            // four-cell amount in one step. Example: 0,0,0,1,0 gives 60 + 20 = 80, the same as
            // 1,1,1,1,1.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 1)
            {
                // 101 rather than 1 marks a match that begins with three 0s. The no-match test at
                // the end only checks that the value is no longer 1000.
                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                // symb2 is the first real symbol, so it is the only cell here given
                // symb1spriteMaterial; the three cells before it are drawn wild.
                symb2.renderer.material = initscript.symb1spriteMaterial;
                initscript.wline1 = 1;
                // 60 equals the 40 + 20 that the three-cell blocks reach with a fourth cell, so
                // the amount does not depend on whether the symbol appears before symb2.
                init.newwin = init.newwin + 60;

                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                // The match is at least four long, so four segments get linecolMat at once and
                // only l1p1 remains to be decided.
                l1p2.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);

                // Only symb1 is left to test. Example: 0,0,0,1,6 stops at four, adds 60 and gives
                // l1p1 linegreyMat.
                if ((symb1val == 0) || (symb1val == 1))
                {
                    StartCoroutine(Aniw1p2());
                    l1p1.renderer.material = linecolMat;
                    // The fifth cell adds 20, the same step as in every other symbol-1 block.
                    init.newwin = init.newwin + 20;

                    if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
                }
                else l1p1.renderer.material = linegreyMat;
            }

            // Four 0s, then symbol 1 in the last cell, which adds 80 in one step. A line of five
            // 0s matches no block at all: it adds nothing, leaves linecheck at 1000 and takes the
            // no-match path.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 1)
            {
                // Every cell is part of this match, so all five Aniw coroutines start and no
                // segment gets linegreyMat.
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw1p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p1.renderer.material = linecolMat;

                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                // Four wild materials, then symb1spriteMaterial on symb1, the only real symbol in
                // the line.
                symb1.renderer.material = initscript.symb1spriteMaterial;

                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);
                initscript.wline1 = 1;
                // The whole five-cell amount in one addition: 80 = 40 + 20 + 20.
                init.newwin = init.newwin + 80;
            }

//--- check sym2 ------------------------------
            if (symb5val == 2 && symb4val == 2 && symb3val == 2)
            {
                // Symbol 2 uses 30 for three cells, 45 with a fourth and 60 with a fifth, so each
                // extra cell adds 15, half the three-cell amount. Example: 2,2,2,2,3 gives 30 + 15
                // = 45, and l1p1 gets linegreyMat.
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb2spriteMaterial;
                symb4.renderer.material = initscript.symb2spriteMaterial;
                symb3.renderer.material = initscript.symb2spriteMaterial;
                initscript.wline1 = 1;
                // 30 is the base for symbol 2; the extensions below add 15 each.
                init.newwin = init.newwin + 30;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                // Symbol 2 plays its own clip, symb2snd, at the same fixed position and volume
                // used by every block.
                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);

                // The fourth cell continues only on 0 or 2. A 1 in symb2 ends the match, even
                // though symbol 1 has larger amounts.
                if ((symb2val == 0) || (symb2val == 2))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    // Running total after four cells of symbol 2: 30 + 15 = 45.
                    init.newwin = init.newwin + 15;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;

                    // Reached only when symb2 has already extended the match; 0 or 2 in symb1 adds
                    // 15 more, to 60.
                    if ((symb1val == 0) || (symb1val == 2))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 15;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    // No fourth cell, so the symbol-2 match stays at 30 and both trailing segments
                    // get linegreyMat.
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }


            // 2, 2, then 0 in symb3. Example: 2,2,0,0,2 adds 30 + 15 + 15 = 60, with symb3 and
            // symb2 drawn wild.
            if (symb5val == 2 && symb4val == 2 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb2spriteMaterial;
                symb4.renderer.material = initscript.symb2spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 30;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 2))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 15;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 2))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 15;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 2, 0, 2. Example: 2,0,2,8,2 adds 30 only. symb2 breaks the line, so symb1 is never
            // looked at, and l1p2 and l1p1 get linegreyMat.
            if (symb5val == 2 && symb4val == 0 && symb3val == 2)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb2spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb2spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 30;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 2))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 15;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 2))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 15;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 2 in symb5, then two 0s. Example: 2,0,0,2,0 adds 60, and three of the five cells are
            // drawn wild.
            if (symb5val == 2 && symb4val == 0 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb2spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 30;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 2))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 15;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 2))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 15;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, then 2 and 2. Example: 0,2,2,0,1 adds 45. symb2 continues the match as a 0, while
            // the 1 in symb1 stops it and l1p1 gets linegreyMat.
            if (symb5val == 0 && symb4val == 2 && symb3val == 2)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb2spriteMaterial;
                symb3.renderer.material = initscript.symb2spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 30;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 2))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 15;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 2))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 15;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, 2, 0. Example: 0,2,0,2,2 adds 60. symb4 is the only cell of the first three that
            // fixes the symbol.
            if (symb5val == 0 && symb4val == 2 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb2spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 30;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 2))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 15;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 2))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 15;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Two 0s, then 2 in symb3. Example: 0,0,2,4,4 adds 30. The two 4s after the match do
            // not count, because the symbol is already 2.
            if (symb5val == 0 && symb4val == 0 && symb3val == 2)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb2spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 30;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 2))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 15;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 2))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 15;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Three 0s, then 2 in symb2. This adds 45 at once, equal to 30 + 15, and 15 more if
            // symb1 is 0 or 2. Example: 0,0,0,2,2 gives 60.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 2)
            {
                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb2spriteMaterial;
                initscript.wline1 = 1;
                // The four-cell amount for symbol 2 goes in one step here, since the three-cell
                // base alone never applies to this pattern.
                init.newwin = init.newwin + 45;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);

                // Example: 0,0,0,2,1 stops at four, adds 45 and gives l1p1 linegreyMat.
                if ((symb1val == 0) || (symb1val == 2))
                {
                    StartCoroutine(Aniw1p2());
                    l1p1.renderer.material = linecolMat;
                    init.newwin = init.newwin + 15;

                    if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
                }
                else l1p1.renderer.material = linegreyMat;
            }

            // Four 0s, then 2 in symb1, so the full 60 goes in one step.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 2)
            {
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw1p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p1.renderer.material = linecolMat;

                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb1.renderer.material = initscript.symb2spriteMaterial;

                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);
                initscript.wline1 = 1;
                // 60 = 30 + 15 + 15, the same as a five-long line of symbol 2 reached through any
                // other block.
                init.newwin = init.newwin + 60;
            }

//--- check sym3 -------------------------------
            if (symb5val == 3 && symb4val == 3 && symb3val == 3)
            {
                // Symbol 3 uses 20, 30 and 40, with 10 for each extra cell. Example: 3,3,3,0,0
                // gives 40, and symb2 and symb1 are drawn wild.
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb3spriteMaterial;
                symb4.renderer.material = initscript.symb3spriteMaterial;
                symb3.renderer.material = initscript.symb3spriteMaterial;
                initscript.wline1 = 1;
                // The base for symbol 3 is half that of symbol 1 and two-thirds that of symbol 2.
                init.newwin = init.newwin + 20;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                // symb3snd is the clip for symbol 3; the position and volume match every other
                // block.
                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);

                // The fourth cell continues on 0 or 3 only. Example: 3,3,3,2,3 stops at three and
                // adds 20.
                if ((symb2val == 0) || (symb2val == 3))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 10;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;

                    // Fifth-cell test for symbol 3, reached only after symb2 matched; it adds 10
                    // more.
                    if ((symb1val == 0) || (symb1val == 3))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 10;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    // The match ended at symb3, so l1p2 and l1p1 get linegreyMat and symb2 and
                    // symb1 are not repainted.
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 3, 3, then 0. Example: 3,3,0,3,5 adds 30. The 0 in symb3 counts as a 3 and is drawn
            // wild.
            if (symb5val == 3 && symb4val == 3 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb3spriteMaterial;
                symb4.renderer.material = initscript.symb3spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 20;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 3))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 10;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 3))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 10;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 3, 0, 3. Example: 3,0,3,1,3 adds 20. The 1 in symb2 ends the match before symb1 is
            // read.
            if (symb5val == 3 && symb4val == 0 && symb3val == 3)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb3spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb3spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 20;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 3))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 10;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 3))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 10;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 3, then two 0s. Example: 3,0,0,0,3 adds 40, and three cells get the wild material.
            if (symb5val == 3 && symb4val == 0 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb3spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 20;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 3))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 10;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 3))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 10;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, then 3 and 3. Example: 0,3,3,6,0 adds 20. The 0 in symb1 is never reached,
            // because symb2 already broke the line.
            if (symb5val == 0 && symb4val == 3 && symb3val == 3)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb3spriteMaterial;
                symb3.renderer.material = initscript.symb3spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 20;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 3))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 10;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 3))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 10;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, 3, 0. Example: 0,3,0,3,0 adds 40 and draws the three 0 cells wild.
            if (symb5val == 0 && symb4val == 3 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb3spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 20;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 3))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 10;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 3))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 10;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Two 0s, then 3 in symb3. Example: 0,0,3,0,2 adds 30. symb2 continues as a 0, but the
            // 2 in symb1 stops the match.
            if (symb5val == 0 && symb4val == 0 && symb3val == 3)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb3spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 20;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 3))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 10;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 3))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 10;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Three 0s, then 3 in symb2. This adds 30 at once, the same as 20 + 10, and symb1 may
            // add 10 more. Example: 0,0,0,3,3 gives 40.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 3)
            {
                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb3spriteMaterial;
                initscript.wline1 = 1;
                // Four-cell amount for symbol 3, added before the symb1 test below.
                init.newwin = init.newwin + 30;

                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);

                // The only cell left is symb1. A 0 or 3 adds 10; anything else gives l1p1
                // linegreyMat and keeps the total at 30.
                if ((symb1val == 0) || (symb1val == 3))
                {
                    StartCoroutine(Aniw1p2());
                    l1p1.renderer.material = linecolMat;
                    init.newwin = init.newwin + 10;

                    if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
                }
                else l1p1.renderer.material = linegreyMat;
            }

            // Four 0s, then 3 in symb1, which adds 40 in one step.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 3)
            {
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw1p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p1.renderer.material = linecolMat;

                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb1.renderer.material = initscript.symb3spriteMaterial;

                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);
                initscript.wline1 = 1;
                // 40 = 20 + 10 + 10, the five-cell amount for symbol 3.
                init.newwin = init.newwin + 40;
            }

//--- check sym4 --------------------------------
            if (symb5val == 4 && symb4val == 4 && symb3val == 4)
            {
                // Symbol 4 uses 10, 15 and 20, with 5 for each extra cell. Example: 4,4,4,4,4
                // gives 20, and all five segments get linecolMat.
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb4spriteMaterial;
                symb4.renderer.material = initscript.symb4spriteMaterial;
                symb3.renderer.material = initscript.symb4spriteMaterial;
                initscript.wline1 = 1;
                // Base amount for symbol 4; each later cell adds 5.
                init.newwin = init.newwin + 10;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                // symb4snd is the clip for symbol 4.
                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);

                // The fourth cell continues on 0 or 4 only; any other value gives both trailing
                // segments linegreyMat.
                if ((symb2val == 0) || (symb2val == 4))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 5;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 4))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 5;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    // Match of exactly three cells for symbol 4, so the total stays at 10.
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 4, 4, then 0. Example: 4,4,0,5,4 adds 10. symb2 is 5, so the 4 in symb1 does not
            // count.
            if (symb5val == 4 && symb4val == 4 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb4spriteMaterial;
                symb4.renderer.material = initscript.symb4spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 10;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 4))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 5;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 4))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 5;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 4, 0, 4. Example: 4,0,4,0,7 adds 15. symb2 continues as a 0 and is drawn wild, and
            // l1p1 gets linegreyMat.
            if (symb5val == 4 && symb4val == 0 && symb3val == 4)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb4spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb4spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 10;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 4))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 5;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 4))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 5;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 4, then two 0s. Example: 4,0,0,4,0 adds 20, with three cells drawn wild.
            if (symb5val == 4 && symb4val == 0 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb4spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 10;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 4))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 5;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 4))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 5;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, then 4 and 4. Example: 0,4,4,4,1 adds 15 and gives l1p1 linegreyMat.
            if (symb5val == 0 && symb4val == 4 && symb3val == 4)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb4spriteMaterial;
                symb3.renderer.material = initscript.symb4spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 10;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 4))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 5;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 4))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 5;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, 4, 0. Example: 0,4,0,2,0 adds 10. The 2 in symb2 ends the match, so the 0 in
            // symb1 is not used.
            if (symb5val == 0 && symb4val == 4 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb4spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 10;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 4))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 5;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 4))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 5;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Two 0s, then 4 in symb3. Example: 0,0,4,0,0 adds 20, and four of the five cells are
            // drawn wild.
            if (symb5val == 0 && symb4val == 0 && symb3val == 4)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb4spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 10;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 4))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 5;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 4))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 5;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Three wilds, then a 4 in symb2. Adds 15 here, and a matching symb1 adds 5 more.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 4)
            {
                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb4spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 15;

                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);

                // Example: 0,0,0,4,8 stops at four. The total stays at 15, and l1p1 gets
                // linegreyMat.
                if ((symb1val == 0) || (symb1val == 4))
                {
                    StartCoroutine(Aniw1p2());
                    l1p1.renderer.material = linecolMat;
                    init.newwin = init.newwin + 5;

                    if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
                }
                else l1p1.renderer.material = linegreyMat;
            }

            // Four 0s, then 4 in symb1, which adds 20 in one step.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 4)
            {
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw1p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p1.renderer.material = linecolMat;

                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb1.renderer.material = initscript.symb4spriteMaterial;

                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);
                initscript.wline1 = 1;
                // 20 = 10 + 5 + 5, the five-cell amount for symbol 4.
                init.newwin = init.newwin + 20;
            }

//--- check sym5 -------------------------------
            if (symb5val == 5 && symb4val == 5 && symb3val == 5)
            {
                // Symbol 5 uses 8, 12 and 16, with 4 for each extra cell. Example: 5,5,5,5,0 gives
                // 16, with symb1 drawn wild.
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb5spriteMaterial;
                symb4.renderer.material = initscript.symb5spriteMaterial;
                symb3.renderer.material = initscript.symb5spriteMaterial;
                initscript.wline1 = 1;
                // Base amount for symbol 5; each later cell adds 4.
                init.newwin = init.newwin + 8;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                // symb5snd is the clip for symbol 5.
                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);

                // The fourth cell continues on 0 or 5 only. Example: 5,5,5,7,5 stays at 8.
                if ((symb2val == 0) || (symb2val == 5))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 4;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 5))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 4;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 5, 5, then 0. Example: 5,5,0,6,5 adds 8. The 6 in symb2 stops the match at three.
            if (symb5val == 5 && symb4val == 5 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb5spriteMaterial;
                symb4.renderer.material = initscript.symb5spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 8;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 5))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 4;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 5))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 4;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 5, 0, 5. Example: 5,0,5,0,3 adds 12. The 3 in symb1 gives l1p1 linegreyMat.
            if (symb5val == 5 && symb4val == 0 && symb3val == 5)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb5spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb5spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 8;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 5))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 4;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 5))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 4;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 5, then two 0s. Example: 5,0,0,0,5 adds 16.
            if (symb5val == 5 && symb4val == 0 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb5spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 8;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 5))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 4;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 5))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 4;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, then 5 and 5. Example: 0,5,5,1,1 adds 8 and gives l1p2 and l1p1 linegreyMat.
            if (symb5val == 0 && symb4val == 5 && symb3val == 5)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb5spriteMaterial;
                symb3.renderer.material = initscript.symb5spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 8;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 5))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 4;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 5))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 4;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, 5, 0. Example: 0,5,0,5,5 adds 16, and every segment gets linecolMat.
            if (symb5val == 0 && symb4val == 5 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb5spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 8;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 5))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 4;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 5))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 4;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Two 0s, then 5 in symb3. Example: 0,0,5,5,2 adds 12.
            if (symb5val == 0 && symb4val == 0 && symb3val == 5)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb5spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 8;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 5))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 4;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 5))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 4;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Three 0s, then 5 in symb2. This adds 12 at once, the same as 8 + 4.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 5)
            {
                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb5spriteMaterial;
                initscript.wline1 = 1;
                // Four-cell amount for symbol 5, added before symb1 is tested.
                init.newwin = init.newwin + 12;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);

                // Example: 0,0,0,5,0 continues through symb1 and adds 4 more, for 16.
                if ((symb1val == 0) || (symb1val == 5))
                {
                    StartCoroutine(Aniw1p2());
                    l1p1.renderer.material = linecolMat;
                    init.newwin = init.newwin + 4;

                    if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
                }
                else l1p1.renderer.material = linegreyMat;
            }

            // Four 0s, then 5 in symb1, which adds 16 in one step.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 5)
            {
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw1p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p1.renderer.material = linecolMat;

                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb1.renderer.material = initscript.symb5spriteMaterial;

                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);
                initscript.wline1 = 1;
                // 16 = 8 + 4 + 4, the five-cell amount for symbol 5.
                init.newwin = init.newwin + 16;
            }

//--- check sym6 ------------------------------
            if (symb5val == 6 && symb4val == 6 && symb3val == 6)
            {
                // Symbol 6 uses 4, 6 and 8, with 2 for each extra cell; symbols 7 and 8 use the
                // same amounts. Example: 6,6,6,0,8 gives 6, and l1p1 gets linegreyMat.
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb6spriteMaterial;
                symb4.renderer.material = initscript.symb6spriteMaterial;
                symb3.renderer.material = initscript.symb6spriteMaterial;
                initscript.wline1 = 1;
                // Base amount for symbol 6, the same as for symbols 7 and 8.
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                // symb6snd is the clip for symbol 6; it is the only thing that sets a symbol-6 win
                // apart from a symbol-7 or symbol-8 win of the same length, apart from the cell
                // materials.
                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);

                // The fourth cell continues on 0 or 6 only. A 7 or 8 in symb2 still ends the
                // match, even though those symbols have the same amounts.
                if ((symb2val == 0) || (symb2val == 6))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 6))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 6, 6, then 0. Example: 6,6,0,0,6 adds 8.
            if (symb5val == 6 && symb4val == 6 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb6spriteMaterial;
                symb4.renderer.material = initscript.symb6spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 6))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 6))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 6, 0, 6. Example: 6,0,6,7,6 adds 4. The 7 breaks the line before symb1 is read.
            if (symb5val == 6 && symb4val == 0 && symb3val == 6)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb6spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb6spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 6))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 6))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 6, then two 0s. Example: 6,0,0,6,1 adds 6.
            if (symb5val == 6 && symb4val == 0 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb6spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 6))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 6))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, then 6 and 6. Example: 0,6,6,6,6 adds 8, with only symb5 drawn wild.
            if (symb5val == 0 && symb4val == 6 && symb3val == 6)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb6spriteMaterial;
                symb3.renderer.material = initscript.symb6spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 6))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 6))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, 6, 0. Example: 0,6,0,3,0 adds 4. The 0 in symb1 is not used, because symb2
            // already ended the match.
            if (symb5val == 0 && symb4val == 6 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb6spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 6))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 6))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Two 0s, then 6 in symb3. Example: 0,0,6,0,6 adds 8.
            if (symb5val == 0 && symb4val == 0 && symb3val == 6)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb6spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 6))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 6))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Three 0s, then 6 in symb2. This adds 6 at once, the same as 4 + 2.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 6)
            {
                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb6spriteMaterial;
                initscript.wline1 = 1;
                // Four-cell amount for symbol 6.
                init.newwin = init.newwin + 6;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);

                // Example: 0,0,0,6,5 stops at four, keeps the total at 6 and gives l1p1
                // linegreyMat.
                if ((symb1val == 0) || (symb1val == 6))
                {
                    StartCoroutine(Aniw1p2());
                    l1p1.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
                }
                else l1p1.renderer.material = linegreyMat;
            }

            // Four 0s, then 6 in symb1, which adds 8 in one step.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 6)
            {
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw1p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p1.renderer.material = linecolMat;

                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb1.renderer.material = initscript.symb6spriteMaterial;

                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);
                initscript.wline1 = 1;
                // 8 = 4 + 2 + 2, the five-cell amount for symbols 6, 7 and 8 alike.
                init.newwin = init.newwin + 8;
            }

//--- check sym7 -------------------------------
            if (symb5val == 7 && symb4val == 7 && symb3val == 7)
            {
                // Symbol 7 uses the same 4, 6 and 8 as symbols 6 and 8. Example: 7,7,7,7,7 gives
                // 8.
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb7spriteMaterial;
                symb4.renderer.material = initscript.symb7spriteMaterial;
                symb3.renderer.material = initscript.symb7spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                // symb7snd is the clip for symbol 7.
                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);

                // The fourth cell continues on 0 or 7 only. Example: 7,7,7,6,7 adds 4.
                if ((symb2val == 0) || (symb2val == 7))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 7))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 7, 7, then 0. Example: 7,7,0,2,0 adds 4. The 0 in symb1 is not reached.
            if (symb5val == 7 && symb4val == 7 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb7spriteMaterial;
                symb4.renderer.material = initscript.symb7spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 7))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 7))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 7, 0, 7. Example: 7,0,7,0,0 adds 8, with three cells drawn wild.
            if (symb5val == 7 && symb4val == 0 && symb3val == 7)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb7spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb7spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 7))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 7))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 7, then two 0s. Example: 7,0,0,8,7 adds 4.
            if (symb5val == 7 && symb4val == 0 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb7spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 7))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 7))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, then 7 and 7. Example: 0,7,7,0,4 adds 6.
            if (symb5val == 0 && symb4val == 7 && symb3val == 7)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb7spriteMaterial;
                symb3.renderer.material = initscript.symb7spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 7))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 7))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, 7, 0. Example: 0,7,0,7,7 adds 8.
            if (symb5val == 0 && symb4val == 7 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb7spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 7))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 7))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Two 0s, then 7 in symb3. Example: 0,0,7,1,7 adds 4.
            if (symb5val == 0 && symb4val == 0 && symb3val == 7)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb7spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 7))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 7))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Three 0s, then 7 in symb2. This adds 6 at once, and symb1 may add 2 more.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 7)
            {
                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb7spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 6;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);

                // Example: 0,0,0,7,0 continues through symb1, for a total of 8.
                if ((symb1val == 0) || (symb1val == 7))
                {
                    StartCoroutine(Aniw1p2());
                    l1p1.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
                }
                else l1p1.renderer.material = linegreyMat;
            }

            // Four 0s, then 7 in symb1, which adds 8 in one step.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 7)
            {
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw1p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p1.renderer.material = linecolMat;

                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb1.renderer.material = initscript.symb7spriteMaterial;

                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);
                initscript.wline1 = 1;
                // Five-cell amount for symbol 7, equal to that of symbols 6 and 8.
                init.newwin = init.newwin + 8;
            }

//--- check sym8 ------------------------------
            if (symb5val == 8 && symb4val == 8 && symb3val == 8)
            {
                // Symbol 8 uses the same 4, 6 and 8 as symbols 6 and 7. Example: 8,8,8,0,1 gives
                // 6.
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb8spriteMaterial;
                symb4.renderer.material = initscript.symb8spriteMaterial;
                symb3.renderer.material = initscript.symb8spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                // symb8snd is the clip for symbol 8.
                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);

                // The fourth cell continues on 0 or 8 only. Example: 8,8,8,3,8 adds 4.
                if ((symb2val == 0) || (symb2val == 8))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 8))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 8, 8, then 0. Example: 8,8,0,8,0 adds 8.
            if (symb5val == 8 && symb4val == 8 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb8spriteMaterial;
                symb4.renderer.material = initscript.symb8spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 8))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 8))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 8, 0, 8. Example: 8,0,8,6,8 adds 4.
            if (symb5val == 8 && symb4val == 0 && symb3val == 8)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb8spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb8spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 8))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 8))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 8, then two 0s. Example: 8,0,0,0,4 adds 6, and l1p1 gets linegreyMat.
            if (symb5val == 8 && symb4val == 0 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symb8spriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 8))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 8))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, then 8 and 8. Example: 0,8,8,8,8 adds 8.
            if (symb5val == 0 && symb4val == 8 && symb3val == 8)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb8spriteMaterial;
                symb3.renderer.material = initscript.symb8spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 8))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 8))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // 0, 8, 0. Example: 0,8,0,5,0 adds 4.
            if (symb5val == 0 && symb4val == 8 && symb3val == 0)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb8spriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 8))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 8))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Two 0s, then 8 in symb3. Example: 0,0,8,0,0 adds 8, and four cells are drawn wild.
            if (symb5val == 0 && symb4val == 0 && symb3val == 8)
            {
                initscript.linecheck = 1;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb8spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);

                if ((symb2val == 0) || (symb2val == 8))
                {
                    StartCoroutine(Aniw2p2());
                    l1p2.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;

                    if ((symb1val == 0) || (symb1val == 8))
                    {
                        StartCoroutine(Aniw1p2());
                        l1p1.renderer.material = linecolMat;
                        init.newwin = init.newwin + 2;

                        if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                        if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
                    }
                    else l1p1.renderer.material = linegreyMat;
                }
                else
                {
                    l1p2.renderer.material = linegreyMat;
                    l1p1.renderer.material = linegreyMat;
                }
            }

            // Three 0s, then 8 in symb2. This adds 6 at once, the same as 4 + 2.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 8)
            {
                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb8spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = init.newwin + 6;
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;

                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);

                // Example: 0,0,0,8,3 stops at four, keeps the total at 6 and gives l1p1
                // linegreyMat.
                if ((symb1val == 0) || (symb1val == 8))
                {
                    StartCoroutine(Aniw1p2());
                    l1p1.renderer.material = linecolMat;
                    init.newwin = init.newwin + 2;

                    if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
                    if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
                }
                else l1p1.renderer.material = linegreyMat;
            }

            // Four 0s, then 8 in symb1. This is the last block, and it adds 8 in one step.
            if (symb5val == 0 && symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 8)
            {
                StartCoroutine(Aniw5p2());
                StartCoroutine(Aniw4p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw1p2());

                l1p5.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p1.renderer.material = linecolMat;

                initscript.linecheck = 101;
                symb5.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb1.renderer.material = initscript.symb8spriteMaterial;

                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);
                initscript.wline1 = 1;
                // Five-cell amount for symbol 8. Every amount added by any block is at least 4, so
                // a match always leaves init.newwin above 0.
                init.newwin = init.newwin + 8;
            }

            // Within this method, every matching block replaces 1000 with 1 or 101, so 1000 here
            // means no block matched. That includes a line of five 0s and any line whose first
            // cells mix two different symbols.
            if (initscript.linecheck == 1000)
            {
                // While init.nrwlines is greater than currentline, the next line is checked. Once
                // currentline has reached init.nrwlines, the else branch resets the visuals. For
                // example, with init.nrwlines 10 and currentline 10, this method resets.
                if (init.nrwlines > currentline)
                {
                    // Waits one frame before handing over, so checknextline runs in the next frame
                    // rather than in the same one.
                    yield return null;
                    // Called directly, not through StartCoroutine, so whatever it returns is not
                    // run as a coroutine from here.
                    checknextline();
                }
                else
                {
//---- reset -----------------------------
                    l1p5.renderer.material = linetransMat;
                    // All five segments from l1p5 to l1p1 go back to linetransMat, whatever
                    // linecolMat or linegreyMat they held before.
                    l1p4.renderer.material = linetransMat;
                    l1p3.renderer.material = linetransMat;
                    l1p2.renderer.material = linetransMat;
                    l1p1.renderer.material = linetransMat;

                    // transreel1 to transreel5 get the same linetransMat. This is the only place
                    // in this method that touches them.
                    transreel1.renderer.material = linetransMat;
                    transreel2.renderer.material = linetransMat;
                    transreel3.renderer.material = linetransMat;
                    transreel4.renderer.material = linetransMat;
                    transreel5.renderer.material = linetransMat;

                    // Color is a struct, so line1color is a copy. Changing line1color.a does nothing
                    // until it is assigned back below. Reading renderer.material also gives wl_line1
                    // its own material instance, so the change stays on that object.
                    var line1color = wl_line1.renderer.material.color;
                    line1color.a = 1;
                    wl_line1.renderer.material.color = line1color;

                    // Same effect as for wl_line1, in one statement: r, g and b stay as read and
                    // alpha becomes 1, as in each line that follows.
                    wl_line2.renderer.material.color = new Color(wl_line2.renderer.material.color.r, wl_line2.renderer.material.color.g, wl_line2.renderer.material.color.b, 1);

                    wl_line3.renderer.material.color = new Color(wl_line3.renderer.material.color.r, wl_line3.renderer.material.color.g, wl_line3.renderer.material.color.b, 1);

                    wl_line4.renderer.material.color = new Color(wl_line4.renderer.material.color.r, wl_line4.renderer.material.color.g, wl_line4.renderer.material.color.b, 1);

                    wl_line5.renderer.material.color = new Color(wl_line5.renderer.material.color.r, wl_line5.renderer.material.color.g, wl_line5.renderer.material.color.b, 1);

                    wl_line6.renderer.material.color = new Color(wl_line6.renderer.material.color.r, wl_line6.renderer.material.color.g, wl_line6.renderer.material.color.b, 1);

                    wl_line7.renderer.material.color = new Color(wl_line7.renderer.material.color.r, wl_line7.renderer.material.color.g, wl_line7.renderer.material.color.b, 1);

                    wl_line8.renderer.material.color = new Color(wl_line8.renderer.material.color.r, wl_line8.renderer.material.color.g, wl_line8.renderer.material.color.b, 1);

                    wl_line9.renderer.material.color = new Color(wl_line9.renderer.material.color.r, wl_line9.renderer.material.color.g, wl_line9.renderer.material.color.b, 1);

                    wl_line10.renderer.material.color = new Color(wl_line10.renderer.material.color.r, wl_line10.renderer.material.color.g, wl_line10.renderer.material.color.b, 1);

                    wl_line11.renderer.material.color = new Color(wl_line11.renderer.material.color.r, wl_line11.renderer.material.color.g, wl_line11.renderer.material.color.b, 1);

                    wl_line12.renderer.material.color = new Color(wl_line12.renderer.material.color.r, wl_line12.renderer.material.color.g, wl_line12.renderer.material.color.b, 1);

                    wl_line13.renderer.material.color = new Color(wl_line13.renderer.material.color.r, wl_line13.renderer.material.color.g, wl_line13.renderer.material.color.b, 1);

                    wl_line14.renderer.material.color = new Color(wl_line14.renderer.material.color.r, wl_line14.renderer.material.color.g, wl_line14.renderer.material.color.b, 1);

                    wl_line15.renderer.material.color = new Color(wl_line15.renderer.material.color.r, wl_line15.renderer.material.color.g, wl_line15.renderer.material.color.b, 1);

                    wl_line16.renderer.material.color = new Color(wl_line16.renderer.material.color.r, wl_line16.renderer.material.color.g, wl_line16.renderer.material.color.b, 1);

                    wl_line17.renderer.material.color = new Color(wl_line17.renderer.material.color.r, wl_line17.renderer.material.color.g, wl_line17.renderer.material.color.b, 1);

                    wl_line18.renderer.material.color = new Color(wl_line18.renderer.material.color.r, wl_line18.renderer.material.color.g, wl_line18.renderer.material.color.b, 1);

                    wl_line19.renderer.material.color = new Color(wl_line19.renderer.material.color.r, wl_line19.renderer.material.color.g, wl_line19.renderer.material.color.b, 1);

                    wl_line20.renderer.material.color = new Color(wl_line20.renderer.material.color.r, wl_line20.renderer.material.color.g, wl_line20.renderer.material.color.b, 1);

                    wl_line21.renderer.material.color = new Color(wl_line21.renderer.material.color.r, wl_line21.renderer.material.color.g, wl_line21.renderer.material.color.b, 1);

                    wl_line22.renderer.material.color = new Color(wl_line22.renderer.material.color.r, wl_line22.renderer.material.color.g, wl_line22.renderer.material.color.b, 1);

                    wl_line23.renderer.material.color = new Color(wl_line23.renderer.material.color.r, wl_line23.renderer.material.color.g, wl_line23.renderer.material.color.b, 1);

                    wl_line24.renderer.material.color = new Color(wl_line24.renderer.material.color.r, wl_line24.renderer.material.color.g, wl_line24.renderer.material.color.b, 1);

                    wl_line25.renderer.material.color = new Color(wl_line25.renderer.material.color.r, wl_line25.renderer.material.color.g, wl_line25.renderer.material.color.b, 1);

                    // Started last, after every material and alpha has been reset. Because it runs
                    // through this component's StartCoroutine, the scatter coroutine stops if this
                    // component's GameObject is disabled or destroyed.
                    StartCoroutine(scatter.checkscatter());
                }
            }
        }
        else
        {
            // WaitForSeconds uses scaled time, so with Time.timeScale at 0 this wait does not end
            // and pause_line01rtl never starts.
            yield return new WaitForSeconds(0.1f);
            // Help mode adds nothing to init.newwin in this method, so the winpres test below does
            // not fire on this path.
            StartCoroutine(pause_line01rtl());
        }
        // Runs in the same frame as the match, after every animation, material and clip for it has
        // started. The smallest match adds 4, so any match reaches winpres.
        if (init.newwin > 0) winpres();
        // A last frame's wait before the coroutine ends; it runs on every path, after winpres when
        // there was a match.
        yield return null;
    }

}
