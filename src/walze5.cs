/*
 * Animates one column of five symbol tiles on a slot-style reel and picks new symbols for them.
 * Reel5 is the entry coroutine: it may start the sprite-sheet animation in Aniscroll, plays a
 * short nudge, then moves every tile 50 units per 0.04 s step for 20 steps. At set steps it jumps
 * a tile 500 units back and redraws its symbol through the mathw5pN methods. At the last step it
 * plays the stop clip and hands over to linecheck, either directly, after Reelbounce, or after
 * pausespinp01/02 wait for init.helpaktiv to return to 0. The shared initscript supplies
 * materials, sounds, flags and optional preset symbols, and capture is cleared once the spin
 * finishes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze5 : MonoBehaviour {

	public init initscript;
	public walze4 walze4scr;
	public checklines5reels linecheck;
	
	/// <summary>
	/// Step counter for the current spin, from 0 to 20. Reel5 resets it and each unpaused step adds
	/// one, so each step-based tile jump fires once per spin.
	/// </summary>
	public int stepsr5;
	
	/// <summary>
	/// Symbol index shown by each tile, from 0 to 8, selecting the initscript.symb0 to symb8
	/// materials. The first five pair with w5p1 to w5p5.
	/// </summary>
	public int valw5p1;
	public int valw5p2;
	public int valw5p3;
	public int valw5p4;
	public int valw5p5;
	public int valw5p6;
	
	/// <summary>
	/// The five tiles of this reel. Reel5 moves them together and jumps each one 500 units back at
	/// set steps.
	/// </summary>
	public GameObject w5p1;
	public GameObject w5p2;
	public GameObject w5p3;
	public GameObject w5p4;
	public GameObject w5p5;
	
	/// <summary>
	/// Renderers whose texture offset Aniscroll steps through a sprite sheet.
	/// </summary>
	public GameObject scrolltop;
	public GameObject scrolldown;
	
	/// <summary>
	/// Raw roll from 1 to 99 that mathw5p1 to mathw5p3 map to a symbol, kept after each call.
	/// </summary>
	public int fieldw5p1;
	public int fieldw5p2;
	public int fieldw5p3;
	
	public void  Start (){
	}

	/// <summary>
	/// Rolls an int from 1 to 99, since the int upper bound of Random.Range is exclusive. Bands map
	/// to symbols: 1–4 to 0, 5–8 to 1, 9–15 to 2, 16–22 to 3, 23–30 to 4, 31–40 to 5, 41–62 to 6,
	/// 63–84 to 7, 85–99 to 8. So symbols 6 and 7 each have 22 chances in 99 and symbol 0 only 4.
	/// Example: a roll of 50 gives 6.
	/// </summary>
	public void  mathw5p1 (){
		var capturebool = true;
		fieldw5p1 = UnityEngine.Random.Range(1,100);
		if (fieldw5p1<5)
		valw5p1 = 0;
		if (fieldw5p1>=5 && fieldw5p1<9)
		valw5p1 = 1;
		if (fieldw5p1>=9 && fieldw5p1<16)
		valw5p1 = 2;
		if (fieldw5p1>=16 && fieldw5p1<23)
		valw5p1 = 3;
		if (fieldw5p1>=23 && fieldw5p1<31)
		valw5p1 = 4;
		if (fieldw5p1>=31 && fieldw5p1<41)
		valw5p1 = 5;
		if (fieldw5p1>=41 && fieldw5p1<63)
		valw5p1 = 6;
		if (fieldw5p1>=63 && fieldw5p1<85)
		valw5p1 = 7;
		if (fieldw5p1>=85)
		valw5p1 = 8;
		
		// When capture is true the roll is discarded and the preset initscript.w5symb1 is used. A
		// preset outside 0 to 8 matches no branch below and leaves the previous material in place.
		if (initscript.capture==capturebool)
		valw5p1 = initscript.w5symb1;
		
		// Each index selects the material with the same number, and exactly one branch applies for
		// 0 to 8.
		if (valw5p1==0)
		w5p1.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		if (valw5p1==1)
		w5p1.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		if (valw5p1==2)
		w5p1.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		if (valw5p1==3)
		w5p1.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		if (valw5p1==4)
		w5p1.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		if (valw5p1==5)
		w5p1.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		if (valw5p1==6)
		w5p1.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		if (valw5p1==7)
		w5p1.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		if (valw5p1==8)
		w5p1.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
	}

	/// <summary>
	/// Same banding as mathw5p1 except the low bands: 1–5 to 0 and 6–8 to 1, so symbol 0 has 5
	/// chances in 99 and symbol 1 only 3.
	/// </summary>
	public void  mathw5p2 (){
		var capturebool = true;
		fieldw5p2 = UnityEngine.Random.Range(1,100);
		if (fieldw5p2<6)
		valw5p2 = 0;
		if (fieldw5p2>=6 && fieldw5p2<9)
		valw5p2 = 1;
		if (fieldw5p2>=9 && fieldw5p2<16)
		valw5p2 = 2;
		if (fieldw5p2>=16 && fieldw5p2<23)
		valw5p2 = 3;
		if (fieldw5p2>=23 && fieldw5p2<31)
		valw5p2 = 4;
		if (fieldw5p2>=31 && fieldw5p2<41)
		valw5p2 = 5;
		if (fieldw5p2>=41 && fieldw5p2<63)
		valw5p2 = 6;
		if (fieldw5p2>=63 && fieldw5p2<85)
		valw5p2 = 7;
		if (fieldw5p2>=85)
		valw5p2 = 8;
		
		if (initscript.capture==capturebool)
		valw5p2 = initscript.w5symb2;
		
		if (valw5p2==0)
		w5p2.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		if (valw5p2==1)
		w5p2.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		if (valw5p2==2)
		w5p2.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		if (valw5p2==3)
		w5p2.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		if (valw5p2==4)
		w5p2.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		if (valw5p2==5)
		w5p2.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		if (valw5p2==6)
		w5p2.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		if (valw5p2==7)
		w5p2.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		if (valw5p2==8)
		w5p2.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
	}

	/// <summary>
	/// Same banding as mathw5p1 except 5–9 to 1 and 10–15 to 2, giving symbols 1 and 2 five and six
	/// chances in 99.
	/// </summary>
	public  void mathw5p3 (){
		var capturebool = true;
		fieldw5p3 = UnityEngine.Random.Range(1,100);
		if (fieldw5p3<5)
		valw5p3 = 0;
		if (fieldw5p3>=5 && fieldw5p3<10)
		valw5p3 = 1;
		if (fieldw5p3>=10 && fieldw5p3<16)
		valw5p3 = 2;
		if (fieldw5p3>=16 && fieldw5p3<23)
		valw5p3 = 3;
		if (fieldw5p3>=23 && fieldw5p3<31)
		valw5p3 = 4;
		if (fieldw5p3>=31 && fieldw5p3<41)
		valw5p3 = 5;
		if (fieldw5p3>=41 && fieldw5p3<63)
		valw5p3 = 6;
		if (fieldw5p3>=63 && fieldw5p3<85)
		valw5p3 = 7;
		if (fieldw5p3>=85)
		valw5p3 = 8;
		
		if (initscript.capture==capturebool)
		valw5p3 = initscript.w5symb3;
		
		if (valw5p3==0)
		w5p3.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		if (valw5p3==1)
		w5p3.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		if (valw5p3==2)
		w5p3.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		if (valw5p3==3)
		w5p3.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		if (valw5p3==4)
		w5p3.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		if (valw5p3==5)
		w5p3.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		if (valw5p3==6)
		w5p3.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		if (valw5p3==7)
		w5p3.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		if (valw5p3==8)
		w5p3.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
	}
	/// <summary>
	/// Draws 0 to 7 uniformly because the int upper bound is exclusive. There is no weighting and
	/// no capture preset, and the matching material is applied.
	/// </summary>
	public void  mathw5p4 (){
		valw5p4 = UnityEngine.Random.Range (0,8);
		if (valw5p4==0)
		w5p4.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		if (valw5p4==1)
		w5p4.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		if (valw5p4==2)
		w5p4.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		if (valw5p4==3)
		w5p4.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		if (valw5p4==4)
		w5p4.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		if (valw5p4==5)
		w5p4.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		if (valw5p4==6)
		w5p4.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		if (valw5p4==7)
		w5p4.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		if (valw5p4==8)
		w5p4.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
	}
	/// <summary>
	/// Same uniform 0 to 7 draw as mathw5p4, here for the fifth tile.
	/// </summary>
	public void mathw5p5 (){
		valw5p5 = UnityEngine.Random.Range (0,8);
		if (valw5p5==0)
		w5p5.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		if (valw5p5==1)
		w5p5.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		if (valw5p5==2)
		w5p5.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		if (valw5p5==3)
		w5p5.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		if (valw5p5==4)
		w5p5.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		if (valw5p5==5)
		w5p5.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		if (valw5p5==6)
		w5p5.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		if (valw5p5==7)
		w5p5.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		if (valw5p5==8)
		w5p5.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
	}
	
	/// <summary>
	/// Polls the help frame by waiting 0.05 s and handing off to pausespinp02. That method either
	/// starts the line check or loops back here, so checking resumes within about 0.05 s after
	/// init.helpaktiv returns to 0.
	/// </summary>
	public IEnumerator  pausespinp01 (){
		yield return new WaitForSeconds(0.05f);
		StartCoroutine(pausespinp02());
	}
	
	public IEnumerator  pausespinp02 (){
		if (init.helpaktiv == 0)
		{
		// Resetting currentline to 0 before checknextline makes the line check start from the
		// first line.
		linecheck.currentline = 0;
		linecheck.checknextline();
		}
		else
		StartCoroutine(pausespinp01());
		yield break;
	}

	/// <summary>
	/// Runs one spin. The capturebool comparisons test initscript flags against true. When spindown
	/// is true, tiles move down 50 per step; otherwise they move up. The reelbounce flag adds the
	/// nudges at start and end.
	/// </summary>
	public IEnumerator  Reel5 (){
		var capturebool = true;
		// The scroll animation is started, not awaited, so it runs alongside the spin.
		if (initscript.currentscene == 5)
		{StartCoroutine(Aniscroll());}

		// This reset is needed; otherwise a second spin would skip its loop, since stepsr5 would
		// still be 20.
		stepsr5 = 0;
		
		if (initscript.spindown == capturebool)
		{
			// Pre-spin nudge of +4, +10, +4, −6 and −12, which sums to 0, so the tiles are back at
			// rest before the 50-unit steps begin.
			if (initscript.reelbounce == capturebool)
			{
			w5p1.transform.Translate(0, 4, 0);
			w5p2.transform.Translate(0, 4, 0);
			w5p3.transform.Translate(0, 4, 0);
			w5p4.transform.Translate(0, 4, 0);
			w5p5.transform.Translate(0, 4, 0);
			yield return new WaitForSeconds(0.04f);
			
			w5p1.transform.Translate(0, 10, 0);
			w5p2.transform.Translate(0, 10, 0);
			w5p3.transform.Translate(0, 10, 0);
			w5p4.transform.Translate(0, 10, 0);
			w5p5.transform.Translate(0, 10, 0);
			yield return new WaitForSeconds(0.04f);
			
			w5p1.transform.Translate(0, 4, 0);
			w5p2.transform.Translate(0, 4, 0);
			w5p3.transform.Translate(0, 4, 0);
			w5p4.transform.Translate(0, 4, 0);
			w5p5.transform.Translate(0, 4, 0);
			yield return new WaitForSeconds(0.04f);
			
			w5p1.transform.Translate(0, -6, 0);
			w5p2.transform.Translate(0, -6, 0);
			w5p3.transform.Translate(0, -6, 0);
			w5p4.transform.Translate(0, -6, 0);
			w5p5.transform.Translate(0, -6, 0);
			yield return new WaitForSeconds(0.04f);
			
			w5p1.transform.Translate(0, -12, 0);
			w5p2.transform.Translate(0, -12, 0);
			w5p3.transform.Translate(0, -12, 0);
			w5p4.transform.Translate(0, -12, 0);
			w5p5.transform.Translate(0, -12, 0);
			}else{yield return new WaitForSeconds(0.1f);}
		// Each pass waits 0.04 s. While init.helpaktiv is non-zero nothing moves and the step does
		// not count, so an open help frame holds the reel without ending the coroutine.
		while (stepsr5 < 20)
			{
			//If there is no help frame freeze all reels
			if (init.helpaktiv == 0)
			{
			w5p1.transform.Translate(0, -50, 0);
			w5p2.transform.Translate(0, -50, 0);
			w5p3.transform.Translate(0, -50, 0);
			w5p4.transform.Translate(0, -50, 0);
			w5p5.transform.Translate(0, -50, 0);
				stepsr5 += 1; 
				
				// Each tile moves 20 × −50 = −1000 and jumps +500 twice, so it ends where it
				// started. Order: w5p4 at steps 1 and 11, w5p3 at 3 and 13, w5p2 at 5 and 15, w5p1
				// at 7 and 19, w5p5 at 9 and 20. The jumps at 11 and 13 keep the symbol drawn at 1
				// and 3; the others draw a new one.
				if (stepsr5 == 1)
				{
				w5p4.transform.Translate(0, 500, 0);
				mathw5p4();}
				if (stepsr5 == 3)
				{
				w5p3.transform.Translate(0, 500, 0);
				mathw5p3();}
				if (stepsr5 == 5)
				{
				w5p2.transform.Translate(0, 500, 0);
				mathw5p2();}
				if (stepsr5 == 7)
				{
				w5p1.transform.Translate(0, 500, 0);
				mathw5p1();}
				if (stepsr5 == 9)
				{
				w5p5.transform.Translate(0, 500, 0);
				mathw5p5();}
				
				if (stepsr5 == 11)
				w5p4.transform.Translate(0, 500, 0);
				if (stepsr5 == 13)
				w5p3.transform.Translate(0, 500, 0);
				if (stepsr5 == 15)
				{
				w5p2.transform.Translate(0, 500, 0);
				mathw5p2();}
				if (stepsr5 == 19)
				{
				w5p1.transform.Translate(0, 500, 0);
				mathw5p1();}
				if (stepsr5 == 20)
				{
				w5p5.transform.Translate(0, 500, 0);
				mathw5p5();
				// Step 20 ends the spin. The stop clip plays at a fixed world point, then the line
				// check runs after Reelbounce if bounce is on; otherwise it runs now, or once the
				// help frame closes.
				AudioSource.PlayClipAtPoint(initscript.reelstop5, new Vector3(250, 0, 220), initscript.volume); //reel 5 stops
				if (initscript.reelbounce == capturebool)
				{StartCoroutine(Reelbounce());}
				else
				{
				//check for help frame in order to make linechecks automatically
				if (init.helpaktiv == 0)
				{
				linecheck.currentline = 0;
				linecheck.checknextline();
				}
				//freeze screen
				else
				{
				StartCoroutine(pausespinp01());
				}
				// Clearing capture stops the w5symb presets from applying to later mathw5p1 to
				// mathw5p3 calls until it is set again. With bounce on, Reelbounce clears it
				// instead.
				initscript.capture = false;
				}
				}
			}
			yield return new WaitForSeconds(0.04f);
			}
		}
		//spindown = false catch
		else
		{
		// Mirror of the nudge above for upward spins: −4, −10, −4, +6 and +12 also sum to 0.
		if (initscript.reelbounce == capturebool)
		{
		w5p1.transform.Translate(0, -4, 0);
		w5p2.transform.Translate(0, -4, 0);
		w5p3.transform.Translate(0, -4, 0);
		w5p4.transform.Translate(0, -4, 0);
		w5p5.transform.Translate(0, -4, 0);
		yield return new WaitForSeconds(0.04f);
		
		w5p1.transform.Translate(0, -10, 0);
		w5p2.transform.Translate(0, -10, 0);
		w5p3.transform.Translate(0, -10, 0);
		w5p4.transform.Translate(0, -10, 0);
		w5p5.transform.Translate(0, -10, 0);
		yield return new WaitForSeconds(0.04f);
		
		w5p1.transform.Translate(0, -4, 0);
		w5p2.transform.Translate(0, -4, 0);
		w5p3.transform.Translate(0, -4, 0);
		w5p4.transform.Translate(0, -4, 0);
		w5p5.transform.Translate(0, -4, 0);
		yield return new WaitForSeconds(0.04f);
		
		w5p1.transform.Translate(0, 6, 0);
		w5p2.transform.Translate(0, 6, 0);
		w5p3.transform.Translate(0, 6, 0);
		w5p4.transform.Translate(0, 6, 0);
		w5p5.transform.Translate(0, 6, 0);
		yield return new WaitForSeconds(0.04f);
		
		w5p1.transform.Translate(0, 12, 0);
		w5p2.transform.Translate(0, 12, 0);
		w5p3.transform.Translate(0, 12, 0);
		w5p4.transform.Translate(0, 12, 0);
		w5p5.transform.Translate(0, 12, 0);
		}else{yield return new WaitForSeconds(0.1f);}
		while (stepsr5 < 20)
			{
			//If there is no help frame freeze all reels
			if (init.helpaktiv == 0)
			{
			w5p1.transform.Translate(0, 50, 0);
			w5p2.transform.Translate(0, 50, 0);
			w5p3.transform.Translate(0, 50, 0);
			w5p4.transform.Translate(0, 50, 0);
			w5p5.transform.Translate(0, 50, 0);
				stepsr5 += 1; 
				
				// Upward order: w5p5 at steps 1 and 11, w5p1 at 3 and 13, w5p2 at 5 and 15, w5p3
				// at 7 and 19, w5p4 at 9 and 20. Each jump is −500 with a fresh symbol, and 1000
				// up minus 1000 in jumps leaves every tile at its start.
				if (stepsr5 == 1)
				{
				w5p5.transform.Translate(0, -500, 0);
				mathw5p5();}
				if (stepsr5 == 3)
				{
				w5p1.transform.Translate(0, -500, 0);
				mathw5p1();}
				if (stepsr5 == 5)
				{
				w5p2.transform.Translate(0, -500, 0);
				mathw5p2();}
				if (stepsr5 == 7)
				{
				w5p3.transform.Translate(0, -500, 0);
				mathw5p3();}
				if (stepsr5 == 9)
				{
				w5p4.transform.Translate(0, -500, 0);
				mathw5p4();}
				if (stepsr5 == 11)
				{
				w5p5.transform.Translate(0, -500, 0);
				mathw5p5();}
				if (stepsr5 == 13)
				{
				w5p1.transform.Translate(0, -500, 0);
				mathw5p1();}
				if (stepsr5 == 15)
				{
				w5p2.transform.Translate(0, -500, 0);
				mathw5p2();}
				if (stepsr5 == 19)
				{
				w5p3.transform.Translate(0, -500, 0);
				mathw5p3();}
				if (stepsr5 == 20)
				{
				w5p4.transform.Translate(0, -500, 0);
				mathw5p4();
				AudioSource.PlayClipAtPoint(initscript.reelstop5, new Vector3(250, 0, 220), initscript.volume); //reel 5 stops
				if (initscript.reelbounce == capturebool)
				{StartCoroutine(Reelbounce());}
				else
				{
				// In this direction the line check starts at once, without the init.helpaktiv wait
				// used by the downward branch.
				linecheck.currentline = 0;
				linecheck.checknextline();
				initscript.capture = false;}
				}
			}
			yield return new WaitForSeconds(0.04f);
			}
		}
	}
	
	/// <summary>
	/// Settling wobble after the last step: −12, −4, +4, +12, −6 and +6 net 0, each phase 0.04 s
	/// apart. Only after the final move does the line check start and capture clear, so the tiles
	/// are at rest when lines are read.
	/// </summary>
	public IEnumerator  Reelbounce (){
		w5p1.transform.Translate(0, -12, 0);
		w5p2.transform.Translate(0, -12, 0);
		w5p3.transform.Translate(0, -12, 0);
		w5p4.transform.Translate(0, -12, 0);
		w5p5.transform.Translate(0, -12, 0);
		yield return new WaitForSeconds(0.04f);
		
		w5p1.transform.Translate(0, -4, 0);
		w5p2.transform.Translate(0, -4, 0);
		w5p3.transform.Translate(0, -4, 0);
		w5p4.transform.Translate(0, -4, 0);
		w5p5.transform.Translate(0, -4, 0);
		yield return new WaitForSeconds(0.04f);
		
		w5p1.transform.Translate(0, 4, 0);
		w5p2.transform.Translate(0, 4, 0);
		w5p3.transform.Translate(0, 4, 0);
		w5p4.transform.Translate(0, 4, 0);
		w5p5.transform.Translate(0, 4, 0);
		yield return new WaitForSeconds(0.04f);
		
		w5p1.transform.Translate(0, 12, 0);
		w5p2.transform.Translate(0, 12, 0);
		w5p3.transform.Translate(0, 12, 0);
		w5p4.transform.Translate(0, 12, 0);
		w5p5.transform.Translate(0, 12, 0);
		yield return new WaitForSeconds(0.04f);
		
		w5p1.transform.Translate(0, -6, 0);
		w5p2.transform.Translate(0, -6, 0);
		w5p3.transform.Translate(0, -6, 0);
		w5p4.transform.Translate(0, -6, 0);
		w5p5.transform.Translate(0, -6, 0);
		yield return new WaitForSeconds(0.04f);
		
		w5p1.transform.Translate(0, 6, 0);
		w5p2.transform.Translate(0, 6, 0);
		w5p3.transform.Translate(0, 6, 0);
		w5p4.transform.Translate(0, 6, 0);
		w5p5.transform.Translate(0, 6, 0);
		
		linecheck.currentline = 0;
		linecheck.checknextline();
		initscript.capture = false;
	}
	
	/// <summary>
	/// Plays a sprite-sheet animation on scrolltop and scrolldown by moving the texture offset one
	/// cell at a time. A scale of 1/5 by 1/8, that is 0.2 by 0.125, shows one cell.
	/// </summary>
	public IEnumerator  Aniscroll (){
		var uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. The above sheet has 5
		var uvAnimationTileY = 8; //Here you can place the number of rows of your sheet. The above sheet has 8
		
		var steps = 0;
		float posx = 0;
		// Starting at (0, 0.75), x steps through 0.2, 0.4, 0.6 and 0.8. On the fifth step it
		// passes 0.8, wraps to 0, and y drops 0.125 to the next row down.
		float posy = 0.75f;

		Vector2 offset = new Vector2(posx, posy); 
		Vector2 size = new Vector2(1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
		
		float movex = 0.2f;

		// Both renderers get the same offset and scale, so the two strips always show the same
		// frame.
		scrolltop.GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", offset);
		scrolltop.GetComponent<Renderer>().material.SetTextureScale ("_MainTex", size);
		scrolldown.GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", offset);
		scrolldown.GetComponent<Renderer>().material.SetTextureScale ("_MainTex", size);
		

		// Wraps at steps 5, 10, 15, 20, 25 and 30 bring y from 0.75 down to exactly 0, so seven
		// rows of the sheet are used. Frames are 0.04 s apart.
		while (steps < 35)
			{
			posx += movex; 
			if (posx>0.8f){posx = 0; posy -= 0.125f;}

			offset = new Vector2(posx, posy);
			scrolltop.GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", offset);
			scrolltop.GetComponent<Renderer>().material.SetTextureScale ("_MainTex", size);
			scrolldown.GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", offset);
			scrolldown.GetComponent<Renderer>().material.SetTextureScale ("_MainTex", size);
		
			steps += 1; 
	
			// Step 34 draws its frame and exits with no trailing wait, about 1.32 s after the
			// first frame.
			if (steps == 34)
				{
				posx = 0;
				posy = 0.75f;
				yield break;
				}
			yield return new WaitForSeconds(0.04f);
			}

	}
}
