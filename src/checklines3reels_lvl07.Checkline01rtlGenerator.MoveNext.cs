/*
 * Evaluates payline 1 from right to left for a three-reel slot level, as one step of a coroutine,
 * with reel value 0 acting as wild. It resets the line's win state, waits briefly while help is
 * active, then tests each of the eight symbols against the reel values. CheckSymbol recolours
 * symbols and line segments, starts win animations, plays the symbol sound, adds to init.newwin
 * and marks a hit by overwriting linecheck's value of 1000. With no hit, control passes to the
 * next payline or, after the last one, the line graphics are cleared and the scatter check starts.
 * FinishLine presents any accumulated win and ends the enumerator.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class checklines3reels_lvl07 : MonoBehaviour
{
    internal sealed partial class Checkline01rtlGenerator : global::Boo.Lang.GenericGenerator<global::UnityEngine.WaitForSeconds>
    {
        internal sealed partial class Checkline01rtlEnumerator : global::Boo.Lang.GenericGeneratorEnumerator<global::UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            // Payout when the two right reels match, indexed by symbol number minus one.
            private static readonly int[] TwoReelPays = { 20, 15, 10, 5, 4, 3, 3, 3 };

            // Extra payout when the third reel matches as well.
            private static readonly int[] ThirdReelPays = { 30, 20, 15, 7, 5, 4, 4, 4 };

            /// <summary>
            /// Each call runs to completion except when help is active, where one 0.1-second wait
            /// is yielded and the work resumes in state 2.
            /// </summary>
            public override bool MoveNext()
            {
                // State 1 means finished. State 2 is the resume after the help wait, which hands
                // over to pause_line01rtl instead of evaluating the line.
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        owner.StartCoroutine_Auto(owner.pause_line01rtl());
                        return FinishLine();
                }

                // These resets happen before the help check, so a run that only waits still leaves
                // newwin at 0 and the side marked as 2.
                owner.blinkline = 0;
                owner.sidepay = 2;
                init.newwin = 0;
                owner.initscript.lineside = 2;

                if (init.helpaktiv != 0)
                {
                    // Yield stores state 2, so the next MoveNext takes the case 2 branch rather
                    // than re-running this setup.
                    return Yield(2, new WaitForSeconds(0.1f));
                }

                // 1000 is a no-win marker. CheckSymbol replaces it with 1 on any hit, and it is
                // read again after the loop.
                owner.initscript.linecheck = 1000;

                Material[] symbolMats =
                {
                    owner.initscript.symb1spriteMaterial,
                    owner.initscript.symb2spriteMaterial,
                    owner.initscript.symb3spriteMaterial,
                    owner.initscript.symb4spriteMaterial,
                    owner.initscript.symb5spriteMaterial,
                    owner.initscript.symb6spriteMaterial,
                    owner.initscript.symb7spriteMaterial,
                    owner.initscript.symb8spriteMaterial
                };
                AudioClip[] symbolSnds =
                {
                    owner.initscript.symb1snd,
                    owner.initscript.symb2snd,
                    owner.initscript.symb3snd,
                    owner.initscript.symb4snd,
                    owner.initscript.symb5snd,
                    owner.initscript.symb6snd,
                    owner.initscript.symb7snd,
                    owner.initscript.symb8snd
                };

                // At most one symbol can hit, because each winning condition ties the symbol to a
                // nonzero reel value. Running all eight is still needed to find which one.
                for (int symbol = 1; symbol <= 8; symbol++)
                {
                    CheckSymbol(symbol, symbolMats[symbol - 1], symbolSnds[symbol - 1], TwoReelPays[symbol - 1], ThirdReelPays[symbol - 1]);
                }

                // Only a line with no hit moves on here. A winning line goes through FinishLine,
                // where winpres is called.
                if (owner.initscript.linecheck == 1000)
                {
                    // While currentline is below the number of lines in play, the next payline is
                    // checked. Otherwise every line is done and the scatter check follows.
                    if (init.nrwlines > owner.currentline)
                    {
                        owner.checknextline();
                    }
                    else
                    {
                        ResetLines();
                        owner.StartCoroutine_Auto(owner.scatter.checkscatter());
                    }
                }

                return FinishLine();
            }

            private void CheckSymbol(int symbol, Material symbolMat, AudioClip symbolSnd, int twoPay, int thirdPay)
            {
                Material wildMat = owner.initscript.symbwildspriteMaterial;
                int reel3 = owner.symb3val;
                int reel2 = owner.symb2val;
                int reel1 = owner.symb1val;

                // A pair needs both right reels to show the symbol, or one of them to be wild. Two
                // wilds never satisfy this, because the symbol is 1 to 8 and never 0.
                bool pair = (reel3 == symbol && reel2 == symbol)
                    || (reel3 == symbol && reel2 == 0)
                    || (reel3 == 0 && reel2 == symbol);

                if (pair)
                {
                    owner.initscript.linecheck = 1;
                    owner.symb3.renderer.material = reel3 == 0 ? wildMat : symbolMat;
                    owner.symb2.renderer.material = reel2 == 0 ? wildMat : symbolMat;
                    owner.initscript.wline1 = 1;
                    // Example for symbol 2 with reels 3, 2 and 1 showing 2, 0 and 2: the pair adds
                    // 15, the third reel adds 20, and newwin becomes 35.
                    init.newwin += twoPay;
                    owner.StartCoroutine_Auto(owner.Aniw3p2());
                    owner.StartCoroutine_Auto(owner.Aniw2p2());
                    owner.l1p3.renderer.material = owner.linecolMat;
                    owner.l1p2.renderer.material = owner.linecolMat;
                    AudioSource.PlayClipAtPoint(symbolSnd, new Vector3(250f, 0f, 220f), owner.initscript.volume);
                    // The left reel extends the win if it is wild or shows the symbol. Otherwise
                    // its line segment is greyed to show the line stopped at two reels.
                    if (reel1 == 0 || reel1 == symbol)
                    {
                        owner.l1p1.renderer.material = owner.linecolMat;
                        init.newwin += thirdPay;
                        owner.symb1.renderer.material = reel1 == 0 ? wildMat : symbolMat;
                        owner.StartCoroutine_Auto(owner.Aniw1p2());
                    }
                    else
                    {
                        owner.l1p1.renderer.material = owner.linegreyMat;
                    }
                }

                // Covers two wilds on the right followed by a real symbol on the left, which pays
                // both tiers at once. For symbol 1 that is 20 + 30 = 50.
                if (reel3 == 0 && reel2 == 0 && reel1 == symbol)
                {
                    owner.initscript.linecheck = 1;
                    owner.symb3.renderer.material = wildMat;
                    owner.symb2.renderer.material = wildMat;
                    owner.symb1.renderer.material = symbolMat;
                    owner.initscript.wline1 = 1;
                    init.newwin += twoPay + thirdPay;
                    owner.StartCoroutine_Auto(owner.Aniw3p2());
                    owner.StartCoroutine_Auto(owner.Aniw2p2());
                    owner.StartCoroutine_Auto(owner.Aniw1p2());
                    owner.l1p3.renderer.material = owner.linecolMat;
                    owner.l1p2.renderer.material = owner.linecolMat;
                    owner.l1p1.renderer.material = owner.linecolMat;
                    AudioSource.PlayClipAtPoint(symbolSnd, new Vector3(250f, 0f, 220f), owner.initscript.volume);
                }
            }

            /// <summary>
            /// Called only after the last payline finds no win.
            /// </summary>
            private void ResetLines()
            {
                owner.l1p3.renderer.material = owner.linetransMat;
                owner.l1p2.renderer.material = owner.linetransMat;
                owner.l1p1.renderer.material = owner.linetransMat;

                Renderer[] winLines =
                {
                    owner.wl_line1.renderer,
                    owner.wl_line2.renderer,
                    owner.wl_line3.renderer,
                    owner.wl_line4.renderer,
                    owner.wl_line5.renderer,
                    owner.wl_line6.renderer,
                    owner.wl_line7.renderer,
                    owner.wl_line8.renderer,
                    owner.wl_line9.renderer,
                    owner.wl_line10.renderer,
                    owner.wl_line11.renderer,
                    owner.wl_line12.renderer,
                    owner.wl_line13.renderer,
                    owner.wl_line14.renderer,
                    owner.wl_line15.renderer
                };
                // Restores full opacity on all 15 win-line indicators.
                foreach (Renderer line in winLines)
                {
                    // Color is a struct, so the copy is changed and written back. Setting the
                    // alpha on the returned value alone would not change the material.
                    Color color = line.material.color;
                    color.a = 1f;
                    line.material.color = color;
                }
            }

            private bool FinishLine()
            {
                if (init.newwin > 0)
                {
                    owner.winpres();
                }
                // YieldDefault records state 1, so any later MoveNext returns false at once.
                YieldDefault(1);
                return false;
            }
        }
    }
}
