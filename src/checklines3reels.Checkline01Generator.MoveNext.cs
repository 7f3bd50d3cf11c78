/*
 * Scores the first payline of a three-reel slot from the owner's symb1val, symb2val and symb3val,
 * where 0 acts as a wild and 1 to 8 are paying symbols. MoveNext is a hand-built generator state
 * machine. Its first call resets the shared static tally init.newwin, then looks for the at most
 * one pattern that fits the three values. For that pattern it lights the matched cells and line
 * segments, starts their animations, plays the symbol's sound and adds the pay. If nothing
 * matches, it hands over to checknextline, the scatter check or checkline01rtl, depending on
 * init.paysides and the line counters. When init.helpaktiv is nonzero it instead waits 0.1
 * seconds, starts pause_line01 on the next call, and then goes through finishcheck, which calls
 * winpres for a positive tally and parks the enumerator in state 1.
 */
using UnityEngine;
using System.Collections;
#pragma warning disable 219

public partial class checklines3reels : MonoBehaviour {
	internal sealed partial class Checkline01Generator : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal sealed partial class Checkline01Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			/// <summary>
			/// Runs once per resumption of the coroutine. State 1 means the check has already
			/// finished, and state 2 is the resume point after the 0.1 second wait. Any other value
			/// of _state runs the full evaluation that follows the switch. Every path that
			/// completes the work ends in finishcheck, which returns false and so ends the
			/// coroutine.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				// Reached only after finishcheck has stored state 1 through YieldDefault, so the
				// enumerator stays finished however often it is called again.
				case 1:
				return false;
				// Reached on the call after the Yield(2, ...) at the bottom of the method, which
				// happens only when init.helpaktiv was nonzero. No pattern was scored on that
				// path, so this method added nothing to newwin after resetting it.
				case 2:
				// pause_line01 runs as its own coroutine alongside this one; this enumerator does
				// not wait for it before finishing.
				owner.StartCoroutine_Auto(owner.pause_line01());
				return finishcheck();
				}
				// These three assignments run on every evaluation, including the helpaktiv path
				// that only waits and scores nothing.
				owner.sidepay = 1;
				// The tally is static and shared, so it is reset here to make the amount that
				// winpres later sees come from this line alone. For example, a 2,2,0 line adds 15
				// and then 20, leaving 35.
				init.newwin = 0;
				owner.initscript.lineside = 1;
				// Scoring happens only while helpaktiv is 0. Otherwise control falls through to
				// the 0.1 second wait at the bottom of the method.
				if (init.helpaktiv == 0) {
				// 1000 is a sentinel meaning "no match". Every matching block below sets linecheck
				// to 1, and the test after the last block reads it to decide whether to hand over
				// to the next line or the scatter check.
				owner.initscript.linecheck = 1000;
				// Each symbol k from 1 to 8 has four blocks: k,k; k,wild; wild,k; and wild,wild,k.
				// The reel 1 and reel 2 conditions never overlap, so at most one block fires per
				// evaluation, and wild,wild,wild matches none. The first three blocks pay the pair
				// amount, plus a third-reel bonus when reel 3 is k or wild. The fourth pays both
				// amounts at once. Symbol 1 pays 20 for the pair and 30 more for the third cell.
				if (owner.symb1val == 1 && owner.symb2val == 1) {
				owner.initscript.linecheck = 1;
				// The matched cells switch to the symbol's highlight material, and the wild
				// material is used wherever the value is 0.
				owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 20;
				// The reel 1 and reel 2 win animations are started as separate coroutines and run
				// in parallel with this check.
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				// l1p1 to l1p3 are the three segments of this line. A matched cell gets
				// linecolMat, and an unmatched third cell gets linegreyMat further down.
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				// The clip plays once at the fixed world position (250,0,220) at the configured
				// volume. The sound is chosen by the pair's symbol only, whatever the third cell
				// holds.
				AudioSource.PlayClipAtPoint(owner.initscript.symb1snd,new Vector3(250,0,220),owner.initscript.volume);
				// The third cell extends the win when it is wild or the same symbol; otherwise
				// only the pair pays and segment three is greyed. Example 1,1,0: 20 + 30 = 50, and
				// reel 3 shows the wild sprite. Example 1,1,6: 20, with a grey third segment.
				if (owner.symb3val == 0 || owner.symb3val == 1) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 30;
				// symb3val is either 0 or 1 inside this branch, so exactly one of these two
				// material assignments runs.
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 1) owner.symb3.renderer.material = owner.initscript.symb1spriteMaterial;
				// Reel 3 is animated only when it counts toward the win.
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// Symbol 1 on reel 1 and a wild on reel 2 pay the same as 1,1: 20, plus 30 for a
				// third 1 or wild. Example 1,0,0 pays 50 and shows the wild sprite on reels 2 and
				// 3.
				if (owner.symb1val == 1 && owner.symb2val == 0) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 20;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb1snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 1) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 1) owner.symb3.renderer.material = owner.initscript.symb1spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				// Here the bonus is added after the reel 3 animation starts, while the 1,1 block
				// adds it before; the order does not change the total.
				init.newwin += 30;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// A wild on reel 1 and symbol 1 on reel 2 give the same 20 + 30 split. Example
				// 0,1,1 pays 50, and 0,1,3 pays 20 with segment three grey.
				if (owner.symb1val == 0 && owner.symb2val == 1) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 20;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb1snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 1) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 1) owner.symb3.renderer.material = owner.initscript.symb1spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 30;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// With two leading wilds, reel 3 supplies the symbol, so all three cells light and
				// the full 50 is added in one step, the same as 1,1,1. If reels 1 and 2 are wild
				// and reel 3 is outside 1 to 8, no block fires.
				if (owner.symb1val == 0 && owner.symb2val == 0 && owner.symb3val == 1) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb3.renderer.material = owner.initscript.symb1spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 50;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				owner.l1p3.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb1snd,new Vector3(250,0,220),owner.initscript.volume);
				}
				// Symbol 2 pays 15 for the pair and 20 more for a third 2 or wild. Example 2,2,2
				// gives 35, and 2,2,6 gives 15.
				if (owner.symb1val == 2 && owner.symb2val == 2) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 15;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb2snd,new Vector3(250,0,220),owner.initscript.volume);
				// A third 2 or a wild adds the 20 bonus; any other value leaves segment three
				// grey.
				if (owner.symb3val == 0 || owner.symb3val == 2) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 20;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 2) owner.symb3.renderer.material = owner.initscript.symb2spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// Symbol 2 and then a wild use the same 15 + 20 split. Example 2,0,0 gives 35,
				// with wild sprites on reels 2 and 3.
				if (owner.symb1val == 2 && owner.symb2val == 0) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 15;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb2snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 2) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 2) owner.symb3.renderer.material = owner.initscript.symb2spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 20;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// A wild and then symbol 2 pay 15, plus 20 for a third 2 or wild. Example 0,2,4
				// gives 15 only, with reel 3 greyed.
				if (owner.symb1val == 0 && owner.symb2val == 2) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 15;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb2snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 2) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 2) owner.symb3.renderer.material = owner.initscript.symb2spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 20;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// 0,0,2 adds the combined 35 at once, the same as 2,2,2.
				if (owner.symb1val == 0 && owner.symb2val == 0 && owner.symb3val == 2) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb3.renderer.material = owner.initscript.symb2spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 35;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				owner.l1p3.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb2snd,new Vector3(250,0,220),owner.initscript.volume);
				}
				// Symbol 3 pays 10 for the pair and 15 more for the third cell. Example 3,3,0
				// gives 25, and 3,3,1 gives 10.
				if (owner.symb1val == 3 && owner.symb2val == 3) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 10;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb3snd,new Vector3(250,0,220),owner.initscript.volume);
				// A third 3 or a wild adds the 15 bonus; any other value greys segment three.
				if (owner.symb3val == 0 || owner.symb3val == 3) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 15;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 3) owner.symb3.renderer.material = owner.initscript.symb3spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// Symbol 3 and then a wild pay the same 10 + 15 as 3,3. Example 3,0,3 gives 25.
				if (owner.symb1val == 3 && owner.symb2val == 0) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 10;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb3snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 3) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 3) owner.symb3.renderer.material = owner.initscript.symb3spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 15;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// A wild and then symbol 3 pay 10, plus 15 for a third 3 or wild. Example 0,3,8
				// gives 10.
				if (owner.symb1val == 0 && owner.symb2val == 3) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 10;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb3snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 3) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 3) owner.symb3.renderer.material = owner.initscript.symb3spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 15;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// 0,0,3 adds the full 25 in one step.
				if (owner.symb1val == 0 && owner.symb2val == 0 && owner.symb3val == 3) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb3.renderer.material = owner.initscript.symb3spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 25;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				owner.l1p3.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb3snd,new Vector3(250,0,220),owner.initscript.volume);
				}
				// Symbol 4 pays 5 for the pair and 7 more for the third cell. Example 4,4,4 gives
				// 12, and 4,4,2 gives 5.
				if (owner.symb1val == 4 && owner.symb2val == 4) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 5;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb4snd,new Vector3(250,0,220),owner.initscript.volume);
				// A third 4 or a wild adds 7; any other value greys segment three.
				if (owner.symb3val == 0 || owner.symb3val == 4) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 7;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 4) owner.symb3.renderer.material = owner.initscript.symb4spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// Symbol 4 and then a wild pay the same 5 + 7 as 4,4. Example 4,0,0 gives 12.
				if (owner.symb1val == 4 && owner.symb2val == 0) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 5;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb4snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 4) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 4) owner.symb3.renderer.material = owner.initscript.symb4spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 7;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// A wild and then symbol 4 pay 5, plus 7 for a third 4 or wild. Example 0,4,1
				// gives 5.
				if (owner.symb1val == 0 && owner.symb2val == 4) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 5;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb4snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 4) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 4) owner.symb3.renderer.material = owner.initscript.symb4spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 7;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// 0,0,4 adds the combined 12 at once.
				if (owner.symb1val == 0 && owner.symb2val == 0 && owner.symb3val == 4) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb3.renderer.material = owner.initscript.symb4spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 12;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				owner.l1p3.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb4snd,new Vector3(250,0,220),owner.initscript.volume);
				}
				// Symbol 5 pays 4 for the pair and 5 more for the third cell. Example 5,5,0 gives
				// 9, and 5,5,7 gives 4.
				if (owner.symb1val == 5 && owner.symb2val == 5) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 4;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb5snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 5) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 5;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 5) owner.symb3.renderer.material = owner.initscript.symb5spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// Symbol 5 and then a wild pay the same 4 + 5 as 5,5. Example 5,0,5 gives 9.
				if (owner.symb1val == 5 && owner.symb2val == 0) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 4;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb5snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 5) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 5;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 5) owner.symb3.renderer.material = owner.initscript.symb5spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// A wild and then symbol 5 pay 4, plus 5 for a third 5 or wild. Example 0,5,2
				// gives 4.
				if (owner.symb1val == 0 && owner.symb2val == 5) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 4;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb5snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 5) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 5) owner.symb3.renderer.material = owner.initscript.symb5spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 5;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// 0,0,5 adds the combined 9 in one step.
				if (owner.symb1val == 0 && owner.symb2val == 0 && owner.symb3val == 5) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb3.renderer.material = owner.initscript.symb5spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 9;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				owner.l1p3.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb5snd,new Vector3(250,0,220),owner.initscript.volume);
				}
				// Symbol 6 pays 3 for the pair and 4 more for the third cell. Example 6,6,6 gives
				// 7, and 6,6,1 gives 3.
				if (owner.symb1val == 6 && owner.symb2val == 6) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 3;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb6snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 6) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 4;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 6) owner.symb3.renderer.material = owner.initscript.symb6spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// Symbol 6 and then a wild pay the same 3 + 4 as 6,6. Example 6,0,0 gives 7.
				if (owner.symb1val == 6 && owner.symb2val == 0) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 3;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb6snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 6) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 6) owner.symb3.renderer.material = owner.initscript.symb6spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 4;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// A wild and then symbol 6 pay 3, plus 4 for a third 6 or wild. Example 0,6,5
				// gives 3.
				if (owner.symb1val == 0 && owner.symb2val == 6) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 3;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb6snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 6) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 4;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 6) owner.symb3.renderer.material = owner.initscript.symb6spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// 0,0,6 adds the combined 7 at once.
				if (owner.symb1val == 0 && owner.symb2val == 0 && owner.symb3val == 6) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb3.renderer.material = owner.initscript.symb6spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 7;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				owner.l1p3.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb6snd,new Vector3(250,0,220),owner.initscript.volume);
				}
				// Symbol 7 pays 2 for the pair and 3 more for the third cell. Example 7,7,0 gives
				// 5, and 7,7,8 gives 2.
				if (owner.symb1val == 7 && owner.symb2val == 7) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 2;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb7snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 7) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 3;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 7) owner.symb3.renderer.material = owner.initscript.symb7spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// Symbol 7 and then a wild pay the same 2 + 3 as 7,7. Example 7,0,7 gives 5.
				if (owner.symb1val == 7 && owner.symb2val == 0) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 2;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb7snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 7) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 7) owner.symb3.renderer.material = owner.initscript.symb7spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 3;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// A wild and then symbol 7 pay 2, plus 3 for a third 7 or wild. Example 0,7,4
				// gives 2.
				if (owner.symb1val == 0 && owner.symb2val == 7) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 2;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb7snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 7) {
				owner.l1p3.renderer.material = owner.linecolMat;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 7) owner.symb3.renderer.material = owner.initscript.symb7spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				init.newwin += 3;
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// 0,0,7 adds the combined 5 in one step.
				if (owner.symb1val == 0 && owner.symb2val == 0 && owner.symb3val == 7) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb3.renderer.material = owner.initscript.symb7spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 5;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				owner.l1p3.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb7snd,new Vector3(250,0,220),owner.initscript.volume);
				}
				// Symbol 8 pays 2 for the pair and 2 more for the third cell. Example 8,8,8 gives
				// 4, and 8,8,3 gives 2.
				if (owner.symb1val == 8 && owner.symb2val == 8) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 2;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb8snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 8) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 2;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 8) owner.symb3.renderer.material = owner.initscript.symb8spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// Symbol 8 and then a wild pay the same 2 + 2 as 8,8. Example 8,0,0 gives 4.
				if (owner.symb1val == 8 && owner.symb2val == 0) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 2;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb8snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 8) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 2;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 8) owner.symb3.renderer.material = owner.initscript.symb8spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// A wild and then symbol 8 pay 2, plus 2 for a third 8 or wild. Example 0,8,6
				// gives 2.
				if (owner.symb1val == 0 && owner.symb2val == 8) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 2;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb8snd,new Vector3(250,0,220),owner.initscript.volume);
				if (owner.symb3val == 0 || owner.symb3val == 8) {
				owner.l1p3.renderer.material = owner.linecolMat;
				init.newwin += 2;
				if (owner.symb3val == 0) owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
				if (owner.symb3val == 8) owner.symb3.renderer.material = owner.initscript.symb8spriteMaterial;
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				} else owner.l1p3.renderer.material = owner.linegreyMat;
				}
				// 0,0,8 adds the combined 4 at once. This is the last pattern; the sentinel test
				// follows.
				if (owner.symb1val == 0 && owner.symb2val == 0 && owner.symb3val == 8) {
				owner.initscript.linecheck = 1;
				owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
				owner.symb3.renderer.material = owner.initscript.symb8spriteMaterial;
				owner.initscript.wline1 = 1;
				init.newwin += 4;
				owner.StartCoroutine_Auto(owner.Aniw1p2());
				owner.StartCoroutine_Auto(owner.Aniw2p2());
				owner.StartCoroutine_Auto(owner.Aniw3p2());
				owner.l1p1.renderer.material = owner.linecolMat;
				owner.l1p2.renderer.material = owner.linecolMat;
				owner.l1p3.renderer.material = owner.linecolMat;
				AudioSource.PlayClipAtPoint(owner.initscript.symb8snd,new Vector3(250,0,220),owner.initscript.volume);
				}
				// linecheck is still 1000 only if no block matched. A matched line skips this
				// whole hand-over and goes straight to finishcheck with a positive tally.
				if (owner.initscript.linecheck == 1000) {
				// With paysides 1 the line ends here. Any other value starts checkline01rtl
				// instead, and this method adds no further pay.
				if (init.paysides == 1) {
				// Moves on while lines remain. Example: with nrwlines 5 and currentline 3,
				// checknextline is called. With currentline 5 or higher, the else branch closes
				// the whole line sweep.
				if (init.nrwlines > owner.currentline) owner.checknextline();
				else {
				// Last line and no win: the three line segments and the three transreel overlays
				// all switch to linetransMat.
				owner.l1p3.renderer.material = owner.linetransMat;
				owner.l1p2.renderer.material = owner.linetransMat;
				owner.l1p1.renderer.material = owner.linetransMat;
				owner.transreel1.renderer.material = owner.linetransMat;
				owner.transreel2.renderer.material = owner.linetransMat;
				owner.transreel3.renderer.material = owner.linetransMat;
				// Color is a struct, so the copy read from the material must have its alpha
				// changed and then be assigned back; changing the copy alone would not reach the
				// renderer. The same read, set and write-back steps follow for wl_line2 to
				// wl_line15, each ending at full opacity 1.
				var alpha1 = 1f;
				var color1 = owner.wl_line1.renderer.material.color;
				color1.a = alpha1;
				owner.wl_line1.renderer.material.color = color1;
				var alpha2 = 1f;
				var color2 = owner.wl_line2.renderer.material.color;
				color2.a = alpha2;
				owner.wl_line2.renderer.material.color = color2;
				var alpha3 = 1f;
				var color3 = owner.wl_line3.renderer.material.color;
				color3.a = alpha3;
				owner.wl_line3.renderer.material.color = color3;
				var alpha4 = 1f;
				var color4 = owner.wl_line4.renderer.material.color;
				color4.a = alpha4;
				owner.wl_line4.renderer.material.color = color4;
				var alpha5 = 1f;
				var color5 = owner.wl_line5.renderer.material.color;
				color5.a = alpha5;
				owner.wl_line5.renderer.material.color = color5;
				var alpha6 = 1f;
				var color6 = owner.wl_line6.renderer.material.color;
				color6.a = alpha6;
				owner.wl_line6.renderer.material.color = color6;
				var alpha7 = 1f;
				var color7 = owner.wl_line7.renderer.material.color;
				color7.a = alpha7;
				owner.wl_line7.renderer.material.color = color7;
				var alpha8 = 1f;
				var color8 = owner.wl_line8.renderer.material.color;
				color8.a = alpha8;
				owner.wl_line8.renderer.material.color = color8;
				var alpha9 = 1f;
				var color9 = owner.wl_line9.renderer.material.color;
				color9.a = alpha9;
				owner.wl_line9.renderer.material.color = color9;
				var alpha10 = 1f;
				var color10 = owner.wl_line10.renderer.material.color;
				color10.a = alpha10;
				owner.wl_line10.renderer.material.color = color10;
				var alpha11 = 1f;
				var color11 = owner.wl_line11.renderer.material.color;
				color11.a = alpha11;
				owner.wl_line11.renderer.material.color = color11;
				var alpha12 = 1f;
				var color12 = owner.wl_line12.renderer.material.color;
				color12.a = alpha12;
				owner.wl_line12.renderer.material.color = color12;
				var alpha13 = 1f;
				var color13 = owner.wl_line13.renderer.material.color;
				color13.a = alpha13;
				owner.wl_line13.renderer.material.color = color13;
				var alpha14 = 1f;
				var color14 = owner.wl_line14.renderer.material.color;
				color14.a = alpha14;
				owner.wl_line14.renderer.material.color = color14;
				var alpha15 = 1f;
				var color15 = owner.wl_line15.renderer.material.color;
				color15.a = alpha15;
				owner.wl_line15.renderer.material.color = color15;
				// Once all fifteen alphas are set, the scatter check starts as its own coroutine.
				// This enumerator does not wait for it.
				owner.StartCoroutine_Auto(owner.scatter.checkscatter());
				}
				} else owner.StartCoroutine_Auto(owner.checkline01rtl());
				}
				// Every scoring run ends here, whether it matched, moved on to another line or
				// started the scatter check. A run with helpaktiv 0 therefore never reaches the
				// wait below.
				return finishcheck();
				}
				// Only the helpaktiv path gets here. The yield hands Unity a 0.1 second
				// WaitForSeconds and records state 2, so the next MoveNext enters case 2.
				return Yield(2, new WaitForSeconds(.1f));
			}

			/// <summary>
			/// Common ending for both paths. After the optional winpres call, YieldDefault(1)
			/// records state 1 so that case 1 returns false on any later call, and returning false
			/// ends the current iteration.
			/// </summary>
			private bool finishcheck() {
				// Example: after 4,4,0 newwin is 12, so winpres runs. After a line with no match,
				// newwin is still 0 from the reset and winpres is skipped.
				if (init.newwin > 0) owner.winpres();
				YieldDefault(1);
				return false;
			}
		}
	}
}
