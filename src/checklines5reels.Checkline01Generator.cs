public partial class checklines5reels : UnityEngine.MonoBehaviour
{
    internal sealed partial class Checkline01Generator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal sealed partial class Checkline01Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            // Payouts per symbol 1..8: three on the line, each further reel, four starting with three wilds, five starting with four wilds.
            private static readonly int[] ThreePay = { 40, 30, 20, 10, 8, 4, 4, 4 };
            private static readonly int[] ExtraPay = { 20, 15, 10, 5, 4, 2, 2, 2 };
            private static readonly int[] FourPay = { 60, 45, 30, 15, 12, 6, 6, 6 };
            private static readonly int[] FivePay = { 80, 60, 40, 20, 16, 8, 8, 8 };

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // The wait has elapsed, so this path starts pause_line01 and finishes
                        // without checking any symbols. The new win was cleared to 0 before the
                        // wait, so FinishLine shows nothing.
                        owner.StartCoroutine_Auto(owner.pause_line01());
                        FinishLine();
                        return false;
                }
                // These flags and the cleared win total are set before either branch, so the
                // waiting path also starts from a zero win.
                owner.sidepay = 1;
                init.newwin = 0;
                owner.initscript.lineside = 1;
                if (init.helpaktiv == 0)
                {
                    // 1000 means nothing has paid yet. PayThree sets it to 1 and PayFour and
                    // PayFive set it to 101, so it still reads 1000 below only when every symbol
                    // missed.
                    owner.initscript.linecheck = 1000;
                    // At most one symbol can pay per check. PayThree for symbol a needs a reel
                    // equal to a and every other reel among the first three wild or a, so no
                    // second symbol can also satisfy it. The wild-start cases are told apart by
                    // the exact value on reel 4 or reel 5.
                    for (int symbol = 1; symbol <= 8; symbol++)
                        CheckSymbol(symbol);
                    if (owner.initscript.linecheck == 1000)
                    {
                        // With paysides at 1, play moves on to the next line until currentline
                        // reaches nrwlines. On the last line, the lines are cleared and the
                        // scatter check starts. Any other paysides value starts checkline01rtl
                        // instead.
                        if (init.paysides == 1)
                        {
                            if (init.nrwlines > owner.currentline)
                                owner.checknextline();
                            else
                                ClearLinesAndCheckScatter();
                        }
                        else
                            owner.StartCoroutine_Auto(owner.checkline01rtl());
                    }
                    // This runs after a win as well as after a miss, so winpres fires only through
                    // the newwin test inside FinishLine.
                    FinishLine();
                    return false;
                }
                // Unity waits 0.1 seconds, then calls MoveNext again with the state set to 2.
                return Yield(2, new UnityEngine.WaitForSeconds(0.1f));
            }

            /// <summary>
            /// Shared by both exits of MoveNext. Moving to state 1 makes any later MoveNext call
            /// return false at once.
            /// </summary>
            private void FinishLine()
            {
                if (init.newwin > 0)
                    owner.winpres();
                YieldDefault(1);
            }

            private void CheckSymbol(int symbol)
            {
                // Matches counts a wild (0) as the symbol. For reels 0,2,2 and symbol 2 this is
                // true.
                bool firstThreeMatch = Matches(0, symbol) && Matches(1, symbol) && Matches(2, symbol);
                // This excludes three wilds, which would otherwise match every symbol. Three
                // leading wilds pay only through PayFour or PayFive.
                bool symbolInFirstThree = SymbolValue(0) == symbol || SymbolValue(1) == symbol || SymbolValue(2) == symbol;
                // Five wilds pay nothing. Neither wild-start case fires, because reel 4 or reel 5
                // must equal the symbol exactly.
                bool firstThreeWild = SymbolValue(0) == 0 && SymbolValue(1) == 0 && SymbolValue(2) == 0;

                if (firstThreeMatch && symbolInFirstThree)
                    PayThree(symbol);
                if (firstThreeWild && SymbolValue(3) == symbol)
                    PayFour(symbol);
                if (firstThreeWild && SymbolValue(3) == 0 && SymbolValue(4) == symbol)
                    PayFive(symbol);
            }

            /// <summary>
            /// Pays a line that starts with three matching reels and extends it while the following
            /// reels keep matching. For reels 3,0,3,3,5 and symbol 3, the total is 20 plus an extra
            /// 10, which is 30, and the fifth line piece turns grey.
            /// </summary>
            private void PayThree(int symbol)
            {
                owner.initscript.linecheck = 1;
                // MaterialFor keeps a wild's sprite on a wild reel and uses the symbol's sprite on
                // the others.
                for (int reel = 0; reel < 3; reel++)
                    SymbolRenderer(reel).material = MaterialFor(reel, symbol);
                owner.initscript.wline1 = 1;
                init.newwin += ThreePay[symbol - 1];
                for (int reel = 0; reel < 3; reel++)
                    StartAnimation(reel);
                for (int reel = 0; reel < 3; reel++)
                    LinePiece(reel).material = owner.linecolMat;
                PlaySound(symbol);
                // The fifth reel is tested only inside this branch, so a win counts only while the
                // matching reels run on from the left without a gap.
                if (Matches(3, symbol))
                {
                    StartAnimation(3);
                    LinePiece(3).material = owner.linecolMat;
                    init.newwin += ExtraPay[symbol - 1];
                    SymbolRenderer(3).material = MaterialFor(3, symbol);
                    if (Matches(4, symbol))
                        PayFifthReel(symbol);
                    else
                        LinePiece(4).material = owner.linegreyMat;
                }
                else
                {
                    // A line that stops at three greys both remaining pieces.
                    LinePiece(3).material = owner.linegreyMat;
                    LinePiece(4).material = owner.linegreyMat;
                }
            }

            /// <summary>
            /// Reached only when reels 1 to 3 are wild and reel 4 holds the symbol exactly. For
            /// symbol 2, the base pay is 45, and a matching fifth reel adds 15 for a total of 60.
            /// </summary>
            private void PayFour(int symbol)
            {
                owner.initscript.linecheck = 101;
                for (int reel = 0; reel < 3; reel++)
                    SymbolRenderer(reel).material = owner.initscript.symbwildspriteMaterial;
                // SymbolMaterial is safe to use directly here because reel 4 is known to hold the
                // symbol, not a wild.
                SymbolRenderer(3).material = SymbolMaterial(symbol);
                owner.initscript.wline1 = 1;
                // FourPay equals ThreePay plus one ExtraPay. For symbol 1, that is 40 + 20 = 60.
                init.newwin += FourPay[symbol - 1];
                for (int reel = 0; reel < 4; reel++)
                    StartAnimation(reel);
                for (int reel = 0; reel < 4; reel++)
                    LinePiece(reel).material = owner.linecolMat;
                PlaySound(symbol);
                if (Matches(4, symbol))
                    PayFifthReel(symbol);
                else
                    LinePiece(4).material = owner.linegreyMat;
            }

            /// <summary>
            /// Shared by PayThree and PayFour. It adds one more ExtraPay and lights the last line
            /// piece. MaterialFor lets a wild on reel 5 keep its wild sprite.
            /// </summary>
            private void PayFifthReel(int symbol)
            {
                StartAnimation(4);
                LinePiece(4).material = owner.linecolMat;
                init.newwin += ExtraPay[symbol - 1];
                SymbolRenderer(4).material = MaterialFor(4, symbol);
            }

            /// <summary>
            /// Reached only for four wilds followed by the exact symbol on reel 5. FivePay equals
            /// ThreePay plus two ExtraPay, so symbol 4 pays 10 + 5 + 5 = 20.
            /// </summary>
            private void PayFive(int symbol)
            {
                for (int reel = 0; reel < 5; reel++)
                    StartAnimation(reel);
                for (int reel = 0; reel < 5; reel++)
                    LinePiece(reel).material = owner.linecolMat;
                owner.initscript.linecheck = 101;
                for (int reel = 0; reel < 4; reel++)
                    SymbolRenderer(reel).material = owner.initscript.symbwildspriteMaterial;
                SymbolRenderer(4).material = SymbolMaterial(symbol);
                PlaySound(symbol);
                owner.initscript.wline1 = 1;
                init.newwin += FivePay[symbol - 1];
            }

            private void ClearLinesAndCheckScatter()
            {
                owner.l1p5.renderer.material = owner.linetransMat;
                owner.l1p4.renderer.material = owner.linetransMat;
                owner.l1p3.renderer.material = owner.linetransMat;
                owner.l1p2.renderer.material = owner.linetransMat;
                owner.l1p1.renderer.material = owner.linetransMat;
                owner.transreel1.renderer.material = owner.linetransMat;
                owner.transreel2.renderer.material = owner.linetransMat;
                owner.transreel3.renderer.material = owner.linetransMat;
                owner.transreel4.renderer.material = owner.linetransMat;
                owner.transreel5.renderer.material = owner.linetransMat;
                SetOpaque(owner.wl_line1.renderer);
                SetOpaque(owner.wl_line2.renderer);
                SetOpaque(owner.wl_line3.renderer);
                SetOpaque(owner.wl_line4.renderer);
                SetOpaque(owner.wl_line5.renderer);
                SetOpaque(owner.wl_line6.renderer);
                SetOpaque(owner.wl_line7.renderer);
                SetOpaque(owner.wl_line8.renderer);
                SetOpaque(owner.wl_line9.renderer);
                SetOpaque(owner.wl_line10.renderer);
                SetOpaque(owner.wl_line11.renderer);
                SetOpaque(owner.wl_line12.renderer);
                SetOpaque(owner.wl_line13.renderer);
                SetOpaque(owner.wl_line14.renderer);
                SetOpaque(owner.wl_line15.renderer);
                SetOpaque(owner.wl_line16.renderer);
                SetOpaque(owner.wl_line17.renderer);
                SetOpaque(owner.wl_line18.renderer);
                SetOpaque(owner.wl_line19.renderer);
                SetOpaque(owner.wl_line20.renderer);
                SetOpaque(owner.wl_line21.renderer);
                SetOpaque(owner.wl_line22.renderer);
                SetOpaque(owner.wl_line23.renderer);
                SetOpaque(owner.wl_line24.renderer);
                SetOpaque(owner.wl_line25.renderer);
                owner.StartCoroutine_Auto(owner.scatter.checkscatter());
            }

            /// <summary>
            /// Color is a value type, so the copy is changed and assigned back. Setting the alpha
            /// on the returned copy alone would not reach the material.
            /// </summary>
            private static void SetOpaque(UnityEngine.Renderer target)
            {
                UnityEngine.Color color = target.material.color;
                // Only the alpha channel changes. The red, green and blue channels keep their
                // current values.
                color.a = 1;
                target.material.color = color;
            }

            /// <summary>
            /// A value of 0 is treated as wild and matches every symbol.
            /// </summary>
            private bool Matches(int reel, int symbol)
            {
                int value = SymbolValue(reel);
                return value == 0 || value == symbol;
            }

            private UnityEngine.Material MaterialFor(int reel, int symbol)
            {
                return SymbolValue(reel) == 0 ? owner.initscript.symbwildspriteMaterial : SymbolMaterial(symbol);
            }

            private void PlaySound(int symbol)
            {
                // The clip plays at a fixed world position, at the volume stored in initscript.
                UnityEngine.AudioSource.PlayClipAtPoint(SymbolSound(symbol), new UnityEngine.Vector3(250, 0, 220), owner.initscript.volume);
            }

            /// <summary>
            /// Reel indices run from 0 to 4. Any index of 4 or above falls through to the fifth
            /// reel's value.
            /// </summary>
            private int SymbolValue(int reel)
            {
                switch (reel)
                {
                    case 0: return owner.symb1val;
                    case 1: return owner.symb2val;
                    case 2: return owner.symb3val;
                    case 3: return owner.symb4val;
                    default: return owner.symb5val;
                }
            }

            /// <summary>
            /// Index 4 and any higher index both return the fifth symbol renderer.
            /// </summary>
            private UnityEngine.Renderer SymbolRenderer(int reel)
            {
                switch (reel)
                {
                    case 0: return owner.symb1.renderer;
                    case 1: return owner.symb2.renderer;
                    case 2: return owner.symb3.renderer;
                    case 3: return owner.symb4.renderer;
                    default: return owner.symb5.renderer;
                }
            }

            /// <summary>
            /// These are the five line-1 pieces, one for each reel. The pay methods colour them
            /// with linecolMat or linegreyMat.
            /// </summary>
            private UnityEngine.Renderer LinePiece(int reel)
            {
                switch (reel)
                {
                    case 0: return owner.l1p1.renderer;
                    case 1: return owner.l1p2.renderer;
                    case 2: return owner.l1p3.renderer;
                    case 3: return owner.l1p4.renderer;
                    default: return owner.l1p5.renderer;
                }
            }

            /// <summary>
            /// Each call starts a separate coroutine, so several reels animate at the same time.
            /// </summary>
            private void StartAnimation(int reel)
            {
                switch (reel)
                {
                    case 0: owner.StartCoroutine_Auto(owner.Aniw1p2()); break;
                    case 1: owner.StartCoroutine_Auto(owner.Aniw2p2()); break;
                    case 2: owner.StartCoroutine_Auto(owner.Aniw3p2()); break;
                    case 3: owner.StartCoroutine_Auto(owner.Aniw4p2()); break;
                    default: owner.StartCoroutine_Auto(owner.Aniw5p2()); break;
                }
            }

            /// <summary>
            /// Symbols 1 to 7 map directly. Symbol 8, or any value outside 1 to 8, gets the eighth
            /// material.
            /// </summary>
            private UnityEngine.Material SymbolMaterial(int symbol)
            {
                switch (symbol)
                {
                    case 1: return owner.initscript.symb1spriteMaterial;
                    case 2: return owner.initscript.symb2spriteMaterial;
                    case 3: return owner.initscript.symb3spriteMaterial;
                    case 4: return owner.initscript.symb4spriteMaterial;
                    case 5: return owner.initscript.symb5spriteMaterial;
                    case 6: return owner.initscript.symb6spriteMaterial;
                    case 7: return owner.initscript.symb7spriteMaterial;
                    default: return owner.initscript.symb8spriteMaterial;
                }
            }

            /// <summary>
            /// The same mapping as SymbolMaterial, so symbol 8 or any out-of-range value plays the
            /// eighth sound.
            /// </summary>
            private UnityEngine.AudioClip SymbolSound(int symbol)
            {
                switch (symbol)
                {
                    case 1: return owner.initscript.symb1snd;
                    case 2: return owner.initscript.symb2snd;
                    case 3: return owner.initscript.symb3snd;
                    case 4: return owner.initscript.symb4snd;
                    case 5: return owner.initscript.symb5snd;
                    case 6: return owner.initscript.symb6snd;
                    case 7: return owner.initscript.symb7snd;
                    default: return owner.initscript.symb8snd;
                }
            }
        }
    }
}
