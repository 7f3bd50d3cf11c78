/*
 * Animates and fills the first reel of a slot game. Reel1 takes the stake or shows the free-game
 * count, greys out the control panel and winds the five strips w1p1–w1p5 back. It then spins them
 * in 0.04-second ticks and gives a strip a new symbol each time it jumps back. Symbols for
 * w1p1–w1p3 come from weighted tables chosen by initscript.reels being 3 or 5, and those for
 * w1p4–w1p5 from a uniform draw. Reel1 also starts walze2scr.Reel2, directly or through the
 * pausespin polling pair. After 40 steps Reelbounce plays the stop sound and rocks the strips.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze1_lvl07 : MonoBehaviour {

	public init initscript;
	public ap scatter;
	public checkscatter_3reels_lvl07 scatter3r;
	public odometer creditodo;
	public walze2_lvl07 walze2scr;

	/// <summary>
	/// Counts spin ticks in Reel1. It is reset to 0 at each spin start, and the spin loop ends when
	/// it reaches 40.
	/// </summary>
	public int stepsr1;
	/// <summary>
	/// Symbol index, 0–8, currently shown on each strip. Each one is set by its mathw1pN method and
	/// selects one of initscript's symb0–symb8 sprite materials.
	/// </summary>
	public int valw1p1 = 0;
	public int valw1p2 = 0;
	public int valw1p3 = 0;
	public int valw1p4 = 0;
	public int valw1p5 = 0;
	public int valw1p6 = 0;

	/// <summary>
	/// The five strip objects of this reel. Every animation step rotates all five about z by the
	/// same angle, except the -75 degree jumps that each strip gets alone.
	/// </summary>
	public GameObject w1p1;
	public GameObject w1p2;
	public GameObject w1p3;
	public GameObject w1p4;
	public GameObject w1p5;

	/// <summary>
	/// Last raw draw, 1–99, for strips one to three. It is kept so that the chosen symbol can be
	/// traced back to the table band it fell in.
	/// </summary>
	public int fieldw1p1;
	public int fieldw1p2;
	public int fieldw1p3;

	public gamecontrol_lvl07 contrscr;

	public Material buttnotvisible;
	public Camera gamecamera;
	public Material textinaktiv;
	public Material textaktiv_play;

	public virtual void Start () {}
	
	/// <summary>
	/// Picks the symbol for w1p1 and sets its material. Random.Range(1, 100) yields 1–99, and the
	/// band the draw falls in gives the symbol. With 3 reels, 1–3 gives 0, 4–5 gives 1, and so on
	/// in steps of two up to 5. Then 14–26 gives 6, 27–56 gives 7 and 57–99 gives 8, so a draw of
	/// 30 yields 7. With 5 reels the bands are wider for low symbols: 1–4, 5–8, 9–15, 16–22, 23–30,
	/// 31–40, 41–62, 63–84, 85–99.
	/// </summary>
	public virtual void mathw1p1 () {
		var falses = true; 
		// If reels is neither 3 nor 5, no draw is made and valw1p1 keeps its previous value.
		if (initscript.reels == 3) {
			fieldw1p1=Random.Range (1, 100);
			if (fieldw1p1 < 4) valw1p1 = 0;
			if (fieldw1p1 >= 4 && fieldw1p1 < 6) valw1p1 = 1;
			if (fieldw1p1 >= 6 && fieldw1p1 < 8) valw1p1 = 2;
			if (fieldw1p1 >= 8 && fieldw1p1 < 10) valw1p1 = 3;
			if (fieldw1p1 >= 10 && fieldw1p1 < 12) valw1p1 = 4;
			if (fieldw1p1 >= 12 && fieldw1p1 < 14) valw1p1 = 5;
			if (fieldw1p1 >= 14 && fieldw1p1 < 27) valw1p1 = 6;
			if (fieldw1p1 >= 27 && fieldw1p1 < 57) valw1p1 = 7;
			if (fieldw1p1 >= 57) valw1p1 = 8;
			}

		if (initscript.reels == 5) {
			fieldw1p1=Random.Range (1, 100);
			if (fieldw1p1 < 5) valw1p1 = 0;
			if (fieldw1p1 >= 5 && fieldw1p1 < 9) valw1p1 = 1;
			if (fieldw1p1 >= 9 && fieldw1p1 < 16) valw1p1 = 2;
			if (fieldw1p1 >= 16 && fieldw1p1 < 23) valw1p1 = 3;
			if (fieldw1p1 >= 23 && fieldw1p1 < 31) valw1p1 = 4;
			if (fieldw1p1 >= 31 && fieldw1p1 < 41) valw1p1 = 5;
			if (fieldw1p1 >= 41 && fieldw1p1 < 63) valw1p1 = 6;
			if (fieldw1p1 >= 63 && fieldw1p1 < 85) valw1p1 = 7;
			if (fieldw1p1 >= 85) valw1p1 = 8;
			}
			
		// falses holds true, so whenever initscript.capture is set the drawn value is discarded
		// and the fixed symbol initscript.w1symb1 is shown instead.
		if (initscript.capture == falses) valw1p1 = initscript.w1symb1;
		
		// A value outside 0–8 matches no line, and the strip keeps its old material.
		if (valw1p1 == 0) w1p1.renderer.material = initscript.symb0spriteMaterial;
		if (valw1p1 == 1) w1p1.renderer.material = initscript.symb1spriteMaterial;
		if (valw1p1 == 2) w1p1.renderer.material = initscript.symb2spriteMaterial;
		if (valw1p1 == 3) w1p1.renderer.material = initscript.symb3spriteMaterial;
		if (valw1p1 == 4) w1p1.renderer.material = initscript.symb4spriteMaterial;
		if (valw1p1 == 5) w1p1.renderer.material = initscript.symb5spriteMaterial;
		if (valw1p1 == 6) w1p1.renderer.material = initscript.symb6spriteMaterial;
		if (valw1p1 == 7) w1p1.renderer.material = initscript.symb7spriteMaterial;
		if (valw1p1 == 8) w1p1.renderer.material = initscript.symb8spriteMaterial;
		}

	/// <summary>
	/// Same scheme as mathw1p1 with other bands. With 3 reels, 10–39 gives 5 (30 values) and 40–74
	/// gives 6 (35 values). Symbol 1 comes only from a draw of exactly 3. With 5 reels the bands
	/// match mathw1p1, except that 1–5 gives 0.
	/// </summary>
	public virtual void mathw1p2 () {
		var falses = true; 
		if (initscript.reels == 3) {
			fieldw1p2=Random.Range (1, 100);
			if (fieldw1p2 < 3) valw1p2 = 0;
			if (fieldw1p2 >= 3 && fieldw1p2 < 4) valw1p2 = 1;
			if (fieldw1p2 >= 4 && fieldw1p2 < 6) valw1p2 = 2;
			if (fieldw1p2 >= 6 && fieldw1p2 < 8) valw1p2 = 3;
			if (fieldw1p2 >= 8 && fieldw1p2 < 10) valw1p2 = 4;
			if (fieldw1p2 >= 10 && fieldw1p2 < 40) valw1p2 = 5;
			if (fieldw1p2 >= 40 && fieldw1p2 < 75) valw1p2 = 6;
			if (fieldw1p2 >= 75 && fieldw1p2 < 89) valw1p2 = 7;
			if (fieldw1p2 >= 89) valw1p2 = 8;
			}

		if (initscript.reels == 5) {
			fieldw1p2=Random.Range (1, 100);
			if (fieldw1p2 < 6) valw1p2 = 0;
			if (fieldw1p2 >= 6 && fieldw1p2 < 9) valw1p2 = 1;
			if (fieldw1p2 >= 9 && fieldw1p2 < 16) valw1p2 = 2;
			if (fieldw1p2 >= 16 && fieldw1p2 < 23) valw1p2 = 3;
			if (fieldw1p2 >= 23 && fieldw1p2 < 31) valw1p2 = 4;
			if (fieldw1p2 >= 31 && fieldw1p2 < 41) valw1p2 = 5;
			if (fieldw1p2 >= 41 && fieldw1p2 < 63) valw1p2 = 6;
			if (fieldw1p2 >= 63 && fieldw1p2 < 85) valw1p2 = 7;
			if (fieldw1p2 >= 85) valw1p2 = 8;
			}

		// The capture override for this strip uses initscript.w1symb2.
		if (initscript.capture == falses) valw1p2 = initscript.w1symb2;
		
		if (valw1p2 == 0) w1p2.renderer.material = initscript.symb0spriteMaterial;
		if (valw1p2 == 1) w1p2.renderer.material = initscript.symb1spriteMaterial;
		if (valw1p2 == 2) w1p2.renderer.material = initscript.symb2spriteMaterial;
		if (valw1p2 == 3) w1p2.renderer.material = initscript.symb3spriteMaterial;
		if (valw1p2 == 4) w1p2.renderer.material = initscript.symb4spriteMaterial;
		if (valw1p2 == 5) w1p2.renderer.material = initscript.symb5spriteMaterial;
		if (valw1p2 == 6) w1p2.renderer.material = initscript.symb6spriteMaterial;
		if (valw1p2 == 7) w1p2.renderer.material = initscript.symb7spriteMaterial;
		if (valw1p2 == 8) w1p2.renderer.material = initscript.symb8spriteMaterial;
		}

	/// <summary>
	/// Same scheme again. With 3 reels, 8–29 gives 4 (22 values), 36–69 gives 7 (34 values) and
	/// 70–99 gives 8 (30 values). The 5-reel bands are identical to mathw1p1.
	/// </summary>
	public virtual void mathw1p3 () {
		var falses = true; 
		if (initscript.reels == 3) {
			fieldw1p3=Random.Range (1, 100);
			if (fieldw1p3 < 3) valw1p3 = 0;
			if (fieldw1p3 >= 3 && fieldw1p3 < 4) valw1p3 = 1;
			if (fieldw1p3 >= 4 && fieldw1p3 < 6) valw1p3 = 2;
			if (fieldw1p3 >= 6 && fieldw1p3 < 8) valw1p3 = 3;
			if (fieldw1p3 >= 8 && fieldw1p3 < 30) valw1p3 = 4;
			if (fieldw1p3 >= 30 && fieldw1p3 < 32) valw1p3 = 5;
			if (fieldw1p3 >= 32 && fieldw1p3 < 36) valw1p3 = 6;
			if (fieldw1p3 >= 36 && fieldw1p3 < 70) valw1p3 = 7;
			if (fieldw1p3 >= 70) valw1p3 = 8;
			}
		
		if (initscript.reels == 5) {
			fieldw1p3=Random.Range (1, 100);
			if (fieldw1p3 < 5) valw1p3 = 0;
			if (fieldw1p3 >= 5 && fieldw1p3 < 9) valw1p3 = 1;
			if (fieldw1p3 >= 9 && fieldw1p3 < 16) valw1p3 = 2;
			if (fieldw1p3 >= 16 && fieldw1p3 < 23) valw1p3 = 3;
			if (fieldw1p3 >= 23 && fieldw1p3 < 31) valw1p3 = 4;
			if (fieldw1p3 >= 31 && fieldw1p3 < 41) valw1p3 = 5;
			if (fieldw1p3 >= 41 && fieldw1p3 < 63) valw1p3 = 6;
			if (fieldw1p3 >= 63 && fieldw1p3 < 85) valw1p3 = 7;
			if (fieldw1p3 >= 85) valw1p3 = 8;
			}
			
		// The capture override for this strip uses initscript.w1symb3.
		if (initscript.capture == falses) valw1p3 = initscript.w1symb3;
		
		if (valw1p3 == 0) w1p3.renderer.material = initscript.symb0spriteMaterial;
		if (valw1p3 == 1) w1p3.renderer.material = initscript.symb1spriteMaterial;
		if (valw1p3 == 2) w1p3.renderer.material = initscript.symb2spriteMaterial;
		if (valw1p3 == 3) w1p3.renderer.material = initscript.symb3spriteMaterial;
		if (valw1p3 == 4) w1p3.renderer.material = initscript.symb4spriteMaterial;
		if (valw1p3 == 5) w1p3.renderer.material = initscript.symb5spriteMaterial;
		if (valw1p3 == 6) w1p3.renderer.material = initscript.symb6spriteMaterial;
		if (valw1p3 == 7) w1p3.renderer.material = initscript.symb7spriteMaterial;
		if (valw1p3 == 8) w1p3.renderer.material = initscript.symb8spriteMaterial;
		}

	/// <summary>
	/// Unweighted draw for w1p4. Random.Range with int arguments excludes its upper bound, so
	/// valw1p4 is 0–7, each with equal chance. No capture override or reel-count table applies
	/// here.
	/// </summary>
	public virtual void mathw1p4 () {
		valw1p4 = Random.Range(0,8) ;
		if (valw1p4 == 0) w1p4.renderer.material = initscript.symb0spriteMaterial;
		if (valw1p4 == 1) w1p4.renderer.material =  initscript.symb1spriteMaterial;
		if (valw1p4 == 2) w1p4.renderer.material = initscript.symb2spriteMaterial;
		if (valw1p4 == 3) w1p4.renderer.material =  initscript.symb3spriteMaterial;
		if (valw1p4 == 4) w1p4.renderer.material =  initscript.symb4spriteMaterial;
		if (valw1p4 == 5) w1p4.renderer.material = initscript.symb5spriteMaterial;
		if (valw1p4 == 6) w1p4.renderer.material = initscript.symb6spriteMaterial;
		if (valw1p4 == 7) w1p4.renderer.material = initscript.symb7spriteMaterial;
		if (valw1p4 == 8) w1p4.renderer.material = initscript.symb8spriteMaterial;
		}

	 /// <summary>
	 /// Unweighted draw for w1p5, 0–7 like mathw1p4.
	 /// </summary>
	 public virtual void mathw1p5 () {
		valw1p5 = Random.Range(0,8) ;
		if (valw1p5 == 0) w1p5.renderer.material = initscript.symb0spriteMaterial;
		if (valw1p5 == 1) w1p5.renderer.material =  initscript.symb1spriteMaterial;
		if (valw1p5 == 2) w1p5.renderer.material = initscript.symb2spriteMaterial;
		if (valw1p5 == 3) w1p5.renderer.material =  initscript.symb3spriteMaterial;
		if (valw1p5 == 4) w1p5.renderer.material =  initscript.symb4spriteMaterial;
		if (valw1p5 == 5) w1p5.renderer.material = initscript.symb5spriteMaterial;
		if (valw1p5 == 6) w1p5.renderer.material = initscript.symb6spriteMaterial;
		if (valw1p5 == 7) w1p5.renderer.material = initscript.symb7spriteMaterial;
		if (valw1p5 == 8) w1p5.renderer.material = initscript.symb8spriteMaterial;
		}

	/// <summary>
	/// Polling loop used while init.helpaktiv is nonzero. It waits one 0.04-second tick and then
	/// lets pausespinp02 check the flag again.
	/// </summary>
	public virtual IEnumerator pausespinp01 () {
		yield return new WaitForSeconds(0.04f);
		StartCoroutine(pausespinp02());
		}

	/// <summary>
	/// When the flag has cleared, reel two is started once. Otherwise the check is scheduled again
	/// through pausespinp01, so Reel2 starts within about one tick of the flag going to 0.
	/// </summary>
	public virtual IEnumerator pausespinp02 () {
		if (init.helpaktiv == 0) StartCoroutine(walze2scr.Reel2());
		else StartCoroutine(pausespinp01());
		yield break;
		}

	/// <summary>
	/// Main spin coroutine for reel one. Its net strip rotation is the sum of initscript.spin per
	/// step plus the -75 degree jumps. The wind-up and later the bounce each cancel out to zero
	/// degrees.
	/// </summary>
	public virtual IEnumerator Reel1 () {
		initscript.gamerun = 1;
		// On the base screen the total bet is deducted from init.credit before anything moves. On
		// any other screen the spin button shows the free-game look and no credit is taken.
		if (!initscript.basescreen) {
			contrscr.buttspin.renderer.material = initscript.panfreegame;
			contrscr.spintxt.renderer.material  = textaktiv_play;
			initscript.GuiGamesleft.text = init.freegames.ToString();
			}
		else {
			init.credit -= init.totbet;
			// The spin button is greyed only after a 0.25-second pause.
			yield return new WaitForSeconds(0.25f);
			contrscr.buttspin.renderer.material = contrscr.buttplayinakt;
			contrscr.spintxt.renderer.material  = textinaktiv;
			}
		
		// Pay, line, bet and max-bet controls all get inactive materials for the length of the
		// spin. Reel1 itself never restores them.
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
		
		AudioSource.PlayClipAtPoint(initscript.reelspinsnd, gamecamera.transform.position,initscript.volume);
		stepsr1=0;
		init.newwin = 0;
		initscript.gamerun= 1;
		init.lastwin = 0;
		initscript.Guinewwin.text = init.lastwin.ToString();
		
		// Scatter counters are reset for the checker that matches the reel count. nrscatter is
		// accessed through the class name on both checkers, so each count is shared by every
		// instance of that class.
		if (initscript.reels == 5) {
			ap.nrscatter = 0;
			scatter.scatterchecked =0; 
			}
		
		if (initscript.reels == 3) {
			checkscatter_3reels_lvl07.nrscatter = 0;
			scatter3r.scatterchecked =0;
			}
		
		initscript.GuiInfoline.text = contrscr.goodluckstrg;
		// Wind-up of -1, -2, -4, -2 and -1 degrees, -10 in total, at 0.04-second intervals. The
		// ramp after the hand-off adds 0.5 + 1.5 + 3 + 5 = +10, so the strips come back to their
		// start angle before full-speed spinning.
		w1p1.transform.Rotate(0, 0, -1);
		w1p2.transform.Rotate(0, 0, -1);
		w1p3.transform.Rotate(0, 0, -1);
		w1p4.transform.Rotate(0, 0, -1);
		w1p5.transform.Rotate(0, 0, -1);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, -2);
		w1p2.transform.Rotate(0, 0, -2);
		w1p3.transform.Rotate(0, 0, -2);
		w1p4.transform.Rotate(0, 0, -2);
		w1p5.transform.Rotate(0, 0, -2);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, -4);
		w1p2.transform.Rotate(0, 0, -4);
		w1p3.transform.Rotate(0, 0, -4);
		w1p4.transform.Rotate(0, 0, -4);
		w1p5.transform.Rotate(0, 0, -4);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, -2);
		w1p2.transform.Rotate(0, 0, -2);
		w1p3.transform.Rotate(0, 0, -2);
		w1p4.transform.Rotate(0, 0, -2);
		w1p5.transform.Rotate(0, 0, -2);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, -1);
		w1p2.transform.Rotate(0, 0, -1);
		w1p3.transform.Rotate(0, 0, -1);
		w1p4.transform.Rotate(0, 0, -1);
		w1p5.transform.Rotate(0, 0, -1);

		// Reel two is started here, so it runs alongside reel one. With help inactive, reel one
		// itself also waits the 0.25 seconds before ramping up. With help active, the pausespin
		// pair takes over the start and reel one continues at once.
		if (init.helpaktiv == 0) {
			yield return new WaitForSeconds(0.25f);
			StartCoroutine(walze2scr.Reel2());
			}
		
		else StartCoroutine(pausespinp01());
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, 0.5f);
		w1p2.transform.Rotate(0, 0, 0.5f);
		w1p3.transform.Rotate(0, 0, 0.5f);
		w1p4.transform.Rotate(0, 0, 0.5f);
		w1p5.transform.Rotate(0, 0, 0.5f);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, 1.5f);
		w1p2.transform.Rotate(0, 0, 1.5f);
		w1p3.transform.Rotate(0, 0, 1.5f);
		w1p4.transform.Rotate(0, 0, 1.5f);
		w1p5.transform.Rotate(0, 0, 1.5f);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, 3);
		w1p2.transform.Rotate(0, 0, 3);
		w1p3.transform.Rotate(0, 0, 3);
		w1p4.transform.Rotate(0, 0, 3);
		w1p5.transform.Rotate(0, 0, 3);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, 5);
		w1p2.transform.Rotate(0, 0, 5);
		w1p3.transform.Rotate(0, 0, 5);
		w1p4.transform.Rotate(0, 0, 5);
		w1p5.transform.Rotate(0, 0, 5);
		// One pass per 0.04-second tick. While init.helpaktiv is nonzero, the strips do not move
		// and stepsr1 does not advance, so the spin freezes and resumes where it stopped.
		while (stepsr1 < 40) {
			if (init.helpaktiv == 0) {
				w1p1.transform.Rotate(0, 0, initscript.spin);
				w1p2.transform.Rotate(0, 0, initscript.spin);
				w1p3.transform.Rotate(0, 0, initscript.spin);
				w1p4.transform.Rotate(0, 0, initscript.spin);
				w1p5.transform.Rotate(0, 0, initscript.spin);
				stepsr1 = stepsr1 + 1;
				// On every even step one strip jumps back 75 degrees and gets a new symbol. The
				// strips take turns in the order w1p4, w1p3, w1p2, w1p1, w1p5, so each strip is
				// redrawn every tenth step, four times in all.
				if (stepsr1 == 2) {
					w1p4.transform.Rotate(0, 0, -75);
					mathw1p4 ();
					}
					
				if (stepsr1 == 4) {
					w1p3.transform.Rotate(0, 0, -75);
					mathw1p3 ();
					}

				if (stepsr1 == 6) {
					w1p2.transform.Rotate(0, 0, -75);
					mathw1p2 ();
					}
					
				if (stepsr1 == 8) {
					w1p1.transform.Rotate(0, 0, -75);
					mathw1p1 ();
					}
					
				if (stepsr1 == 10) {
					w1p5.transform.Rotate(0, 0, -75);
					mathw1p5 ();
					}
				if (stepsr1 == 12) {
					w1p4.transform.Rotate(0, 0, -75);
					mathw1p4 ();
					}
				
				if (stepsr1 == 14) {
					w1p3.transform.Rotate(0, 0, -75);
					mathw1p3 ();
					}
				
				if (stepsr1 == 16) {
					w1p2.transform.Rotate(0, 0, -75);
					mathw1p2 ();
					}

				if (stepsr1 == 18) {
					w1p1.transform.Rotate(0, 0, -75);
					mathw1p1 ();
					}

				if (stepsr1 == 20) w1p5.transform.Rotate(0, 0, -75);
				if (stepsr1 == 22) {
					w1p4.transform.Rotate(0, 0, -75);
					mathw1p4 ();
					}
				
				if (stepsr1 == 24) {
					w1p3.transform.Rotate(0, 0, -75);
					mathw1p3 ();
					}
				
				if (stepsr1 == 26) {
					w1p2.transform.Rotate(0, 0, -75);
					mathw1p2 ();
					}
				
				if (stepsr1 == 28) {
					w1p1.transform.Rotate(0, 0, -75);
					mathw1p1 ();
					}
				
				if (stepsr1 == 30) {
					w1p5.transform.Rotate(0, 0, -75);
					mathw1p5 ();
					}
				
				if (stepsr1 == 32) {
					w1p4.transform.Rotate(0, 0, -75);
					mathw1p4 ();
					}

				if (stepsr1 == 34) {
					w1p3.transform.Rotate(0, 0, -75);
					mathw1p3 ();
					}

				if (stepsr1 == 36) {
					w1p2.transform.Rotate(0, 0, -75);
					mathw1p2 ();
					}

				if (stepsr1 == 38) {
					w1p1.transform.Rotate(0, 0, -75);
					mathw1p1 ();
					}

				// The last step redraws w1p5, waits one tick and starts Reelbounce. Since stepsr1
				// is then 40, the loop condition fails after the following wait and Reel1 ends.
				if (stepsr1 == 40) {
					w1p5.transform.Rotate(0, 0, -75);
					mathw1p5 ();
					yield return new WaitForSeconds(0.04f);
					StartCoroutine(Reelbounce());
					}
				}
			
			yield return new WaitForSeconds(0.04f);
			}
		}

	/// <summary>
	/// Stop animation for reel one. It plays reelstop1 at a fixed world point rather than at the
	/// camera. It then rotates all strips by 4, 2, 1, -1, -3, -4, -1, 2, 1 and -1 degrees, which
	/// sums to 0, so each strip ends at the angle it had when the spin loop finished.
	/// </summary>
	public virtual IEnumerator Reelbounce () {
		AudioSource.PlayClipAtPoint(initscript.reelstop1,new Vector3(250,0,220),initscript.volume);
		w1p1.transform.Rotate(0, 0, 4);
		w1p2.transform.Rotate(0, 0, 4);
		w1p3.transform.Rotate(0, 0, 4);
		w1p4.transform.Rotate(0, 0, 4);
		w1p5.transform.Rotate(0, 0, 4);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, 2);
		w1p2.transform.Rotate(0, 0, 2);
		w1p3.transform.Rotate(0, 0, 2);
		w1p4.transform.Rotate(0, 0, 2);
		w1p5.transform.Rotate(0, 0, 2);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, 1);
		w1p2.transform.Rotate(0, 0, 1);
		w1p3.transform.Rotate(0, 0, 1);
		w1p4.transform.Rotate(0, 0, 1);
		w1p5.transform.Rotate(0, 0, 1);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, -1);
		w1p2.transform.Rotate(0, 0, -1);
		w1p3.transform.Rotate(0, 0, -1);
		w1p4.transform.Rotate(0, 0, -1);
		w1p5.transform.Rotate(0, 0, -1);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, -3);
		w1p2.transform.Rotate(0, 0, -3);
		w1p3.transform.Rotate(0, 0, -3);
		w1p4.transform.Rotate(0, 0, -3);
		w1p5.transform.Rotate(0, 0, -3);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, -4);
		w1p2.transform.Rotate(0, 0, -4);
		w1p3.transform.Rotate(0, 0, -4);
		w1p4.transform.Rotate(0, 0, -4);
		w1p5.transform.Rotate(0, 0, -4);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, -1);
		w1p2.transform.Rotate(0, 0, -1);
		w1p3.transform.Rotate(0, 0, -1);
		w1p4.transform.Rotate(0, 0, -1);
		w1p5.transform.Rotate(0, 0, -1);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, 2);
		w1p2.transform.Rotate(0, 0, 2);
		w1p3.transform.Rotate(0, 0, 2);
		w1p4.transform.Rotate(0, 0, 2);
		w1p5.transform.Rotate(0, 0, 2);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, 1);
		w1p2.transform.Rotate(0, 0, 1);
		w1p3.transform.Rotate(0, 0, 1);
		w1p4.transform.Rotate(0, 0, 1);
		w1p5.transform.Rotate(0, 0, 1);
		yield return new WaitForSeconds(0.04f);
		w1p1.transform.Rotate(0, 0, -1);
		w1p2.transform.Rotate(0, 0, -1);
		w1p3.transform.Rotate(0, 0, -1);
		w1p4.transform.Rotate(0, 0, -1);
		w1p5.transform.Rotate(0, 0, -1);
		}
	}
