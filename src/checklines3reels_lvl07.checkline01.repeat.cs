/*
 * Scores the first payline of a three-reel machine from the reel values symb1val, symb2val and
 * symb3val, where value 0 acts as a wildcard for the symbols 1 to 8. A matching line changes the
 * symbol and line-segment materials, starts animations, plays that symbol's sound and adds its
 * payout to init.newwin. init.newwin is reset at entry, so it holds only this line's amount. When
 * nothing matches, initscript.linecheck keeps its 1000 marker and control moves on: to
 * checknextline() while lines remain, to scatter.checkscatter() after the last line, or to
 * checkline01rtl() when init.paysides is not 1. While init.helpaktiv is nonzero the coroutine
 * waits 0.1 s and hands over to pause_line01() instead, and winpres() runs at the end only if a
 * payout was added.
 */
using UnityEngine;
using System.Collections;


	public partial class checklines3reels_lvl07 : MonoBehaviour 
	{
	
		
		 
		//###PAYLINES#############################################################################
	public virtual IEnumerator checkline01()
	{		
		// Entry state for this line. sidepay and initscript.lineside are both set to 1.
		// init.newwin starts at 0, so the test before winpres() at the bottom sees only what this
		// call adds and nothing left over from an earlier line.
		sidepay = 1;
		init.newwin = 0;
		initscript.lineside = 1;
		// Scoring runs only while init.helpaktiv is 0. Any other value skips every branch below
		// and takes the wait-and-retry path at the end.
		if(init.helpaktiv == 0)
		{
		// 1000 marks "no match yet", and each winning branch overwrites it with 1. The branch
		// conditions below exclude one another: two branches for one symbol differ in symb2val
		// (the symbol against 0), and branches for different symbols differ in the symbol value.
		// So at most one branch runs per call. The value is read only by the LINECHECK test
		// further down.
		initscript.linecheck = 1000;
			
		//#121 (equal wildcard) 
			if(symb1val == 1 && symb2val == 1)
			{
				// Every symbol has four branches: symbol-symbol, symbol-wild, wild-symbol, and
				// wild-wild followed by that symbol on reel 3. The first three pay for two reels
				// and add a bonus only when reel 3 shows the same symbol or a wild.
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb1spriteMaterial;
				symb2.renderer.material = initscript.symb1spriteMaterial;
				initscript.wline1 = 1;
				// Two-reel payout for symbol 1. A matching or wild third reel adds 30 more, so a
				// full line pays 20 + 30 = 50, the same amount the wild-wild-1 branch adds in one
				// step.
				init.newwin += 20;
				// The animations for reels 1 and 2 start together here. Reel 3 is handled inside
				// the third-reel test, so a two-reel win leaves reel 3 unanimated.
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				// The clip is played at the fixed world position (250,0,220) at initscript.volume.
				// The position is the same in every branch; only the clip changes with the symbol.
				AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220), initscript.volume);
				// Reel 3 extends the win only if it shows a wild (0) or the same symbol. Any other
				// value ends the win at two reels.
				if(symb3val == 0 || symb3val == 1)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 30;
					// The material shown on reel 3 depends on whether the wild or the real symbol
					// completed the line.
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 1)
					{
						symb3.renderer.material = initscript.symb1spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					// The grey segment marks the third part of the line as outside the win, while
					// the first two segments keep linecolMat.
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Mirror of the 1-1 case with reel 2 wild. The 30 bonus is added after the reel 3
			// animation starts rather than before it, but the total is the same: 20 or 50.
			if(symb1val == 1 && symb2val == 0)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb1spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 20;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 1)
				{
					l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 1)
					{
						symb3.renderer.material = initscript.symb1spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 30;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Reel 1 wild, reel 2 symbol 1. The amounts match the other symbol-1 branches: 20 for
			// two reels, 50 for three.
			if(symb1val == 0 && symb2val == 1)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb1spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 20;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 1)
				{
				l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 1)
					{
						symb3.renderer.material = initscript.symb1spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 30;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Two leading wilds score only when reel 3 holds a real symbol from 1 to 8. The values
			// 0,0,0, or 0,0 followed by anything outside 1 to 8, match none of the branches in
			// this method. In that case linecheck stays 1000 and the line is treated as a loss.
			if(symb1val == 0 && symb2val == 0 && symb3val == 1)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb1spriteMaterial;
				initscript.wline1 = 1;
				// The whole three-reel amount is added at once, because no two-reel stage comes
				// first. 50 equals the 20 + 30 of the other symbol-1 branches.
				init.newwin += 50;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw3p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220), initscript.volume);
			};
			
