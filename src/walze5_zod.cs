/*
 * Spins the fifth reel of a five-reel slot display. Reel5 moves five symbol objects together in
 * 50-unit steps, jumps each one back by 500 units on a fixed schedule and draws a new random
 * symbol for it, then plays a stop sound, optionally bounces, and hands off to linecheck. The math
 * methods turn a random roll into a symbol index and set the matching material from initscript.
 * While the static init.helpaktiv is non-zero, scrolling halts and the line check is held back. In
 * scene 5 a texture-sheet animation also runs on two scroll objects during the spin.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze5_zod : MonoBehaviour {
	/// <summary>
	/// Supplies the symbol materials, the spin flags (spindown, reelbounce, capture), the forced
	/// symbol w5symb2, the stop sound and the volume.
	/// </summary>
	public init initscript;
	public walze4_zod walze4scr;
	/// <summary>
	/// When a spin ends, currentline is reset to 0 and checknextline is called, so line evaluation
	/// restarts from the first line.
	/// </summary>
	public checklines5reels_zod linecheck;
	/// <summary>
	/// Counts the 50-unit steps of the current spin, from 0 to 20. Reel5 resets it at the start,
	/// and the wrap and redraw schedule is keyed to its values.
	/// </summary>
	public int stepsr5;
	/// <summary>
	/// Symbol index last drawn for each position, from 0 to 12, with 12 selecting the scatter
	/// material. It always matches the material the position shows.
	/// </summary>
	public int valw5p1;
	public int valw5p2;
	public int valw5p3;
	public int valw5p4;
	public int valw5p5;
	public int valw5p6;
	/// <summary>
	/// The five symbol objects of this reel. Every movement in this class is applied to all of
	/// them, apart from the single-object 500-unit wraps.
	/// </summary>
	public GameObject w5p1;
	public GameObject w5p2;
	public GameObject w5p3;
	public GameObject w5p4;
	public GameObject w5p5;
	/// <summary>
	/// Both scroll objects always receive the same tile offset and scale.
	/// </summary>
	public GameObject scrolltop;
	public GameObject scrolldown;
	/// <summary>
	/// Raw 1 to 92 roll kept for the first three positions. The last two positions draw their index
	/// directly and keep no roll.
	/// </summary>
	public int fieldw5p1;
	public int fieldw5p2;
	public int fieldw5p3;
	
	public virtual void Start ()
	{
	
	}
	
	/// <summary>
	/// With int arguments Random.Range excludes the upper bound, so the roll is 1 to 92. Index 0
	/// covers 3 rolls (1 to 3), index 1 covers 7 (4 to 10), indices 2 to 11 cover 8 each, and index
	/// 12 covers 2 (91, 92). For example, a roll of 50 falls in 43 to 50 and gives index 6.
	/// </summary>
	public virtual void mathw5p1 ()
	{
		//=================== w5p1============================
		fieldw5p1 = UnityEngine.Random.Range(1,93);
		if(fieldw5p1<4) valw5p1=0;
		if((fieldw5p1>=4)&&(fieldw5p1<11)) valw5p1=1;
		if((fieldw5p1>=11)&&(fieldw5p1<19)) valw5p1=2;
		if((fieldw5p1>=19)&&(fieldw5p1<27)) valw5p1=3;
		if((fieldw5p1>=27)&&(fieldw5p1<35)) valw5p1=4;
		if((fieldw5p1>=35)&&(fieldw5p1<43)) valw5p1=5;
		if((fieldw5p1>=43)&&(fieldw5p1<51)) valw5p1=6;
		if((fieldw5p1>=51)&&(fieldw5p1<59)) valw5p1=7;
		if((fieldw5p1>=59)&&(fieldw5p1<67)) valw5p1=8;
		if((fieldw5p1>=67)&&(fieldw5p1<75)) valw5p1=9;
		if((fieldw5p1>=75)&&(fieldw5p1<83)) valw5p1=10;
		if((fieldw5p1>=83)&&(fieldw5p1<91)) valw5p1=11;
		if(fieldw5p1 >= 91) valw5p1=12;
		// Exactly one of these branches matches, because the ranges above cover every roll from 1
		// to 92 once.
		if(valw5p1==0) w5p1.renderer.material = initscript.symb0spriteMaterial; // kirsche
		if(valw5p1==1) w5p1.renderer.material = initscript.symb1spriteMaterial; // glocke
		if(valw5p1==2) w5p1.renderer.material = initscript.symb2spriteMaterial; // Herz
		if(valw5p1==3) w5p1.renderer.material = initscript.symb3spriteMaterial; // Stern
		if(valw5p1==4) w5p1.renderer.material = initscript.symb4spriteMaterial; // Münze
		if(valw5p1==5) w5p1.renderer.material = initscript.symb5spriteMaterial; // Krone
		if(valw5p1==6) w5p1.renderer.material = initscript.symb6spriteMaterial; // Stern silver
		if(valw5p1==7) w5p1.renderer.material = initscript.symb7spriteMaterial; // 7
		if(valw5p1==8) w5p1.renderer.material = initscript.symb8spriteMaterial; // Bananen
		if(valw5p1==9) w5p1.renderer.material = initscript.symb9spriteMaterial; // Melone
		if(valw5p1==10) w5p1.renderer.material = initscript.symb10spriteMaterial; // Orange
		if(valw5p1==11) w5p1.renderer.material = initscript.symb11spriteMaterial; // Zitrone
		if(valw5p1==12) w5p1.renderer.material = initscript.symbscatterspriteMaterial; // scatter
	}
	
	/// <summary>
	/// Weighted like mathw5p1 except at the low end. Index 0 gets only rolls 1 and 2, and index 1
	/// gets 8 rolls (3 to 10), so the 92 rolls split 2, 8, 8×10 and 2.
	/// </summary>
	public virtual void mathw5p2 ()
	{
		// Comparing a flag with x, which is always true, is the same as testing the flag itself.
		bool x = true;
		//=================== w5p2============================
		fieldw5p2 = UnityEngine.Random.Range(1,93);
		if(fieldw5p2<3) valw5p2=0;
		if((fieldw5p2>=3)&&(fieldw5p2<11)) valw5p2=1;
		if((fieldw5p2>=11)&&(fieldw5p2<19)) valw5p2=2;
		if((fieldw5p2>=19)&&(fieldw5p2<27)) valw5p2=3;
		if((fieldw5p2>=27)&&(fieldw5p2<35)) valw5p2=4;
		if((fieldw5p2>=35)&&(fieldw5p2<43)) valw5p2=5;
		if((fieldw5p2>=43)&&(fieldw5p2<51)) valw5p2=6;
		if((fieldw5p2>=51)&&(fieldw5p2<59)) valw5p2=7;
		if((fieldw5p2>=59)&&(fieldw5p2<67)) valw5p2=8;
		if((fieldw5p2>=67)&&(fieldw5p2<75)) valw5p2=9;
		if((fieldw5p2>=75)&&(fieldw5p2<83)) valw5p2=10;
		if((fieldw5p2>=83)&&(fieldw5p2<91)) valw5p2=11;
		if(fieldw5p2 >= 91) valw5p2=12;
		// feature capturescatter
		if(initscript.capture == x) valw5p2 = initscript.w5symb2;
		// When capture is set, the roll above is replaced by initscript.w5symb2. A value outside 0
		// to 12 matches none of these branches and leaves the previous material showing.
		if(valw5p2==0) w5p2.renderer.material = initscript.symb0spriteMaterial; // kirsche
		if(valw5p2==1) w5p2.renderer.material = initscript.symb1spriteMaterial; // glocke
		if(valw5p2==2) w5p2.renderer.material = initscript.symb2spriteMaterial; // Herz
		if(valw5p2==3) w5p2.renderer.material = initscript.symb3spriteMaterial; // Stern
		if(valw5p2==4) w5p2.renderer.material = initscript.symb4spriteMaterial; // Münze
		if(valw5p2==5) w5p2.renderer.material = initscript.symb5spriteMaterial; // Krone
		if(valw5p2==6) w5p2.renderer.material = initscript.symb6spriteMaterial; // Stern silver
		if(valw5p2==7) w5p2.renderer.material = initscript.symb7spriteMaterial; // 7
		if(valw5p2==8) w5p2.renderer.material = initscript.symb8spriteMaterial; // Bananen
		if(valw5p2==9) w5p2.renderer.material = initscript.symb9spriteMaterial; // Melone
		if(valw5p2==10) w5p2.renderer.material = initscript.symb10spriteMaterial; // Orange
		if(valw5p2==11) w5p2.renderer.material = initscript.symb11spriteMaterial; // Zitrone
		if(valw5p2==12) w5p2.renderer.material = initscript.symbscatterspriteMaterial; // scatter
	}
	
	/// <summary>
	/// Uses the same weighting as mathw5p1 (3, 7, 8×10, 2 of 92), stored in fieldw5p3.
	/// </summary>
	public virtual void mathw5p3 ()
	{
		//=================== w5p3============================
		fieldw5p3 = UnityEngine.Random.Range(1,93);
		if(fieldw5p3<4) valw5p3=0;
		if((fieldw5p3>=4)&&(fieldw5p3<11)) valw5p3=1;
		if((fieldw5p3>=11)&&(fieldw5p3<19)) valw5p3=2;
		if((fieldw5p3>=19)&&(fieldw5p3<27)) valw5p3=3;
		if((fieldw5p3>=27)&&(fieldw5p3<35)) valw5p3=4;
		if((fieldw5p3>=35)&&(fieldw5p3<43)) valw5p3=5;
		if((fieldw5p3>=43)&&(fieldw5p3<51)) valw5p3=6;
		if((fieldw5p3>=51)&&(fieldw5p3<59)) valw5p3=7;
		if((fieldw5p3>=59)&&(fieldw5p3<67)) valw5p3=8;
		if((fieldw5p3>=67)&&(fieldw5p3<75)) valw5p3=9;
		if((fieldw5p3>=75)&&(fieldw5p3<83)) valw5p3=10;
		if((fieldw5p3>=83)&&(fieldw5p3<91)) valw5p3=11;
		if(fieldw5p3 >= 91) valw5p3=12;
		if(valw5p3==0) w5p3.renderer.material = initscript.symb0spriteMaterial; // kirsche
		if(valw5p3==1) w5p3.renderer.material = initscript.symb1spriteMaterial; // glocke
		if(valw5p3==2) w5p3.renderer.material = initscript.symb2spriteMaterial; // Herz
		if(valw5p3==3) w5p3.renderer.material = initscript.symb3spriteMaterial; // Stern
		if(valw5p3==4) w5p3.renderer.material = initscript.symb4spriteMaterial; // Münze
		if(valw5p3==5) w5p3.renderer.material = initscript.symb5spriteMaterial; // Krone
		if(valw5p3==6) w5p3.renderer.material = initscript.symb6spriteMaterial; // Stern silver
		if(valw5p3==7) w5p3.renderer.material = initscript.symb7spriteMaterial; // 7
		if(valw5p3==8) w5p3.renderer.material = initscript.symb8spriteMaterial; // Bananen
		if(valw5p3==9) w5p3.renderer.material = initscript.symb9spriteMaterial; // Melone
		if(valw5p3==10) w5p3.renderer.material = initscript.symb10spriteMaterial; // Orange
		if(valw5p3==11) w5p3.renderer.material = initscript.symb11spriteMaterial; // Zitrone
		if(valw5p3==12) w5p3.renderer.material = initscript.symbscatterspriteMaterial; // scatter
	}
	
	/// <summary>
	/// Draws the index directly as 0 to 11, each with a chance of 1 in 12, with no weighting table.
	/// </summary>
	public virtual void mathw5p4 ()
	{
		//=================== w5p4============================
		valw5p4 = UnityEngine.Random.Range(0,12);
		if(valw5p4==0) w5p4.renderer.material = initscript.symb0spriteMaterial; // kirsche
		if(valw5p4==1) w5p4.renderer.material = initscript.symb1spriteMaterial; // glocke
		if(valw5p4==2) w5p4.renderer.material = initscript.symb2spriteMaterial; // Herz
		if(valw5p4==3) w5p4.renderer.material = initscript.symb3spriteMaterial; // Stern
		if(valw5p4==4) w5p4.renderer.material = initscript.symb4spriteMaterial; // Münze
		if(valw5p4==5) w5p4.renderer.material = initscript.symb5spriteMaterial; // Krone
		if(valw5p4==6) w5p4.renderer.material = initscript.symb6spriteMaterial; // Stern silver
		if(valw5p4==7) w5p4.renderer.material = initscript.symb7spriteMaterial; // 7
		if(valw5p4==8) w5p4.renderer.material = initscript.symb8spriteMaterial; // Bananen
		if(valw5p4==9) w5p4.renderer.material = initscript.symb9spriteMaterial; // Melone
		if(valw5p4==10) w5p4.renderer.material = initscript.symb10spriteMaterial; // Orange
		if(valw5p4==11) w5p4.renderer.material = initscript.symb11spriteMaterial; // Zitrone
		if(valw5p4==12) w5p4.renderer.material = initscript.symbscatterspriteMaterial; // scatter
	}
	
	/// <summary>
	/// Same uniform 0 to 11 draw as mathw5p4.
	/// </summary>
	public virtual void mathw5p5 ()
	{
		//=================== w5p5============================
		valw5p5 = UnityEngine.Random.Range(0,12);
		if(valw5p5==0) w5p5.renderer.material = initscript.symb0spriteMaterial; // kirsche
		if(valw5p5==1) w5p5.renderer.material = initscript.symb1spriteMaterial; // glocke
		if(valw5p5==2) w5p5.renderer.material = initscript.symb2spriteMaterial; // Herz
		if(valw5p5==3) w5p5.renderer.material = initscript.symb3spriteMaterial; // Stern
		if(valw5p5==4) w5p5.renderer.material = initscript.symb4spriteMaterial; // Münze
		if(valw5p5==5) w5p5.renderer.material = initscript.symb5spriteMaterial; // Krone
		if(valw5p5==6) w5p5.renderer.material = initscript.symb6spriteMaterial; // Stern silver
		if(valw5p5==7) w5p5.renderer.material = initscript.symb7spriteMaterial; // 7
		if(valw5p5==8) w5p5.renderer.material = initscript.symb8spriteMaterial; // Bananen
		if(valw5p5==9) w5p5.renderer.material = initscript.symb9spriteMaterial; // Melone
		if(valw5p5==10) w5p5.renderer.material = initscript.symb10spriteMaterial; // Orange
		if(valw5p5==11) w5p5.renderer.material = initscript.symb11spriteMaterial; // Zitrone
		if(valw5p5==12) w5p5.renderer.material = initscript.symbscatterspriteMaterial; // scatter
	}
	
	/// <summary>
	/// Together with pausespinp02 this forms a polling loop. Every 0.05 seconds the help flag is
	/// checked again, until it reads 0 and the line check can start.
	/// </summary>
	public virtual IEnumerator pausespinp01 ()
	{
		yield return new WaitForSeconds(0.05f);
		StartCoroutine(pausespinp02());
	}
	
	public virtual IEnumerator pausespinp02 ()
	{
		// helpaktiv is read as a static on the init class, not through the initscript instance.
		if(init.helpaktiv == 0)
		{
			linecheck.currentline = 0;
			linecheck.checknextline();
		}
		else
		StartCoroutine(pausespinp01());
		yield break;
	}
	
	/// <summary>
	/// Runs one spin of this reel. spindown picks the direction: true moves the symbols down
	/// (negative y) and false moves them up. Each direction uses its own wrap order.
	/// </summary>
	public virtual IEnumerator Reel5 ()
	{
		bool x = true;
		// Aniscroll is started, not awaited, so the scroll animation runs alongside the spin.
		if(initscript.currentscene == 5) // freispiel slot
		StartCoroutine(Aniscroll());
		// Resetting the counter here lets a new spin reuse the same schedule.
		stepsr5 = 0;
		if(initscript.spindown == x)
		{
			// Wind-up before scrolling. The offsets +4, +10, +4, −6 and −12 add up to 0, so every
			// object ends where it started.
			if(initscript.reelbounce == x)
			{
				w5p1.transform.Translate(0,4,0);
				w5p2.transform.Translate(0,4,0);
				w5p3.transform.Translate(0,4,0);
				w5p4.transform.Translate(0,4,0);
				w5p5.transform.Translate(0,4,0);
				yield return new WaitForSeconds(0.04f);
				w5p1.transform.Translate(0,10,0);
				w5p2.transform.Translate(0,10,0);
				w5p3.transform.Translate(0,10,0);
				w5p4.transform.Translate(0,10,0);
				w5p5.transform.Translate(0,10,0);
				yield return new WaitForSeconds(0.04f);
				w5p1.transform.Translate(0,4,0);
				w5p2.transform.Translate(0,4,0);
				w5p3.transform.Translate(0,4,0);
				w5p4.transform.Translate(0,4,0);
				w5p5.transform.Translate(0,4,0);
				yield return new WaitForSeconds(0.04f);
				w5p1.transform.Translate(0,-6,0);
				w5p2.transform.Translate(0,-6,0);
				w5p3.transform.Translate(0,-6,0);
				w5p4.transform.Translate(0,-6,0);
				w5p5.transform.Translate(0,-6,0);
				yield return new WaitForSeconds(0.04f);
				w5p1.transform.Translate(0,-12,0);
				w5p2.transform.Translate(0,-12,0);
				w5p3.transform.Translate(0,-12,0);
				w5p4.transform.Translate(0,-12,0);
				w5p5.transform.Translate(0,-12,0);
			}
			else
			yield return new WaitForSeconds(0.1f);
			// Each pass moves all objects 50 units and then waits 0.04 seconds. A full spin is 20
			// passes, about 0.8 seconds plus the wind-up.
			while(stepsr5<20)
			{
				// While help is active the step is not advanced, but the wait below still runs, so
				// the reel freezes and later resumes from the same step.
				if(init.helpaktiv == 0)
				{
					w5p1.transform.Translate(0,-50,0);
					w5p2.transform.Translate(0,-50,0);
					w5p3.transform.Translate(0,-50,0);
					w5p4.transform.Translate(0,-50,0);
					w5p5.transform.Translate(0,-50,0);
					stepsr5++;
					// w5p4
					if(stepsr5==1)
					{
						// Each object jumps up 500 units twice per spin: w5p4 at steps 1 and 11,
						// w5p3 at 3 and 13, w5p2 at 5 and 15, w5p1 at 7 and 19, and w5p5 at 9 and
						// 20. That +1000 cancels the 20 × −50 = −1000 drift, so any change to a
						// step or distance shifts the resting positions.
						w5p4.transform.Translate(0,500,0);
						mathw5p4();
					}
					// w5p3
					if(stepsr5==3)
					{
						w5p3.transform.Translate(0,500,0);
						mathw5p3();
					}
					// w5p2
					if(stepsr5==5)
					{
						w5p2.transform.Translate(0,500,0);
						mathw5p2();
					}
					// w5p1
					if(stepsr5==7)
					{
						w5p1.transform.Translate(0,500,0);
						mathw5p1();
					}
					// w5p5
					if(stepsr5==9)
					{
						w5p5.transform.Translate(0,500,0);
						mathw5p5();
					}
					// neu zeig
					if(stepsr5==11) w5p4.transform.Translate(0,500,0);
					if(stepsr5==13) w5p3.transform.Translate(0,500,0);
					if(stepsr5==15)
					{
						w5p2.transform.Translate(0,500,0);
						mathw5p2();
					}
					if(stepsr5==19)
					{
						w5p1.transform.Translate(0,500,0);
						mathw5p1();
					}
					// The final step. Its wrap and redraw of w5p5 completes the reel before the
					// stop sound plays.
					if(stepsr5==20)
					{
						w5p5.transform.Translate(0,500,0);
						mathw5p5();
						AudioSource.PlayClipAtPoint(initscript.reelstop5, new Vector3(250, 0, 220), initscript.volume);
						// With bounce on, Reelbounce runs the line check and clears capture
						// itself. Otherwise both happen here, and the line check waits through
						// pausespinp01 while help is active.
						if(initscript.reelbounce == x)
						StartCoroutine(Reelbounce());
						else
						{
							if(init.helpaktiv == 0)
							{
								linecheck.currentline = 0;
								linecheck.checknextline();
							}
							else
							StartCoroutine(pausespinp01());
							// Clearing capture only after the last draw keeps the forced w5p2
							// symbol in place for both of its draws in this spin.
							initscript.capture = false;
						}
					}
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
		else
		{
			// Upward mirror of the wind-up: −4, −10, −4, +6 and +12, which also add up to 0.
			if(initscript.reelbounce == x)
			{
				w5p1.transform.Translate(0,-4,0);
				w5p2.transform.Translate(0,-4,0);
				w5p3.transform.Translate(0,-4,0);
				w5p4.transform.Translate(0,-4,0);
				w5p5.transform.Translate(0,-4,0);
				yield return new WaitForSeconds(0.04f);
				w5p1.transform.Translate(0,-10,0);
				w5p2.transform.Translate(0,-10,0);
				w5p3.transform.Translate(0,-10,0);
				w5p4.transform.Translate(0,-10,0);
				w5p5.transform.Translate(0,-10,0);
				yield return new WaitForSeconds(0.04f);
				w5p1.transform.Translate(0,-4,0);
				w5p2.transform.Translate(0,-4,0);
				w5p3.transform.Translate(0,-4,0);
				w5p4.transform.Translate(0,-4,0);
				w5p5.transform.Translate(0,-4,0);
				yield return new WaitForSeconds(0.04f);
				w5p1.transform.Translate(0,6,0);
				w5p2.transform.Translate(0,6,0);
				w5p3.transform.Translate(0,6,0);
				w5p4.transform.Translate(0,6,0);
				w5p5.transform.Translate(0,6,0);
				yield return new WaitForSeconds(0.04f);
				w5p1.transform.Translate(0,12,0);
				w5p2.transform.Translate(0,12,0);
				w5p3.transform.Translate(0,12,0);
				w5p4.transform.Translate(0,12,0);
				w5p5.transform.Translate(0,12,0);
			}
			else
			yield return new WaitForSeconds(0.1f);
			// Same timing and help-flag pause as the downward loop, with +50 per step.
			while(stepsr5<20)
			{
				if(init.helpaktiv == 0)
				{
					w5p1.transform.Translate(0,50,0);
					w5p2.transform.Translate(0,50,0);
					w5p3.transform.Translate(0,50,0);
					w5p4.transform.Translate(0,50,0);
					w5p5.transform.Translate(0,50,0);
					stepsr5++;
					// Each object drops 500 units twice: w5p5 at steps 1 and 11, w5p1 at 3 and 13,
					// w5p2 at 5 and 15, w5p3 at 7 and 19, and w5p4 at 9 and 20. That −1000 offsets
					// 20 × +50, and every one of these wraps draws a new symbol.
					if(stepsr5==1)
					{
						w5p5.transform.Translate(0,-500,0);
						mathw5p5();
					}
					if(stepsr5==3)
					{
						w5p1.transform.Translate(0,-500,0);
						mathw5p1();
					}
					if(stepsr5==5)
					{
						w5p2.transform.Translate(0,-500,0);
						mathw5p2();
					}
					if(stepsr5==7)
					{
						w5p3.transform.Translate(0,-500,0);
						mathw5p3();
					}
					if(stepsr5==9)
					{
						w5p4.transform.Translate(0,-500,0);
						mathw5p4();
					}
					if(stepsr5==11)
					{
						w5p5.transform.Translate(0,-500,0);
						mathw5p5();
					}
					if(stepsr5==13)
					{
						w5p1.transform.Translate(0,-500,0);
						mathw5p1();
					}
					if(stepsr5==15)
					{
						w5p2.transform.Translate(0,-500,0);
						mathw5p2();
					}
					if(stepsr5==19)
					{
						w5p3.transform.Translate(0,-500,0);
						mathw5p3();
					}
					// Last step: w5p4 is wrapped and redrawn, the stop sound plays, and the spin
					// hands off to the bounce or the line check.
					if(stepsr5==20)
					{
						w5p4.transform.Translate(0,-500,0);
						mathw5p4();
						AudioSource.PlayClipAtPoint(initscript.reelstop5, new Vector3(250, 0, 220), initscript.volume);
						if(initscript.reelbounce == x)
						StartCoroutine(Reelbounce());
						else
						{
							// Here the line check starts immediately, without going through
							// pausespinp01.
							linecheck.currentline = 0;
							linecheck.checknextline();
							initscript.capture = false;
						}
					}
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
	}
	
	/// <summary>
	/// Settling wobble after a stop. The offsets −12, −4, +4, +12, −6 and +6 add up to 0, so the
	/// same sequence works after either spin direction.
	/// </summary>
	public virtual IEnumerator Reelbounce ()
	{
		w5p1.transform.Translate(0,-12,0);
		w5p2.transform.Translate(0,-12,0);
		w5p3.transform.Translate(0,-12,0);
		w5p4.transform.Translate(0,-12,0);
		w5p5.transform.Translate(0,-12,0);
		yield return new WaitForSeconds(0.04f);
		w5p1.transform.Translate(0,-4,0);
		w5p2.transform.Translate(0,-4,0);
		w5p3.transform.Translate(0,-4,0);
		w5p4.transform.Translate(0,-4,0);
		w5p5.transform.Translate(0,-4,0);
		yield return new WaitForSeconds(0.04f);
		w5p1.transform.Translate(0,4,0);
		w5p2.transform.Translate(0,4,0);
		w5p3.transform.Translate(0,4,0);
		w5p4.transform.Translate(0,4,0);
		w5p5.transform.Translate(0,4,0);
		yield return new WaitForSeconds(0.04f);
		w5p1.transform.Translate(0,12,0);
		w5p2.transform.Translate(0,12,0);
		w5p3.transform.Translate(0,12,0);
		w5p4.transform.Translate(0,12,0);
		w5p5.transform.Translate(0,12,0);
		yield return new WaitForSeconds(0.04f);
		w5p1.transform.Translate(0,-6,0);
		w5p2.transform.Translate(0,-6,0);
		w5p3.transform.Translate(0,-6,0);
		w5p4.transform.Translate(0,-6,0);
		w5p5.transform.Translate(0,-6,0);
		yield return new WaitForSeconds(0.04f);
		w5p1.transform.Translate(0,6,0);
		w5p2.transform.Translate(0,6,0);
		w5p3.transform.Translate(0,6,0);
		w5p4.transform.Translate(0,6,0);
		w5p5.transform.Translate(0,6,0);
		// Evaluation starts right after the last offset is applied, with no further wait.
		linecheck.currentline = 0;
		linecheck.checknextline();
		initscript.capture = false;
	}
	
	/// <summary>
	/// The texture is treated as a sheet of 5 columns by 8 rows. Each tile is 0.2 by 0.125 of the
	/// texture, and offset (0, 0.75) selects the first tile shown.
	/// </summary>
	public virtual IEnumerator Aniscroll ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 8;
		int steps = 0;
		float posx = 0;
		float posy = 0.75f;
		Vector2 offset = new Vector2(posx, posy);
		// Scale is set to one tile so that only a single frame of the sheet is visible at a time.
		Vector2 size= new Vector2((1.0f / uvAnimationTileX), (1.0f/uvAnimationTileY));
		float movex = 0.2f;
		scrolltop.renderer.material.SetTextureOffset("_MainTex", offset);
		scrolltop.renderer.material.SetTextureScale("_MainTex", size);
		scrolldown.renderer.material.SetTextureOffset("_MainTex", offset);
		scrolldown.renderer.material.SetTextureScale("_MainTex", size);
		// Shows 34 frames at 0.04-second intervals. The loop always ends through the yield break
		// at step 34, so the limit of 35 is never reached.
		while(steps < 35)
		{
			posx += movex;
			// posx steps by 0.2 across the five columns. When the sum goes past 0.8 it returns to
			// column 0 and posy drops one row, for example from 0.75 to 0.625.
			if(posx > 0.8f)
			{
				posx = 0;
				posy -= 0.125f;
			}
			offset = new Vector2(posx, posy);
			scrolltop.renderer.material.SetTextureOffset("_MainTex", offset);
			scrolltop.renderer.material.SetTextureScale("_MainTex", size);
			scrolldown.renderer.material.SetTextureOffset("_MainTex", offset);
			scrolldown.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			// The last frame set stays on both materials until the next call resets the offset.
			if(steps == 34)
			{
				posx = 0;
				posy = 0.75f;
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
