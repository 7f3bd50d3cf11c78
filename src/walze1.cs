/*
 * Animates and fills the first reel of a slot machine in Unity. Reel1 is the coroutine that starts
 * a spin: it charges the bet or shows the free games left, greys out the control panel, then
 * scrolls five symbol objects in 0.04-second steps and picks new symbols as they wrap. The mathw1p
 * methods draw a weighted or uniform symbol index, or take a captured one from the init script,
 * and put the matching material on one symbol object. Reel1 starts the second reel's Reel2
 * coroutine on its first movement step and ends by starting Reelbounce, while Aniscroll plays a
 * sprite-sheet animation and the pausespinp coroutines poll until help is closed before starting
 * Reel2. Spin state is shared through the init script's instance fields and its static fields such
 * as helpaktiv, credit and lastwin.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze1 : MonoBehaviour
{
		/// <summary>
		/// Shared game state: reel count, capture flag and captured symbols, symbol materials,
		/// sounds, volume and the GUI texts that Reel1 resets.
		/// </summary>
		public init initscript;
	
		/// <summary>
		/// Scatter counter for the 5-reel layout; Reel1 zeroes the static ap.nrscatter and this
		/// instance's scatterchecked before each 5-reel spin.
		/// </summary>
		public ap scatter;
		/// <summary>
		/// Same reset target for the 3-reel layout, through the static
		/// checkscatter_3reels.nrscatter and this instance.
		/// </summary>
		public checkscatter_3reels scatter3r;
	
		public odometer creditodo;
	
		/// <summary>
		/// Second reel; Reel1 starts its Reel2 coroutine at movement step 1, so both reels scroll
		/// together with a one-step lag.
		/// </summary>
		public walze2 walze2scr;
	
		/// <summary>
		/// Movement step counter of Reel1, from 0 to 20; it advances only while init.helpaktiv is
		/// 0, and every symbol jump and redraw is keyed to its value.
		/// </summary>
		public int stepsr1;
	
		/// <summary>
		/// Symbol indexes 0 to 8 for w1p1 to w1p5, set by the matching mathw1p method and used to
		/// pick a material from initscript.
		/// </summary>
		public int valw1p1;
		public int valw1p2;
		public int valw1p3;
		public int valw1p4;
		public int valw1p5;
		public int valw1p6;
	
		/// <summary>
		/// Five symbol objects that always move together; w1p1 to w1p3 get weighted draws, w1p4 and
		/// w1p5 uniform ones.
		/// </summary>
		public GameObject w1p1;
		public GameObject w1p2;
		public GameObject w1p3;
		public GameObject w1p4;
		public GameObject w1p5;
	
		/// <summary>
		/// Objects whose material texture offset Aniscroll steps through a 5 by 8 tile sheet.
		/// </summary>
		public GameObject scrolltop;
		public GameObject scrolldown;
	
		/// <summary>
		/// Last raw roll, 1 to 99, since Random.Range(1, 100) with int bounds excludes the upper
		/// bound; kept in a field, so it stays readable after the call.
		/// </summary>
		public int fieldw1p1;
		public int fieldw1p2;
		public int fieldw1p3;
	
		/// <summary>
		/// Control panel whose buttons and texts Reel1 switches to inactive materials.
		/// </summary>
		public gamecontrol contrscr;
		public Material buttnotvisible;
	
		/// <summary>
		/// Its position is where the spin start sound is played.
		/// </summary>
		public Camera gamecamera;
	 
 		/// <summary>
 		/// Text materials: inactive for the greyed controls, active-play for the spin label during
 		/// free games.
 		/// </summary>
 		public Material textinaktiv;
	 	public Material textaktiv_play;
		
		// Use this for initialization
		void Start ()
		{
			
		}
		
		
	 
		/// <summary>
		/// Draws the symbol for w1p1. For 3 reels a roll maps to an index by ranges: 1-3 gives 0,
		/// indexes 1 to 5 get two values each, 14-26 gives 6, 27-56 gives 7 and 57-99 gives 8, so
		/// index 8 has 43 of 99 chances. With a reel count other than 3 or 5, valw1p1 keeps its
		/// last value.
		/// </summary>
		public virtual void  mathw1p1 (){
			var capt = true;
			if (initscript.reels == 3) {
				fieldw1p1 = Random.Range (1, 100);
				if (fieldw1p1 < 4)
					valw1p1 = (int)0;
				if ((fieldw1p1 >= 4) && (fieldw1p1 < 6))
					valw1p1 = (int)1;
				if ((fieldw1p1 >= 6) && (fieldw1p1 < 8))
					valw1p1 = (int)2;
				if ((fieldw1p1 >= 8) && (fieldw1p1 < 10))
					valw1p1 = (int)3;
				if ((fieldw1p1 >= 10) && (fieldw1p1 < 12))
					valw1p1 = (int)4;
				if ((fieldw1p1 >= 12) && (fieldw1p1 < 14))
					valw1p1 = (int)5;
				if ((fieldw1p1 >= 14) && (fieldw1p1 < 27))
					valw1p1 = (int)6;
				if ((fieldw1p1 >= 27) && (fieldw1p1 < 57))
					valw1p1 = (int)7;
				if (fieldw1p1 >= 57)
					valw1p1 = (int)8;

			}
			// The 5-reel table is flatter. Example: a roll of 50 falls in 41-62 and gives index 6;
			// 85-99 gives 8, 15 of 99 chances.
			if (initscript.reels == 5) {
				fieldw1p1 = Random.Range (1, 100);
				if (fieldw1p1 < 5)
					valw1p1 = (int)0;
				if ((fieldw1p1 >= 5) && (fieldw1p1 < 9))
					valw1p1 = (int)1;
				if ((fieldw1p1 >= 9) && (fieldw1p1 < 16))
					valw1p1 = (int)2;
				if ((fieldw1p1 >= 16) && (fieldw1p1 < 23))
					valw1p1 = (int)3;
				if ((fieldw1p1 >= 23) && (fieldw1p1 < 31))
					valw1p1 = (int)4;
				if ((fieldw1p1 >= 31) && (fieldw1p1 < 41))
					valw1p1 = (int)5;
				if ((fieldw1p1 >= 41) && (fieldw1p1 < 63))
					valw1p1 = (int)6;
				if ((fieldw1p1 >= 63) && (fieldw1p1 < 85))
					valw1p1 = (int)7;
				if (fieldw1p1 >= 85)
					valw1p1 = (int)8;

			}
			// Capture overrides the result after the roll, so fieldw1p1 still changes but the
			// shown symbol is initscript.w1symb1.
			if (initscript.capture == capt) {
				valw1p1 = initscript.w1symb1;
			}
			// Each index 0 to 8 selects the same-numbered material from initscript; any other
			// value leaves the current material in place.
			if (valw1p1 == 0)
				w1p1.renderer.material = initscript.symb0spriteMaterial;
			if (valw1p1 == 1)
				w1p1.renderer.material = initscript.symb1spriteMaterial;
			if (valw1p1 == 2)
				w1p1.renderer.material = initscript.symb2spriteMaterial;
			if (valw1p1 == 3)
				w1p1.renderer.material = initscript.symb3spriteMaterial;
			if (valw1p1 == 4)
				w1p1.renderer.material = initscript.symb4spriteMaterial;
			if (valw1p1 == 5)
				w1p1.renderer.material = initscript.symb5spriteMaterial;
			if (valw1p1 == 6)
				w1p1.renderer.material = initscript.symb6spriteMaterial;
			if (valw1p1 == 7)
				w1p1.renderer.material = initscript.symb7spriteMaterial;
			if (valw1p1 == 8)
				w1p1.renderer.material = initscript.symb8spriteMaterial;
			
		
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Same pattern for w1p2 with other weights: in the 3-reel table only roll 3 gives 1, 10-39
		/// gives 5, 40-74 gives 6, 75-88 gives 7 and 89-99 gives 8. The 5-reel table matches
		/// mathw1p1's except that 1-5 gives 0 and 6-8 gives 1. Capture uses w1symb2.
		/// </summary>
		public virtual void  mathw1p2 (){
			var capt = true;
			if (initscript.reels == 3) {
				fieldw1p2 = Random.Range (1, 100);
				if (fieldw1p2 < 3)
					valw1p2 = (int)0;
				if ((fieldw1p2 >= 3) && (fieldw1p2 < 4))
					valw1p2 = (int)1;
				if ((fieldw1p2 >= 4) && (fieldw1p2 < 6))
					valw1p2 = (int)2;
				if ((fieldw1p2 >= 6) && (fieldw1p2 < 8))
					valw1p2 = (int)3;
				if ((fieldw1p2 >= 8) && (fieldw1p2 < 10))
					valw1p2 = (int)4;
				if ((fieldw1p2 >= 10) && (fieldw1p2 < 40))
					valw1p2 = (int)5;
				if ((fieldw1p2 >= 40) && (fieldw1p2 < 75))
					valw1p2 = (int)6;
				if ((fieldw1p2 >= 75) && (fieldw1p2 < 89))
					valw1p2 = (int)7;
				if (fieldw1p2 >= 89)
					valw1p2 = (int)8;
			}
			if (initscript.reels == 5) {
				fieldw1p2 = Random.Range (1, 100);
				if (fieldw1p2 < 6)
					valw1p2 = (int)0;
				if ((fieldw1p2 >= 6) && (fieldw1p2 < 9))
					valw1p2 = (int)1;
				if ((fieldw1p2 >= 9) && (fieldw1p2 < 16))
					valw1p2 = (int)2;
				if ((fieldw1p2 >= 16) && (fieldw1p2 < 23))
					valw1p2 = (int)3;
				if ((fieldw1p2 >= 23) && (fieldw1p2 < 31))
					valw1p2 = (int)4;
				if ((fieldw1p2 >= 31) && (fieldw1p2 < 41))
					valw1p2 = (int)5;
				if ((fieldw1p2 >= 41) && (fieldw1p2 < 63))
					valw1p2 = (int)6;
				if ((fieldw1p2 >= 63) && (fieldw1p2 < 85))
					valw1p2 = (int)7;
				if (fieldw1p2 >= 85)
					valw1p2 = (int)8;
			}
			if (initscript.capture == capt) {
				valw1p2 = initscript.w1symb2;
			}
			if (valw1p2 == 0)
				w1p2.renderer.material = initscript.symb0spriteMaterial;
			if (valw1p2 == 1)
				w1p2.renderer.material = initscript.symb1spriteMaterial;
			if (valw1p2 == 2)
				w1p2.renderer.material = initscript.symb2spriteMaterial;
			if (valw1p2 == 3)
				w1p2.renderer.material = initscript.symb3spriteMaterial;
			if (valw1p2 == 4)
				w1p2.renderer.material = initscript.symb4spriteMaterial;
			if (valw1p2 == 5)
				w1p2.renderer.material = initscript.symb5spriteMaterial;
			if (valw1p2 == 6)
				w1p2.renderer.material = initscript.symb6spriteMaterial;
			if (valw1p2 == 7)
				w1p2.renderer.material = initscript.symb7spriteMaterial;
			if (valw1p2 == 8)
				w1p2.renderer.material = initscript.symb8spriteMaterial;

		}
		
		
		
		
		
		/// <summary>
		/// Same pattern for w1p3: in the 3-reel table 8-29 gives 4, 36-69 gives 7 and 70-99 gives
		/// 8, while 5 and 6 get only 2 and 4 of 99 chances. The 5-reel table equals mathw1p1's.
		/// Capture uses w1symb3.
		/// </summary>
		public virtual void  mathw1p3 (){
			var capt = true;
			if (initscript.reels == 3) {
				fieldw1p3 = Random.Range (1, 100);
				if (fieldw1p3 < 3)
					valw1p3 = (int)0;
				if ((fieldw1p3 >= 3) && (fieldw1p3 < 4))
					valw1p3 = (int)1;
				if ((fieldw1p3 >= 4) && (fieldw1p3 < 6))
					valw1p3 = (int)2;
				if ((fieldw1p3 >= 6) && (fieldw1p3 < 8))
					valw1p3 = (int)3;
				if ((fieldw1p3 >= 8) && (fieldw1p3 < 30))
					valw1p3 = (int)4;
				if ((fieldw1p3 >= 30) && (fieldw1p3 < 32))
					valw1p3 = (int)5;
				if ((fieldw1p3 >= 32) && (fieldw1p3 < 36))
					valw1p3 = (int)6;
				if ((fieldw1p3 >= 36) && (fieldw1p3 < 70))
					valw1p3 = (int)7;
				if (fieldw1p3 >= 70)
					valw1p3 = (int)8;
			}
			if (initscript.reels == 5) {
				fieldw1p3 = Random.Range (1, 100);
				if (fieldw1p3 < 5)
					valw1p3 = (int)0;
				if ((fieldw1p3 >= 5) && (fieldw1p3 < 9))
					valw1p3 = (int)1;
				if ((fieldw1p3 >= 9) && (fieldw1p3 < 16))
					valw1p3 = (int)2;
				if ((fieldw1p3 >= 16) && (fieldw1p3 < 23))
					valw1p3 = (int)3;
				if ((fieldw1p3 >= 23) && (fieldw1p3 < 31))
					valw1p3 = (int)4;
				if ((fieldw1p3 >= 31) && (fieldw1p3 < 41))
					valw1p3 = (int)5;
				if ((fieldw1p3 >= 41) && (fieldw1p3 < 63))
					valw1p3 = (int)6;
				if ((fieldw1p3 >= 63) && (fieldw1p3 < 85))
					valw1p3 = (int)7;
				if (fieldw1p3 >= 85)
					valw1p3 = (int)8;
			}
			if (initscript.capture == capt) {
				valw1p3 = initscript.w1symb3;
			}
			if (valw1p3 == 0)
				w1p3.renderer.material = initscript.symb0spriteMaterial;
			if (valw1p3 == 1)
				w1p3.renderer.material = initscript.symb1spriteMaterial;
			if (valw1p3 == 2)
				w1p3.renderer.material = initscript.symb2spriteMaterial;
			if (valw1p3 == 3)
				w1p3.renderer.material = initscript.symb3spriteMaterial;
			if (valw1p3 == 4)
				w1p3.renderer.material = initscript.symb4spriteMaterial;
			if (valw1p3 == 5)
				w1p3.renderer.material = initscript.symb5spriteMaterial;
			if (valw1p3 == 6)
				w1p3.renderer.material = initscript.symb6spriteMaterial;
			if (valw1p3 == 7)
				w1p3.renderer.material = initscript.symb7spriteMaterial;
			if (valw1p3 == 8)
				w1p3.renderer.material = initscript.symb8spriteMaterial;

		}
		
		
		
		
		
		/// <summary>
		/// Uniform draw for w1p4 with no reel-count table and no capture override; Random.Range(0,
		/// 8) with int bounds returns 0 to 7.
		/// </summary>
		public virtual void  mathw1p4 (){
			
			valw1p4 = Random.Range (0, 8);
			

			if (valw1p4 == 0)
				w1p4.renderer.material = initscript.symb0spriteMaterial;
			if (valw1p4 == 1)
				w1p4.renderer.material = initscript.symb1spriteMaterial;
			if (valw1p4 == 2)
				w1p4.renderer.material = initscript.symb2spriteMaterial;
			if (valw1p4 == 3)
				w1p4.renderer.material = initscript.symb3spriteMaterial;
			if (valw1p4 == 4)
				w1p4.renderer.material = initscript.symb4spriteMaterial;
			if (valw1p4 == 5)
				w1p4.renderer.material = initscript.symb5spriteMaterial;
			if (valw1p4 == 6)
				w1p4.renderer.material = initscript.symb6spriteMaterial;
			if (valw1p4 == 7)
				w1p4.renderer.material = initscript.symb7spriteMaterial;
			if (valw1p4 == 8)
				w1p4.renderer.material = initscript.symb8spriteMaterial;

		}
		
		
		
		
		
		/// <summary>
		/// Same uniform draw for w1p5, also 0 to 7 and without capture.
		/// </summary>
		public virtual void  mathw1p5 (){
			
			valw1p5 = Random.Range (0, 8);
			

			if (valw1p5 == 0)
				w1p5.renderer.material = initscript.symb0spriteMaterial;
			if (valw1p5 == 1)
				w1p5.renderer.material = initscript.symb1spriteMaterial;
			if (valw1p5 == 2)
				w1p5.renderer.material = initscript.symb2spriteMaterial;
			if (valw1p5 == 3)
				w1p5.renderer.material = initscript.symb3spriteMaterial;
			if (valw1p5 == 4)
				w1p5.renderer.material = initscript.symb4spriteMaterial;
			if (valw1p5 == 5)
				w1p5.renderer.material = initscript.symb5spriteMaterial;
			if (valw1p5 == 6)
				w1p5.renderer.material = initscript.symb6spriteMaterial;
			if (valw1p5 == 7)
				w1p5.renderer.material = initscript.symb7spriteMaterial;
			if (valw1p5 == 8)
				w1p5.renderer.material = initscript.symb8spriteMaterial;

		}
		
		/// <summary>
		/// Waits 0.05 s and hands over to pausespinp02; together the two form a polling loop.
		/// </summary>
		public virtual IEnumerator pausespinp01 (){
			yield return new WaitForSeconds(0.05f);
			StartCoroutine(pausespinp02());
			
		}
	
	
		/// <summary>
		/// Starts the second reel once init.helpaktiv is 0; otherwise it goes back to pausespinp01,
		/// so the check repeats every 0.05 s until help is closed.
		/// </summary>
		public virtual IEnumerator pausespinp02 (){
			if (init.helpaktiv == 0)
				StartCoroutine( walze2scr.Reel2());	//     walze2 startet sofort
			else
				StartCoroutine(pausespinp01());
			yield break;
		} 
	
	
		/// <summary>
		/// Runs one spin of this reel. Order matters: state and UI are set first, then an optional
		/// bounce, then a 20-step scroll of 50 units per step, 0.04 s apart, in the direction set
		/// by initscript.spindown. Every symbol object gets exactly two 500-unit jumps against the
		/// travel direction, which cancel the 20 × 50 = 1000 units moved, so each object ends the
		/// spin where it began.
		/// </summary>
		public virtual  IEnumerator  Reel1 (){
			var capt = true;
			initscript.gamerun = 1;
			
			// basescreen false means a free game: no bet is taken, and the spin button shows the
			// free-game material with the count of games left.
			if(initscript.basescreen != true){
				contrscr.buttspin.renderer.material = initscript.panfreegame;
				contrscr.spintxt.renderer.material = textaktiv_play;
				initscript.GuiGamesleft.text = init.freegames.ToString();
				;
 
			}else{
				
				// The bet is charged before the 0.25 s wait, so the credit drops as soon as the
				// spin starts.
				init.credit = init.credit - init.totbet;
				yield return new WaitForSeconds(0.25f);
				contrscr.buttspin.renderer.material = contrscr.buttplayinakt;
				contrscr.spintxt.renderer.material = textinaktiv;
				
			}
			  
			// Pay, line, bet and max-bet controls are set to inactive materials for the spin.
			contrscr.buttpay.renderer.material = contrscr.paninakt;
			contrscr.payindikator.renderer.material = textinaktiv;
			contrscr.payhead1.renderer.material = textinaktiv;
			contrscr.payhead2.renderer.material = textinaktiv;
			
			
			contrscr.buttline.renderer.material = contrscr.paninakt;
			contrscr.buttlineheadtxt.renderer.material = textinaktiv;
			contrscr.buttlineheadtxt.renderer.material = textinaktiv;
			contrscr.buttlinevaltxt.renderer.material = textinaktiv;
			
			contrscr.buttbet.renderer.material = contrscr.paninakt;
			contrscr.buttbetheadtxt.renderer.material = textinaktiv;
			contrscr.buttbetvaltxt.renderer.material = textinaktiv;
			
			contrscr.buttmaxbet.renderer.material = contrscr.paninakt;
			contrscr.buttmaxbetind.renderer.material = textinaktiv;
			contrscr.buttmaxbethead1.renderer.material = textinaktiv;
			contrscr.buttmaxbethead2.renderer.material = textinaktiv;
		
 
			AudioSource.PlayClipAtPoint(initscript.reelspinsnd, gamecamera.transform.position, initscript.volume);
		
			
			// Per-spin reset of the step counter, the win values and the win text; gamerun is set
			// here as well as at the top.
			stepsr1 = 0;
			
			init.newwin = 0;
			initscript.gamerun = 1; 
			init.lastwin = 0;
			initscript.Guinewwin.text = init.lastwin.ToString();
			
			// Scatter counters are reset only for the layout in use; the scroll animation runs
			// only with 5 reels in scene 5.
			if (initscript.reels == 5) {
					ap.nrscatter = 0;
					scatter.scatterchecked = 0;
				
				if(initscript.currentscene == 5)
					StartCoroutine(Aniscroll());
			}
			
			if(initscript.reels == 3){
					checkscatter_3reels.nrscatter = 0;
					scatter3r.scatterchecked = 0;
			}
			
			
	        
		        initscript.GuiInfoline.text = contrscr.goodluckstrg;
		
			
			// Downward spin. With reelbounce set, the objects move 4, 10 and 4 up, then 6 and 12
			// down, net 0, so scrolling starts from the resting position; without it a 0.1 s pause
			// takes its place.
			if (initscript.spindown == capt) {
			
				
				if (initscript.reelbounce == capt) {

					w1p1.transform.Translate(0, 4, 0);
					w1p2.transform.Translate(0, 4, 0);
					w1p3.transform.Translate(0, 4, 0);
					w1p4.transform.Translate(0, 4, 0);
					w1p5.transform.Translate(0, 4, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, 10, 0);
					w1p2.transform.Translate(0, 10, 0);
					w1p3.transform.Translate(0, 10, 0);
					w1p4.transform.Translate(0, 10, 0);
					w1p5.transform.Translate(0, 10, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, 4, 0);
					w1p2.transform.Translate(0, 4, 0);
					w1p3.transform.Translate(0, 4, 0);
					w1p4.transform.Translate(0, 4, 0);
					w1p5.transform.Translate(0, 4, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, -6, 0);
					w1p2.transform.Translate(0, -6, 0);
					w1p3.transform.Translate(0, -6, 0);
					w1p4.transform.Translate(0, -6, 0);
					w1p5.transform.Translate(0, -6, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, -12, 0);
					w1p2.transform.Translate(0, -12, 0);
					w1p3.transform.Translate(0, -12, 0);
					w1p4.transform.Translate(0, -12, 0);
					w1p5.transform.Translate(0, -12, 0);
					
					
				} else
					yield return new WaitForSeconds(0.1f);
				
			
				
							
				// The counter grows only while init.helpaktiv is 0; while help is on, each pass
				// just waits 0.04 s, so the reel freezes mid-spin and resumes at the same step.
				while(stepsr1 < 20) {
					if(init.helpaktiv == 0) {
						w1p1.transform.Translate(0, -50, 0);
						w1p2.transform.Translate(0, -50, 0);
						w1p3.transform.Translate(0, -50, 0);
						w1p4.transform.Translate(0, -50, 0);
						w1p5.transform.Translate(0, -50, 0);
						stepsr1++; 
						
						// An object that passes the bottom jumps 500 up and usually gets a new
						// symbol. Trace for w1p4: jumps at steps 1 and 11, 1000 down and 1000 up
						// in total. w1p4 and w1p3 are redrawn only at their first jump, the others
						// at both. Step 1 also starts Reel2.
						if(stepsr1 == 1) {
							w1p4.transform.Translate(0, 500, 0);
							StartCoroutine(walze2scr.Reel2());
							mathw1p4();
						}
						if(stepsr1 == 3) {
							w1p3.transform.Translate(0, 500, 0);
							mathw1p3();
						}
						if(stepsr1 == 5) {
							w1p2.transform.Translate(0, 500, 0);
							mathw1p2();

						}
						if(stepsr1 == 7) {
							w1p1.transform.Translate(0, 500, 0);
							mathw1p1();
						}
						if(stepsr1 == 9) {
							w1p5.transform.Translate(0, 500, 0);
							mathw1p5();

						}
						if(stepsr1 == 11) 
							w1p4.transform.Translate(0, 500, 0);
						if(stepsr1 == 13) 
							w1p3.transform.Translate(0, 500, 0);
						if(stepsr1 == 15)  {
							w1p2.transform.Translate(0, 500, 0);
							mathw1p2();
						}
						if(stepsr1 == 19) {
							w1p1.transform.Translate(0, 500, 0);
							mathw1p1();
						}
						// Final step: the last jump, the stop sound at a fixed world point, and
						// the settling bounce.
						if(stepsr1 == 20) {
							w1p5.transform.Translate(0, 500, 0);
							mathw1p5();
							AudioSource.PlayClipAtPoint(initscript.reelstop1, new Vector3(250, 0, 220), initscript.volume);
								StartCoroutine(Reelbounce());
		     			}
		     		}
		    		yield return new WaitForSeconds(0.04f);
		    	}
			
			} else {
				
				// Upward spin mirrors the downward one with signs flipped: bounce -4, -10, -4, +6,
				// +12, net 0, then 50 up per step with 500-unit jumps down.
				if (initscript.reelbounce == capt) {
					
					w1p1.transform.Translate(0, -4, 0);
					w1p2.transform.Translate(0, -4, 0);
					w1p3.transform.Translate(0, -4, 0);
					w1p4.transform.Translate(0, -4, 0);
					w1p5.transform.Translate(0, -4, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, -10, 0);
					w1p2.transform.Translate(0, -10, 0);
					w1p3.transform.Translate(0, -10, 0);
					w1p4.transform.Translate(0, -10, 0);
					w1p5.transform.Translate(0, -10, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, -4, 0);
					w1p2.transform.Translate(0, -4, 0);
					w1p3.transform.Translate(0, -4, 0);
					w1p4.transform.Translate(0, -4, 0);
					w1p5.transform.Translate(0, -4, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, 6, 0);
					w1p2.transform.Translate(0, 6, 0);
					w1p3.transform.Translate(0, 6, 0);
					w1p4.transform.Translate(0, 6, 0);
					w1p5.transform.Translate(0, 6, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, 12, 0);
					w1p2.transform.Translate(0, 12, 0);
					w1p3.transform.Translate(0, 12, 0);
					w1p4.transform.Translate(0, 12, 0);
					w1p5.transform.Translate(0, 12, 0);
					
					
				} else
					yield return new WaitForSeconds(0.1f);
				
				
				while(stepsr1 < 20) {
					if(init.helpaktiv == 0) {
						w1p1.transform.Translate(0, 50, 0);
						w1p2.transform.Translate(0, 50, 0);
						w1p3.transform.Translate(0, 50, 0);
						w1p4.transform.Translate(0, 50, 0);
						w1p5.transform.Translate(0, 50, 0);
						stepsr1++; 
						// Jump order here is w1p5, w1p1, w1p2, w1p3, w1p4 at steps 1, 3, 5, 7, 9
						// and again at 11, 13, 15, 19, 20, and each jump draws a new symbol; step
						// 1 starts Reel2.
						if(stepsr1 == 1) {
							w1p5.transform.Translate(0, -500, 0);
							StartCoroutine(walze2scr.Reel2());
							mathw1p5();
						}
						if(stepsr1 == 3) {
							w1p1.transform.Translate(0, -500, 0);
							mathw1p1();
						}
						if(stepsr1 == 5) {
							w1p2.transform.Translate(0, -500, 0);
							mathw1p2();

						}
						if(stepsr1 == 7) {
							w1p3.transform.Translate(0, -500, 0);
							mathw1p3();
						}
						if(stepsr1 == 9) {
							w1p4.transform.Translate(0, -500, 0);
							mathw1p4();

						}
						if(stepsr1 == 11) {
							w1p5.transform.Translate(0, -500, 0);
							mathw1p5();

						}
						if(stepsr1 == 13) {
							w1p1.transform.Translate(0, -500, 0);
							mathw1p1();
						}
						if(stepsr1 == 15)  {
							w1p2.transform.Translate(0, -500, 0);
							mathw1p2();
						}
						if(stepsr1 == 19) {
							w1p3.transform.Translate(0, -500, 0);
							mathw1p3();
						}
						if(stepsr1 == 20) {
							w1p4.transform.Translate(0, -500, 0);
							mathw1p4();
							AudioSource.PlayClipAtPoint(initscript.reelstop1, new Vector3(250, 0, 220), initscript.volume);
							// In this direction the settling bounce runs only when reelbounce is
							// set.
							if (initscript.reelbounce == capt) 
								StartCoroutine(Reelbounce());   
						}
					}
					yield return new WaitForSeconds(0.04f);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Settling shake after the last step: -12, -4, +4, +12, -6, +6 units with 0.04 s between,
		/// summing to 0 so the objects end where the scroll left them. Reel1 starts it without
		/// waiting, so Reel1 finishes before the shake does.
		/// </summary>
		public virtual  IEnumerator  Reelbounce (){
				
							
					w1p1.transform.Translate(0, -12, 0);
					w1p2.transform.Translate(0, -12, 0);
					w1p3.transform.Translate(0, -12, 0);
					w1p4.transform.Translate(0, -12, 0);
					w1p5.transform.Translate(0, -12, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, -4, 0);
					w1p2.transform.Translate(0, -4, 0);
					w1p3.transform.Translate(0, -4, 0);
					w1p4.transform.Translate(0, -4, 0);
					w1p5.transform.Translate(0, -4, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, 4, 0);
					w1p2.transform.Translate(0, 4, 0);
					w1p3.transform.Translate(0, 4, 0);
					w1p4.transform.Translate(0, 4, 0);
					w1p5.transform.Translate(0, 4, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, 12, 0);
					w1p2.transform.Translate(0, 12, 0);
					w1p3.transform.Translate(0, 12, 0);
					w1p4.transform.Translate(0, 12, 0);
					w1p5.transform.Translate(0, 12, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, -6, 0);
					w1p2.transform.Translate(0, -6, 0);
					w1p3.transform.Translate(0, -6, 0);
					w1p4.transform.Translate(0, -6, 0);
					w1p5.transform.Translate(0, -6, 0);
					yield return new WaitForSeconds(0.04f);
					
					w1p1.transform.Translate(0, 6, 0);
					w1p2.transform.Translate(0, 6, 0);
					w1p3.transform.Translate(0, 6, 0);
					w1p4.transform.Translate(0, 6, 0);
					w1p5.transform.Translate(0, 6, 0);
		}
		
		
		/// <summary>
		/// Moves a texture window over a 5-column by 8-row sheet: the scale is 0.2 by 0.125 and the
		/// offset starts at column 0 with posy 0.75.
		/// </summary>
		public virtual  IEnumerator  Aniscroll (){
			var uvAnimationTileX = 5; //amount of columns
			var uvAnimationTileY = 8; //amount of rows
			var steps = 0;
			float posx = 0;
			float posy = 0.75f;
		    Vector2 offset;
		    Vector2 size;
		    offset = new Vector2(posx, posy);
			size = new Vector2((float)(1.0 / uvAnimationTileX), (float)(1.0 / uvAnimationTileY));
			float movex = 0.2f;
			
	        scrolltop.renderer.material.SetTextureOffset ("_MainTex", offset);
	        scrolltop.renderer.material.SetTextureScale ("_MainTex", size);
	        
	        scrolldown.renderer.material.SetTextureOffset ("_MainTex", offset);
	        scrolldown.renderer.material.SetTextureScale ("_MainTex", size);  
			
			// Each pass moves one column right; once posx passes 0.8 it returns to 0 and posy
			// drops 0.125, one row. The break at step 34 ends the loop before the bound of 35, so
			// 34 offsets are applied about 0.04 s apart and the last one remains on both
			// materials.
			while(steps < 35) {
				posx = posx + movex;
				if(posx > 0.8f){
					posx = 0;
					posy = posy - 0.125f;
					
				}
				offset = new Vector2(posx, posy);
				scrolltop.renderer.material.SetTextureOffset ("_MainTex", offset);
				scrolltop.renderer.material.SetTextureScale ("_MainTex", size);
	        
				scrolldown.renderer.material.SetTextureOffset ("_MainTex", offset);
				scrolldown.renderer.material.SetTextureScale ("_MainTex", size);
				steps++;
				if(steps == 34) {
					posx = 0;
					posy = 0.75f;
					break;
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
		
 

}