//#222
			if(symb1val == 2 && symb2val == 2)
			{
				// Symbol 2 pays 15 for two reels plus 20 for a matching or wild third reel, giving
				// 35 in total.
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb2spriteMaterial;
				symb2.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 15;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 2)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 20;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 2)
					{
						symb3.renderer.material = initscript.symb2spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 2 with reel 2 wild. The bonus of 20 is added after the third-reel animation
			// starts, for the same 15 or 35 total.
			if(symb1val == 2 && symb2val == 0)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb2spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 15;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 2)
				{
					l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 2)
					{
						symb3.renderer.material = initscript.symb2spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 20;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 2 with reel 1 wild. Same amounts: 15 for two reels, 35 for three.
			if(symb1val == 0 && symb2val == 2)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 15;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 2)
				{
				l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 2)
					{
						symb3.renderer.material = initscript.symb2spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 20;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			if(symb1val == 0 && symb2val == 0 && symb3val == 2)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				// 35 in one step, equal to 15 + 20 from the two-stage branches.
				init.newwin += 35;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw3p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220), initscript.volume);
			};
			
//#333
			if(symb1val == 3 && symb2val == 3)
			{
				// Symbol 3 pays 10 for two reels and 15 more for a third, so 25 in total.
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb3spriteMaterial;
				symb2.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 10;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 3)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 15;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 3)
					{
						symb3.renderer.material = initscript.symb3spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 3 with reel 2 wild. Reel 3 still gets its material and the 15 bonus when it
			// matches or is wild.
			if(symb1val == 3 && symb2val == 0)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb3spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 10;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 3)
				{
					l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 3)
					{
						symb3.renderer.material = initscript.symb3spriteMaterial;
					}
					init.newwin += 15;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 3 with reel 1 wild, paying the same 10 or 25.
			if(symb1val == 0 && symb2val == 3)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 10;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 3)
				{
				l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 3)
					{
						symb3.renderer.material = initscript.symb3spriteMaterial;
					}
					init.newwin += 15;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			if(symb1val == 0 && symb2val == 0 && symb3val == 3)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				// 25 here equals the 10 + 15 of the other symbol-3 branches.
				init.newwin += 25;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw3p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220), initscript.volume);
			};
			
//#444
			if(symb1val == 4 && symb2val == 4)
			{
				// Symbol 4 pays 5 for two reels and 7 more for a third, so 12 in total.
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb4spriteMaterial;
				symb2.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 5;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 4)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 7;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 4)
					{
						symb3.renderer.material = initscript.symb4spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 4 with reel 2 wild. The 7 bonus is added after the third-reel animation
			// starts.
			if(symb1val == 4 && symb2val == 0)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb4spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 5;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 4)
				{
					l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 4)
					{
						symb3.renderer.material = initscript.symb4spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 7;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 4 with reel 1 wild, paying the same 5 or 12.
			if(symb1val == 0 && symb2val == 4)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 5;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 4)
				{
				l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 4)
					{
						symb3.renderer.material = initscript.symb4spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 7;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			if(symb1val == 0 && symb2val == 0 && symb3val == 4)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				// 12 equals 5 + 7 from the two-stage symbol-4 branches.
				init.newwin += 12;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw3p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220), initscript.volume);
			};
			
