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
            /// Runs the line check once. State 1 means finished, and state 2 resumes after the help
            /// wait.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        jik.StartCoroutine_Auto(jik.pause_line01rtl());
                        return FinishLine();
                }

                // Clears newwin first, so it holds only this line's payout.
                jik.blinkline = 0;
                jik.sidepay = 2;
                init.newwin = 0;
                jik.initscript.lineside = 2;

                // While help is active, no symbols are checked. After a 0.1 s wait, state 2 starts
                // pause_line01rtl instead.
                if (init.helpaktiv != 0)
                {
                    return Yield(2, new WaitForSeconds(0.1f));
                }

                // 1000 means no win yet. CheckSymbol sets it to 1 on any win.
                jik.initscript.linecheck = 1000;

                Material[] symbolMats =
                {
                    jik.initscript.symb1spriteMaterial,
                    jik.initscript.symb2spriteMaterial,
                    jik.initscript.symb3spriteMaterial,
                    jik.initscript.symb4spriteMaterial,
                    jik.initscript.symb5spriteMaterial,
                    jik.initscript.symb6spriteMaterial,
                    jik.initscript.symb7spriteMaterial,
                    jik.initscript.symb8spriteMaterial
                };
                AudioClip[] symbolSnds =
                {
                    jik.initscript.symb1snd,
                    jik.initscript.symb2snd,
                    jik.initscript.symb3snd,
                    jik.initscript.symb4snd,
                    jik.initscript.symb5snd,
                    jik.initscript.symb6snd,
                    jik.initscript.symb7snd,
                    jik.initscript.symb8snd
                };

                // Symbols run from 1 to 8, and 0 is the wild. At most one symbol can win a line,
                // because every win needs a non-wild reel that equals that symbol.
                for (int symbol = 1; symbol <= 8; symbol++)
                {
                    CheckSymbol(symbol, symbolMats[symbol - 1], symbolSnds[symbol - 1], TwoReelPays[symbol - 1], ThirdReelPays[symbol - 1]);
                }

                // A value still at 1000 means no symbol won on this line.
                if (jik.initscript.linecheck == 1000)
                {
                    if (init.nrwlines > jik.currentline)
                    {
                        jik.checknextline();
                    }
                    else
                    {
                        ResetLines();
                        jik.StartCoroutine_Auto(jik.scatter.checkscatter());
                    }
                }

                return FinishLine();
            }

            /// <summary>
            /// Reels are read right to left. Reels 3 and 2 must match, and reel 1 only adds to the
            /// win.
            /// </summary>
            private void CheckSymbol(int symbol, Material symbolMat, AudioClip symbolSnd, int twoPay, int thirdPay)
            {
                Material wildMat = jik.initscript.symbwildspriteMaterial;
                int reel3 = jik.symb3val;
                int reel2 = jik.symb2val;
                int reel1 = jik.symb1val;

                // A wild on one right reel stands in for the symbol. Two wilds on the right reels
                // are handled below.
                bool pair = (reel3 == symbol && reel2 == symbol)
                    || (reel3 == symbol && reel2 == 0)
                    || (reel3 == 0 && reel2 == symbol);

                if (pair)
                {
                    jik.initscript.linecheck = 1;
                    jik.symb3.renderer.material = reel3 == 0 ? wildMat : symbolMat;
                    jik.symb2.renderer.material = reel2 == 0 ? wildMat : symbolMat;
                    jik.initscript.wline1 = 1;
                    init.newwin += twoPay;
                    jik.StartCoroutine_Auto(jik.Aniw3p2());
                    jik.StartCoroutine_Auto(jik.Aniw2p2());
                    jik.l1p3.renderer.material = jik.linecolMat;
                    jik.l1p2.renderer.material = jik.linecolMat;
                    AudioSource.PlayClipAtPoint(symbolSnd, new Vector3(250f, 0f, 220f), jik.initscript.volume);
                    // For example, symbol 1 pays 20 for the pair and 20 + 30 = 50 when reel 1
                    // matches too.
                    if (reel1 == 0 || reel1 == symbol)
                    {
                        jik.l1p1.renderer.material = jik.linecolMat;
                        init.newwin += thirdPay;
                        jik.symb1.renderer.material = reel1 == 0 ? wildMat : symbolMat;
                        jik.StartCoroutine_Auto(jik.Aniw1p2());
                    }
                    else
                    {
                        jik.l1p1.renderer.material = jik.linegreyMat;
                    }
                }

                // Two wilds pay only when reel 1 shows the symbol, and then they pay the full
                // three-reel amount.
                if (reel3 == 0 && reel2 == 0 && reel1 == symbol)
                {
                    jik.initscript.linecheck = 1;
                    jik.symb3.renderer.material = wildMat;
                    jik.symb2.renderer.material = wildMat;
                    jik.symb1.renderer.material = symbolMat;
                    jik.initscript.wline1 = 1;
                    init.newwin += twoPay + thirdPay;
                    jik.StartCoroutine_Auto(jik.Aniw3p2());
                    jik.StartCoroutine_Auto(jik.Aniw2p2());
                    jik.StartCoroutine_Auto(jik.Aniw1p2());
                    jik.l1p3.renderer.material = jik.linecolMat;
                    jik.l1p2.renderer.material = jik.linecolMat;
                    jik.l1p1.renderer.material = jik.linecolMat;
                    AudioSource.PlayClipAtPoint(symbolSnd, new Vector3(250f, 0f, 220f), jik.initscript.volume);
                }
            }

            /// <summary>
            /// Clears this line's markers and sets all 15 win lines back to full alpha before the
            /// scatter check.
            /// </summary>
            private void ResetLines()
            {
                jik.l1p3.renderer.material = jik.linetransMat;
                jik.l1p2.renderer.material = jik.linetransMat;
                jik.l1p1.renderer.material = jik.linetransMat;

                Renderer[] winLines =
                {
                    jik.wl_line1.renderer,
                    jik.wl_line2.renderer,
                    jik.wl_line3.renderer,
                    jik.wl_line4.renderer,
                    jik.wl_line5.renderer,
                    jik.wl_line6.renderer,
                    jik.wl_line7.renderer,
                    jik.wl_line8.renderer,
                    jik.wl_line9.renderer,
                    jik.wl_line10.renderer,
                    jik.wl_line11.renderer,
                    jik.wl_line12.renderer,
                    jik.wl_line13.renderer,
                    jik.wl_line14.renderer,
                    jik.wl_line15.renderer
                };
                foreach (Renderer line in winLines)
                {
                    Color color = line.material.color;
                    color.a = 1f;
                    line.material.color = color;
                }
            }

            /// <summary>
            /// Starts the win presentation only when this line paid. Setting state 1 makes any
            /// later MoveNext return false.
            /// </summary>
            private bool FinishLine()
            {
                if (init.newwin > 0)
                {
                    jik.winpres();
                }
                YieldDefault(1);
                return false;
            }
        }
    }
}
