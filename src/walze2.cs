/*
 * Drives the second reel of a slot display. Its five symbol quads, w2p1 to w2p5, scroll in 50-unit
 * steps, jump 500 units as their turn comes, and get new symbol materials from weighted random
 * draws that depend on the reel count held in the shared init component. Reel2 is the entry
 * coroutine. At its first step it starts walze3's Reel3, so the next reel begins one step later. A
 * nonzero init.helpaktiv freezes the loop without advancing it. After the twentieth step it plays
 * a stop sound and may add a bounce, and in scene 5 it also animates two sprite-sheet overlays.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze2 : MonoBehaviour {
	
	/// <summary>
	/// Shared settings source: reel count, capture flag and preset symbols, spin direction, bounce
	/// flag, symbol materials, stop sounds and volume are all read from it.
	/// </summary>
	public init initscript;
	public walze1 walze1scr;
	/// <summary>
	/// Started at the first scroll step of Reel2 and by pausespinp02, so the third reel starts one
	/// step after this one without being waited on.
	/// </summary>
	public walze3 walze3scr;
	
	/// <summary>
	/// Counts scroll steps of the current spin from 0 to 20; it is reset at the start of Reel2 and
	/// only advances while init.helpaktiv is 0.
	/// </summary>
	public int stepsr2;
	/// <summary>
	/// Symbol index for each position; values 0 to 8 select the matching symbNspriteMaterial for
	/// that quad.
	/// </summary>
	public int valw2p1;
	public int valw2p2;
	public int valw2p3;
	public int valw2p4;
	public int valw2p5;
	public int valw2p6;

	/// <summary>
	/// Each quad moves 50 units per step and jumps 500 units on its turn in the wrap order, with
	/// turns two steps apart, so the five cycle through a 500-unit window.
	/// </summary>
	public GameObject w2p1;
	public GameObject w2p2;
	public GameObject w2p3;
	public GameObject w2p4;
	public GameObject w2p5;

	/// <summary>
	/// Overlays whose _MainTex tiling Aniscroll animates; both always get the same offset and
	/// scale.
	/// </summary>
	public GameObject scrolltop;
	public GameObject scrolldown;
	
	//WIN RNG
	
	public int fieldw2p1;
	/// <summary>
	/// Raw roll from Random.Range(1,100), so 1 to 99, kept after the draw; the bands in the mathw2p
	/// methods map it to a symbol.
	/// </summary>
	public int fieldw2p2;
	public int fieldw2p3;

	  
    public virtual void Start () {

    }   

	/// <summary>
	/// Draws a weighted symbol for position 1 and applies its material. With 3 reels the 99 rolls
	/// split 1/2/2/2/2/43/43/2/2 over symbols 0 to 8, so 5 and 6 dominate. With 5 reels the split
	/// is 5/3/7/7/8/10/22/13/24. Example: a roll of 60 gives symbol 6 in both modes. With any other
	/// reel count the previous value stays.
	/// </summary>
	public virtual void mathw2p1() {
		bool tr = true;

		//BG Hu Win
		if (initscript.reels == 3)
		{

		// Unity's integer Random.Range excludes the upper bound, so the roll runs from 1 to 99 and
		// the first band (< 2) holds only the value 1.
		fieldw2p1 = Random.Range(1,100);
		
			if (fieldw2p1 < 2){valw2p1 = 0;}
			if (fieldw2p1 >= 2 && fieldw2p1 < 4){valw2p1 = 1;}
			if (fieldw2p1 >= 4 && fieldw2p1 < 6){valw2p1 = 2;}						
			if (fieldw2p1 >= 6 && fieldw2p1 < 8){valw2p1 = 3;}
			if (fieldw2p1 >= 8 && fieldw2p1 < 10){valw2p1 = 4;}
			if (fieldw2p1 >= 10 && fieldw2p1 < 53){valw2p1 = 5;}
			if (fieldw2p1 >= 53 && fieldw2p1 < 96){valw2p1 = 6;}	
			if (fieldw2p1 >= 96 && fieldw2p1 < 98){valw2p1 = 7;}
			if (fieldw2p1 >= 98){valw2p1 = 8;}
		}
		
		if (initscript.reels == 5)
		{
			fieldw2p1 = Random.Range(1,100);
		
			if (fieldw2p1 < 6){valw2p1 = 0;}
			if (fieldw2p1 >= 6 && fieldw2p1 < 9){valw2p1 = 1;}
			if (fieldw2p1 >= 9 && fieldw2p1 < 16){valw2p1 = 2;}						
			if (fieldw2p1 >= 16 && fieldw2p1 < 23){valw2p1 = 3;}
			if (fieldw2p1 >= 23 && fieldw2p1 < 31){valw2p1 = 4;}
			if (fieldw2p1 >= 31 && fieldw2p1 < 41){valw2p1 = 5;}
			if (fieldw2p1 >= 41 && fieldw2p1 < 63){valw2p1 = 6;}	
			if (fieldw2p1 >= 63 && fieldw2p1 < 76){valw2p1 = 7;}
			if (fieldw2p1 >= 76){valw2p1 = 8;}
		}
		
		//Capture
		if (initscript.capture == tr ){valw2p1 = initscript.w2symb1; }
		
		// The roll, or the preset w2symb1 that replaces it just above when initscript.capture is
		// true, picks one of nine materials. A value outside 0 to 8 matches no line, and the quad
		// keeps its old material.
		if (valw2p1 == 0) w2p1.renderer.material =  initscript.symb0spriteMaterial;
		if (valw2p1 == 1) w2p1.renderer.material =  initscript.symb1spriteMaterial;
		if (valw2p1 == 2) w2p1.renderer.material =  initscript.symb2spriteMaterial;
		if (valw2p1 == 3) w2p1.renderer.material =  initscript.symb3spriteMaterial;
		if (valw2p1 == 4) w2p1.renderer.material =  initscript.symb4spriteMaterial;
		if (valw2p1 == 5) w2p1.renderer.material =  initscript.symb5spriteMaterial;
		if (valw2p1 == 6) w2p1.renderer.material =  initscript.symb6spriteMaterial;
		if (valw2p1 == 7) w2p1.renderer.material =  initscript.symb7spriteMaterial;
		if (valw2p1 == 8) w2p1.renderer.material =  initscript.symb8spriteMaterial;	
	}
		
	/// <summary>
	/// Same weighted draw as mathw2p1, applied to position 2; capture takes initscript.w2symb2.
	/// </summary>
	public virtual void mathw2p2() {
		bool tr = true;

		//BG Hu Win
		if (initscript.reels == 3)
		{

		fieldw2p2 = Random.Range(1,100);
		
			if (fieldw2p2 < 2){valw2p2 = 0;}
			if (fieldw2p2 >= 2 && fieldw2p2 < 4){valw2p2 = 1;}	
			if (fieldw2p2 >= 4 && fieldw2p2 < 6){valw2p2 = 2;}						
			if (fieldw2p2 >= 6 && fieldw2p2 < 8){valw2p2 = 3;}
			if (fieldw2p2 >= 8 && fieldw2p2 < 10){valw2p2 = 4;}
			if (fieldw2p2 >= 10 && fieldw2p2 < 53){valw2p2 = 5;}
			if (fieldw2p2 >= 53 && fieldw2p2 < 96){valw2p2 = 6;}	
			if (fieldw2p2 >= 96 && fieldw2p2 < 98){valw2p2 = 7;}
			if (fieldw2p2 >= 98){valw2p2 = 8;}
		}
		
		if (initscript.reels == 5)
		{
			fieldw2p2 = Random.Range(1,100);
		
			if (fieldw2p2 < 6){valw2p2 = 0;}
			if (fieldw2p2 >= 6 && fieldw2p2 < 9){valw2p2 = 1;}
			if (fieldw2p2 >= 9 && fieldw2p2 < 16){valw2p2 = 2;}						
			if (fieldw2p2 >= 16 && fieldw2p2 < 23){valw2p2 = 3;}
			if (fieldw2p2 >= 23 && fieldw2p2 < 31){valw2p2 = 4;}
			if (fieldw2p2 >= 31 && fieldw2p2 < 41){valw2p2 = 5;}
			if (fieldw2p2 >= 41 && fieldw2p2 < 63){valw2p2 = 6;}	
			if (fieldw2p2 >= 63 && fieldw2p2 < 76){valw2p2 = 7;}
			if (fieldw2p2 >= 76){valw2p2 = 8;}
		}
		
		//Capture
		if (initscript.capture == tr ){valw2p2 = initscript.w2symb2; }
		
		if (valw2p2 == 0) w2p2.renderer.material =  initscript.symb0spriteMaterial;
		if (valw2p2 == 1) w2p2.renderer.material =  initscript.symb1spriteMaterial;
		if (valw2p2 == 2) w2p2.renderer.material =  initscript.symb2spriteMaterial;
		if (valw2p2 == 3) w2p2.renderer.material =  initscript.symb3spriteMaterial;
		if (valw2p2 == 4) w2p2.renderer.material =  initscript.symb4spriteMaterial;
		if (valw2p2 == 5) w2p2.renderer.material =  initscript.symb5spriteMaterial;
		if (valw2p2 == 6) w2p2.renderer.material =  initscript.symb6spriteMaterial;
		if (valw2p2 == 7) w2p2.renderer.material =  initscript.symb7spriteMaterial;
		if (valw2p2 == 8) w2p2.renderer.material =  initscript.symb8spriteMaterial;	
	}
		
	/// <summary>
	/// Same draw for position 3, except that with 5 reels symbol 0 takes rolls 1 to 4 and symbol 1
	/// takes 5 to 8, four values each; capture uses w2symb3.
	/// </summary>
	public virtual void mathw2p3() {
		bool tr = true;

		//BG Hu Win
		if (initscript.reels == 3)
		{

		fieldw2p3 = Random.Range(1,100);
		
			if (fieldw2p3 < 2){valw2p3 = 0;}
			if (fieldw2p3 >= 2 && fieldw2p3 < 4){valw2p3 = 1;}	
			if (fieldw2p3 >= 4 && fieldw2p3 < 6){valw2p3 = 2;}						
			if (fieldw2p3 >= 6 && fieldw2p3 < 8){valw2p3 = 3;}
			if (fieldw2p3 >= 8 && fieldw2p3 < 10){valw2p3 = 4;}
			if (fieldw2p3 >= 10 && fieldw2p3 < 53){valw2p3 = 5;}
			if (fieldw2p3 >= 53 && fieldw2p3 < 96){valw2p3 = 6;}	
			if (fieldw2p3 >= 96 && fieldw2p3 < 98){valw2p3 = 7;}
			if (fieldw2p3 >= 98){valw2p3 = 8;}
		}
		
		if (initscript.reels == 5)
		{
			fieldw2p3 = Random.Range(1,100);
		
			if (fieldw2p3 < 5){valw2p3 = 0;}
			if (fieldw2p3 >= 5 && fieldw2p3 < 9){valw2p3 = 1;}
			if (fieldw2p3 >= 9 && fieldw2p3 < 16){valw2p3 = 2;}						
			if (fieldw2p3 >= 16 && fieldw2p3 < 23){valw2p3 = 3;}
			if (fieldw2p3 >= 23 && fieldw2p3 < 31){valw2p3 = 4;}
			if (fieldw2p3 >= 31 && fieldw2p3 < 41){valw2p3 = 5;}
			if (fieldw2p3 >= 41 && fieldw2p3 < 63){valw2p3 = 6;}	
			if (fieldw2p3 >= 63 && fieldw2p3 < 76){valw2p3 = 7;}
			if (fieldw2p3 >= 76){valw2p3 = 8;}
		}
		
		//Capture
		if (initscript.capture == tr ){valw2p3 = initscript.w2symb3; }
		
		if (valw2p3 == 0) w2p3.renderer.material =  initscript.symb0spriteMaterial;
		if (valw2p3 == 1) w2p3.renderer.material =  initscript.symb1spriteMaterial;
		if (valw2p3 == 2) w2p3.renderer.material =  initscript.symb2spriteMaterial;
		if (valw2p3 == 3) w2p3.renderer.material =  initscript.symb3spriteMaterial;
		if (valw2p3 == 4) w2p3.renderer.material =  initscript.symb4spriteMaterial;
		if (valw2p3 == 5) w2p3.renderer.material =  initscript.symb5spriteMaterial;
		if (valw2p3 == 6) w2p3.renderer.material =  initscript.symb6spriteMaterial;
		if (valw2p3 == 7) w2p3.renderer.material =  initscript.symb7spriteMaterial;
		if (valw2p3 == 8) w2p3.renderer.material =  initscript.symb8spriteMaterial;	
	}		
	/// <summary>
	/// Positions 4 and 5 use no weights and ignore capture: Random.Range(0, 8) gives each of 0 to 7
	/// with equal chance.
	/// </summary>
	public virtual void mathw2p4() {
		valw2p4 = Random.Range (0, 8);	
	
		if (valw2p4 == 0) w2p4.renderer.material =  initscript.symb0spriteMaterial;
		if (valw2p4 == 1) w2p4.renderer.material =  initscript.symb1spriteMaterial;
		if (valw2p4 == 2) w2p4.renderer.material =  initscript.symb2spriteMaterial;
		if (valw2p4 == 3) w2p4.renderer.material =  initscript.symb3spriteMaterial;
		if (valw2p4 == 4) w2p4.renderer.material =  initscript.symb4spriteMaterial;
		if (valw2p4 == 5) w2p4.renderer.material =  initscript.symb5spriteMaterial;
		if (valw2p4 == 6) w2p4.renderer.material =  initscript.symb6spriteMaterial;
		if (valw2p4 == 7) w2p4.renderer.material =  initscript.symb7spriteMaterial;
		if (valw2p4 == 8) w2p4.renderer.material =  initscript.symb8spriteMaterial;		
	}	
	
	/// <summary>
	/// Uniform draw for position 5, identical to mathw2p4.
	/// </summary>
	public virtual void mathw2p5() {
		valw2p5 = Random.Range (0, 8);	
	
		if (valw2p5 == 0) w2p5.renderer.material =  initscript.symb0spriteMaterial;
		if (valw2p5 == 1) w2p5.renderer.material =  initscript.symb1spriteMaterial;
		if (valw2p5 == 2) w2p5.renderer.material =  initscript.symb2spriteMaterial;
		if (valw2p5 == 3) w2p5.renderer.material =  initscript.symb3spriteMaterial;
		if (valw2p5 == 4) w2p5.renderer.material =  initscript.symb4spriteMaterial;
		if (valw2p5 == 5) w2p5.renderer.material =  initscript.symb5spriteMaterial;
		if (valw2p5 == 6) w2p5.renderer.material =  initscript.symb6spriteMaterial;
		if (valw2p5 == 7) w2p5.renderer.material =  initscript.symb7spriteMaterial;
		if (valw2p5 == 8) w2p5.renderer.material =  initscript.symb8spriteMaterial;		
	}
	
	/// <summary>
	/// Together with pausespinp02 this polls every 0.05 s: once init.helpaktiv is 0, walze3's Reel3
	/// starts; until then the two restart each other as fresh coroutines.
	/// </summary>
	public virtual IEnumerator pausespinp01() {
      yield return new WaitForSeconds(0.05f);
		StartCoroutine(pausespinp02());
	}
	
	/// <summary>
	/// Ends right after starting the next coroutine, so each poll round leaves no coroutine waiting
	/// behind it.
	/// </summary>
	public virtual IEnumerator pausespinp02() {
		if (init.helpaktiv == 0) StartCoroutine(walze3scr.Reel3());
		else StartCoroutine(pausespinp01());
		yield break;
	}

	  
	/// <summary>
	/// Entry coroutine for one spin. initscript.spindown picks the direction. Each branch may do a
	/// five-move pre-bounce and then runs 20 scroll steps about 0.04 s apart.
	/// </summary>
	public virtual IEnumerator Reel2() { 	

	    bool tr = true;
	
		// In scene 5 the overlay animation runs beside the spin as a separate coroutine.
		if (initscript.currentscene == 5) StartCoroutine(Aniscroll());
	
	    // Must be reset here, otherwise a second spin would find stepsr2 at 20 and skip the scroll
	    // loop entirely.
	    stepsr2 = 0;
	
		if (initscript.spindown == tr)
		  {
          //Reelbounce
		  if (initscript.reelbounce == tr)
		  {		  	  	 
         // The pre-bounce offsets +4, +10, +4, -6, -12 sum to 0, so the quads start scrolling from
         // their resting height. Changing one value needs a matching change to keep that sum.
         w2p1.transform.Translate(0, 4, 0);
		 w2p2.transform.Translate(0, 4, 0);
		 w2p3.transform.Translate(0, 4, 0);
	 	 w2p4.transform.Translate(0, 4, 0);
		 w2p5.transform.Translate(0, 4, 0);	
  		 yield return new WaitForSeconds(0.04f);
	 	 w2p1.transform.Translate(0, 10, 0);
		 w2p2.transform.Translate(0, 10, 0);
		 w2p3.transform.Translate(0, 10, 0);
 	 	 w2p4.transform.Translate(0, 10, 0); 
		 w2p5.transform.Translate(0, 10, 0);	 
         yield return new WaitForSeconds(0.04f);
	 	 w2p1.transform.Translate(0, 4, 0);
		 w2p2.transform.Translate(0, 4, 0);
		 w2p3.transform.Translate(0, 4, 0);
 	 	 w2p4.transform.Translate(0, 4, 0);
		 w2p5.transform.Translate(0, 4, 0);	
		 yield return new WaitForSeconds(0.04f);
	 	 w2p1.transform.Translate(0, -6, 0);
		 w2p2.transform.Translate(0, -6, 0);
		 w2p3.transform.Translate(0, -6, 0);
 	 	 w2p4.transform.Translate(0, -6, 0); 
		 w2p5.transform.Translate(0, -6, 0);
		 yield return new WaitForSeconds(0.04f);
		 w2p1.transform.Translate(0, -12, 0);
		 w2p2.transform.Translate(0, -12, 0);
		 w2p3.transform.Translate(0, -12, 0);
 	 	 w2p4.transform.Translate(0, -12, 0); 		 	 	 		 	 			 	 
		 w2p5.transform.Translate(0, -12, 0);
		 }
     else yield return new WaitForSeconds(0.1f);
 		// While init.helpaktiv is nonzero the body is skipped but the wait still runs, so the spin
 		// holds in place and resumes at the same step.
 		while (stepsr2 < 20)
		{
		if (init.helpaktiv == 0)
		{
		 w2p1.transform.Translate(0, -50, 0);
		 w2p2.transform.Translate(0, -50, 0);
		 w2p3.transform.Translate(0, -50, 0);
		 w2p4.transform.Translate(0, -50, 0);
		 w2p5.transform.Translate(0, -50, 0);		 
			
		 //Scrollen der Walzen
		 stepsr2 +=1;

				// Each quad wraps twice: p4 at steps 1 and 11, p3 at 3 and 13, p2 at 5 and 15, p1
				// at 7 and 19, p5 at 9 and 20. Over 20 steps a quad moves 20 × -50 = -1000 and
				// gets +500 twice, so it ends at its starting height showing the symbols drawn on
				// its wraps.
				if (stepsr2 == 1) 
				{
				// Starting Reel3 after the first movement staggers the next reel by one step.
				StartCoroutine(walze3scr.Reel3());
				w2p4.transform.Translate(0, 500, 0);
				mathw2p4();		
				}
				if (stepsr2 == 3) 
				{
				w2p3.transform.Translate(0, 500, 0);
				mathw2p3();	
				}
				if (stepsr2 == 5) 
				{
				w2p2.transform.Translate(0, 500, 0);
				mathw2p2();	
				}
				if (stepsr2 == 7) 
				{
				w2p1.transform.Translate(0, 500, 0);
				mathw2p1();	
				}
				if (stepsr2 == 9) 
				{
				w2p5.transform.Translate(0, 500, 0);
				mathw2p5();	
				}
				// The second wraps of p4 and p3 skip the draw, so those positions keep the symbols
				// chosen at steps 1 and 3.
				if (stepsr2 == 11)
				{
				w2p4.transform.Translate(0, 500, 0);
				}
				if (stepsr2 == 13)
				{
				w2p3.transform.Translate(0, 500, 0);
				}
				if (stepsr2 == 15) 
				{
				w2p2.transform.Translate(0, 500, 0);
				mathw2p2();	
				}
				if (stepsr2 == 19) 
				{
				w2p1.transform.Translate(0, 500, 0);
				mathw2p1();	
				}
				// Final step: p5 gets its last symbol, then the stop sound and closing bounce
				// start. A reel count other than 3 or 5 plays no sound.
				if (stepsr2 == 20) 
				{
				w2p5.transform.Translate(0, 500, 0);
				mathw2p5();
						
				if (initscript.reels == 3)	AudioSource.PlayClipAtPoint(initscript.reelstop3, new Vector3(250, 0, 220), initscript.volume);
				if (initscript.reels == 5)	AudioSource.PlayClipAtPoint(initscript.reelstop2, new Vector3(250, 0, 220), initscript.volume);
				if (initscript.reelbounce == tr)
					StartCoroutine(Reelbounce());													
				}
				}
				// Outside the helpaktiv check, so the wait also runs during a pause and spaces
				// every step 0.04 s apart.
				yield return new WaitForSeconds(0.04f);
		}
		}
		else
		{
		//Reelbounce
		if (initscript.reelbounce == tr)
		{		  	  
         // Mirror of the downward-spin pre-bounce: -4, -10, -4, +6, +12, which also sums to 0.
         w2p1.transform.Translate(0, -4, 0);
		 w2p2.transform.Translate(0, -4, 0);
		 w2p3.transform.Translate(0, -4, 0);
	 	 w2p4.transform.Translate(0, -4, 0);
		 w2p5.transform.Translate(0, -4, 0);	
  		 yield return new WaitForSeconds(0.04f);
	 	 w2p1.transform.Translate(0, -10, 0);
		 w2p2.transform.Translate(0, -10, 0);
		 w2p3.transform.Translate(0, -10, 0);
 	 	 w2p4.transform.Translate(0, -10, 0); 
		 w2p5.transform.Translate(0, -10, 0);	 
         yield return new WaitForSeconds(0.04f);
	 	 w2p1.transform.Translate(0, -4, 0);
		 w2p2.transform.Translate(0, -4, 0);
		 w2p3.transform.Translate(0, -4, 0);
 	 	 w2p4.transform.Translate(0, -4, 0);
		 w2p5.transform.Translate(0, -4, 0);	
	 	 yield return new WaitForSeconds(0.04f);
	 	 w2p1.transform.Translate(0, 6, 0);
		 w2p2.transform.Translate(0, 6, 0);
		 w2p3.transform.Translate(0, 6, 0);
 	 	 w2p4.transform.Translate(0, 6, 0); 
		 w2p5.transform.Translate(0, 6, 0);
		 yield return new WaitForSeconds(0.04f);
		 w2p1.transform.Translate(0, 12, 0);
		 w2p2.transform.Translate(0, 12, 0);
		 w2p3.transform.Translate(0, 12, 0);
 	 	 w2p4.transform.Translate(0, 12, 0); 		 	 	 		 	 			 	 
		 w2p5.transform.Translate(0, 12, 0);
		}
     else yield return new WaitForSeconds(0.1f);
 		// Upward spin: quads move +50 per step and wrap by -500 in the order p5, p1, p2, p3, p4.
 		// As in the other branch, each wraps twice and ends where it began.
 		while (stepsr2 < 20)
		{	
		if (init.helpaktiv == 0)
		{
		 w2p1.transform.Translate(0, 50, 0);
		 w2p2.transform.Translate(0, 50, 0);
		 w2p3.transform.Translate(0, 50, 0);
		 w2p4.transform.Translate(0, 50, 0);
		 w2p5.transform.Translate(0, 50, 0);		 
			
		 //Scrollen der Walzen
		 stepsr2 +=1;

				if (stepsr2 == 1) 
				{
				StartCoroutine(walze3scr.Reel3());	
				w2p5.transform.Translate(0, -500, 0);
				mathw2p5();	
				}
				if (stepsr2 == 3) 
				{
				w2p1.transform.Translate(0, -500, 0);
				mathw2p1();						
				}
				if (stepsr2 == 5) 
				{
				w2p2.transform.Translate(0, -500, 0);
				mathw2p2();	
				}
				if (stepsr2 == 7) 
				{
				w2p3.transform.Translate(0, -500, 0);
				mathw2p3();	
				}
				if (stepsr2 == 9) 
				{
				w2p4.transform.Translate(0, -500, 0);
				mathw2p4();	
				}
				// Here only p5's second wrap skips the draw; p4 is drawn at steps 9 and 20, so its
				// final symbol comes from the last step.
				if (stepsr2 == 11) 
				{
				w2p5.transform.Translate(0, -500, 0);
				}
				if (stepsr2 == 13) 	
				{
				w2p1.transform.Translate(0, -500, 0);
				mathw2p1();				
				}
				if (stepsr2 == 15) 
				{
				w2p2.transform.Translate(0, -500, 0);
				mathw2p2();	
				}
				if (stepsr2 == 19) 
					{
				w2p3.transform.Translate(0, -500, 0);
				mathw2p3();	
				}
				if (stepsr2 == 20) 
				{
				w2p4.transform.Translate(0, -500, 0);
				mathw2p4();	
						
				if (initscript.reels == 3)	 AudioSource.PlayClipAtPoint(initscript.reelstop3, new Vector3(250, 0, 220),  initscript.volume);
				if (initscript.reels == 5)	 AudioSource.PlayClipAtPoint(initscript.reelstop2, new Vector3(250, 0, 220),  initscript.volume);
				if (initscript.reelbounce == tr)
					StartCoroutine(Reelbounce());														
				}
				}
				yield return new WaitForSeconds(0.04f);
		}
		}
											
	}
	
	/// <summary>
	/// Closing wobble run as its own coroutine. The moves -12, -4, +4, +12, -6, +6 total 0, so the
	/// quads end where the scroll steps left them after five waits of 0.04 s, about 0.2 s.
	/// </summary>
	public virtual	IEnumerator Reelbounce() {
		 w2p1.transform.Translate(0, -12, 0);
		 w2p2.transform.Translate(0, -12, 0);
		 w2p3.transform.Translate(0, -12, 0);
 	 	 w2p4.transform.Translate(0, -12, 0); 		 	 	 		 	 			 	 
		 w2p5.transform.Translate(0, -12, 0);	
		 yield return new WaitForSeconds(0.04f);
		 w2p1.transform.Translate(0, -4, 0);
		 w2p2.transform.Translate(0, -4, 0);
		 w2p3.transform.Translate(0, -4, 0);
 	 	 w2p4.transform.Translate(0, -4, 0);
		 w2p5.transform.Translate(0, -4, 0);		 	 	 	
	 	 yield return new WaitForSeconds(0.04f);
		 w2p1.transform.Translate(0, 4, 0);
		 w2p2.transform.Translate(0, 4, 0);
		 w2p3.transform.Translate(0, 4, 0);
 	 	 w2p4.transform.Translate(0, 4, 0);
		 w2p5.transform.Translate(0, 4, 0);		 	 	 	
	 	 yield return new WaitForSeconds(0.04f);
		 w2p1.transform.Translate(0, 12, 0);
		 w2p2.transform.Translate(0, 12, 0);
		 w2p3.transform.Translate(0, 12, 0);
 	 	 w2p4.transform.Translate(0, 12, 0); 		 	 	 		 	 			 	 
		 w2p5.transform.Translate(0, 12, 0);	
		 yield return new WaitForSeconds(0.04f);
		 w2p1.transform.Translate(0, -6, 0);
		 w2p2.transform.Translate(0, -6, 0);
		 w2p3.transform.Translate(0, -6, 0);
 	 	 w2p4.transform.Translate(0, -6, 0); 
		 w2p5.transform.Translate(0, -6, 0);												 		 	 
		 yield return new WaitForSeconds(0.04f);
		 w2p1.transform.Translate(0, 6, 0);
		 w2p2.transform.Translate(0, 6, 0);
		 w2p3.transform.Translate(0, 6, 0);
 	 	 w2p4.transform.Translate(0, 6, 0);
		 w2p5.transform.Translate(0, 6, 0);		
	}
	
	/// <summary>
	/// Plays a sprite-sheet animation on both overlays. The UV scale selects one tile of a 5 × 8
	/// grid, 0.2 by 0.125. The offset starts at x 0, y 0.75 and moves 0.2 right per frame; once x
	/// passes 0.8 it returns to 0 and drops one row (y - 0.125).
	/// </summary>
	public virtual IEnumerator Aniscroll() {
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet.
		int uvAnimationTileY = 8; //Here you can place the number of rows of your sheet.
		int steps = 0;
		    
		float posx    = 0;
		float posy    = 0.75f;
	    
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, (1.0f / uvAnimationTileY));
		float movex   = 0.2f;
		
		// Sets the starting tile before the loop so the overlays show it at once, before the first
		// wait.
		scrolltop.renderer.material.SetTextureOffset ("_MainTex", offset);
		scrolltop.renderer.material.SetTextureScale  ("_MainTex", size);
		
		scrolldown.renderer.material.SetTextureOffset("_MainTex", offset);
		scrolldown.renderer.material.SetTextureScale("_MainTex", size);
    
		// The loop exits through the break when steps reaches 34. That shows 34 frames separated
		// by 33 waits of 0.04 s, about 1.3 s in total.
		while (steps < 35) { 
			posx += movex; 
			
			if (posx > 0.8f)
			{
			posx = 0;
			posy -= 0.125f;		
			}
			
			 offset = new Vector2(posx , posy);
	     	 scrolltop.renderer.material.SetTextureOffset ("_MainTex", offset);
	    	 scrolltop.renderer.material.SetTextureScale  ("_MainTex", size);
	    	 
	    	 scrolldown.renderer.material.SetTextureOffset("_MainTex", offset);
		     scrolldown.renderer.material.SetTextureScale("_MainTex", size);
	    	 steps += 1;
	    	    	 
	    	 if (steps == 34)
	    	 {
	    	 posx    = 0;
	         posy    = 0.75f;	 
	    	 yield break;
	    	 }
			 yield return new WaitForSeconds (.04f);
		}
	}
	 
  	public virtual void Main() {
    }
}