//#555
			if(symb1val == 5 && symb2val == 5)
			{
				// Symbol 5 pays 4 for two reels and 5 more for a third, so 9 in total.
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb5spriteMaterial;
				symb2.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 4;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 5)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 5;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 5)
					{
						symb3.renderer.material = initscript.symb5spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 5 with reel 2 wild. Here the bonus is added before the materials are chosen;
			// the result is unchanged.
			if(symb1val == 5 && symb2val == 0)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb5spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 4;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 5)
				{
					l1p3.renderer.material = linecolMat;
					init.newwin += 5;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 5)
					{
						symb3.renderer.material = initscript.symb5spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 5 with reel 1 wild, paying the same 4 or 9.
			if(symb1val == 0 && symb2val == 5)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 4;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 5)
				{
				l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 5)
					{
						symb3.renderer.material = initscript.symb5spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 5;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			if(symb1val == 0 && symb2val == 0 && symb3val == 5)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				// 9 equals 4 + 5 from the two-stage symbol-5 branches.
				init.newwin += 9;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw3p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220), initscript.volume);
			};
			
//#666
			if(symb1val == 6 && symb2val == 6)
			{
				// Symbol 6 pays 3 for two reels and 4 more for a third, so 7 in total. Symbols 7
				// and 8 use the same amounts.
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb6spriteMaterial;
				symb2.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 3;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 6)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 4;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 6)
					{
						symb3.renderer.material = initscript.symb6spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 6 with reel 2 wild. The 4 bonus is added after the third-reel animation
			// starts.
			if(symb1val == 6 && symb2val == 0)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb6spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 3;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 6)
				{
					l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 6)
					{
						symb3.renderer.material = initscript.symb6spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 4;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 6 with reel 1 wild, paying the same 3 or 7.
			if(symb1val == 0 && symb2val == 6)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 3;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 6)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 4;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 6)
					{
						symb3.renderer.material = initscript.symb6spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			if(symb1val == 0 && symb2val == 0 && symb3val == 6)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				// 7 equals 3 + 4 from the two-stage symbol-6 branches.
				init.newwin += 7;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw3p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220), initscript.volume);
			};
			
//#777
			if(symb1val == 7 && symb2val == 7)
			{
				// Symbol 7 uses the same 3 + 4 amounts as symbol 6. Only the materials and the
				// sound clip differ.
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb7spriteMaterial;
				symb2.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 3;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 7)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 4;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 7)
					{
						symb3.renderer.material = initscript.symb7spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 7 with reel 2 wild, paying 3 or 7.
			if(symb1val == 7 && symb2val == 0)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb7spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 3;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 7)
				{
					l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 7)
					{
						symb3.renderer.material = initscript.symb7spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 4;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 7 with reel 1 wild, paying 3 or 7.
			if(symb1val == 0 && symb2val == 7)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 3;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 7)
				{
				l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 7)
					{
						symb3.renderer.material = initscript.symb7spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 4;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			if(symb1val == 0 && symb2val == 0 && symb3val == 7)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				// 7 equals 3 + 4 from the two-stage symbol-7 branches.
				init.newwin += 7;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw3p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220), initscript.volume);
			};
			
