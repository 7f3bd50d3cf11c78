/*
 * Scores one payline of five symbol codes as a Unity coroutine, reading from symb5val leftward to
 * symb1val, with code 0 acting as a wild that joins a run of any code from 1 to 11. On its first
 * call MoveNext clears the shared init.newwin total, tests a fixed list of patterns, and for the
 * one that matches recolours the symbols and line segments, starts the matching Aniw*p2
 * coroutines, plays a sound and adds the award to init.newwin. States 2 and 3 are resume points
 * after a one-frame yield, taken when nothing matched and more lines remain, or after a 0.1 second
 * wait, taken when init.helpaktiv is set. Every path ends in EndLineCheck, which calls winpres
 * when the award is positive and finishes the enumerator. SetOpaque restores full alpha on the
 * wl_line renderers, and only the last-line, no-win path calls it.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

public partial class checklines5reels_zod : MonoBehaviour {
	internal sealed partial class Checkline01rtlGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class Checkline01rtlEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Runs the whole check for this line. Unity calls it once when the coroutine starts
			/// and again after each value it yields, and the boolean tells Unity whether to keep
			/// the coroutine alive. Only the Yield and YieldDefault returns in the default branch
			/// can return true; those calls also store the state that the next call resumes in.
			/// Every other return is false and ends the coroutine. Without a yield, the whole
			/// pattern evaluation runs within a single call.
			/// </summary>
			public override bool MoveNext()
			{
				// _state picks the resume point. 1 is the finished state that EndLineCheck
				// records. 2 follows the one-frame yield taken when nothing matched and
				// init.nrwlines was still above owner.currentline. 3 follows the 0.1 second wait
				// taken while init.helpaktiv is non-zero. Any other value, such as that of a fresh
				// enumerator, runs the full evaluation in the default branch.
				switch (_state)
				{
					// Reached by any call made after EndLineCheck has run. The enumerator stays
					// finished and does not re-run the evaluation with its sounds, animations and
					// changes to init.newwin.
					case 1:
					{
						return false;
					}
					case 2:
					{
						// Reached one frame after a line with no win, when init.nrwlines was still
						// greater than owner.currentline. It hands over to the next line's check,
						// then leaves through EndLineCheck.
						owner.checknextline();
						return EndLineCheck();
					}
					// Reached 0.1 seconds after the pattern tests were skipped because
					// init.helpaktiv was non-zero. No symbol was tested, and init.newwin was set
					// to 0 before the wait, so EndLineCheck calls winpres only if other code
					// raised newwin during the wait.
					case 3:
					{
						// Starts the owner's pause_line01rtl coroutine and does not wait for it.
						// This enumerator finishes straight after starting it.
						owner.StartCoroutine_Auto(owner.pause_line01rtl());
						return EndLineCheck();
					}
					// Entry path for the first call. It either yields (state 2 or state 3) or
					// finishes through EndLineCheck, so the pattern evaluation runs at most once
					// per enumerator.
					default:
					{
						// The three assignments here happen before the init.helpaktiv test, so
						// they take effect on the paused path as well, where no symbol is tested.
						owner.sidepay = 2;
						// init.newwin is a static total that other code also reads. Zeroing it
						// before the tests makes its final value exactly the award of the single
						// pattern that matched, or 0 if none did. EndLineCheck's positive test
						// relies on that.
						init.newwin = 0;
						owner.initscript.lineside = 2;
						// The symbols are tested only while init.helpaktiv is 0. Any other value
						// skips every pattern and goes to the else branch near the end, which
						// waits 0.1 seconds and then hands over to pause_line01rtl.
						if (init.helpaktiv == 0)
						{
							// 1000 is the no-win marker. Each matching pattern overwrites it with
							// 1, for runs settled by symb5val, symb4val and symb3val, or with 101,
							// for runs whose first three positions are all wild. The test after
							// the last pattern reads it to see whether anything matched. Codes
							// outside 0 to 11 match nothing. So does a line of five 0 codes, since
							// every pattern needs some non-zero code.
							owner.initscript.linecheck = 1000;
							// First of nine patterns for code 1; codes 2 to 11 repeat the same
							// nine. A run of three needs each of symb5val, symb4val and symb3val
							// to be 0 or the code, with at least one equal to the code; the seven
							// such mixes are tested one by one. No two patterns in the method
							// match the same values, so at most one block runs. Examples list
							// symb5val down to symb1val. This block is 1,1,1,x,x.
							if (owner.symb5val == 1 && owner.symb4val == 1 && owner.symb3val == 1)
							{
								// 1 records a win settled by the first three positions. The later
								// blocks whose first three positions are all wild record 101
								// instead.
								owner.initscript.linecheck = 1;
								// Each matched position is drawn with the material of what it
								// actually shows: the code's sprite for a real code,
								// symbwildspriteMaterial for a 0. Assigning renderer.material
								// gives that renderer its own material instance in Unity.
								owner.symb5.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb1spriteMaterial;
								// wline1 is set to 1 by every matching pattern and by no other
								// path in this method.
								owner.initscript.wline1 = 1;
								// A run of three pays 10. Traced totals: 1,1,1,3,1 pays 10 and
								// stops at the 3; 1,1,1,1,2 pays 10 + 15 = 25; 1,1,1,0,1 pays 10 +
								// 15 + 50 = 75.
								init.newwin = init.newwin + 10;
								// One Aniw*p2 coroutine is started per position in the run, so a
								// three-long win starts these three and a five-long win starts all
								// five.
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								// linecolMat marks the segments that belong to the run. Segments
								// past the end of the run get linegreyMat in the branches below,
								// so after a match all five segments hold one of the two
								// materials.
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								// The clip follows the matched code, not the run length, and plays
								// once per match at a fixed world point at the current
								// initscript.volume.
								AudioSource.PlayClipAtPoint(owner.initscript.symb1snd, new Vector3(250,0,220), owner.initscript.volume);
								// The run reaches symb2val only if that value is 0 or the same
								// code. A break here ends the run, and symb1val is never looked at
								// even if it would match. Example: 1,1,1,5,1 pays 10, with l1p2
								// and l1p1 both grey.
								if (owner.symb2val == 0 || owner.symb2val == 1)
								{
									// Starts the symb2 animation only once the fourth position has
									// joined the run, so a run of three leaves that position
									// still.
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									// Joining at the fourth position adds 15, so a four-long run
									// from here totals 25.
									init.newwin = init.newwin + 15;
									// Exactly one of these two lines applies, because the
									// enclosing test lets only 0 or 1 through. A 0 keeps the wild
									// sprite rather than taking the code's sprite.
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 1) owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
									// The fifth position is tested only after the fourth has
									// joined, so awards step 10, then +15, then +50. Every
									// five-long run in this method totals 75, whichever block
									// scores it.
									if (owner.symb1val == 0 || owner.symb1val == 1)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										// The largest single step: reaching symb1val adds 50, two
										// thirds of the 75 a full line pays.
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 1) owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									// Both trailing segments go grey when the run stops at three.
									// l1p1 is set here as well, even though symb1val is never
									// tested on this path.
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 1 with a wild at symb3val. Example 1,1,0,1,6: 10 for the first
							// three, +15 as symb2val is 1, then symb1val 6 stops the run, total
							// 25. symb3 is drawn in the wild sprite and l1p1 turns grey.
							if (owner.symb5val == 1 && owner.symb4val == 1 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb1snd, new Vector3(250,0,220), owner.initscript.volume);
								// The wild at symb3val does not loosen the rule for the next
								// position: symb2val must still be 0 or 1 to join.
								if (owner.symb2val == 0 || owner.symb2val == 1)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 1) owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 1)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 1) owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle of the first three. Example 1,0,1,0,0: the three
							// pay 10, symb2val 0 adds 15 and symb1val 0 adds 50, total 75. symb4,
							// symb2 and symb1 all take the wild sprite.
							if (owner.symb5val == 1 && owner.symb4val == 0 && owner.symb3val == 1)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb1snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule as the blocks above: 0 or 1 joins. A
								// symb2val of 2, for instance, greys both trailing segments and
								// keeps the award at 10.
								if (owner.symb2val == 0 || owner.symb2val == 1)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 1) owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
									// As in every block, symb1val is considered only because
									// symb2val has already joined, so a gap at the fourth position
									// can never be bridged.
									if (owner.symb1val == 0 || owner.symb1val == 1)
									{
										owner.l1p1.renderer.material = owner.linecolMat;
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 1) owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// One real code followed by two wilds is still a code 1 run. Example
							// 1,0,0,2,1: only 10, because symb2val 2 breaks the run before the
							// code 1 at symb1val is reached. l1p2 and l1p1 go grey.
							if (owner.symb5val == 1 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb1snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 1 continues the run; with two wilds already in the
								// first three, an all-wild tail such as 1,0,0,0,0 still scores 75.
								if (owner.symb2val == 0 || owner.symb2val == 1)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 1) owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 1)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 1) owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,1,1,1,1: all five join, 10 + 15 + 50 = 75.
							// symb5 is drawn in the wild sprite and the other four in the code 1
							// sprite.
							if (owner.symb5val == 0 && owner.symb4val == 1 && owner.symb3val == 1)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb1snd, new Vector3(250,0,220), owner.initscript.volume);
								// The leading wild does not change what may follow: symb2val still
								// has to be 0 or 1 for the fourth position to join.
								if (owner.symb2val == 0 || owner.symb2val == 1)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 1) owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 1)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 1) owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Only symb4val carries the code among the first three. Example
							// 0,1,0,1,3: 10 + 15 = 25, with symb5 and symb3 in the wild sprite and
							// l1p1 grey.
							if (owner.symb5val == 0 && owner.symb4val == 1 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb1snd, new Vector3(250,0,220), owner.initscript.volume);
								if (owner.symb2val == 0 || owner.symb2val == 1)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 1) owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 1)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 1) owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Two leading wilds, then the code at symb3val. Example 0,0,1,0,9:
							// symb2val 0 joins as a wild for a total of 25, and symb1val 9 leaves
							// l1p1 grey.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 1)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb1snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 1 joins. The all-zero case of the first three
								// never reaches this test, because it has its own blocks below.
								if (owner.symb2val == 0 || owner.symb2val == 1)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 1) owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 1)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 1) owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// With the first three all 0, no three-position pattern can match, so
							// the run takes its code from symb2val. This four-long case pays 25 at
							// once, the same total as 10 + 15 elsewhere, and marks linecheck 101.
							// Example 0,0,0,1,1 pays 25 + 50 = 75; 0,0,0,1,4 pays 25 with l1p1
							// grey.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 1)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb1spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								// Four animations start here because the first four positions are
								// already known to form the run.
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb1snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val may extend the run as 0 or 1, drawn in the wild or code
								// 1 sprite respectively. Anything else greys only l1p1, since l1p2
								// is already coloured.
								if (owner.symb1val == 0 || owner.symb1val == 1)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 1) owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and then code 1 at symb1val: the only way the last
							// position alone can settle the code. It pays the full 75 in one step
							// and marks linecheck 101. If symb1val were also 0, every position
							// would be wild and no block anywhere would match.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 1)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								// Set after the segments here, but nothing reads linecheck until
								// every pattern has been tested, so the order of steps inside the
								// block has no effect.
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb1spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb1snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 2 repeats the nine code 1 patterns with symb2spriteMaterial and
							// symb2snd. Example 2,2,2,2,2: the award builds 10, 25, 75, and all
							// five Aniw*p2 coroutines start.
							if (owner.symb5val == 2 && owner.symb4val == 2 && owner.symb3val == 2)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb2snd, new Vector3(250,0,220), owner.initscript.volume);
								// A code 1 at symb2val does not join a code 2 run; only 0 or 2
								// pass. Example 2,2,2,1,2 pays 10 and greys l1p2 and l1p1.
								if (owner.symb2val == 0 || owner.symb2val == 2)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 2) owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
									// The same two-value rule applies at the fifth position, so
									// 2,2,2,2,1 pays 25.
									if (owner.symb1val == 0 || owner.symb1val == 2)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 2) owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 2 with a wild at symb3val. Example 2,2,0,0,0: the trailing
							// wilds join a code 2 run just as they would any other, for 10 + 15 +
							// 50 = 75.
							if (owner.symb5val == 2 && owner.symb4val == 2 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb2snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 2 continues the run; a 0 here is drawn in the wild
								// sprite, like the one at symb3.
								if (owner.symb2val == 0 || owner.symb2val == 2)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 2) owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 2)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 2) owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 2,0,2,2,8: 10 + 15 = 25, and the 8 at
							// symb1val leaves l1p1 grey while l1p2 takes linecolMat.
							if (owner.symb5val == 2 && owner.symb4val == 0 && owner.symb3val == 2)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb2snd, new Vector3(250,0,220), owner.initscript.volume);
								// This extension is independent of where the wild sat in the first
								// three; only symb2val's own value matters.
								if (owner.symb2val == 0 || owner.symb2val == 2)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 2) owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 2)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 2) owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// One code 2 and two wilds. Example 2,0,0,0,2: 75, even though only
							// two of the five positions show code 2.
							if (owner.symb5val == 2 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb2snd, new Vector3(250,0,220), owner.initscript.volume);
								// If symb2val were, say, 5 here, the award would stay at 10. The
								// same greying happens whatever the non-matching code is.
								if (owner.symb2val == 0 || owner.symb2val == 2)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 2) owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 2)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 2) owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild with code 2. Example 0,2,2,7,2: 10 only, because
							// symb2val 7 ends the run and the code 2 at symb1val is never reached.
							if (owner.symb5val == 0 && owner.symb4val == 2 && owner.symb3val == 2)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb2snd, new Vector3(250,0,220), owner.initscript.volume);
								// A symb2val of 0 or 2 joins; the leading wild at symb5 has no
								// effect on this test.
								if (owner.symb2val == 0 || owner.symb2val == 2)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 2) owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 2)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 2) owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 2 only at symb4val. Example 0,2,0,2,0: 75, with wild sprites at
							// symb5, symb3 and symb1 and the code 2 sprite at symb4 and symb2.
							if (owner.symb5val == 0 && owner.symb4val == 2 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb2snd, new Vector3(250,0,220), owner.initscript.volume);
								// Extension follows the same rule; with three wilds in a 75-paying
								// line, only two positions show code 2.
								if (owner.symb2val == 0 || owner.symb2val == 2)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 2) owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 2)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 2) owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 2 at symb3val after two wilds. Example 0,0,2,1,1: 10. The code
							// 1 symbols after the break cannot start a second run, because every
							// scored run includes symb5val.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 2)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb2snd, new Vector3(250,0,220), owner.initscript.volume);
								// As in the other blocks, symb2val 0 or 2 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 2)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 2) owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 2)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 2) owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 2 at symb2val. Example 0,0,0,2,0: 25, then
							// symb1val 0 adds 50 for 75, with symb1 drawn in the wild sprite.
							// linecheck becomes 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 2)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb2spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb2snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val must be 0 or 2 to add the final 50; otherwise only l1p1
								// turns grey.
								if (owner.symb1val == 0 || owner.symb1val == 2)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 2) owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and a 2: 75 in one step, linecheck 101. Compare
							// 0,0,0,2,2, which the block above scores to the same 75 by 25 + 50.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 2)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb2spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb2snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 3 patterns use symb3spriteMaterial and symb3snd. Example
							// 3,3,3,0,5: 10 for the three, +15 for the wild at symb2val, and the 5
							// stops the run, total 25.
							if (owner.symb5val == 3 && owner.symb4val == 3 && owner.symb3val == 3)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb3snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 3 continues the run; anything else greys l1p2 and
								// l1p1 together and keeps the award at 10.
								if (owner.symb2val == 0 || owner.symb2val == 3)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 3) owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
									// The fifth-position test mirrors the fourth: 0 or 3 adds 50,
									// anything else greys l1p1 alone.
									if (owner.symb1val == 0 || owner.symb1val == 3)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 3) owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 3 with a wild at symb3val. Example 3,3,0,3,3: 10 + 15 + 50 =
							// 75, with symb3 in the wild sprite and the other four in the code 3
							// sprite.
							if (owner.symb5val == 3 && owner.symb4val == 3 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb3snd, new Vector3(250,0,220), owner.initscript.volume);
								// The wild at symb3 does not carry over as a code; symb2val must
								// still be 0 or 3.
								if (owner.symb2val == 0 || owner.symb2val == 3)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 3) owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 3)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 3) owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 3,0,3,4,0: 10 only, because symb2val 4
							// stops the run and the wild at symb1val is left grey and untested.
							if (owner.symb5val == 3 && owner.symb4val == 0 && owner.symb3val == 3)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb3snd, new Vector3(250,0,220), owner.initscript.volume);
								// A symb2val of 0 or 3 joins the run and is drawn in the matching
								// sprite in the two lines below.
								if (owner.symb2val == 0 || owner.symb2val == 3)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 3) owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 3)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 3) owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 3 followed by two wilds. Example 3,0,0,3,1: 10 + 15 = 25, l1p1
							// grey.
							if (owner.symb5val == 3 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb3snd, new Vector3(250,0,220), owner.initscript.volume);
								// Four positions of a code 3 run can therefore hold only one code
								// 3, as in 3,0,0,0,x.
								if (owner.symb2val == 0 || owner.symb2val == 3)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 3) owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 3)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 3) owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,3,3,0,3: 75, with wild sprites at symb5 and
							// symb2.
							if (owner.symb5val == 0 && owner.symb4val == 3 && owner.symb3val == 3)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb3snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 3 joins; the leading wild plays no part in this
								// test.
								if (owner.symb2val == 0 || owner.symb2val == 3)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 3) owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 3)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 3) owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 3 only at symb4val. Example 0,3,0,0,2: 10 + 15 = 25.
							if (owner.symb5val == 0 && owner.symb4val == 3 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb3snd, new Vector3(250,0,220), owner.initscript.volume);
								// With two wilds among the first three, any further wilds keep
								// extending the run; a non-matching code stops it.
								if (owner.symb2val == 0 || owner.symb2val == 3)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 3) owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 3)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 3) owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 3 at symb3val after two wilds. Example 0,0,3,3,0: 75, symb5,
							// symb4 and symb1 in the wild sprite.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 3)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb3snd, new Vector3(250,0,220), owner.initscript.volume);
								// The fourth position joins as 0 or 3. Example 0,0,3,7,3 pays 10,
								// because the run ends at the 7.
								if (owner.symb2val == 0 || owner.symb2val == 3)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 3) owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 3)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 3) owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 3 at symb2val. Example 0,0,0,3,6: 25, with
							// l1p1 grey; linecheck becomes 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 3)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb3spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb3snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val 0 or 3 adds the final 50.
								if (owner.symb1val == 0 || owner.symb1val == 3)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 3) owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and a 3 at symb1val: 75 at once, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 3)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb3spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb3snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 4 patterns use symb4spriteMaterial and symb4snd. Example
							// 4,4,4,4,0: 10 + 15 + 50 = 75, symb1 in the wild sprite.
							if (owner.symb5val == 4 && owner.symb4val == 4 && owner.symb3val == 4)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb4snd, new Vector3(250,0,220), owner.initscript.volume);
								// Only 0 or 4 joins at symb2val. Example 4,4,4,3,4: 10, and the
								// code 4 at symb1val is never reached.
								if (owner.symb2val == 0 || owner.symb2val == 4)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 4) owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 4)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 4) owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 4 with a wild at symb3val. Example 4,4,0,1,4: 10, since
							// symb2val 1 breaks the run.
							if (owner.symb5val == 4 && owner.symb4val == 4 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb4snd, new Vector3(250,0,220), owner.initscript.volume);
								// A break here greys both remaining segments in one step; there is
								// no separate test of symb1val on this path.
								if (owner.symb2val == 0 || owner.symb2val == 4)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 4) owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 4)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 4) owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 4,0,4,0,7: 10 + 15 = 25, l1p1 grey.
							if (owner.symb5val == 4 && owner.symb4val == 0 && owner.symb3val == 4)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb4snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 4 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 4)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 4) owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 4)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 4) owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 4 and two wilds. Example 4,0,0,4,4: 75, with only symb4 and
							// symb3 in the wild sprite.
							if (owner.symb5val == 4 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb4snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule as every other block.
								if (owner.symb2val == 0 || owner.symb2val == 4)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 4) owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 4)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 4) owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,4,4,4,9: 10 + 15 = 25, l1p1 grey.
							if (owner.symb5val == 0 && owner.symb4val == 4 && owner.symb3val == 4)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb4snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 4 joins the run.
								if (owner.symb2val == 0 || owner.symb2val == 4)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 4) owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 4)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 4) owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 4 only at symb4val. Example 0,4,0,5,0: 10, and the wild at
							// symb1val stays grey because the 5 ended the run first.
							if (owner.symb5val == 0 && owner.symb4val == 4 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb4snd, new Vector3(250,0,220), owner.initscript.volume);
								// The order of tests means a wild after a break never counts.
								if (owner.symb2val == 0 || owner.symb2val == 4)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 4) owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 4)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 4) owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 4 at symb3val after two wilds. Example 0,0,4,0,4: 75.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 4)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb4snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 4 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 4)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 4) owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 4)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 4) owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 4 at symb2val. Example 0,0,0,4,3: 25 with
							// l1p1 grey; linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 4)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb4spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb4snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val 0 or 4 adds the final 50 for a full 75.
								if (owner.symb1val == 0 || owner.symb1val == 4)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 4) owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and a 4: 75 in one step, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 4)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb4spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb4snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 5 patterns use symb5spriteMaterial and symb5snd. Example
							// 5,5,5,5,5: 75, every position in the code 5 sprite.
							if (owner.symb5val == 5 && owner.symb4val == 5 && owner.symb3val == 5)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb5snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 5 continues the run; a break greys l1p2 and l1p1
								// together.
								if (owner.symb2val == 0 || owner.symb2val == 5)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 5) owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 5)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 5) owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 5 with a wild at symb3val. Example 5,5,0,0,2: 10 + 15 = 25,
							// symb3 and symb2 in the wild sprite.
							if (owner.symb5val == 5 && owner.symb4val == 5 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb5snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule as the other blocks.
								if (owner.symb2val == 0 || owner.symb2val == 5)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 5) owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 5)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 5) owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 5,0,5,6,5: 10, because symb2val 6 breaks
							// the run before the final 5.
							if (owner.symb5val == 5 && owner.symb4val == 0 && owner.symb3val == 5)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb5snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 5 joins.
								if (owner.symb2val == 0 || owner.symb2val == 5)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 5) owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 5)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 5) owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 5 followed by four wilds. Example 5,0,0,0,0: 75, with a single
							// code 5 symbol at symb5.
							if (owner.symb5val == 5 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb5snd, new Vector3(250,0,220), owner.initscript.volume);
								// Trailing wilds keep joining as long as none of them is
								// interrupted by another code.
								if (owner.symb2val == 0 || owner.symb2val == 5)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 5) owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 5)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 5) owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,5,5,5,0: 75.
							if (owner.symb5val == 0 && owner.symb4val == 5 && owner.symb3val == 5)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb5snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 5 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 5)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 5) owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 5)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 5) owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 5 only at symb4val. Example 0,5,0,5,11: 10 + 15 = 25, l1p1
							// grey.
							if (owner.symb5val == 0 && owner.symb4val == 5 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb5snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 5)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 5) owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 5)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 5) owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 5 at symb3val after two wilds. Example 0,0,5,8,0: 10.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 5)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb5snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 5 joins.
								if (owner.symb2val == 0 || owner.symb2val == 5)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 5) owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 5)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 5) owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 5 at symb2val. Example 0,0,0,5,5: 25 + 50 =
							// 75, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 5)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb5spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb5snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val 0 or 5 adds the final 50.
								if (owner.symb1val == 0 || owner.symb1val == 5)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 5) owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and a 5: 75 in one step, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 5)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb5spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb5snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 6 patterns use symb6spriteMaterial and symb6snd. Example
							// 6,6,6,1,6: 10 only, since symb2val 1 stops the run.
							if (owner.symb5val == 6 && owner.symb4val == 6 && owner.symb3val == 6)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb6snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 6 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 6)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 6) owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 6)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 6) owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 6 with a wild at symb3val. Example 6,6,0,6,0: 75.
							if (owner.symb5val == 6 && owner.symb4val == 6 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb6snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 6)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 6) owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 6)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 6) owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 6,0,6,0,3: 10 + 15 = 25, l1p1 grey.
							if (owner.symb5val == 6 && owner.symb4val == 0 && owner.symb3val == 6)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb6snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 6 joins.
								if (owner.symb2val == 0 || owner.symb2val == 6)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 6) owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 6)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 6) owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 6 and two wilds. Example 6,0,0,2,2: 10, both trailing segments
							// grey.
							if (owner.symb5val == 6 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb6snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 6)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 6) owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 6)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 6) owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,6,6,0,6: 75.
							if (owner.symb5val == 0 && owner.symb4val == 6 && owner.symb3val == 6)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb6snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 6 joins.
								if (owner.symb2val == 0 || owner.symb2val == 6)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 6) owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 6)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 6) owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 6 only at symb4val. Example 0,6,0,6,1: 25.
							if (owner.symb5val == 0 && owner.symb4val == 6 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb6snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 6)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 6) owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 6)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 6) owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 6 at symb3val after two wilds. Example 0,0,6,6,6: 75.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 6)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb6snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 6 joins.
								if (owner.symb2val == 0 || owner.symb2val == 6)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 6) owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 6)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 6) owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 6 at symb2val. Example 0,0,0,6,0: 25 + 50 =
							// 75, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 6)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb6spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb6snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val 0 or 6 adds the final 50.
								if (owner.symb1val == 0 || owner.symb1val == 6)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 6) owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and a 6: 75 in one step, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 6)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb6spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb6snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 7 patterns use symb7spriteMaterial and symb7snd. Example
							// 7,7,7,7,1: 10 + 15 = 25, l1p1 grey.
							if (owner.symb5val == 7 && owner.symb4val == 7 && owner.symb3val == 7)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb7snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 7 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 7)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 7) owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 7)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 7) owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 7 with a wild at symb3val. Example 7,7,0,3,7: 10.
							if (owner.symb5val == 7 && owner.symb4val == 7 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb7snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 7)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 7) owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 7)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 7) owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 7,0,7,7,7: 75.
							if (owner.symb5val == 7 && owner.symb4val == 0 && owner.symb3val == 7)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb7snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 7 joins.
								if (owner.symb2val == 0 || owner.symb2val == 7)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 7) owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 7)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 7) owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 7 and two wilds. Example 7,0,0,0,5: 25.
							if (owner.symb5val == 7 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb7snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 7)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 7) owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 7)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 7) owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,7,7,9,0: 10, and the wild at symb1val stays
							// grey.
							if (owner.symb5val == 0 && owner.symb4val == 7 && owner.symb3val == 7)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb7snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 7 joins.
								if (owner.symb2val == 0 || owner.symb2val == 7)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 7) owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 7)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 7) owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 7 only at symb4val. Example 0,7,0,0,0: 75, four of the five
							// positions wild.
							if (owner.symb5val == 0 && owner.symb4val == 7 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb7snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 7)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 7) owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 7)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 7) owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 7 at symb3val after two wilds. Example 0,0,7,7,2: 25.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 7)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb7snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 7 joins.
								if (owner.symb2val == 0 || owner.symb2val == 7)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 7) owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 7)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 7) owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 7 at symb2val. Example 0,0,0,7,8: 25, l1p1
							// grey, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 7)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb7spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb7snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val 0 or 7 adds the final 50.
								if (owner.symb1val == 0 || owner.symb1val == 7)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 7) owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and a 7: 75 in one step, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 7)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb7spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb7snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 8 patterns use symb8spriteMaterial and symb8snd. Example
							// 8,8,8,0,0: 75.
							if (owner.symb5val == 8 && owner.symb4val == 8 && owner.symb3val == 8)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 8 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 8)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 8) owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 8)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 8) owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 8 with a wild at symb3val. Example 8,8,0,8,4: 25.
							if (owner.symb5val == 8 && owner.symb4val == 8 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 8)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 8) owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 8)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 8) owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 8,0,8,10,0: 10.
							if (owner.symb5val == 8 && owner.symb4val == 0 && owner.symb3val == 8)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 8 joins.
								if (owner.symb2val == 0 || owner.symb2val == 8)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 8) owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 8)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 8) owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 8 and two wilds. Example 8,0,0,8,8: 75.
							if (owner.symb5val == 8 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 8)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 8) owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 8)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 8) owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,8,8,0,1: 25.
							if (owner.symb5val == 0 && owner.symb4val == 8 && owner.symb3val == 8)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 8 joins.
								if (owner.symb2val == 0 || owner.symb2val == 8)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 8) owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 8)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 8) owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 8 only at symb4val. Example 0,8,0,2,8: 10.
							if (owner.symb5val == 0 && owner.symb4val == 8 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 8)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 8) owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 8)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 8) owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 8 at symb3val after two wilds. Example 0,0,8,0,0: 75.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 8)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 8 joins.
								if (owner.symb2val == 0 || owner.symb2val == 8)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 8) owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 8)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 8) owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 8 at symb2val. Example 0,0,0,8,10: 25,
							// linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 8)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb8spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val 0 or 8 adds the final 50.
								if (owner.symb1val == 0 || owner.symb1val == 8)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 8) owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and an 8: 75 in one step, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 8)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb8spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 9 patterns use symb9spriteMaterial for the matched positions.
							// Example 9,9,9,9,0: 75.
							if (owner.symb5val == 9 && owner.symb4val == 9 && owner.symb3val == 9)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 9 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 9)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 9) owner.symb2.renderer.material = owner.initscript.symb9spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 9)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 9) owner.symb1.renderer.material = owner.initscript.symb9spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 9 with a wild at symb3val. Example 9,9,0,4,4: 10.
							if (owner.symb5val == 9 && owner.symb4val == 9 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 9)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 9) owner.symb2.renderer.material = owner.initscript.symb9spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 9)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 9) owner.symb1.renderer.material = owner.initscript.symb9spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 9,0,9,0,9: 75.
							if (owner.symb5val == 9 && owner.symb4val == 0 && owner.symb3val == 9)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 9 joins.
								if (owner.symb2val == 0 || owner.symb2val == 9)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 9) owner.symb2.renderer.material = owner.initscript.symb9spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 9)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 9) owner.symb1.renderer.material = owner.initscript.symb9spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 9 and two wilds. Example 9,0,0,9,3: 25.
							if (owner.symb5val == 9 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 9)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 9) owner.symb2.renderer.material = owner.initscript.symb9spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 9)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 9) owner.symb1.renderer.material = owner.initscript.symb9spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,9,9,1,9: 10.
							if (owner.symb5val == 0 && owner.symb4val == 9 && owner.symb3val == 9)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 9 joins.
								if (owner.symb2val == 0 || owner.symb2val == 9)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 9) owner.symb2.renderer.material = owner.initscript.symb9spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 9)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 9) owner.symb1.renderer.material = owner.initscript.symb9spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 9 only at symb4val. Example 0,9,0,0,6: 25.
							if (owner.symb5val == 0 && owner.symb4val == 9 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 9)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 9) owner.symb2.renderer.material = owner.initscript.symb9spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 9)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 9) owner.symb1.renderer.material = owner.initscript.symb9spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 9 at symb3val after two wilds. Example 0,0,9,9,9: 75.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 9)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 9 joins.
								if (owner.symb2val == 0 || owner.symb2val == 9)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 9) owner.symb2.renderer.material = owner.initscript.symb9spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 9)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 9) owner.symb1.renderer.material = owner.initscript.symb9spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 9 at symb2val. Example 0,0,0,9,0: 75,
							// linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 9)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb9spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val 0 or 9 adds the final 50.
								if (owner.symb1val == 0 || owner.symb1val == 9)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 9) owner.symb1.renderer.material = owner.initscript.symb9spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and a 9: 75 in one step, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 9)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb9spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 10 patterns use symb10spriteMaterial for the matched positions.
							// Example 10,10,10,2,10: 10.
							if (owner.symb5val == 10 && owner.symb4val == 10 && owner.symb3val == 10)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 10 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 10)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 10) owner.symb2.renderer.material = owner.initscript.symb10spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 10)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 10) owner.symb1.renderer.material = owner.initscript.symb10spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 10 with a wild at symb3val. Example 10,10,0,10,10: 75.
							if (owner.symb5val == 10 && owner.symb4val == 10 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 10)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 10) owner.symb2.renderer.material = owner.initscript.symb10spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 10)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 10) owner.symb1.renderer.material = owner.initscript.symb10spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 10,0,10,0,1: 25.
							if (owner.symb5val == 10 && owner.symb4val == 0 && owner.symb3val == 10)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 10 joins.
								if (owner.symb2val == 0 || owner.symb2val == 10)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 10) owner.symb2.renderer.material = owner.initscript.symb10spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 10)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 10) owner.symb1.renderer.material = owner.initscript.symb10spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 10 and four wilds. Example 10,0,0,0,0: 75.
							if (owner.symb5val == 10 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 10)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 10) owner.symb2.renderer.material = owner.initscript.symb10spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 10)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 10) owner.symb1.renderer.material = owner.initscript.symb10spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,10,10,10,3: 25.
							if (owner.symb5val == 0 && owner.symb4val == 10 && owner.symb3val == 10)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 10 joins.
								if (owner.symb2val == 0 || owner.symb2val == 10)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 10) owner.symb2.renderer.material = owner.initscript.symb10spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 10)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 10) owner.symb1.renderer.material = owner.initscript.symb10spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 10 only at symb4val. Example 0,10,0,7,0: 10.
							if (owner.symb5val == 0 && owner.symb4val == 10 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 10)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 10) owner.symb2.renderer.material = owner.initscript.symb10spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 10)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 10) owner.symb1.renderer.material = owner.initscript.symb10spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 10 at symb3val after two wilds. Example 0,0,10,0,10: 75.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 10)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 10 joins.
								if (owner.symb2val == 0 || owner.symb2val == 10)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 10) owner.symb2.renderer.material = owner.initscript.symb10spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 10)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 10) owner.symb1.renderer.material = owner.initscript.symb10spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 10 at symb2val. Example 0,0,0,10,5: 25,
							// linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 10)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb10spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val 0 or 10 adds the final 50.
								if (owner.symb1val == 0 || owner.symb1val == 10)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 10) owner.symb1.renderer.material = owner.initscript.symb10spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Four wilds and a 10: 75 in one step, linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 10)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb10spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
							// Code 11, the highest code tested, uses symb11spriteMaterial. Example
							// 11,11,11,11,11: 75.
							if (owner.symb5val == 11 && owner.symb4val == 11 && owner.symb3val == 11)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 11 continues the run.
								if (owner.symb2val == 0 || owner.symb2val == 11)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 11) owner.symb2.renderer.material = owner.initscript.symb11spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 11)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 11) owner.symb1.renderer.material = owner.initscript.symb11spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 11 with a wild at symb3val. Example 11,11,0,0,4: 25.
							if (owner.symb5val == 11 && owner.symb4val == 11 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 11)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 11) owner.symb2.renderer.material = owner.initscript.symb11spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 11)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 11) owner.symb1.renderer.material = owner.initscript.symb11spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Wild in the middle. Example 11,0,11,9,11: 10.
							if (owner.symb5val == 11 && owner.symb4val == 0 && owner.symb3val == 11)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 11 joins.
								if (owner.symb2val == 0 || owner.symb2val == 11)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 11) owner.symb2.renderer.material = owner.initscript.symb11spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 11)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 11) owner.symb1.renderer.material = owner.initscript.symb11spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 11 and two wilds. Example 11,0,0,11,0: 75.
							if (owner.symb5val == 11 && owner.symb4val == 0 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 11)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 11) owner.symb2.renderer.material = owner.initscript.symb11spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 11)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 11) owner.symb1.renderer.material = owner.initscript.symb11spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Leading wild. Example 0,11,11,0,2: 25.
							if (owner.symb5val == 0 && owner.symb4val == 11 && owner.symb3val == 11)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 11 joins.
								if (owner.symb2val == 0 || owner.symb2val == 11)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 11) owner.symb2.renderer.material = owner.initscript.symb11spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 11)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 11) owner.symb1.renderer.material = owner.initscript.symb11spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 11 only at symb4val. Example 0,11,0,11,11: 75.
							if (owner.symb5val == 0 && owner.symb4val == 11 && owner.symb3val == 0)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// Same extension rule.
								if (owner.symb2val == 0 || owner.symb2val == 11)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 11) owner.symb2.renderer.material = owner.initscript.symb11spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 11)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 11) owner.symb1.renderer.material = owner.initscript.symb11spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// Code 11 at symb3val after two wilds. Example 0,0,11,5,0: 10.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 11)
							{
								owner.initscript.linecheck = 1;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 10;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb2val 0 or 11 joins.
								if (owner.symb2val == 0 || owner.symb2val == 11)
								{
									owner.StartCoroutine_Auto(owner.Aniw2p2());
									owner.l1p2.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 15;
									if (owner.symb2val == 0) owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb2val == 11) owner.symb2.renderer.material = owner.initscript.symb11spriteMaterial;
									if (owner.symb1val == 0 || owner.symb1val == 11)
									{
										owner.StartCoroutine_Auto(owner.Aniw1p2());
										owner.l1p1.renderer.material = owner.linecolMat;
										init.newwin = init.newwin + 50;
										if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
										if (owner.symb1val == 11) owner.symb1.renderer.material = owner.initscript.symb11spriteMaterial;
									}
									else owner.l1p1.renderer.material = owner.linegreyMat;
								}
								else
								{
									owner.l1p2.renderer.material = owner.linegreyMat;
									owner.l1p1.renderer.material = owner.linegreyMat;
								}
							}
							// First three wild, code 11 at symb2val. Example 0,0,0,11,11: 75,
							// linecheck 101.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 11)
							{
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symb11spriteMaterial;
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 25;
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								// symb1val 0 or 11 adds the final 50.
								if (owner.symb1val == 0 || owner.symb1val == 11)
								{
									owner.StartCoroutine_Auto(owner.Aniw1p2());
									owner.l1p1.renderer.material = owner.linecolMat;
									init.newwin = init.newwin + 50;
									if (owner.symb1val == 0) owner.symb1.renderer.material = owner.initscript.symbwildspriteMaterial;
									if (owner.symb1val == 11) owner.symb1.renderer.material = owner.initscript.symb11spriteMaterial;
								}
								else owner.l1p1.renderer.material = owner.linegreyMat;
							}
							// Last pattern: four wilds and an 11 pay 75 in one step. A code above
							// 11 anywhere on the line leaves linecheck at 1000.
							if (owner.symb5val == 0 && owner.symb4val == 0 && owner.symb3val == 0 && owner.symb2val == 0 && owner.symb1val == 11)
							{
								owner.StartCoroutine_Auto(owner.Aniw5p2());
								owner.StartCoroutine_Auto(owner.Aniw4p2());
								owner.StartCoroutine_Auto(owner.Aniw3p2());
								owner.StartCoroutine_Auto(owner.Aniw2p2());
								owner.StartCoroutine_Auto(owner.Aniw1p2());
								owner.l1p5.renderer.material = owner.linecolMat;
								owner.l1p4.renderer.material = owner.linecolMat;
								owner.l1p3.renderer.material = owner.linecolMat;
								owner.l1p2.renderer.material = owner.linecolMat;
								owner.l1p1.renderer.material = owner.linecolMat;
								owner.initscript.linecheck = 101;
								owner.symb5.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb4.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb3.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb2.renderer.material = owner.initscript.symbwildspriteMaterial;
								owner.symb1.renderer.material = owner.initscript.symb11spriteMaterial;
								AudioSource.PlayClipAtPoint(owner.initscript.symb8snd, new Vector3(250,0,220), owner.initscript.volume);
								owner.initscript.wline1 = 1;
								init.newwin = init.newwin + 75;
							}
						}
						else
						{
							// Returns true with a 0.1 second WaitForSeconds as the current value
							// and stores state 3, so Unity resumes this enumerator in case 3 after
							// the wait. Nothing below runs on this path.
							return Yield(3, new WaitForSeconds(0.1f));
						}
						// Still 1000 only if none of the patterns matched. After any match the
						// code skips straight to EndLineCheck, which calls winpres because
						// init.newwin is then positive.
						if (owner.initscript.linecheck == 1000)
						{
							// More lines remain to be checked while init.nrwlines exceeds
							// owner.currentline. In that case the frame is yielded and
							// owner.checknextline runs in case 2.
							if (init.nrwlines > owner.currentline)
							{
								// Returns true with a null current value and stores state 2; Unity
								// treats a null yield as a wait of one frame.
								return YieldDefault(2);
							}
							else
							{
								// Last line with no win: all five line segments and the five
								// transreel objects take linetransMat, replacing the colour or
								// grey they may hold.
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
								// All 25 wl_line renderers get their alpha set back to 1 before
								// the scatter check starts. The colour of each is otherwise kept.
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
								// Starts the scatter check as a coroutine on the owner. This path
								// runs only when the last line had no win.
								owner.StartCoroutine_Auto(owner.scatter.checkscatter());
							}
						}
						// Reached after a match, or after the no-win handling above, so every path
						// through the evaluation that does not yield ends here.
						return EndLineCheck();
					}
				}
			}

			/// <summary>
			/// Common exit for every path. It presents the award if there is one, records the
			/// finished state, and returns false so Unity stops the coroutine.
			/// </summary>
			private bool EndLineCheck()
			{
				// init.newwin was zeroed at the start of the evaluation, so a positive value here
				// means this line's pattern paid, unless other code changed the shared total
				// meanwhile.
				if (init.newwin > 0) owner.winpres();
				// The boolean result of YieldDefault is discarded. The call is made to store state
				// 1, so any later MoveNext reaches case 1 and returns false.
				YieldDefault(1);
				// False ends the coroutine immediately, even though YieldDefault has just set a
				// current value.
				return false;
			}

			/// <summary>
			/// Sets a renderer's material colour to full alpha and leaves its red, green and blue
			/// unchanged.
			/// </summary>
			private static void SetOpaque(Renderer target)
			{
				// Color is a struct, so this is a copy. Changing its alpha alone would not touch
				// the material; the copy is written back two lines below.
				Color color = target.material.color;
				color.a = 1;
				// Writing through renderer.material affects that renderer's own instance, so other
				// objects that share the source material keep their colour.
				target.material.color = color;
			}
		}
	}
}
