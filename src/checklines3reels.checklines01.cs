/*
 * Scores one three-reel payline by reading symb3val, symb2val and symb1val in that order, from
 * reel 3 toward reel 1. A value of 0 counts as a match for any symbol from 1 to 8, and is drawn
 * with the wild material. checklines01 first needs reels 3 and 2 to agree. It then extends the win
 * to reel 1 when that reel holds the same symbol or a 0, adding the pay to init.newwin, swapping
 * reel and line materials, starting the Aniw*p2 coroutines and playing the symbol's sound. If
 * nothing matches, initscript.linecheck keeps its sentinel 1000, and control goes either to
 * checknextline or, after the last line, to a reset of the line graphics and the scatter check. A
 * positive init.newwin at the end hands over to winpres.
 */
using UnityEngine;
using System.Collections;

public partial class checklines3reels : MonoBehaviour{
	/// <summary>
	/// Coroutine for payline 1. In the scoring branch it never yields, so matching, material swaps
	/// and payout all happen in the frame it starts in. Only the help branch waits. The symbol
	/// blocks below are independent ifs, but they are mutually exclusive: symb3val fixes which
	/// symbol can match, and the forms (k,k), (k,0), (0,k) and (0,0,k) each need a different
	/// symb2val. So at most one block adds to init.newwin per call, and the order of the blocks
	/// does not change the result.
	/// </summary>
	public IEnumerator checklines01(){
		// blinkline, sidepay and initscript.lineside are set at the start of every check. This
		// method does not read them again.
		blinkline = 0;
		sidepay = 2;
		// Cleared so the init.newwin > 0 test at the end reflects only a win found by this call,
		// not the pay of an earlier line.
		init.newwin = 0;
		initscript.lineside = 2;
		// Symbols are scored only while init.helpaktiv is 0. Any other value skips every block and
		// takes the else branch near the end, which waits and starts pause_line01rtl instead.
		if((init.helpaktiv == 0)){
		// Sentinel meaning no block matched. Each matching block overwrites it with 1, and the
		// test after the last block uses it to choose between the next line and the end-of-lines
		// reset.
		initscript.linecheck=1000;
		// Symbol 1 on both reels 3 and 2 pays 20, extended by 30 to 50 when reel 1 holds 1 or 0.
		// Example: values 1,1,0 for reels 3,2,1 give 20 + 30 = 50, and reel 1 gets the wild
		// material.
		if((((symb3val == 1) && (symb2val == 1)))){
		initscript.linecheck=1;
		// Both matching reels switch to the symbol's own material, so the win is visible on the
		// reels themselves.
		symb3.renderer.material=initscript.symb1spriteMaterial;
		symb2.renderer.material=initscript.symb1spriteMaterial;
		// Set by every matching block, so it is 1 whenever this line produced a win in this call.
		initscript.wline1=1;
		// The two-reel pay is added before reel 1 is looked at, so it stays even when reel 1
		// breaks the line.
		init.newwin+=20;		
		// StartCoroutine_Auto starts these animations without waiting for them, so they run
		// alongside the rest of this method and the later call to winpres.
		StartCoroutine_Auto(Aniw3p2());	
		StartCoroutine_Auto(Aniw2p2());	
		// The line segments over reels 3 and 2 get the highlight material. The segment over reel 1
		// is set in the branch below, either highlighted or greyed.
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		// One-shot sound at a fixed world position using the shared initscript.volume.
		// PlayClipAtPoint plays it without needing an AudioSource on this object.
		AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
			// Reel 1 extends the line only when it shows 0 or the same symbol. Otherwise its
			// segment is greyed and the pay stays at the two-reel amount, here 20.
			if(((symb1val == 0) || (symb1val == 1)))
			{
			
			l1p1.renderer.material=linecolMat;
			init.newwin+=30;
			// Exactly one of these two checks can hold inside this branch. A 0 shows the wild
			// material and a 1 shows the symbol's material.
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 1))
			{
			symb1.renderer.material=initscript.symb1spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());		
			}
			else
			{
			// Grey marks the reel 1 segment as outside this win, while the segments over reels 3
			// and 2 stay highlighted.
			l1p1.renderer.material=linegreyMat;
			}
		
		}	
		// Symbol 1 on reel 3 with 0 on reel 2. The 0 stands in for the symbol, so the pay and the
		// reel 1 rule match the 1,1 case, and reel 2 shows the wild material. Example: 1,0,1 gives
		// 20 + 30 = 50.
		if((((symb3val == 1) && (symb2val == 0)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb1spriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		initscript.wline1=1;
		init.newwin+=20;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 1)))
			{
			
			l1p1.renderer.material=linecolMat;
			// Same +30 as in the block above, giving 50 for a full line.
			init.newwin+=30;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 1))
			{
			symb1.renderer.material=initscript.symb1spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// 0 on reel 3 and symbol 1 on reel 2. The pays are the same 20 and 30 as above; only the
		// statement order inside the reel 1 branch differs.
		if((((symb3val == 0) && (symb2val == 1)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symb1spriteMaterial;
		initscript.wline1=1;
		init.newwin+=20;
		StartCoroutine_Auto(Aniw3p2());			
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
		
			if(((symb1val == 0) || (symb1val == 1)))
			{
			l1p1.renderer.material=linecolMat;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 1))
			{
			symb1.renderer.material=initscript.symb1spriteMaterial;
			}
			
			StartCoroutine_Auto(Aniw1p2());
			// Added inside the reel 1 branch only, so the values 0,1,5 earn 20, not 50.
			init.newwin+=30;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}

		}
		// Reels 3 and 2 both show 0, so reel 1 alone decides the symbol. The full 50 is added at
		// once, equal to the 20 + 30 of a three-reel match. Three zeros satisfy none of the blocks
		// in this method, so linecheck stays 1000 for that case.
		if((((symb3val == 0) && ((symb2val == 0) && (symb1val == 1))))){
		initscript.linecheck=1;
		
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		
		// Only reel 1 carries a real symbol here, so it alone gets the symbol's material.
		symb1.renderer.material=initscript.symb1spriteMaterial;
		initscript.wline1=1;
		init.newwin+=50;
		
		// All three animations run and all three segments light up, because the whole line is part
		// of the win.
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		StartCoroutine_Auto(Aniw1p2());	
		
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;
		l1p1.renderer.material=linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
		
		}
		// Symbol 2 group: 15 for reels 3 and 2, plus 20 when reel 1 holds 2 or 0, so 35 in total.
		// Example: 2,2,7 pays 15 and greys the reel 1 segment.
		if((((symb3val == 2) && (symb2val == 2)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb2spriteMaterial;
		symb2.renderer.material=initscript.symb2spriteMaterial;
		initscript.wline1=1;
		init.newwin+=15;
		StartCoroutine_Auto(Aniw3p2());	
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
			// Same extension rule as for symbol 1, with 2 as the matching value and symb2snd as
			// the sound.
			if(((symb1val == 0) || (symb1val == 2)))
			{
			
			l1p1.renderer.material=linecolMat;
			
			init.newwin+=20;	
			StartCoroutine_Auto(Aniw1p2());	
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 2))
			{
			symb1.renderer.material=initscript.symb2spriteMaterial;
			}
			
			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// Symbol 2 on reel 3 and 0 on reel 2. Example: 2,0,0 gives 15 + 20 = 35, with both zero
		// reels showing the wild material.
		if((((symb3val == 2) && (symb2val == 0)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb2spriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		initscript.wline1=1;
		init.newwin+=15;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 2)))
			{
			
			l1p1.renderer.material=linecolMat;
			StartCoroutine_Auto(Aniw1p2());	
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 2))
			{
			symb1.renderer.material=initscript.symb2spriteMaterial;
			}
			
			init.newwin+=20;	
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// 0 on reel 3 and symbol 2 on reel 2, with the same 15 and 20 as the two blocks above.
		if((((symb3val == 0) && (symb2val == 2)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symb2spriteMaterial;
		initscript.wline1=1;
		init.newwin+=15;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 2)))
			{
			
			l1p1.renderer.material=linecolMat;
			StartCoroutine_Auto(Aniw1p2());	
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 2))
			{
			symb1.renderer.material=initscript.symb2spriteMaterial;
			}
			
			init.newwin+=20;	
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}

		}
		// 0,0,2 pays 35 in one step, the same total as 15 + 20 for a three-reel match of symbol 2.
		if((((symb3val == 0) && ((symb2val == 0) && (symb1val == 2))))){
		initscript.linecheck=1;
		
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		
		symb1.renderer.material=initscript.symb2spriteMaterial;
		initscript.wline1=1;
		init.newwin+=35;
		
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		StartCoroutine_Auto(Aniw1p2());	
		
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;
		l1p1.renderer.material=linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
		
		}
		// Symbol 3 group: 10 for two reels, plus 15 on reel 1, so 25 in total. Example: 3,3,0
		// gives 10 + 15 = 25.
		if((((symb3val == 3) && (symb2val == 3)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb3spriteMaterial;
		symb2.renderer.material=initscript.symb3spriteMaterial;
		initscript.wline1=1;
		init.newwin+=10;
		StartCoroutine_Auto(Aniw3p2());	
		StartCoroutine_Auto(Aniw2p2());	
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 3)))
			{
			
			l1p1.renderer.material=linecolMat;
			init.newwin+=15;	
			StartCoroutine_Auto(Aniw1p2());	
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 3))
			{
			symb1.renderer.material=initscript.symb3spriteMaterial;
			}
			
			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// Symbol 3 on reel 3 and 0 on reel 2. Example: 3,0,3 also gives 10 + 15 = 25.
		if((((symb3val == 3) && (symb2val == 0)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb3spriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		initscript.wline1=1;
		init.newwin+=10;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 3)))
			{
			
			l1p1.renderer.material=linecolMat;
			StartCoroutine_Auto(Aniw1p2());	
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 3))
			{
			symb1.renderer.material=initscript.symb3spriteMaterial;
			}
			
			init.newwin+=15;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}

		}	
		// 0 on reel 3 and symbol 3 on reel 2, with the same 10 and 15.
		if((((symb3val == 0) && (symb2val == 3)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symb3spriteMaterial;
		initscript.wline1=1;
		init.newwin+=10;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 3)))
			{
			
			l1p1.renderer.material=linecolMat;
			StartCoroutine_Auto(Aniw1p2());	
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 3))
			{
			symb1.renderer.material=initscript.symb3spriteMaterial;
			}
			
			init.newwin+=15;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}
		// 0,0,3 pays 25 directly, matching 10 + 15.
		if((((symb3val == 0) && ((symb2val == 0) && (symb1val == 3))))){
		initscript.linecheck=1;
		
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		
		symb1.renderer.material=initscript.symb3spriteMaterial;
		initscript.wline1=1;
		init.newwin+=25;
		
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		StartCoroutine_Auto(Aniw1p2());	
		
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;
		l1p1.renderer.material=linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
		
		}
		// Symbol 4 group: 5 for reels 3 and 2, plus 7 on reel 1, so 12 in total.
		if((((symb3val == 4) && (symb2val == 4)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb4spriteMaterial;
		symb2.renderer.material=initscript.symb4spriteMaterial;
		initscript.wline1=1;
		init.newwin+=5;
		StartCoroutine_Auto(Aniw3p2());	
		StartCoroutine_Auto(Aniw2p2());	
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 4)))
			{
			
			l1p1.renderer.material=linecolMat;
			
			init.newwin+=7;	
			StartCoroutine_Auto(Aniw1p2());		
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 4))
			{
			symb1.renderer.material=initscript.symb4spriteMaterial;
			}
			
			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// Symbol 4 on reel 3 and 0 on reel 2. Example: 4,0,4 gives 5 + 7 = 12.
		if((((symb3val == 4) && (symb2val == 0)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb4spriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		initscript.wline1=1;
		init.newwin+=5;
		StartCoroutine_Auto(Aniw3p2());	
		StartCoroutine_Auto(Aniw2p2());	
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 4)))
			{
			
			l1p1.renderer.material=linecolMat;
			StartCoroutine_Auto(Aniw1p2());		
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 4))
			{
			symb1.renderer.material=initscript.symb4spriteMaterial;
			}
			
			init.newwin+=7;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// 0 on reel 3 and symbol 4 on reel 2, with the same 5 and 7.
		if((((symb3val == 0) && (symb2val == 4)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symb4spriteMaterial;
		initscript.wline1=1;
		init.newwin+=5;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 4)))
			{
			
			l1p1.renderer.material=linecolMat;
			StartCoroutine_Auto(Aniw1p2());		
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 4))
			{
			symb1.renderer.material=initscript.symb4spriteMaterial;
			}
			
			init.newwin+=7;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}
		// 0,0,4 pays 12 at once, equal to 5 + 7.
		if((((symb3val == 0) && ((symb2val == 0) && (symb1val == 4))))){
		initscript.linecheck=1;
		
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		
		symb1.renderer.material=initscript.symb4spriteMaterial;
		initscript.wline1=1;
		init.newwin+=12;
		
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		StartCoroutine_Auto(Aniw1p2());	
		
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;
		l1p1.renderer.material=linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
		
		}
		// Symbol 5 group: 4 for two reels, plus 5 on reel 1, so 9 in total. Example: 5,5,1 pays 4
		// and greys reel 1.
		if((((symb3val == 5) && (symb2val == 5)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb5spriteMaterial;
		symb2.renderer.material=initscript.symb5spriteMaterial;
		initscript.wline1=1;
		init.newwin+=4;
		StartCoroutine_Auto(Aniw3p2());	
		StartCoroutine_Auto(Aniw2p2());	
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 5)))
			{
			
			l1p1.renderer.material=linecolMat;
			init.newwin+=5;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 5))
			{
			symb1.renderer.material=initscript.symb5spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());				
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// Symbol 5 on reel 3 and 0 on reel 2, with the same 4 and 5.
		if((((symb3val == 5) && (symb2val == 0)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb5spriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		initscript.wline1=1;
		init.newwin+=4;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 5)))
			{
			
			l1p1.renderer.material=linecolMat;
			init.newwin+=5;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 5))
			{
			symb1.renderer.material=initscript.symb5spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());				
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// 0 on reel 3 and symbol 5 on reel 2, with the same 4 and 5.
		if((((symb3val == 0) && (symb2val == 5)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symb5spriteMaterial;
		initscript.wline1=1;
		init.newwin+=4;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 5)))
			{
			
			l1p1.renderer.material=linecolMat;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 5))
			{
			symb1.renderer.material=initscript.symb5spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());				
			init.newwin+=5;
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}

		}
		// 0,0,5 pays 9 at once, equal to 4 + 5.
		if((((symb3val == 0) && ((symb2val == 0) && (symb1val == 5))))){
		initscript.linecheck=1;
		
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		
		symb1.renderer.material=initscript.symb5spriteMaterial;
		initscript.wline1=1;
		init.newwin+=9;
		
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		StartCoroutine_Auto(Aniw1p2());	
		
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;
		l1p1.renderer.material=linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
		
		}
		// Symbol 6 group: 3 for two reels, plus 4 on reel 1, so 7 in total.
		if((((symb3val == 6) && (symb2val == 6)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb6spriteMaterial;
		symb2.renderer.material=initscript.symb6spriteMaterial;
		initscript.wline1=1;
		init.newwin+=3;
		StartCoroutine_Auto(Aniw3p2());	
		StartCoroutine_Auto(Aniw2p2());	
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 6)))
			{
			
			l1p1.renderer.material=linecolMat;
			
			init.newwin+=4;	
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 6))
			{
			symb1.renderer.material=initscript.symb6spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());		
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// Symbol 6 on reel 3 and 0 on reel 2. Example: 6,0,0 gives 3 + 4 = 7.
		if((((symb3val == 6) && (symb2val == 0)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb6spriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		initscript.wline1=1;
		init.newwin+=3;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 6)))
			{
			
			l1p1.renderer.material=linecolMat;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 6))
			{
			symb1.renderer.material=initscript.symb6spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());		
			init.newwin+=4;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// 0 on reel 3 and symbol 6 on reel 2, with the same 3 and 4.
		if((((symb3val == 0) && (symb2val == 6)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symb6spriteMaterial;
		initscript.wline1=1;
		init.newwin+=3;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 6)))
			{
			
			l1p1.renderer.material=linecolMat;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 6))
			{
			symb1.renderer.material=initscript.symb6spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());		
			init.newwin+=4;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}

		}
		// 0,0,6 pays 7 at once, equal to 3 + 4.
		if((((symb3val == 0) && ((symb2val == 0) && (symb1val == 6))))){
		initscript.linecheck=1;
		
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		
		symb1.renderer.material=initscript.symb6spriteMaterial;
		initscript.wline1=1;
		init.newwin+=7;
		
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		StartCoroutine_Auto(Aniw1p2());	
		
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;
		l1p1.renderer.material=linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
		
		}
		// Symbol 7 group: 2 for two reels, plus 2 on reel 1, so 4 in total. Symbol 8 below uses
		// the same amounts.
		if((((symb3val == 7) && (symb2val == 7)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb7spriteMaterial;
		symb2.renderer.material=initscript.symb7spriteMaterial;
		initscript.wline1=1;
		init.newwin+=2;
		StartCoroutine_Auto(Aniw3p2());	
		StartCoroutine_Auto(Aniw2p2());	
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 7)))
			{
			
			l1p1.renderer.material=linecolMat;
			init.newwin+=2;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 7))
			{
			symb1.renderer.material=initscript.symb7spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());				
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// Symbol 7 on reel 3 and 0 on reel 2, with the same 2 and 2.
		if((((symb3val == 7) && (symb2val == 0)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb7spriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		initscript.wline1=1;
		init.newwin+=2;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 7)))
			{
			
			l1p1.renderer.material=linecolMat;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 7))
			{
			symb1.renderer.material=initscript.symb7spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());		
			init.newwin+=2;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// 0 on reel 3 and symbol 7 on reel 2, with the same 2 and 2.
		if((((symb3val == 0) && (symb2val == 7)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symb7spriteMaterial;
		initscript.wline1=1;
		init.newwin+=2;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 7)))
			{
			
			l1p1.renderer.material=linecolMat;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 7))
			{
			symb1.renderer.material=initscript.symb7spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());		
			init.newwin+=2;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}

		}
		// 0,0,7 pays 4 at once, equal to 2 + 2.
		if((((symb3val == 0) && ((symb2val == 0) && (symb1val == 7))))){
		initscript.linecheck=1;
		
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		
		symb1.renderer.material=initscript.symb7spriteMaterial;
		initscript.wline1=1;
		init.newwin+=4;
		
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		StartCoroutine_Auto(Aniw1p2());	
		
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;
		l1p1.renderer.material=linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
		
		}
		// Symbol 8 group: 2 for two reels, plus 2 on reel 1, so 4 in total. Example: 8,0,8 gives
		// 4.
		if((((symb3val == 8) && (symb2val == 8)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb8spriteMaterial;
		symb2.renderer.material=initscript.symb8spriteMaterial;
		initscript.wline1=1;
		init.newwin+=2;
		StartCoroutine_Auto(Aniw3p2());	
		StartCoroutine_Auto(Aniw2p2());	
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 8)))
			{
			
			l1p1.renderer.material=linecolMat;
			init.newwin+=2;	
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 8))
			{
			symb1.renderer.material=initscript.symb8spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());		
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// Symbol 8 on reel 3 and 0 on reel 2, with the same 2 and 2.
		if((((symb3val == 8) && (symb2val == 0)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symb8spriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		initscript.wline1=1;
		init.newwin+=2;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 8)))
			{
			
			l1p1.renderer.material=linecolMat;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 8))
			{
			symb1.renderer.material=initscript.symb8spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());		
			init.newwin+=2;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}
	
		}	
		// 0 on reel 3 and symbol 8 on reel 2, with the same 2 and 2.
		if((((symb3val == 0) && (symb2val == 8)))){
		initscript.linecheck=1;
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symb8spriteMaterial;
		initscript.wline1=1;
		init.newwin+=2;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;	
		AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
			if(((symb1val == 0) || (symb1val == 8)))
			{
			
			l1p1.renderer.material=linecolMat;
			if((symb1val == 0))
			{
			symb1.renderer.material=initscript.symbwildspriteMaterial;
			}
			if((symb1val == 8))
			{
			symb1.renderer.material=initscript.symb8spriteMaterial;
			}
			StartCoroutine_Auto(Aniw1p2());		
			init.newwin+=2;			
			}
			else
			{
			l1p1.renderer.material=linegreyMat;
			}

		}
		// Last symbol block. 0,0,8 pays 4 at once. Values outside 0 to 8 on reels 3 and 2 match no
		// block and leave linecheck at 1000.
		if((((symb3val == 0) && ((symb2val == 0) && (symb1val == 8))))){
		initscript.linecheck=1;
		
		symb3.renderer.material=initscript.symbwildspriteMaterial;
		symb2.renderer.material=initscript.symbwildspriteMaterial;
		
		symb1.renderer.material=initscript.symb8spriteMaterial;
		initscript.wline1=1;
		init.newwin+=4;
		StartCoroutine_Auto(Aniw3p2());		
		StartCoroutine_Auto(Aniw2p2());
		StartCoroutine_Auto(Aniw1p2());	
		l1p3.renderer.material=linecolMat;
		l1p2.renderer.material=linecolMat;
		l1p1.renderer.material=linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
		}
		// A value of 1000 here means no block above matched this line. After a match this whole
		// branch is skipped, and the only follow-up in this method is the winpres call at the end.
		if((initscript.linecheck == 1000)){
		
		// checknextline is called while init.nrwlines is greater than currentline. For example,
		// with 5 lines and currentline 2 it is called, but with currentline 5 the reset below runs
		// instead.
		if((init.nrwlines > currentline))
		{
		checknextline();
		}
		else
		{		
		//reset the background line gfx
		l1p3.renderer.material=linetransMat;
		l1p2.renderer.material=linetransMat;
		l1p1.renderer.material=linetransMat;
		// The reel overlays transreel1 to transreel3 are cleared to the same linetransMat as the
		// three line segments.
		transreel1.renderer.material=linetransMat;
		transreel2.renderer.material=linetransMat;
		transreel3.renderer.material=linetransMat;		
		

		

		//reset winline1
		float linealpha = 1;
		// Color is a struct, so the material colour is copied into a local, its alpha changed, and
		// the whole value written back. Assigning to .a on the property directly would not
		// compile.
		Color linecolor = wl_line1.renderer.material.color;
		linecolor.a = linealpha;
		wl_line1.renderer.material.color = linecolor;
		//reset winline2
		float linealpha2 = 1;
		Color linecolor2 = wl_line2.renderer.material.color;
		linecolor2.a = linealpha2;
		wl_line2.renderer.material.color = linecolor2;
		
		//reset winline3
		float linealpha3 = 1;
		Color linecolor3 = wl_line3.renderer.material.color;
		linecolor3.a = linealpha3;
		wl_line3.renderer.material.color = linecolor3;
		//reset winline4
		float linealpha4 = 1;
		Color linecolor4 = wl_line4.renderer.material.color;
		linecolor4.a = linealpha4;
		wl_line4.renderer.material.color = linecolor4;
		//reset winline5
		float linealpha5 = 1;
		Color linecolor5 = wl_line5.renderer.material.color;
		linecolor5.a = linealpha5;
		wl_line5.renderer.material.color = linecolor5;
		//reset winline6
		float linealpha6 = 1;
		// The same read-modify-write sets alpha 1 on each of wl_line1 to wl_line15, whatever alpha
		// they held before this reset.
		Color linecolor6 = wl_line6.renderer.material.color;
		linecolor6.a = linealpha6;
		wl_line6.renderer.material.color = linecolor6;
		//reset winline7
		float linealpha7 = 1;
		Color linecolor7 = wl_line7.renderer.material.color;
		linecolor7.a = linealpha7;
		wl_line7.renderer.material.color = linecolor7;
		//reset winline8
		float linealpha8 = 1;
		Color linecolor8 = wl_line8.renderer.material.color;
		linecolor8.a = linealpha8;
		wl_line8.renderer.material.color = linecolor8;
		//reset winline9
		float linealpha9 = 1;
		Color linecolor9 = wl_line9.renderer.material.color;
		linecolor9.a = linealpha9;
		wl_line9.renderer.material.color = linecolor9;
		//reset winline10
		float linealpha10 = 1;
		Color linecolor10 = wl_line10.renderer.material.color;
		linecolor10.a = linealpha10;
		wl_line10.renderer.material.color = linecolor10;
		//reset winline11
		float linealpha11 = 1;
		Color linecolor11 = wl_line11.renderer.material.color;
		linecolor11.a = linealpha11;
		wl_line11.renderer.material.color = linecolor11;
		//reset winline12
		float linealpha12 = 1;
		Color linecolor12 = wl_line12.renderer.material.color;
		linecolor12.a = linealpha12;
		wl_line12.renderer.material.color = linecolor12;
		//reset winline13
		float linealpha13 = 1;
		Color linecolor13 = wl_line13.renderer.material.color;
		linecolor13.a = linealpha13;
		wl_line13.renderer.material.color = linecolor13;
		//reset winline14
		float linealpha14 = 1;
		Color linecolor14 = wl_line14.renderer.material.color;
		linecolor14.a = linealpha14;
		wl_line14.renderer.material.color = linecolor14;
		//reset winline15
		float linealpha15 = 1;
		Color linecolor15 = wl_line15.renderer.material.color;
		linecolor15.a = linealpha15;
		wl_line15.renderer.material.color = linecolor15;
		
		// In this method, the scatter check is started only on the path with no win on this line
		// and no lines left. It runs as its own coroutine and is not awaited.
		StartCoroutine_Auto(scatter.checkscatter());
		}
		}
		}
		else
		{
		// This is the coroutine's only yield. It pauses 0.1 seconds before pause_line01rtl is
		// started, and no symbols are scored on this path.
		yield return new WaitForSeconds(0.1f);
		StartCoroutine_Auto(pause_line01rtl());
		}
				// Runs after either branch. Every symbol block adds at least 2, so in the scoring
				// branch a positive value here means one block matched and winpres is called.
				if((init.newwin > 0))
				{
				winpres();
				}
	}
}