//#888
			if(symb1val == 8 && symb2val == 8)
			{
				// Symbol 8 also pays 3 for two reels and 4 more for a third.
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb8spriteMaterial;
				symb2.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 3;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 8)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 4;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 8)
					{
						symb3.renderer.material = initscript.symb8spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 8 with reel 2 wild, paying 3 or 7.
			if(symb1val == 8 && symb2val == 0)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symb8spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 3;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 8)
				{
					l1p3.renderer.material = linecolMat;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 8)
					{
						symb3.renderer.material = initscript.symb8spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
					init.newwin += 4;
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			// Symbol 8 with reel 1 wild, paying 3 or 7.
			if(symb1val == 0 && symb2val == 8)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 3;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220), initscript.volume);
				if(symb3val == 0 || symb3val == 8)
				{
				l1p3.renderer.material = linecolMat;
				init.newwin += 4;
					if(symb3val == 0)
					{
						symb3.renderer.material = initscript.symbwildspriteMaterial;
					}
					if(symb3val == 8)
					{
						symb3.renderer.material = initscript.symb8spriteMaterial;
					}
					StartCoroutine(Aniw3p2());
				}
				else
				{
					l1p3.renderer.material = linegreyMat;
				}
				
			};
			if(symb1val == 0 && symb2val == 0 && symb3val == 8)
			{
				initscript.linecheck = 1;
				symb1.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				// 7 equals 3 + 4 from the two-stage symbol-8 branches.
				init.newwin += 7;
				StartCoroutine(Aniw1p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw3p2());
				l1p1.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220), initscript.volume);
			};
			
			
			//#### LINECHECK ############
			
		if(initscript.linecheck == 1000)
		{
			// A still-1000 linecheck means no branch above matched. When init.paysides is 1, the
			// search continues across the other paylines. Any other value sends control to
			// checkline01rtl() for this same line.
			if(init.paysides == 1)					
			{
				// currentline is compared with init.nrwlines, so checknextline() is called only
				// while at least one more line is in play. Once the count is reached, the
				// end-of-lines handling below runs instead.
				if(init.nrwlines > currentline)		
				{									
					checknextline();
				}
				else
				{
				l1p3.renderer.material = linetransMat;
				l1p2.renderer.material = linetransMat;
				l1p1.renderer.material = linetransMat;
				
				// Color is a struct, so the value read from material.color is a copy. Each
				// statement below changes the copy's alpha and writes it back; without the
				// write-back, the alpha change would have no effect.
				Color linecol;
				// Alpha is set to 1 on all fifteen wl_line objects, keeping their existing RGB
				// values and making each one fully opaque again.
				linecol = wl_line1.renderer.material.color; linecol.a = 1; wl_line1.renderer.material.color = linecol;
				linecol = wl_line2.renderer.material.color; linecol.a = 1; wl_line2.renderer.material.color = linecol;
				linecol = wl_line3.renderer.material.color; linecol.a = 1; wl_line3.renderer.material.color = linecol;
				linecol = wl_line4.renderer.material.color; linecol.a = 1; wl_line4.renderer.material.color = linecol;
				linecol = wl_line5.renderer.material.color; linecol.a = 1; wl_line5.renderer.material.color = linecol;
				linecol = wl_line6.renderer.material.color; linecol.a = 1; wl_line6.renderer.material.color = linecol;
				linecol = wl_line7.renderer.material.color; linecol.a = 1; wl_line7.renderer.material.color = linecol;
				linecol = wl_line8.renderer.material.color; linecol.a = 1; wl_line8.renderer.material.color = linecol;
				linecol = wl_line9.renderer.material.color; linecol.a = 1; wl_line9.renderer.material.color = linecol;
				linecol = wl_line10.renderer.material.color; linecol.a = 1; wl_line10.renderer.material.color = linecol;
				linecol = wl_line11.renderer.material.color; linecol.a = 1; wl_line11.renderer.material.color = linecol;
				linecol = wl_line12.renderer.material.color; linecol.a = 1; wl_line12.renderer.material.color = linecol;
				linecol = wl_line13.renderer.material.color; linecol.a = 1; wl_line13.renderer.material.color = linecol;
				linecol = wl_line14.renderer.material.color; linecol.a = 1; wl_line14.renderer.material.color = linecol;
				linecol = wl_line15.renderer.material.color; linecol.a = 1; wl_line15.renderer.material.color = linecol;
				// Started only on this path: paysides is 1, no line match was found, and no lines
				// remain to check.
				StartCoroutine(scatter.checkscatter());
				}
			}
			else
			{
			// The whole result of the no-match case is handed to checkline01rtl(). This method
			// does nothing more for the line except the newwin test below, which cannot pass
			// because newwin is still 0.
			StartCoroutine(checkline01rtl());
			}
		//############# LINECHECK FINISH HERE #################################################					
		
		} 
		}else{
			// The only yield in the coroutine. While init.helpaktiv is nonzero, the method waits
			// 0.1 s and starts pause_line01() instead of scoring. Without this path the coroutine
			// finishes within the frame it was started in.
			yield return new WaitForSeconds (0.1f);
			StartCoroutine(pause_line01());
		}
	

		// newwin is above 0 only if a branch added to it after the reset at entry. So a no-match
		// or wait path skips winpres(), and a winning line reaches it with its full amount. For
		// example, 1,0,1 gives 20 + 30 = 50.
		if(init.newwin > 0)
		{
		winpres();
		}
	}

		
		
		
		

			
	
}
