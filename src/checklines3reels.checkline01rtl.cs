/*
 * Scores payline one from right to left on a three-reel display. In symb1val to symb3val, 0 is a
 * wild and 1 to 8 are paying symbols. checkline01rtl resets its per-check state, then tests reel 3
 * and reel 2 as a pair. When they match, it tries to extend the run to reel 1, adds credits to
 * init.newwin, lights the matched line pieces, and starts cell animations and the symbol's sound.
 * If no pay block fires, initscript.linecheck keeps its 1000 marker, and control goes either to
 * checknextline or, after the last active line, to clearing the line graphics and starting
 * scatter.checkscatter. While init.helpaktiv is nonzero, scoring is skipped and pause_line01rtl is
 * started after a short wait.
 */
using UnityEngine;
using System.Collections;
public partial class checklines3reels : MonoBehaviour {
/// <summary>
/// Runs as a coroutine so that the help branch can yield. When help is inactive no yield is
/// reached, so the whole check finishes inside the StartCoroutine call that launched it.
/// </summary>
public virtual IEnumerator checkline01rtl () {
// blinkline is zeroed on every entry, before the help test, so it reads 0 after any call unless
// other code sets it.
blinkline=0;
// sidepay and initscript.lineside are set to 2 on every call, before the help test, so they hold 2
// whether or not the line pays.
sidepay=2;
// init.newwin collects this line's credits. Each pay block adds its pair amount and, if reel 1
// joins, its third-symbol amount. The scoring branch never yields, so the winpres test at the end
// sees only what this call added.
init.newwin=0;
initscript.lineside=2;
// Scoring runs only while help is inactive. Otherwise the else branch near the end waits and hands
// over to pause_line01rtl.
if(init.helpaktiv==0){
// 1000 means no win found on this line. Every pay block overwrites it with 1, and the test after
// the blocks uses it to decide between moving on and finishing.
initscript.linecheck=1000;
/*rtl start********************************************************/
if(symb3val==1 && symb2val==1){
// Symbol 1 on reels 3 and 2 pays 20. A wild or another 1 on reel 1 adds 30, so 1-1-1 gives 50 and
// 1-1-5 gives 20 with reel 1's piece greyed. The reel 3 / reel 2 conditions of all blocks are
// disjoint: both k, k then wild, wild then k, or both wild with k on reel 1. So at most one block
// fires per call.
initscript.linecheck=1;
// Each matched cell is redrawn with the material of what it actually shows, so a wild keeps the
// wild material inside a symbol win.
symb3.renderer.material=initscript.symb1spriteMaterial;
symb2.renderer.material=initscript.symb1spriteMaterial;
// wline1 is set to 1 by every pay block; this method never resets it.
initscript.wline1=1;
// The pair amount is added before reel 1 is examined, so a run broken at reel 1 still pays the
// pair.
init.newwin+=20;
// One animation coroutine is started per matched cell: Aniw3p2 and Aniw2p2 for the pair, and
// Aniw1p2 only when reel 1 joins.
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
// linecolMat marks the pieces of line one that belong to the win. The piece over reel 1 gets
// linegreyMat instead when reel 1 breaks the run.
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
// PlayClipAtPoint plays the clip through a temporary audio source at the fixed world point
// (250,0,220) at initscript.volume. The clip depends on the paying symbol, not on whether reel 1
// joined.
AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220),initscript.volume);
// Reel 1 extends the run only if it is wild (0) or the same symbol as the pair. Any other value,
// including values outside 0 to 8, leaves the pay at the pair amount.
if(symb1val==0 || symb1val==1){l1p1.renderer.material=linecolMat;
init.newwin+=30;if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 // The two material tests are exclusive inside this branch, so exactly one applies. The else side
 // greys reel 1's line piece without touching the symb1 material.
 if(symb1val==1)symb1.renderer.material=initscript.symb1spriteMaterial; StartCoroutine(Aniw1p2());}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==1 && symb2val==0){
// Symbol 1 on reel 3 with a wild on reel 2 pays like a natural pair: 20, plus 30 when reel 1 is
// wild or 1. Reel 2 keeps the wild material.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb1spriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
initscript.wline1=1;
init.newwin+=20;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==1){l1p1.renderer.material=linecolMat;
init.newwin+=30;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==1)symb1.renderer.material=initscript.symb1spriteMaterial;
 StartCoroutine(Aniw1p2());}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==1){
// Mirror case with a wild on reel 3 and symbol 1 on reel 2, at the same 20 + 30. The reel-1 steps
// run in a different order than above, all within the same call.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symb1spriteMaterial;
initscript.wline1=1;
init.newwin+=20;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==1){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==1)symb1.renderer.material=initscript.symb1spriteMaterial;
 StartCoroutine(Aniw1p2());
