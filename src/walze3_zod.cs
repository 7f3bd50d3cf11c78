/*
 * Runs one reel of a slot-style display: five symbol objects spin together, and each gets a new
 * random symbol material as it wraps around. Reel3 is the entry point. It optionally plays a lift
 * animation, then moves the symbols in 20 timed steps in the direction set by initscript.spindown.
 * It starts the next reel's Reel4 on the first step, and at the last step plays a stop sound and
 * starts Reelbounce. Reelbounce clears initscript.capture when it finishes. All timing pauses
 * while the static init.helpaktiv is nonzero, and Aniscroll animates two scroll banners in scene 5
 * alongside the spin.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze3_zod : MonoBehaviour 
{
	/// <summary>
	/// Shared settings object: it supplies the symbol materials, the spin direction and bounce
	/// flags, the reel count, the current scene, the stop sound and its volume, and the capture
	/// flag that Reelbounce resets.
	/// </summary>
	public init initscript;
	
	public walze2_zod walze2scr;
	/// <summary>
	/// Reel4 on this script is started from Reel3 (and from pausespinp02) only when
	/// initscript.reels is above 3, which chains the reels into a staggered start.
	/// </summary>
	public walze4_zod walze4scr;
	
	/// <summary>
	/// Step counter for Reel3's movement loop, reset to 0 at each spin and left at 20 once the reel
	/// has stopped.
	/// </summary>
	public int stepsr3 = 0;
	/// <summary>
	/// Symbol index per position: 0 to 11 map to symb0 to symb11 materials, and 12 maps to the
	/// scatter material.
	/// </summary>
	public int valw3p1 = 0;
	public int valw3p2 = 0;
	public int valw3p3 = 0;
	public int valw3p4 = 0;
	public int valw3p5 = 0;
	public int valw3p6 = 0;
	
	/// <summary>
	/// The five symbol positions of this reel; Reel3 and Reelbounce always move all five by the
	/// same amount.
	/// </summary>
	public GameObject w3p1;
	public GameObject w3p2;
	public GameObject w3p3;
	public GameObject w3p4;
	public GameObject w3p5;
	
	/// <summary>
	/// Both banners receive the same texture offset and scale on every Aniscroll frame, so they
	/// animate in lockstep.
	/// </summary>
	public GameObject scrolltop;
	public GameObject scrolldown;	
	
	/// <summary>
	/// Raw random rolls kept after mapping, before they are turned into valw3p1 to valw3p3.
	/// </summary>
	public int fieldw3p1 = 0;
	public int fieldw3p2 = 0;
	public int fieldw3p3 = 0;

	public virtual void  Start ()
	{
	}

	/// <summary>
	/// Weighted roll for position 1: Random.Range(1, 93) yields 1 to 92. Values 1 and 2 give symbol
	/// 0, each band of eight gives symbols 1 to 11 (3 to 10 gives 1, up to 83 to 90 gives 11), and
	/// 91 and 92 give the scatter. So symbol 0 and the scatter each have a 2/92 chance and the
	/// others 8/92.
	/// </summary>
	public virtual void  mathw3p1 (){
		
		fieldw3p1 = (Random.Range (1, 93));
		if (fieldw3p1 < 3) {valw3p1 = 0;}
		if (fieldw3p1 >= 3 && fieldw3p1 < 11) {valw3p1 = 1;}
		if (fieldw3p1 >= 11 && fieldw3p1 < 19) {valw3p1 = 2;}
		if (fieldw3p1 >= 19 && fieldw3p1 < 27) {valw3p1 = 3;}
		if (fieldw3p1 >= 27 && fieldw3p1 < 35) {valw3p1 = 4;}
		if (fieldw3p1 >= 35 && fieldw3p1 < 43) {valw3p1 = 5;}
		if (fieldw3p1 >= 43 && fieldw3p1 < 51) {valw3p1 = 6;}
		if (fieldw3p1 >= 51 && fieldw3p1 < 59) {valw3p1 = 7;}
		if (fieldw3p1 >= 59 && fieldw3p1 < 67) {valw3p1 = 8;}
		if (fieldw3p1 >= 67 && fieldw3p1 < 75) {valw3p1 = 9;}
		if (fieldw3p1 >= 75 && fieldw3p1 < 83) {valw3p1 = 10;}
		if (fieldw3p1 >= 83 && fieldw3p1 < 91) {valw3p1 = 11;}
		if (fieldw3p1 >= 91) {valw3p1 = 12;}
		
		// Exactly one branch matches the index just chosen, so the position's renderer ends with a
		// single material from initscript.
		if (valw3p1 == 0) {w3p1.renderer.material = initscript.symb0spriteMaterial;}
		if (valw3p1 == 1) {w3p1.renderer.material = initscript.symb1spriteMaterial;}
		if (valw3p1 == 2) {w3p1.renderer.material = initscript.symb2spriteMaterial;}
		if (valw3p1 == 3) {w3p1.renderer.material = initscript.symb3spriteMaterial;}
		if (valw3p1 == 4) {w3p1.renderer.material = initscript.symb4spriteMaterial;}
		if (valw3p1 == 5) {w3p1.renderer.material = initscript.symb5spriteMaterial;}
		if (valw3p1 == 6) {w3p1.renderer.material = initscript.symb6spriteMaterial;}
		if (valw3p1 == 7) {w3p1.renderer.material = initscript.symb7spriteMaterial;}
		if (valw3p1 == 8) {w3p1.renderer.material = initscript.symb8spriteMaterial;}
		if (valw3p1 == 9) {w3p1.renderer.material = initscript.symb9spriteMaterial;}
		if (valw3p1 == 10) {w3p1.renderer.material = initscript.symb10spriteMaterial;}
		if (valw3p1 == 11) {w3p1.renderer.material = initscript.symb11spriteMaterial;}
		if (valw3p1 == 12) {w3p1.renderer.material = initscript.symbscatterspriteMaterial;}
	}
	
	public virtual void  mathw3p2 (){
		
		// Position 2 uses 1 to 94: values 1 to 3 give symbol 0, 92 to 94 give the scatter, and the
		// same eight-wide bands cover 4 to 91. This makes symbol 0 and the scatter slightly
		// likelier here (3/94 each) than on positions 1 and 3.
		fieldw3p2 = (Random.Range (1, 95));
		if (fieldw3p2 <  4) {valw3p2 = 0;}
		if (fieldw3p2 >= 4 && fieldw3p2 < 12) {valw3p2 = 1;}
		if (fieldw3p2 >= 12 && fieldw3p2 < 20) {valw3p2 = 2;}
		if (fieldw3p2 >= 20 && fieldw3p2 < 28) {valw3p2 = 3;}
		if (fieldw3p2 >= 28 && fieldw3p2 < 36) {valw3p2 = 4;}
		if (fieldw3p2 >= 36 && fieldw3p2 < 44) {valw3p2 = 5;}
		if (fieldw3p2 >= 44 && fieldw3p2 < 52) {valw3p2 = 6;}
		if (fieldw3p2 >= 52 && fieldw3p2 < 60) {valw3p2 = 7;}
		if (fieldw3p2 >= 60 && fieldw3p2 < 68) {valw3p2 = 8;}
		if (fieldw3p2 >= 68 && fieldw3p2 < 76) {valw3p2 = 9;}
		if (fieldw3p2 >= 76 && fieldw3p2 < 84) {valw3p2 = 10;}
		if (fieldw3p2 >= 84 && fieldw3p2 < 92) {valw3p2 = 11;}
		if (fieldw3p2 >= 92) {valw3p2 = 12;}
		
		if (valw3p2 == 0) {w3p2.renderer.material = initscript.symb0spriteMaterial;}
		if (valw3p2 == 1) {w3p2.renderer.material = initscript.symb1spriteMaterial;}
		if (valw3p2 == 2) {w3p2.renderer.material = initscript.symb2spriteMaterial;}
		if (valw3p2 == 3) {w3p2.renderer.material = initscript.symb3spriteMaterial;}
		if (valw3p2 == 4) {w3p2.renderer.material = initscript.symb4spriteMaterial;}
		if (valw3p2 == 5) {w3p2.renderer.material = initscript.symb5spriteMaterial;}
		if (valw3p2 == 6) {w3p2.renderer.material = initscript.symb6spriteMaterial;}
		if (valw3p2 == 7) {w3p2.renderer.material = initscript.symb7spriteMaterial;}
		if (valw3p2 == 8) {w3p2.renderer.material = initscript.symb8spriteMaterial;}
		if (valw3p2 == 9) {w3p2.renderer.material = initscript.symb9spriteMaterial;}
		if (valw3p2 == 10) {w3p2.renderer.material = initscript.symb10spriteMaterial;}
		if (valw3p2 == 11) {w3p2.renderer.material = initscript.symb11spriteMaterial;}
		if (valw3p2 == 12) {w3p2.renderer.material = initscript.symbscatterspriteMaterial;}
	}
	
	public virtual void  mathw3p3 (){
		
		// Same 1 to 92 weighting as position 1.
		fieldw3p3 = (Random.Range (1, 93));
		if (fieldw3p3 < 3) {valw3p3 = 0;}
		if (fieldw3p3 >= 3 && fieldw3p3 < 11) {valw3p3 = 1;}
		if (fieldw3p3 >= 11 && fieldw3p3 < 19) {valw3p3 = 2;}
		if (fieldw3p3 >= 19 && fieldw3p3 < 27) {valw3p3 = 3;}
		if (fieldw3p3 >= 27 && fieldw3p3 < 35) {valw3p3 = 4;}
		if (fieldw3p3 >= 35 && fieldw3p3 < 43) {valw3p3 = 5;}
		if (fieldw3p3 >= 43 && fieldw3p3 < 51) {valw3p3 = 6;}
		if (fieldw3p3 >= 51 && fieldw3p3 < 59) {valw3p3 = 7;}
		if (fieldw3p3 >= 59 && fieldw3p3 < 67) {valw3p3 = 8;}
		if (fieldw3p3 >= 67 && fieldw3p3 < 75) {valw3p3 = 9;}
		if (fieldw3p3 >= 75 && fieldw3p3 < 83) {valw3p3 = 10;}
		if (fieldw3p3 >= 83 && fieldw3p3 < 91) {valw3p3 = 11;}
		if (fieldw3p3 >= 91) {valw3p3 = 12;}

		
		if (valw3p3 == 0) {w3p3.renderer.material = initscript.symb0spriteMaterial;}
		if (valw3p3 == 1) {w3p3.renderer.material = initscript.symb1spriteMaterial;}
		if (valw3p3 == 2) {w3p3.renderer.material = initscript.symb2spriteMaterial;}
		if (valw3p3 == 3) {w3p3.renderer.material = initscript.symb3spriteMaterial;}
		if (valw3p3 == 4) {w3p3.renderer.material = initscript.symb4spriteMaterial;}
		if (valw3p3 == 5) {w3p3.renderer.material = initscript.symb5spriteMaterial;}
		if (valw3p3 == 6) {w3p3.renderer.material = initscript.symb6spriteMaterial;}
		if (valw3p3 == 7) {w3p3.renderer.material = initscript.symb7spriteMaterial;}
		if (valw3p3 == 8) {w3p3.renderer.material = initscript.symb8spriteMaterial;}
		if (valw3p3 == 9) {w3p3.renderer.material = initscript.symb9spriteMaterial;}
		if (valw3p3 == 10) {w3p3.renderer.material = initscript.symb10spriteMaterial;}
		if (valw3p3 == 11) {w3p3.renderer.material = initscript.symb11spriteMaterial;}
		if (valw3p3 == 12) {w3p3.renderer.material = initscript.symbscatterspriteMaterial;}

	}
	
	public virtual void  mathw3p4 (){
		
		// Integer Random.Range excludes its upper bound, so this draws 0 to 11 with equal chance
		// and no band weighting.
		valw3p4 = Random.Range (0, 12);
		if (valw3p4 == 0) {w3p4.renderer.material = initscript.symb0spriteMaterial;}
		if (valw3p4 == 1) {w3p4.renderer.material = initscript.symb1spriteMaterial;}
		if (valw3p4 == 2) {w3p4.renderer.material = initscript.symb2spriteMaterial;}
		if (valw3p4 == 3) {w3p4.renderer.material = initscript.symb3spriteMaterial;}
		if (valw3p4 == 4) {w3p4.renderer.material = initscript.symb4spriteMaterial;}
		if (valw3p4 == 5) {w3p4.renderer.material = initscript.symb5spriteMaterial;}
		if (valw3p4 == 6) {w3p4.renderer.material = initscript.symb6spriteMaterial;}
		if (valw3p4 == 7) {w3p4.renderer.material = initscript.symb7spriteMaterial;}
		if (valw3p4 == 8) {w3p4.renderer.material = initscript.symb8spriteMaterial;}
		if (valw3p4 == 9) {w3p4.renderer.material = initscript.symb9spriteMaterial;}
		if (valw3p4 == 10) {w3p4.renderer.material = initscript.symb10spriteMaterial;}
		if (valw3p4 == 11) {w3p4.renderer.material = initscript.symb11spriteMaterial;}
		if (valw3p4 == 12) {w3p4.renderer.material = initscript.symbscatterspriteMaterial;}
	}
	
	public virtual void  mathw3p5 (){
		
	// Same uniform 0 to 11 draw as position 4.
	valw3p5 = Random.Range (0, 12);
		if (valw3p5 == 0) {w3p5.renderer.material = initscript.symb0spriteMaterial;}
		if (valw3p5 == 1) {w3p5.renderer.material = initscript.symb1spriteMaterial;}
		if (valw3p5 == 2) {w3p5.renderer.material = initscript.symb2spriteMaterial;}
		if (valw3p5 == 3) {w3p5.renderer.material = initscript.symb3spriteMaterial;}
		if (valw3p5 == 4) {w3p5.renderer.material = initscript.symb4spriteMaterial;}
		if (valw3p5 == 5) {w3p5.renderer.material = initscript.symb5spriteMaterial;}
		if (valw3p5 == 6) {w3p5.renderer.material = initscript.symb6spriteMaterial;}
		if (valw3p5 == 7) {w3p5.renderer.material = initscript.symb7spriteMaterial;}
		if (valw3p5 == 8) {w3p5.renderer.material = initscript.symb8spriteMaterial;}
		if (valw3p5 == 9) {w3p5.renderer.material = initscript.symb9spriteMaterial;}
		if (valw3p5 == 10) {w3p5.renderer.material = initscript.symb10spriteMaterial;}
		if (valw3p5 == 11) {w3p5.renderer.material = initscript.symb11spriteMaterial;}
		if (valw3p5 == 12) {w3p5.renderer.material = initscript.symbscatterspriteMaterial;}
	}

	/// <summary>
	/// Waits 0.05 s, then hands off to pausespinp02; together the two form a polling loop that
	/// retries every 0.05 s.
	/// </summary>
	public virtual IEnumerator  pausespinp01 (){
		yield return new WaitForSeconds (0.05f);
		StartCoroutine(pausespinp02());
	}

	public virtual IEnumerator  pausespinp02 (){
		// Once the static help flag is 0, the next reel is started (when more than three reels
		// exist) and polling ends; otherwise it waits another round.
		if (init.helpaktiv == 0) {
			if (initscript.reels > 3) {StartCoroutine(walze4scr.Reel4());}
		}else{
			StartCoroutine(pausespinp01());
		}		
		yield break;
	}

	public virtual IEnumerator  Reel3 (){
		
		// YES is always true, so the comparisons against it just test whether each initscript flag
		// is set.
		bool YES = true;
		// Started as a separate coroutine, so the banner animation runs in parallel with this spin
		// rather than before it.
		if (initscript.currentscene == 5) {StartCoroutine(Aniscroll());}
		
		stepsr3 = 0;
		// True spins symbols downward (negative y steps, +500 wraps); false runs the mirrored
		// upward branch below.
		if (initscript.spindown == YES){
		
		// Lift before the spin: +4, +10, +4, -6 and -12 add up to 0, so the symbols return to
		// their start positions before the loop begins.
		if (initscript.reelbounce == YES){
			w3p1.transform.Translate(0, 4, 0);
			w3p2.transform.Translate(0, 4, 0);
			w3p3.transform.Translate(0, 4, 0);
			w3p4.transform.Translate(0, 4, 0);
			w3p5.transform.Translate(0, 4, 0);
			
			yield return new WaitForSeconds(0.04f);
			
			w3p1.transform.Translate(0, 10, 0);
			w3p2.transform.Translate(0, 10, 0);
			w3p3.transform.Translate(0, 10, 0);
			w3p4.transform.Translate(0, 10, 0);
			w3p5.transform.Translate(0, 10, 0);
			
			yield return new WaitForSeconds(0.04f);
			
			w3p1.transform.Translate(0, 4, 0);
			w3p2.transform.Translate(0, 4, 0);
			w3p3.transform.Translate(0, 4, 0);
			w3p4.transform.Translate(0, 4, 0);
			w3p5.transform.Translate(0, 4, 0);
			
			yield return new WaitForSeconds(0.04f);
			
			w3p1.transform.Translate(0, -6, 0);
			w3p2.transform.Translate(0, -6, 0);
			w3p3.transform.Translate(0, -6, 0);
			w3p4.transform.Translate(0, -6, 0);
			w3p5.transform.Translate(0, -6, 0);
			
			yield return new WaitForSeconds(0.04f);
			
			w3p1.transform.Translate(0, -12, 0);
			w3p2.transform.Translate(0, -12, 0);
			w3p3.transform.Translate(0, -12, 0);
			w3p4.transform.Translate(0, -12, 0);
			w3p5.transform.Translate(0, -12, 0);}else{

			// Without the bounce, a fixed 0.1 s delay stands in for the lift animation.
			yield return new WaitForSeconds(0.1f);}
			// Twenty steps 0.04 s apart. Each step moves every symbol -50, for a total of -1000,
			// and each symbol is wrapped up by +500 on exactly two steps. The net move is
			// therefore 0, and every symbol stops where it began.
			while(stepsr3 < 20){
				// While help is active, nothing moves and stepsr3 does not advance, but the wait
				// still runs, so the spin resumes at the same step afterwards.
				if (init.helpaktiv == 0){
					w3p1.transform.Translate(0, -50, 0);
					w3p2.transform.Translate(0, -50, 0);
					w3p3.transform.Translate(0, -50, 0);
					w3p4.transform.Translate(0, -50, 0);
					w3p5.transform.Translate(0, -50, 0);
					stepsr3++;
					
					// Step 1 starts the next reel, so reels overlap by about one step. The symbol
					// wrapped out of view gets a fresh material as it reappears at the top.
					if (stepsr3 == 1){w3p4.transform.Translate(0, 500, 0);
						
					if (initscript.reels > 3){StartCoroutine(walze4scr.Reel4());}
					            mathw3p4();}			
					if (stepsr3 == 3){w3p3.transform.Translate(0, 500, 0);
					            mathw3p3();}			
					if (stepsr3 == 5){w3p2.transform.Translate(0, 500, 0);
					            mathw3p2();}			
					if (stepsr3 == 7){w3p1.transform.Translate(0, 500, 0);
					            mathw3p1();}			
					if (stepsr3 == 9){w3p5.transform.Translate(0, 500, 0);
					            mathw3p5();}			
					// Steps 11 and 13 wrap w3p4 and w3p3 without a reroll, so they keep the
					// symbols drawn at steps 1 and 3.
					if (stepsr3 == 11){w3p4.transform.Translate(0, 500, 0);}  
					if (stepsr3 == 13){w3p3.transform.Translate(0, 500, 0);}			
					if (stepsr3 == 15){w3p2.transform.Translate(0, 500, 0);
					            mathw3p2();}			
					if (stepsr3 == 19){w3p1.transform.Translate(0, 500, 0);
					            mathw3p1();}			
					// The final step performs the last wrap and reroll, plays the stop sound, and
					// starts the settle animation, which is what eventually clears capture.
					if (stepsr3 == 20){w3p5.transform.Translate(0, 500, 0);
						        mathw3p5();
						        // The clip plays as a one-shot at a fixed world position using the
						        // shared volume.
						        AudioSource.PlayClipAtPoint(initscript.reelstop3, new Vector3(250, 0, 220), initscript.volume);
						        if (initscript.reelbounce == YES){StartCoroutine(Reelbounce());}}
				}
				yield return new WaitForSeconds(0.04f);
			}
		}else{
		// Mirrored lift for the upward spin: -4, -10, -4, +6 and +12 also add up to 0.
		if (initscript.reelbounce == true){
			w3p1.transform.Translate( 0, -4, 0);
			w3p2.transform.Translate( 0, -4, 0);
			w3p3.transform.Translate( 0, -4, 0);
			w3p4.transform.Translate( 0, -4, 0);
			w3p5.transform.Translate( 0, -4, 0);
			
			yield return new WaitForSeconds(0.04f);
			
			w3p1.transform.Translate( 0, -10, 0);
			w3p2.transform.Translate( 0, -10, 0);
			w3p3.transform.Translate( 0, -10, 0);
			w3p4.transform.Translate( 0, -10, 0);
			w3p5.transform.Translate( 0, -10, 0);
			
			yield return new WaitForSeconds(0.04f);
			
			w3p1.transform.Translate( 0, -4, 0);
			w3p2.transform.Translate( 0, -4, 0);
			w3p3.transform.Translate( 0, -4, 0);
			w3p4.transform.Translate( 0, -4, 0);
			w3p5.transform.Translate( 0, -4, 0);
			
			yield return new WaitForSeconds(0.04f);
			
			w3p1.transform.Translate(0, 6, 0);
			w3p2.transform.Translate(0, 6, 0);
			w3p3.transform.Translate(0, 6, 0);
			w3p4.transform.Translate(0, 6, 0);
			w3p5.transform.Translate(0, 6, 0);
			
			yield return new WaitForSeconds(0.04f);
			
			w3p1.transform.Translate(0, 12, 0);
			w3p2.transform.Translate(0, 12, 0);
			w3p3.transform.Translate(0, 12, 0);
			w3p4.transform.Translate(0, 12, 0);
			w3p5.transform.Translate(0, 12, 0);}else{

			yield return new WaitForSeconds(0.1f);}
			// Upward loop: +50 per step (+1000 total), with two -500 wraps per symbol so each
			// again ends at its start. Here every wrap rerolls the symbol.
			while(stepsr3 < 20){
				if (init.helpaktiv == 0){
					w3p1.transform.Translate(0, 50, 0);
					w3p2.transform.Translate(0, 50, 0);
					w3p3.transform.Translate(0, 50, 0);
					w3p4.transform.Translate(0, 50, 0);
					w3p5.transform.Translate(0, 50, 0);
					stepsr3++;
					
					// The wrap order is reversed compared with the downward branch, beginning with
					// w3p5 because it is the first symbol to leave the top.
					if (stepsr3 == 1){w3p5.transform.Translate(0, -500, 0);
						if (initscript.reels > 3){StartCoroutine (walze4scr.Reel4());}
						mathw3p5();}			
					if (stepsr3 == 3){w3p1.transform.Translate(0, -500, 0);
						mathw3p1();}			
					if (stepsr3 == 5){w3p2.transform.Translate(0, -500, 0);
						mathw3p2();}			
					if (stepsr3 == 7){w3p3.transform.Translate(0, -500, 0);
						mathw3p3();}			
					if (stepsr3 == 9){w3p4.transform.Translate(0, -500, 0);
						mathw3p4();}			
					if (stepsr3 == 11){w3p5.transform.Translate(0, -500, 0);
						mathw3p5();}			
					if (stepsr3 == 13){w3p1.transform.Translate(0, -500, 0);
						mathw3p1();}			
					if (stepsr3 == 15){w3p2.transform.Translate(0, -500, 0);
						mathw3p2();}			
					if (stepsr3 == 19){w3p3.transform.Translate(0, -500, 0);
						mathw3p3();}
					if (stepsr3 == 20){w3p4.transform.Translate(0, -500, 0);
						mathw3p4();
						AudioSource.PlayClipAtPoint(initscript.reelstop3, new Vector3(250, 0, 220), initscript.volume);
						if (initscript.reelbounce == YES){StartCoroutine(Reelbounce());}}
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
	}
	
	/// <summary>
	/// Settle wobble after a stop: -12, -4, +4, +12, -6 and +6 sum to 0, with steps 0.04 s apart,
	/// so the symbols end on the grid they stopped on.
	/// </summary>
	public virtual IEnumerator  Reelbounce (){
		
		w3p1.transform.Translate(0, -12, 0);
		w3p2.transform.Translate(0, -12, 0);
		w3p3.transform.Translate(0, -12, 0);
		w3p4.transform.Translate(0, -12, 0);
		w3p5.transform.Translate(0, -12, 0);
		yield return new WaitForSeconds(0.04f);
		w3p1.transform.Translate(0, -4, 0);
		w3p2.transform.Translate(0, -4, 0);
		w3p3.transform.Translate(0, -4, 0);
		w3p4.transform.Translate(0, -4, 0);
		w3p5.transform.Translate(0, -4, 0);
		yield return new WaitForSeconds(0.04f);
		w3p1.transform.Translate(0, 4, 0);
		w3p2.transform.Translate(0, 4, 0);
		w3p3.transform.Translate(0, 4, 0);
		w3p4.transform.Translate(0, 4, 0);
		w3p5.transform.Translate(0, 4, 0);
		yield return new WaitForSeconds(0.04f);
		w3p1.transform.Translate(0, 12, 0);
		w3p2.transform.Translate(0, 12, 0);
		w3p3.transform.Translate(0, 12, 0);
		w3p4.transform.Translate(0, 12, 0);
		w3p5.transform.Translate(0, 12, 0);
		yield return new WaitForSeconds(0.04f);
		w3p1.transform.Translate(0, -6, 0);
		w3p2.transform.Translate(0, -6, 0);
		w3p3.transform.Translate(0, -6, 0);
		w3p4.transform.Translate(0, -6, 0);
		w3p5.transform.Translate(0, -6, 0);
		yield return new WaitForSeconds(0.04f);
		w3p1.transform.Translate(0, 6, 0);
		w3p2.transform.Translate(0, 6, 0);
		w3p3.transform.Translate(0, 6, 0);
		w3p4.transform.Translate(0, 6, 0);
		w3p5.transform.Translate(0, 6, 0);
		
		// Clearing capture is the final action, after the last move and with no wait after it.
		initscript.capture = false;
	}

	/// <summary>
	/// Steps a sprite-sheet animation on both banners by shifting the texture offset one tile per
	/// frame, every 0.04 s.
	/// </summary>
	public virtual IEnumerator  Aniscroll (){
		
	var uvAnimationTileX = 5; //Here you can place the number of columns of your sheet.
	var uvAnimationTileY = 8; //Here you can place the number of rows of your sheet
	var steps = 0;
	
	var posx = 0.0f;
	var posy = 0.75f;
	var offset = new Vector2 (posx, posy);
	// A 5 by 8 sheet gives tiles 0.2 wide and 0.125 high, which is also the size of the offset
	// steps below.
	var size = new Vector2 ((1.0f / uvAnimationTileX), (1.0f / uvAnimationTileY));
		
		
	var movex = 0.2f;

	// The first tile is shown immediately, before the loop's first advance.
	scrolltop.renderer.material.SetTextureOffset ("_MainTex", offset);
	scrolltop.renderer.material.SetTextureScale ("_MainTex", size);

	scrolldown.renderer.material.SetTextureOffset ("_MainTex", offset);
	scrolldown.renderer.material.SetTextureScale ("_MainTex", size);
	
	while(steps < 35){	
	
		// Moves one column right on each frame.
		posx += movex;
		
		// Past the last column the offset returns to column 0 and drops one row. For example, from
		// (0.8, 0.75) the next advance gives (0, 0.625).
		if (posx > 0.8f){
			posx = 0;
			posy -= 0.125f;
			}
		
		offset = new Vector2 (posx, posy);

		scrolltop.renderer.material.SetTextureOffset ("_MainTex", offset);
		scrolltop.renderer.material.SetTextureScale ("_MainTex", size);
		
		scrolldown.renderer.material.SetTextureOffset ("_MainTex", offset);
		scrolldown.renderer.material.SetTextureScale ("_MainTex", size);
		
		steps++;
		
		// The loop stops after the 34th frame has been applied, so the bound of 35 is never
		// reached and the last yield is skipped.
		if (steps == 34){posx = 0; posy = 0.75f; break;} 
			yield return new WaitForSeconds(0.04f);
	}
	}

	    public void Main () {}
}
