/*
 * Scores payline 1 from reel 3 toward reel 1 on a three-reel level. On a hit it lights the line,
 * swaps the symbol materials, starts the win animations, plays the symbol's sound and adds credits
 * to init.newwin. Value 0 stands in for any symbol 1 to 8. A pair on reels 3 and 2 pays a base
 * amount, and a reel-1 symbol that matches or is 0 adds a bonus; two 0s followed by a symbol pay
 * the combined total at once. Shared state goes through init and initscript: linecheck starts at
 * 1000 and falls to 1 on a hit, wline1 flags the line, and newwin collects the payout. With no hit
 * it calls checknextline or, after the last line, resets the line graphics and starts the scatter
 * check; with a hit it calls winpres, and while help is active it defers to pause_line01rtl.
 */
using UnityEngine;
using System.Collections;

public partial class checklines3reels_lvl07 : MonoBehaviour
{
	/// <summary>
	/// As an iterator, this body runs only when started with StartCoroutine or enumerated; calling
	/// it directly does nothing. With help inactive there is no yield, so the whole evaluation
	/// finishes in the first step, before StartCoroutine returns. At most one symbol block below
	/// can fire. Each block needs reels 3 and 2 to hold one value n or 0 with at least one of them
	/// equal to n, or both 0 with reel 1 equal to n, so the reels fix n and every other block's
	/// test fails.
	/// </summary>
	public virtual IEnumerator checkline01rtl () {
	
		// Resets blink and side state before any branch, so values from a previous line check
		// don't leak into this one; sidepay and lineside both record side 2 for this pass.
		blinkline=0;
		sidepay=2;
		// Zeroed here so that the winpres test at the end sees only this line's payout, not
		// credits from an earlier check.
		init.newwin=0;
		initscript.lineside=2;
		
		if(init.helpaktiv==0) {
			// 1000 works as a "no hit" marker: every matching block overwrites it with 1, so if it
			// is still 1000 after all blocks, nothing on this line paid.
			initscript.linecheck=1000;
					
			// Symbol 1 pair on reels 3 and 2 pays 20. If reel 1 is 1 or 0, the run extends to
			// three and adds 30, so 1-1-1 or 1-1-0 totals 50, while 1-1-4 stays at 20 with reel
			// 1's line piece greyed.
			if ((symb3val==1)&&(symb2val==1)) {
				initscript.linecheck=1;
					
				// The matched cells take the symbol's own sprite material; in the mixed blocks
				// below, a cell holding 0 takes the wild material instead, so each cell shows what
				// it really holds.
				symb3.renderer.material=initscript.symb1spriteMaterial;
				symb2.renderer.material=initscript.symb1spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 20;
				// Started as separate coroutines, so the reel-3 and reel-2 animations run over
				// later frames while this method carries on evaluating.
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				// Only the pieces over reels that take part in the win get linecolMat; reel 1's
				// piece is decided in the nested test below.
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
									
				// The clip is chosen by the paying symbol, never by the wild. It plays at the
				// fixed world point (250,0,220) with the shared volume.
				AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
						
				// Reel 1 extends the run when it holds a wild or the same symbol; otherwise its
				// line piece turns grey, marking that the win stops at two reels.
				if (((symb1val==0)||(symb1val==1))) {
					l1p1.renderer.material=linecolMat;
				
					// The bonus is added on top of the 20 already counted, so this path's total
					// for symbol 1 is 50.
					init.newwin += 30;
						

					// Reel 1's material follows its own value, so a wild there shows the wild
					// material, not symbol 1's.
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==1) symb1.renderer.material=initscript.symb1spriteMaterial;
					StartCoroutine(Aniw1p2());
				} else  {
					// Grey marks reel 1 as outside the winning run while reels 3 and 2 stay
					// coloured.
					l1p1.renderer.material=linegreyMat;
				}
			}
			 // Reel 2 is wild and stands in for symbol 1. Payout and effects match the plain pair,
			 // e.g. 1-0-1 gives 20+30 = 50 and 1-0-6 gives 20.
			 if ((symb3val==1)&&(symb2val==0)) {
				initscript.linecheck=1;
				
				symb3.renderer.material=initscript.symb1spriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 20;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
									
				AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==1))) {
					l1p1.renderer.material=linecolMat;
					
					init.newwin += 30;
						

					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==1) symb1.renderer.material=initscript.symb1spriteMaterial;
					StartCoroutine(Aniw1p2());
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			// Mirror case with reel 3 wild; reel 2's symbol decides which symbol is paid, e.g.
			// 0-1-0 gives 20+30 = 50.
			if ((symb3val==0)&&(symb2val==1)) {
				initscript.linecheck=1;

				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symb1spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 20;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
									
				AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==1))) {
					l1p1.renderer.material=linecolMat;
						
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==1) symb1.renderer.material=initscript.symb1spriteMaterial;
					StartCoroutine(Aniw1p2());
										// The bonus here comes after the animation start; the
										// order makes no difference, since newwin is only read at
										// the end of the method.
										init.newwin += 30;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			 // Both leading reels are wild, so the symbol on reel 1 decides the win. It pays the
			 // full three-symbol amount in one step: 50 equals the 20+30 of the pair blocks. All
			 // three reels animate and all three line pieces are coloured.
			 if ((symb3val==0)&&(symb2val==0)&&(symb1val==1)) {
				 initscript.linecheck=1;
				
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
				symb1.renderer.material=initscript.symb1spriteMaterial;

				initscript.wline1=1;
				
				// Credits the three-of-a-kind total directly, because no pair block can fire when
				// reels 3 and 2 are both 0.
				init.newwin += 50;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				l1p1.renderer.material=linecolMat;
									
				AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
			} 
				
			// Symbol 2 pair pays 15; a matching or wild reel 1 adds 20, for 35 in total.
			if ((symb3val==2)&&(symb2val==2)) {
				initscript.linecheck=1;
			
				symb3.renderer.material=initscript.symb2spriteMaterial;
				symb2.renderer.material=initscript.symb2spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 15;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
				
						
				// Same extension rule as for symbol 1, checked against value 2.
				if (((symb1val==0)||(symb1val==2))) {
					l1p1.renderer.material=linecolMat;
						
					init.newwin += 20;
					StartCoroutine(Aniw1p2());
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==2) symb1.renderer.material=initscript.symb2spriteMaterial;
					
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			
		
			// Example 2-0-5: reel 2 wild makes a symbol-2 pair worth 15; reel 1 is neither 0 nor
			// 2, so its piece goes grey and newwin ends at 15.
			if ((symb3val==2)&&(symb2val==0)) {
				initscript.linecheck=1;
				
				symb3.renderer.material=initscript.symb2spriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 15;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
									
				AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
						
				// Reel 1 gets its material and the 20 bonus on a match, as in the other symbol-2
				// blocks.
				if (((symb1val==0)||(symb1val==2))) {
					l1p1.renderer.material=linecolMat;
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==2) symb1.renderer.material=initscript.symb2spriteMaterial;
						
					init.newwin += 20;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			} 
			// Reel 3 wild and reel 2 holding symbol 2: 15, plus 20 if reel 1 is 0 or 2.
			if ((symb3val==0)&&(symb2val==2)) {
				 initscript.linecheck=1;
				
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symb2spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 15;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
									
				AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==2))) {
					l1p1.renderer.material=linecolMat;
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==2) symb1.renderer.material=initscript.symb2spriteMaterial;
						
					init.newwin += 20;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			// Wild, wild, then symbol 2 pays 35 at once, matching 15+20 from the pair path.
			if ((symb3val==0)&&(symb2val==0)&&(symb1val==2)) {
				 initscript.linecheck=1;
				
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
				symb1.renderer.material=initscript.symb2spriteMaterial;

				initscript.wline1=1;
				
				// Total for three symbol-2 reels reached through two wilds.
				init.newwin += 35;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				l1p1.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
			} 
			
			// Symbol 3 pair pays 10; a matching or wild reel 1 adds 15, for 25 in total.
			if ((symb3val==3)&&(symb2val==3)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb3spriteMaterial;
				symb2.renderer.material=initscript.symb3spriteMaterial;
					
				initscript.wline1=1;
				
				// Base pair value for symbol 3; the same 10 appears in both of its mixed-wild
				// blocks below.
				init.newwin += 10;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==3))) {
					l1p1.renderer.material=linecolMat;
						
					init.newwin += 15;
					StartCoroutine(Aniw1p2());
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==3) symb1.renderer.material=initscript.symb3spriteMaterial;
					
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
				
			// Reel 2 wild standing in for symbol 3: 10, plus 15 if reel 1 extends the run.
			if ((symb3val==3)&&(symb2val==0)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb3spriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 10;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==3))) {
					l1p1.renderer.material=linecolMat;
					StartCoroutine(Aniw1p2());
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==3) symb1.renderer.material=initscript.symb3spriteMaterial;
					init.newwin += 15;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			} 
			// Reel 3 wild with symbol 3 on reel 2; the same 10 and 15 amounts apply.
			if ((symb3val==0)&&(symb2val==3)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symb3spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 10;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==3))) {
					l1p1.renderer.material=linecolMat;	
					StartCoroutine(Aniw1p2());
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==3) symb1.renderer.material=initscript.symb3spriteMaterial;
					init.newwin += 15;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			// Wild, wild, then 3 pays 25 directly, equal to 10+15.
			if ((symb3val==0)&&(symb2val==0)&&(symb1val==3)) {
				
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
				symb1.renderer.material=initscript.symb3spriteMaterial;

				initscript.wline1=1;
				
				init.newwin += 25;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				l1p1.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
			}  
			
			// Symbol 4 pair pays 5; extending to reel 1 adds 7, for 12 in total.
			if ((symb3val==4)&&(symb2val==4)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb4spriteMaterial;
				symb2.renderer.material=initscript.symb4spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 5;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==4))) {
					l1p1.renderer.material=linecolMat;
						
					// Bonus for a third reel holding 4 or a wild.
					init.newwin += 7;
					StartCoroutine(Aniw1p2());
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==4) symb1.renderer.material=initscript.symb4spriteMaterial;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
				
				
		
			// Reel 2 wild standing in for symbol 4; amounts as in the plain pair.
			if ((symb3val==4)&&(symb2val==0)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb4spriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 5;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==4))) {
					l1p1.renderer.material=linecolMat;
						
					StartCoroutine(Aniw1p2());
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==4) symb1.renderer.material=initscript.symb4spriteMaterial;
					init.newwin += 7;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			} 
			
			// Reel 3 wild with symbol 4 on reel 2: 5, plus 7 if reel 1 is 0 or 4.
			if ((symb3val==0)&&(symb2val==4)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symb4spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 5;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==4))) {
					l1p1.renderer.material=linecolMat;
						
					StartCoroutine(Aniw1p2());
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==4) symb1.renderer.material=initscript.symb4spriteMaterial;
					init.newwin += 7;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			
			// Wild, wild, then 4 pays 12 at once, equal to 5+7.
			if ((symb3val==0)&&(symb2val==0)&&(symb1val==4)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
				symb1.renderer.material=initscript.symb4spriteMaterial;

				initscript.wline1=1;
				
				init.newwin += 12;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				l1p1.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
			}  
				
			// Symbol 5 pair pays 4; extending to reel 1 adds 5, for 9.
			if ((symb3val==5)&&(symb2val==5)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb5spriteMaterial;
				symb2.renderer.material=initscript.symb5spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 4;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==5))) {
					l1p1.renderer.material=linecolMat;
					init.newwin += 5;	
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==5) symb1.renderer.material=initscript.symb5spriteMaterial;
					StartCoroutine(Aniw1p2());
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			
		
			// Reel 2 wild standing in for symbol 5: 4, then +5 if reel 1 matches or is wild.
			if ((symb3val==5)&&(symb2val==0)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb5spriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 4;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==5))) {
					l1p1.renderer.material=linecolMat;
					init.newwin += 5;	
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==5) symb1.renderer.material=initscript.symb5spriteMaterial;
					StartCoroutine(Aniw1p2());
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			} 
			// Reel 3 wild with symbol 5 on reel 2; same 4 and 5 amounts.
			if ((symb3val==0)&&(symb2val==5)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symb5spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 4;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==5))) {
					l1p1.renderer.material=linecolMat;	
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==5) symb1.renderer.material=initscript.symb5spriteMaterial;
					StartCoroutine(Aniw1p2());
					init.newwin += 5;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			// Wild, wild, then 5 pays 9 directly, equal to 4+5.
			if ((symb3val==0)&&(symb2val==0)&&(symb1val==5)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
				symb1.renderer.material=initscript.symb5spriteMaterial;

				initscript.wline1=1;
				
				init.newwin += 9;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				l1p1.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
			}  
				
			// Symbol 6 pair pays 3; extending to reel 1 adds 4, for 7.
			if ((symb3val==6)&&(symb2val==6)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb6spriteMaterial;
				symb2.renderer.material=initscript.symb6spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 3;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==6))) {
					l1p1.renderer.material=linecolMat;
					init.newwin += 4;
						
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==6) symb1.renderer.material=initscript.symb6spriteMaterial;
					StartCoroutine(Aniw1p2());
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
				
		
			// Reel 2 wild standing in for symbol 6; same 3 and 4 amounts.
			if ((symb3val==6)&&(symb2val==0)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb6spriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 3;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==6))) {
					l1p1.renderer.material=linecolMat;
						
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==6) symb1.renderer.material=initscript.symb6spriteMaterial;
					StartCoroutine(Aniw1p2());
					init.newwin += 4;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			} 
			
			// Reel 3 wild with symbol 6 on reel 2; same 3 and 4 amounts.
			if ((symb3val==0)&&(symb2val==6)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symb6spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 3;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==6))) {
					l1p1.renderer.material=linecolMat;
						
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==6) symb1.renderer.material=initscript.symb6spriteMaterial;
					StartCoroutine(Aniw1p2());
					init.newwin += 4;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			
			// Wild, wild, then 6 pays 7 at once, equal to 3+4.
			if ((symb3val==0)&&(symb2val==0)&&(symb1val==6)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
				symb1.renderer.material=initscript.symb6spriteMaterial;

				initscript.wline1=1;
				
				init.newwin += 7;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				l1p1.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
			}  
				
			// Symbol 7 uses the same amounts as symbol 6: 3 for the pair and 4 more for reel 1, so
			// 7 in total.
			if ((symb3val==7)&&(symb2val==7)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb7spriteMaterial;
				symb2.renderer.material=initscript.symb7spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 3;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==7))) {
					l1p1.renderer.material=linecolMat;
						
					init.newwin += 4;
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==7) symb1.renderer.material=initscript.symb7spriteMaterial;
					StartCoroutine(Aniw1p2());
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			// Reel 2 wild standing in for symbol 7; amounts as in the plain pair.
			if ((symb3val==7)&&(symb2val==0)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb7spriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 3;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==7))) {
					l1p1.renderer.material=linecolMat;	
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==7) symb1.renderer.material=initscript.symb7spriteMaterial;
					StartCoroutine(Aniw1p2());
					init.newwin += 4;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			} 
			// Reel 3 wild with symbol 7 on reel 2: 3, then +4 if reel 1 extends.
			if ((symb3val==0)&&(symb2val==7)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symb7spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 3;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==7))) {
					l1p1.renderer.material=linecolMat;	
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==7) symb1.renderer.material=initscript.symb7spriteMaterial;
					StartCoroutine(Aniw1p2());
					init.newwin += 4;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			// Wild, wild, then 7 pays 7, equal to 3+4.
			if ((symb3val==0)&&(symb2val==0)&&(symb1val==7)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
				symb1.renderer.material=initscript.symb7spriteMaterial;

				initscript.wline1=1;
				
				init.newwin += 7;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				l1p1.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
			}  
				
			// Symbol 8 shares the 3 and 4 amounts of symbols 6 and 7, for 7 in total.
			if ((symb3val==8)&&(symb2val==8)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb8spriteMaterial;
				symb2.renderer.material=initscript.symb8spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 3;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==8))) {
					l1p1.renderer.material=linecolMat;
						
					init.newwin += 4;
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==8) symb1.renderer.material=initscript.symb8spriteMaterial;
					StartCoroutine(Aniw1p2());
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
				
		
			// Reel 2 wild standing in for symbol 8; amounts as in the plain pair.
			if ((symb3val==8)&&(symb2val==0)) {
				initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symb8spriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 3;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==8))) {
					l1p1.renderer.material=linecolMat;
						
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==8) symb1.renderer.material=initscript.symb8spriteMaterial;
					StartCoroutine(Aniw1p2());
					init.newwin += 4;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			} 
			
			// Reel 3 wild with symbol 8 on reel 2; same amounts.
			if ((symb3val==0)&&(symb2val==8)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symb8spriteMaterial;
					
				initscript.wline1=1;
				
				init.newwin += 3;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				
				AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
						
				if (((symb1val==0)||(symb1val==8))) {
					l1p1.renderer.material=linecolMat;
						
					if (symb1val==0) symb1.renderer.material=initscript.symbwildspriteMaterial;
					if (symb1val==8) symb1.renderer.material=initscript.symb8spriteMaterial;
					StartCoroutine(Aniw1p2());
					init.newwin += 4;
				} else  {
					l1p1.renderer.material=linegreyMat;
				}
			}
			
			// Wild, wild, then 8 pays 7 at once. Values above 8, or reels 3 and 2 holding two
			// different non-wild symbols, match no block and leave linecheck at 1000.
			if ((symb3val==0)&&(symb2val==0)&&(symb1val==8)) {
				 initscript.linecheck=1;
					
				symb3.renderer.material=initscript.symbwildspriteMaterial;
				symb2.renderer.material=initscript.symbwildspriteMaterial;
				symb1.renderer.material=initscript.symb8spriteMaterial;

				initscript.wline1=1;
				
				init.newwin += 7;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
		
				l1p3.renderer.material=linecolMat;
				l1p2.renderer.material=linecolMat;
				l1p1.renderer.material=linecolMat;
					
				AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
			}  	

			// Still 1000 means none of the blocks above fired, so this line pays nothing. On a
			// hit, neither branch below runs and winpres at the end is the only follow-up.
			if (initscript.linecheck==1000) {	  
				// While init.nrwlines is above currentline, control passes to checknextline and
				// this method does nothing more for the no-hit case.
				if (init.nrwlines>currentline) checknextline();
				else								
				{					
					l1p3.renderer.material=linetransMat;
					l1p2.renderer.material=linetransMat;
					l1p1.renderer.material=linetransMat;                     

				// Color is a struct, so material.color returns a copy. Each line edits the alpha
				// on that copy and assigns it back; setting alpha without the reassignment would
				// change nothing on screen.
				Color col;
				// Restores full alpha on each of the fifteen wl_line objects in turn, wl_line1
				// through wl_line15.
				col=wl_line1.renderer.material.color; col.a=1; wl_line1.renderer.material.color=col;
				col=wl_line2.renderer.material.color; col.a=1; wl_line2.renderer.material.color=col;
				col=wl_line3.renderer.material.color; col.a=1; wl_line3.renderer.material.color=col;
				col=wl_line4.renderer.material.color; col.a=1; wl_line4.renderer.material.color=col;
				col=wl_line5.renderer.material.color; col.a=1; wl_line5.renderer.material.color=col;
				col=wl_line6.renderer.material.color; col.a=1; wl_line6.renderer.material.color=col;
				col=wl_line7.renderer.material.color; col.a=1; wl_line7.renderer.material.color=col;
				col=wl_line8.renderer.material.color; col.a=1; wl_line8.renderer.material.color=col;
				col=wl_line9.renderer.material.color; col.a=1; wl_line9.renderer.material.color=col;
				col=wl_line10.renderer.material.color; col.a=1; wl_line10.renderer.material.color=col;
				col=wl_line11.renderer.material.color; col.a=1; wl_line11.renderer.material.color=col;
				col=wl_line12.renderer.material.color; col.a=1; wl_line12.renderer.material.color=col;
				col=wl_line13.renderer.material.color; col.a=1; wl_line13.renderer.material.color=col;
				col=wl_line14.renderer.material.color; col.a=1; wl_line14.renderer.material.color=col;
				col=wl_line15.renderer.material.color; col.a=1; wl_line15.renderer.material.color=col;

			
				// The scatter check starts only after the line graphics are reset, and only on the
				// no-hit path once the last line has been checked.
				StartCoroutine(scatter.checkscatter());	
				} 			
			}		
		} else {
			// While help is active, evaluation waits 0.1 s and then hands over to pause_line01rtl;
			// nothing in this branch touches symbols, lines or credits.
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(pause_line01rtl());
		}
		
		// Every block adds a positive amount, so newwin is above 0 exactly when one block fired.
		// On the help path it was zeroed at the start, so winpres is reached only if other code
		// raised it during the wait.
		if (init.newwin>0) winpres();
	}
}