init.newwin+=30;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==0 && symb1val==1){
// When both right-hand reels are wild, reel 1 alone names the symbol. This block therefore tests
// all three reels and pays the full three-symbol amount at once: 50, equal to 20 + 30. Three wilds
// satisfy none of the blocks and leave linecheck at 1000.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
symb1.renderer.material=initscript.symb1spriteMaterial;
initscript.wline1=1;
// The combined amount is added in one step because no separate pair amount applies here.
init.newwin+=50;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
StartCoroutine(Aniw1p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
l1p1.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220),initscript.volume);
}
if(symb3val==2 && symb2val==2){
// Symbol 2 pays 15 for the pair, reel 1 adds 20, and three in a line pay 35. For example, 2-wild-2
// (reel 3 = 2, reel 2 = 0, reel 1 = 2) gives 15 + 20 = 35.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb2spriteMaterial;
symb2.renderer.material=initscript.symb2spriteMaterial;
initscript.wline1=1;
init.newwin+=15;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==2){l1p1.renderer.material=linecolMat;
init.newwin+=20;
StartCoroutine(Aniw1p2());
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==2)symb1.renderer.material=initscript.symb2spriteMaterial;
 }else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==2 && symb2val==0){
// Symbol 2 on reel 3 and a wild on reel 2 pays 15. Reel 1 must be wild or 2 to add 20.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb2spriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
initscript.wline1=1;
init.newwin+=15;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==2){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==2)symb1.renderer.material=initscript.symb2spriteMaterial;
StartCoroutine(Aniw1p2());
init.newwin+=20;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==2){
// Wild on reel 3 and symbol 2 on reel 2 pays 15. Reel 1 must be wild or 2 to add 20.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symb2spriteMaterial;
initscript.wline1=1;
init.newwin+=15;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==2){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==2)symb1.renderer.material=initscript.symb2spriteMaterial;
StartCoroutine(Aniw1p2());
init.newwin+=20;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==0 && symb1val==2){
// Wild, wild, then 2 on reel 1 pays 35 in one step, the same as a full 2-2-2 run.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
symb1.renderer.material=initscript.symb2spriteMaterial;
initscript.wline1=1;
init.newwin+=35;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
StartCoroutine(Aniw1p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
l1p1.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220),initscript.volume);
}
if(symb3val==3 && symb2val==3){
// Symbol 3 pays 10 for the pair and 15 more on reel 1, so 25 in total. The wild-wild-3 block below
// also pays 25.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb3spriteMaterial;
symb2.renderer.material=initscript.symb3spriteMaterial;
initscript.wline1=1;
init.newwin+=10;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==3){l1p1.renderer.material=linecolMat;
init.newwin+=15;
StartCoroutine(Aniw1p2());
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==3)symb1.renderer.material=initscript.symb3spriteMaterial;
 }else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==3 && symb2val==0){
// Symbol 3 with a wild on reel 2 pays 10. The extra 15 is added last, after the reel 1 material is
// set.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb3spriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
initscript.wline1=1;
init.newwin+=10;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==3){
l1p1.renderer.material=linecolMat;
StartCoroutine(Aniw1p2());
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==3)symb1.renderer.material=initscript.symb3spriteMaterial;
init.newwin+=15;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==3){
// Wild on reel 3 with symbol 3 on reel 2 follows the same 10 + 15 scheme.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symb3spriteMaterial;
initscript.wline1=1;
init.newwin+=10;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==3){
l1p1.renderer.material=linecolMat;
StartCoroutine(Aniw1p2());
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==3)symb1.renderer.material=initscript.symb3spriteMaterial;
init.newwin+=15;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==0 && symb1val==3){
// Wild, wild, 3 pays the three-symbol total of 25 in one step.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
symb1.renderer.material=initscript.symb3spriteMaterial;
initscript.wline1=1;
init.newwin+=25;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
StartCoroutine(Aniw1p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
l1p1.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220),initscript.volume);
}
if(symb3val==4 && symb2val==4){
// Symbol 4 pays 5 for the pair and 7 more on reel 1, 12 in total. For example, 4-4-wild gives 5 +
// 7 = 12, and 4-4-6 gives 5.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb4spriteMaterial;
symb2.renderer.material=initscript.symb4spriteMaterial;
initscript.wline1=1;
init.newwin+=5;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==4){l1p1.renderer.material=linecolMat;
init.newwin+=7;
StartCoroutine(Aniw1p2());
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==4)symb1.renderer.material=initscript.symb4spriteMaterial;
 }else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==4 && symb2val==0){
// Symbol 4 with a wild on reel 2 pays 5, plus 7 when reel 1 is wild or 4.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb4spriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
initscript.wline1=1;
init.newwin+=5;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==4){l1p1.renderer.material=linecolMat;
StartCoroutine(Aniw1p2());
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==4)symb1.renderer.material=initscript.symb4spriteMaterial;
init.newwin+=7;
}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==4){
// Wild on reel 3 and symbol 4 on reel 2 pays 5, plus 7 when reel 1 is wild or 4.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symb4spriteMaterial;
initscript.wline1=1;
init.newwin+=5;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==4){
l1p1.renderer.material=linecolMat;
StartCoroutine(Aniw1p2());
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==4)symb1.renderer.material=initscript.symb4spriteMaterial;
init.newwin+=7;
 }else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==0 && symb1val==4){
// Wild, wild, 4 pays 12 in one step.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
symb1.renderer.material=initscript.symb4spriteMaterial;
initscript.wline1=1;
init.newwin+=12;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
StartCoroutine(Aniw1p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
l1p1.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220),initscript.volume);
}
if(symb3val==5 && symb2val==5){
// Symbol 5 pays 4 for the pair and 5 more on reel 1, 9 in total. The wild-wild-5 block pays 9.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb5spriteMaterial;
symb2.renderer.material=initscript.symb5spriteMaterial;
initscript.wline1=1;
init.newwin+=4;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==5){l1p1.renderer.material=linecolMat;
init.newwin+=5;if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==5)symb1.renderer.material=initscript.symb5spriteMaterial;
 StartCoroutine(Aniw1p2());}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==5 && symb2val==0){
// Symbol 5 with a wild on reel 2 uses the same 4 + 5 amounts.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb5spriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
initscript.wline1=1;
init.newwin+=4;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==5){l1p1.renderer.material=linecolMat;
init.newwin+=5;if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==5)symb1.renderer.material=initscript.symb5spriteMaterial;
StartCoroutine(Aniw1p2());}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==5){
// Wild on reel 3 with symbol 5 on reel 2 uses the same 4 + 5 amounts.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symb5spriteMaterial;
initscript.wline1=1;
init.newwin+=4;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==5){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==5)symb1.renderer.material=initscript.symb5spriteMaterial;
StartCoroutine(Aniw1p2());
init.newwin+=5;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==0 && symb1val==5){
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
symb1.renderer.material=initscript.symb5spriteMaterial;
initscript.wline1=1;
init.newwin+=9;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
StartCoroutine(Aniw1p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
l1p1.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220),initscript.volume);
}
if(symb3val==6 && symb2val==6){
// Symbol 6 pays 3 for the pair and 4 more on reel 1, 7 in total. Its three wild-based variants
// follow with the same amounts.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb6spriteMaterial;
symb2.renderer.material=initscript.symb6spriteMaterial;
initscript.wline1=1;
init.newwin+=3;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==6){l1p1.renderer.material=linecolMat;
init.newwin+=4;if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==6)symb1.renderer.material=initscript.symb6spriteMaterial;
 StartCoroutine(Aniw1p2());}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==6 && symb2val==0){
initscript.linecheck=1;
symb3.renderer.material=initscript.symb6spriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
initscript.wline1=1;
init.newwin+=3;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==6){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==6)symb1.renderer.material=initscript.symb6spriteMaterial;
  StartCoroutine(Aniw1p2());
init.newwin+=4;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==6){
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symb6spriteMaterial;
initscript.wline1=1;
init.newwin+=3;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==6){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==6)symb1.renderer.material=initscript.symb6spriteMaterial;
StartCoroutine(Aniw1p2());
init.newwin+=4;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==0 && symb1val==6){
// Wild, wild, 6 pays 7 in one step.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
symb1.renderer.material=initscript.symb6spriteMaterial;
initscript.wline1=1;
init.newwin+=7;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
StartCoroutine(Aniw1p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
l1p1.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220),initscript.volume);
}
if(symb3val==7 && symb2val==7){
// Symbol 7 pays 2 for the pair and 2 more on reel 1, 4 in total.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb7spriteMaterial;
symb2.renderer.material=initscript.symb7spriteMaterial;
initscript.wline1=1;
init.newwin+=2;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==7){l1p1.renderer.material=linecolMat;
init.newwin+=2;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==7)symb1.renderer.material=initscript.symb7spriteMaterial;
 StartCoroutine(Aniw1p2());}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==7 && symb2val==0){
initscript.linecheck=1;
symb3.renderer.material=initscript.symb7spriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
initscript.wline1=1;
init.newwin+=2;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==7){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==7)symb1.renderer.material=initscript.symb7spriteMaterial;
StartCoroutine(Aniw1p2());
init.newwin+=2;
}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==7){
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symb7spriteMaterial;
initscript.wline1=1;
init.newwin+=2;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==7){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==7)symb1.renderer.material=initscript.symb7spriteMaterial;
StartCoroutine(Aniw1p2());
init.newwin+=2;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==0 && symb1val==7){
// Wild, wild, 7 pays 4 in one step.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
symb1.renderer.material=initscript.symb7spriteMaterial;
initscript.wline1=1;
init.newwin+=4;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
StartCoroutine(Aniw1p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
l1p1.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220),initscript.volume);
}
if(symb3val==8 && symb2val==8){
// Symbol 8 pays the same amounts as symbol 7: 2 for the pair and 4 for three. It has its own
// material and sound.
initscript.linecheck=1;
symb3.renderer.material=initscript.symb8spriteMaterial;
symb2.renderer.material=initscript.symb8spriteMaterial;
initscript.wline1=1;
init.newwin+=2;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==8){l1p1.renderer.material=linecolMat;
init.newwin+=2;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==8)symb1.renderer.material=initscript.symb8spriteMaterial;
 StartCoroutine(Aniw1p2());}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==8 && symb2val==0){
initscript.linecheck=1;
symb3.renderer.material=initscript.symb8spriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
initscript.wline1=1;
init.newwin+=2;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==8){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==8)symb1.renderer.material=initscript.symb8spriteMaterial;
StartCoroutine(Aniw1p2());
init.newwin+=2;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==8){
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symb8spriteMaterial;
initscript.wline1=1;
init.newwin+=2;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220),initscript.volume);
if(symb1val==0 || symb1val==8){l1p1.renderer.material=linecolMat;
if(symb1val==0)symb1.renderer.material=initscript.symbwildspriteMaterial;
 if(symb1val==8)symb1.renderer.material=initscript.symb8spriteMaterial;
 StartCoroutine(Aniw1p2());
init.newwin+=2;}else{ l1p1.renderer.material=linegreyMat;}
}
if(symb3val==0 && symb2val==0 && symb1val==8){
// Wild, wild, 8 pays 4. It is the last pay block, so every outcome not matched by now keeps
// linecheck at 1000.
initscript.linecheck=1;
symb3.renderer.material=initscript.symbwildspriteMaterial;
symb2.renderer.material=initscript.symbwildspriteMaterial;
symb1.renderer.material=initscript.symb8spriteMaterial;
initscript.wline1=1;
init.newwin+=4;
StartCoroutine(Aniw3p2());
StartCoroutine(Aniw2p2());
StartCoroutine(Aniw1p2());
l1p3.renderer.material=linecolMat;
l1p2.renderer.material=linecolMat;
l1p1.renderer.material=linecolMat;
AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220),initscript.volume);
}
//checknextline
if(initscript.linecheck==1000){if(init.nrwlines>currentline) checknextline(); else{	
// Reached only when no block fired and init.nrwlines is not above currentline, meaning no further
// line is to be checked. When more lines remain, checknextline is called instead and none of this
// cleanup runs. When a block fired, neither path is taken here.
l1p3.renderer.material=linetransMat;
l1p2.renderer.material=linetransMat;
l1p1.renderer.material=linetransMat;
// The transreel overlays get the same transparent material as the three line pieces of line one.
transreel1.renderer.material=linetransMat;
transreel2.renderer.material=linetransMat;
transreel3.renderer.material=linetransMat;
// Color is a struct, so the alpha is changed on a local copy and must be written back to take
// effect. Reading renderer.material gives the renderer its own material instance, so the change
// does not reach other renderers sharing the asset.
Color line1Color=wl_line1.renderer.material.color; line1Color.a=1.0f; wl_line1.renderer.material.color=line1Color;
Color line2Color=wl_line2.renderer.material.color; line2Color.a=1.0f; wl_line2.renderer.material.color=line2Color;
Color line3Color=wl_line3.renderer.material.color; line3Color.a=1.0f; wl_line3.renderer.material.color=line3Color;
Color line4Color=wl_line4.renderer.material.color; line4Color.a=1.0f; wl_line4.renderer.material.color=line4Color;
Color line5Color=wl_line5.renderer.material.color; line5Color.a=1.0f; wl_line5.renderer.material.color=line5Color;
Color line6Color=wl_line6.renderer.material.color; line6Color.a=1.0f; wl_line6.renderer.material.color=line6Color;
Color line7Color=wl_line7.renderer.material.color; line7Color.a=1.0f; wl_line7.renderer.material.color=line7Color;
Color line8Color=wl_line8.renderer.material.color; line8Color.a=1.0f; wl_line8.renderer.material.color=line8Color;
Color line9Color=wl_line9.renderer.material.color; line9Color.a=1.0f; wl_line9.renderer.material.color=line9Color;
Color line10Color=wl_line10.renderer.material.color; line10Color.a=1.0f; wl_line10.renderer.material.color=line10Color;
Color line11Color=wl_line11.renderer.material.color; line11Color.a=1.0f; wl_line11.renderer.material.color=line11Color;
Color line12Color=wl_line12.renderer.material.color; line12Color.a=1.0f; wl_line12.renderer.material.color=line12Color;
Color line13Color=wl_line13.renderer.material.color; line13Color.a=1.0f; wl_line13.renderer.material.color=line13Color;
Color line14Color=wl_line14.renderer.material.color; line14Color.a=1.0f; wl_line14.renderer.material.color=line14Color;
// All fifteen wl_line objects are set to full alpha, whatever init.nrwlines is.
Color line15Color=wl_line15.renderer.material.color; line15Color.a=1.0f; wl_line15.renderer.material.color=line15Color;
		
// This is the only place where this method starts the scatter check. It happens only after a
// losing final line; a winning call leaves that to code reached from winpres or elsewhere.
StartCoroutine(scatter.checkscatter());
}
}
}else{
//pause
yield return new WaitForSeconds(0.1f);
// Help is active, so nothing is scored. After 0.1 seconds pause_line01rtl is started as a separate
// coroutine, and this call then falls through to the winpres test without adding to init.newwin.
StartCoroutine(pause_line01rtl());
}
// Runs after either branch. Every pay block adds at least 2, so in the scoring branch winpres is
// called exactly when one block fired.
if(init.newwin>0)winpres();
}
}
