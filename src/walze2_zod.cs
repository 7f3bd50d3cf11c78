/*
 * Animates one reel of five symbol objects: moves them in 50-unit steps, wraps each one back by
 * 500 units at fixed steps and gives it a new random symbol material. Reel2 is the entry
 * coroutine. After its first moving step it starts walze3scr.Reel3, so reels start one after
 * another. It also plays a stop sound, starts an optional settle wobble (Reelbounce) and, in scene
 * 5, a sprite-sheet animation (Aniscroll). The static init.helpaktiv pauses all movement while it
 * is nonzero. The symbol index stored in valw2pN is the value other code reads, and the material
 * only shows it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze2_zod : MonoBehaviour
{
	/// <summary>
	/// Supplies the symbol materials, the spin direction and bounce flags, the current scene, the
	/// stop sound and the volume.
	/// </summary>
	public init initscript;
	public walze1_zod walze1scr;
	/// <summary>
	/// Its Reel3 coroutine is started on the first moving step of Reel2, or by pausespinp02 once
	/// help is closed.
	/// </summary>
	public walze3_zod walze3scr;
	/// <summary>
	/// Counts moving ticks from 0 to 20 within one Reel2 run; ticks skipped while help is open are
	/// not counted.
	/// </summary>
	public int stepsr2 = 0;
	/// <summary>
	/// Symbol index 0–12 last rolled for w2p1; the material assigned in mathw2p1 always matches it.
	/// </summary>
	public int valw2p1 = 0;
	public int valw2p2 = 0;
	public int valw2p3 = 0;
	public int valw2p4 = 0;
	public int valw2p5 = 0;
	public int valw2p6 = 0;
	public GameObject w2p1;
	public GameObject w2p2;
	public GameObject w2p3;
	public GameObject w2p4;
	public GameObject w2p5;
	public GameObject scrolltop;
	public GameObject scrolldown;
	/// <summary>
	/// Raw roll in 1..92 behind valw2p1, kept so the weighted bucket can be checked.
	/// </summary>
	public int fieldw2p1 = 0;
	public int fieldw2p2 = 0;
	public int fieldw2p3 = 0;
	
	public void Start ()
	{
	}
	
	/// <summary>
	/// Rolls a weighted symbol for w2p1. Range(1, 93) returns 1..92. Symbols 0 and 12 each cover 2
	/// of the 92 values (1–2 and 91–92), and symbols 1–11 each cover 8, for example 3–10 gives 1.
	/// So 47 falls in 43–50 and gives symbol 6, with odds of 8/92, while symbol 12 has odds of
	/// 2/92. The material chain below then maps the index one to one, with 12 mapped to the scatter
	/// material.
	/// </summary>
	public virtual void mathw2p1 ()
	{
		fieldw2p1 = UnityEngine.Random.Range(1, 93);
		if (fieldw2p1 < 3)
		{
			valw2p1 = 0;
		}
		else
		{
		}
		// The ranges are half-open and touch end to end, so exactly one branch matches any roll.
		// Changing one boundary without changing its neighbour leaves a gap, and a roll in that
		// gap keeps the previous valw2p1.
		if (fieldw2p1 >= 3 && fieldw2p1 < 11)
		{
			valw2p1 = 1;
		}
		else
		{
		}
		if (fieldw2p1 >= 11 && fieldw2p1 < 19)
		{
			valw2p1 = 2;
		}
		else
		{
		}
		if (fieldw2p1 >= 19 && fieldw2p1 < 27)
		{
			valw2p1 = 3;
		}
		else
		{
		}
		if (fieldw2p1 >= 27 && fieldw2p1 < 35)
		{
			valw2p1 = 4;
		}
		else
		{
		}
		if (fieldw2p1 >= 35 && fieldw2p1 < 43)
		{
			valw2p1 = 5;
		}
		else
		{
		}
		if (fieldw2p1 >= 43 && fieldw2p1 < 51)
		{
			valw2p1 = 6;
		}
		else
		{
		}
		if (fieldw2p1 >= 51 && fieldw2p1 < 59)
		{
			valw2p1 = 7;
		}
		else
		{
		}
		if (fieldw2p1 >= 59 && fieldw2p1 < 67)
		{
			valw2p1 = 8;
		}
		else
		{
		}
		if (fieldw2p1 >= 67 && fieldw2p1 < 75)
		{
			valw2p1 = 9;
		}
		else
		{
		}
		if (fieldw2p1 >= 75 && fieldw2p1 < 83)
		{
			valw2p1 = 10;
		}
		else
		{
		}
		if (fieldw2p1 >= 83 && fieldw2p1 < 91)
		{
			valw2p1 = 11;
		}
		else
		{
		}
		if (fieldw2p1 >= 91)
		{
			valw2p1 = 12;
		}
		else
		{
		}
		// valw2p1 is set above in every case, so exactly one of these assignments runs.
		if (valw2p1 == 0)
		{
			w2p1.renderer.material = initscript.symb0spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 1)
		{
			w2p1.renderer.material = initscript.symb1spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 2)
		{
			w2p1.renderer.material = initscript.symb2spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 3)
		{
			w2p1.renderer.material = initscript.symb3spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 4)
		{
			w2p1.renderer.material = initscript.symb4spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 5)
		{
			w2p1.renderer.material = initscript.symb5spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 6)
		{
			w2p1.renderer.material = initscript.symb6spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 7)
		{
			w2p1.renderer.material = initscript.symb7spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 8)
		{
			w2p1.renderer.material = initscript.symb8spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 9)
		{
			w2p1.renderer.material = initscript.symb9spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 10)
		{
			w2p1.renderer.material = initscript.symb10spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 11)
		{
			w2p1.renderer.material = initscript.symb11spriteMaterial;
		}
		else
		{
		}
		if (valw2p1 == 12)
		{
			w2p1.renderer.material = initscript.symbscatterspriteMaterial;
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Same weighted 2/8/.../8/2 bucket table as mathw2p1, applied to w2p2 and its own fields.
	/// </summary>
	public virtual void mathw2p2 ()
	{
		fieldw2p2 = UnityEngine.Random.Range(1, 93);
		if (fieldw2p2 < 3)
		{
			valw2p2 = 0;
		}
		else
		{
		}
		if (fieldw2p2 >= 3 && fieldw2p2 < 11)
		{
			valw2p2 = 1;
		}
		else
		{
		}
		if (fieldw2p2 >= 11 && fieldw2p2 < 19)
		{
			valw2p2 = 2;
		}
		else
		{
		}
		if (fieldw2p2 >= 19 && fieldw2p2 < 27)
		{
			valw2p2 = 3;
		}
		else
		{
		}
		if (fieldw2p2 >= 27 && fieldw2p2 < 35)
		{
			valw2p2 = 4;
		}
		else
		{
		}
		if (fieldw2p2 >= 35 && fieldw2p2 < 43)
		{
			valw2p2 = 5;
		}
		else
		{
		}
		if (fieldw2p2 >= 43 && fieldw2p2 < 51)
		{
			valw2p2 = 6;
		}
		else
		{
		}
		if (fieldw2p2 >= 51 && fieldw2p2 < 59)
		{
			valw2p2 = 7;
		}
		else
		{
		}
		if (fieldw2p2 >= 59 && fieldw2p2 < 67)
		{
			valw2p2 = 8;
		}
		else
		{
		}
		if (fieldw2p2 >= 67 && fieldw2p2 < 75)
		{
			valw2p2 = 9;
		}
		else
		{
		}
		if (fieldw2p2 >= 75 && fieldw2p2 < 83)
		{
			valw2p2 = 10;
		}
		else
		{
		}
		if (fieldw2p2 >= 83 && fieldw2p2 < 91)
		{
			valw2p2 = 11;
		}
		else
		{
		}
		if (fieldw2p2 >= 91)
		{
			valw2p2 = 12;
		}
		else
		{
		}
		if (valw2p2 == 0)
		{
			w2p2.renderer.material = initscript.symb0spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 1)
		{
			w2p2.renderer.material = initscript.symb1spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 2)
		{
			w2p2.renderer.material = initscript.symb2spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 3)
		{
			w2p2.renderer.material = initscript.symb3spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 4)
		{
			w2p2.renderer.material = initscript.symb4spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 5)
		{
			w2p2.renderer.material = initscript.symb5spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 6)
		{
			w2p2.renderer.material = initscript.symb6spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 7)
		{
			w2p2.renderer.material = initscript.symb7spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 8)
		{
			w2p2.renderer.material = initscript.symb8spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 9)
		{
			w2p2.renderer.material = initscript.symb9spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 10)
		{
			w2p2.renderer.material = initscript.symb10spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 11)
		{
			w2p2.renderer.material = initscript.symb11spriteMaterial;
		}
		else
		{
		}
		if (valw2p2 == 12)
		{
			w2p2.renderer.material = initscript.symbscatterspriteMaterial;
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Same weighted table again, for w2p3.
	/// </summary>
	public virtual void mathw2p3 ()
	{
		fieldw2p3 = UnityEngine.Random.Range(1, 93);
		if (fieldw2p3 < 3)
		{
			valw2p3 = 0;
		}
		else
		{
		}
		if (fieldw2p3 >= 3 && fieldw2p3 < 11)
		{
			valw2p3 = 1;
		}
		else
		{
		}
		if (fieldw2p3 >= 11 && fieldw2p3 < 19)
		{
			valw2p3 = 2;
		}
		else
		{
		}
		if (fieldw2p3 >= 19 && fieldw2p3 < 27)
		{
			valw2p3 = 3;
		}
		else
		{
		}
		if (fieldw2p3 >= 27 && fieldw2p3 < 35)
		{
			valw2p3 = 4;
		}
		else
		{
		}
		if (fieldw2p3 >= 35 && fieldw2p3 < 43)
		{
			valw2p3 = 5;
		}
		else
		{
		}
		if (fieldw2p3 >= 43 && fieldw2p3 < 51)
		{
			valw2p3 = 6;
		}
		else
		{
		}
		if (fieldw2p3 >= 51 && fieldw2p3 < 59)
		{
			valw2p3 = 7;
		}
		else
		{
		}
		if (fieldw2p3 >= 59 && fieldw2p3 < 67)
		{
			valw2p3 = 8;
		}
		else
		{
		}
		if (fieldw2p3 >= 67 && fieldw2p3 < 75)
		{
			valw2p3 = 9;
		}
		else
		{
		}
		if (fieldw2p3 >= 75 && fieldw2p3 < 83)
		{
			valw2p3 = 10;
		}
		else
		{
		}
		if (fieldw2p3 >= 83 && fieldw2p3 < 91)
		{
			valw2p3 = 11;
		}
		else
		{
		}
		if (fieldw2p3 >= 91)
		{
			valw2p3 = 12;
		}
		else
		{
		}
		if (valw2p3 == 0)
		{
			w2p3.renderer.material = initscript.symb0spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 1)
		{
			w2p3.renderer.material = initscript.symb1spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 2)
		{
			w2p3.renderer.material = initscript.symb2spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 3)
		{
			w2p3.renderer.material = initscript.symb3spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 4)
		{
			w2p3.renderer.material = initscript.symb4spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 5)
		{
			w2p3.renderer.material = initscript.symb5spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 6)
		{
			w2p3.renderer.material = initscript.symb6spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 7)
		{
			w2p3.renderer.material = initscript.symb7spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 8)
		{
			w2p3.renderer.material = initscript.symb8spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 9)
		{
			w2p3.renderer.material = initscript.symb9spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 10)
		{
			w2p3.renderer.material = initscript.symb10spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 11)
		{
			w2p3.renderer.material = initscript.symb11spriteMaterial;
		}
		else
		{
		}
		if (valw2p3 == 12)
		{
			w2p3.renderer.material = initscript.symbscatterspriteMaterial;
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Unlike the first three rollers, this one draws directly from Range(0, 12). That gives 0..11
	/// with equal odds of 1/12 each, and no weighting table is used.
	/// </summary>
	public virtual void mathw2p4 ()
	{
		valw2p4 = UnityEngine.Random.Range(0, 12);
		if (valw2p4 == 0)
		{
			w2p4.renderer.material = initscript.symb0spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 1)
		{
			w2p4.renderer.material = initscript.symb1spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 2)
		{
			w2p4.renderer.material = initscript.symb2spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 3)
		{
			w2p4.renderer.material = initscript.symb3spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 4)
		{
			w2p4.renderer.material = initscript.symb4spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 5)
		{
			w2p4.renderer.material = initscript.symb5spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 6)
		{
			w2p4.renderer.material = initscript.symb6spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 7)
		{
			w2p4.renderer.material = initscript.symb7spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 8)
		{
			w2p4.renderer.material = initscript.symb8spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 9)
		{
			w2p4.renderer.material = initscript.symb9spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 10)
		{
			w2p4.renderer.material = initscript.symb10spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 11)
		{
			w2p4.renderer.material = initscript.symb11spriteMaterial;
		}
		else
		{
		}
		if (valw2p4 == 12)
		{
			w2p4.renderer.material = initscript.symbscatterspriteMaterial;
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Uniform 0..11 draw for w2p5, the same as mathw2p4.
	/// </summary>
	public virtual void mathw2p5 ()
	{
		valw2p5 = UnityEngine.Random.Range(0, 12);
		if (valw2p5 == 0)
		{
			w2p5.renderer.material = initscript.symb0spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 1)
		{
			w2p5.renderer.material = initscript.symb1spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 2)
		{
			w2p5.renderer.material = initscript.symb2spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 3)
		{
			w2p5.renderer.material = initscript.symb3spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 4)
		{
			w2p5.renderer.material = initscript.symb4spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 5)
		{
			w2p5.renderer.material = initscript.symb5spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 6)
		{
			w2p5.renderer.material = initscript.symb6spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 7)
		{
			w2p5.renderer.material = initscript.symb7spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 8)
		{
			w2p5.renderer.material = initscript.symb8spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 9)
		{
			w2p5.renderer.material = initscript.symb9spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 10)
		{
			w2p5.renderer.material = initscript.symb10spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 11)
		{
			w2p5.renderer.material = initscript.symb11spriteMaterial;
		}
		else
		{
		}
		if (valw2p5 == 12)
		{
			w2p5.renderer.material = initscript.symbscatterspriteMaterial;
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Waits 0.05 s and then hands over to pausespinp02. The two coroutines form a polling loop,
	/// each link started fresh with StartCoroutine.
	/// </summary>
	public virtual IEnumerator pausespinp01 ()
	{
		yield return new WaitForSeconds(0.05f);
		StartCoroutine(pausespinp02());
	}
	
	/// <summary>
	/// Starts reel 3 once help is closed. Otherwise it schedules another 0.05 s check, so Reel3
	/// starts at most 0.05 s after helpaktiv returns to 0.
	/// </summary>
	public virtual IEnumerator pausespinp02 ()
	{
		if (init.helpaktiv == 0)
		{
			StartCoroutine(walze3scr.Reel3());
		}
		else
		{
			StartCoroutine(pausespinp01());
		}
		yield break;
	}
	
	/// <summary>
	/// Spins the five symbols through 20 ticks, 0.04 s apart, in the direction chosen by
	/// initscript.spindown. In each branch every object moves 20 × 50 = 1000 units and is wrapped
	/// twice by 500 the other way, so the net movement is zero and the strip ends where it started.
	/// Only the materials change.
	/// </summary>
	public virtual IEnumerator Reel2 ()
	{
		// Comparing the flags to this local is the same as testing them directly.
		bool x = true;
		if (initscript.currentscene == 5)
		{
			StartCoroutine(Aniscroll());
		}
		else
		{
		}
		// Reset here so each call runs a full 20 ticks, even if an earlier run left the counter at
		// 20.
		stepsr2 = 0;
		if (initscript.spindown == x)
		{
			// Wind-up before the spin: +4, +10 and +4 up, then −6 and −12. That is 18 up and 18
			// down, which brings the objects back to their start. Without bounce, a 0.1 s pause
			// takes its place.
			if (initscript.reelbounce == x)
			{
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
			else
			{
				yield return new WaitForSeconds(0.1f);
			}
			while (stepsr2 < 20)
			{
				// While help is open, nothing moves and the counter does not advance. The 0.04 s
				// wait below still runs, so the loop idles instead of ending.
				if (init.helpaktiv == 0)
				{
					w2p1.transform.Translate(0, -50, 0);
					w2p2.transform.Translate(0, -50, 0);
					w2p3.transform.Translate(0, -50, 0);
					w2p4.transform.Translate(0, -50, 0);
					w2p5.transform.Translate(0, -50, 0);
					stepsr2++;
					// The first tick starts reel 3, giving the staggered start. The same tick
					// recycles w2p4, the first object to go past the edge when moving down.
					if (stepsr2 == 1)
					{
						StartCoroutine(walze3scr.Reel3());
						w2p4.transform.Translate(0, 500, 0);
						mathw2p4();
					}
					else
					{
					}
					if (stepsr2 == 3)
					{
						w2p3.transform.Translate(0, 500, 0);
						mathw2p3();
					}
					else
					{
					}
					if (stepsr2 == 5)
					{
						w2p2.transform.Translate(0, 500, 0);
						mathw2p2();
					}
					else
					{
					}
					if (stepsr2 == 7)
					{
						w2p1.transform.Translate(0, 500, 0);
						mathw2p1();
					}
					else
					{
					}
					if (stepsr2 == 9)
					{
						w2p5.transform.Translate(0, 500, 0);
						mathw2p5();
					}
					else
					{
					}
					// This wrap and the one at tick 13 reposition without rerolling. w2p4
					// therefore keeps the symbol drawn at tick 1, and w2p3 keeps the one drawn at
					// tick 3. The last draws are w2p2 at 15, w2p1 at 19 and w2p5 at 20.
					if (stepsr2 == 11)
					{
						w2p4.transform.Translate(0, 500, 0);
					}
					else
					{
					}
					if (stepsr2 == 13)
					{
						w2p3.transform.Translate(0, 500, 0);
					}
					else
					{
					}
					if (stepsr2 == 15)
					{
						w2p2.transform.Translate(0, 500, 0);
						mathw2p2();
					}
					else
					{
					}
					if (stepsr2 == 19)
					{
						w2p1.transform.Translate(0, 500, 0);
						mathw2p1();
					}
					else
					{
					}
					// The last tick completes the second wrap for w2p5, plays the stop sound at a
					// fixed world point and starts the settle wobble. After the wait that follows,
					// stepsr2 == 20 ends the loop.
					if (stepsr2 == 20)
					{
						w2p5.transform.Translate(0, 500, 0);
						mathw2p5();
						AudioSource.PlayClipAtPoint(initscript.reelstop2, new Vector3(250, 0, 220), initscript.volume);
						if (initscript.reelbounce == x)
						{
							StartCoroutine(Reelbounce());
						}
						else
						{
						}
					}
					else
					{
					}
				}
				else
				{
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
		else
		{
			// Mirror of the downward branch. The wind-up goes the opposite way (−4, −10, −4, +6,
			// +12, net zero) and the steps are +50.
			if (initscript.reelbounce == x)
			{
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
			else
			{
				yield return new WaitForSeconds(0.1f);
			}
			while (stepsr2 < 20)
			{
				if (init.helpaktiv == 0)
				{
					w2p1.transform.Translate(0, 50, 0);
					w2p2.transform.Translate(0, 50, 0);
					w2p3.transform.Translate(0, 50, 0);
					w2p4.transform.Translate(0, 50, 0);
					w2p5.transform.Translate(0, 50, 0);
					stepsr2++;
					// Moving up, the wrap order is reversed: w2p5, w2p1, w2p2, w2p3, w2p4 at ticks
					// 1/11, 3/13, 5/15, 7/19 and 9/20. Each object is again wrapped by −500 twice,
					// balancing its +1000 of travel.
					if (stepsr2 == 1)
					{
						StartCoroutine(walze3scr.Reel3());
						w2p5.transform.Translate(0, -500, 0);
						mathw2p5();
					}
					else
					{
					}
					if (stepsr2 == 3)
					{
						w2p1.transform.Translate(0, -500, 0);
						mathw2p1();
					}
					else
					{
					}
					if (stepsr2 == 5)
					{
						w2p2.transform.Translate(0, -500, 0);
						mathw2p2();
					}
					else
					{
					}
					if (stepsr2 == 7)
					{
						w2p3.transform.Translate(0, -500, 0);
						mathw2p3();
					}
					else
					{
					}
					if (stepsr2 == 9)
					{
						w2p4.transform.Translate(0, -500, 0);
						mathw2p4();
					}
					else
					{
					}
					// Only this second wrap skips the reroll in the upward branch. w2p5 keeps its
					// tick-1 symbol, and w2p1 is rolled again at 13, unlike w2p3 when moving down.
					if (stepsr2 == 11)
					{
						w2p5.transform.Translate(0, -500, 0);
					}
					else
					{
					}
					if (stepsr2 == 13)
					{
						w2p1.transform.Translate(0, -500, 0);
						mathw2p1();
					}
					else
					{
					}
					if (stepsr2 == 15)
					{
						w2p2.transform.Translate(0, -500, 0);
						mathw2p2();
					}
					else
					{
					}
					if (stepsr2 == 19)
					{
						w2p3.transform.Translate(0, -500, 0);
						mathw2p3();
					}
					else
					{
					}
					if (stepsr2 == 20)
					{
						w2p4.transform.Translate(0, -500, 0);
						mathw2p4();
						AudioSource.PlayClipAtPoint(initscript.reelstop2, new Vector3(250, 0, 220), initscript.volume);
						if (initscript.reelbounce == x)
						{
							StartCoroutine(Reelbounce());
						}
						else
						{
						}
					}
					else
					{
					}
				}
				else
				{
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
	}
	
	/// <summary>
	/// Settle wobble after the stop, the same in both spin directions. The offsets −12, −4, +4,
	/// +12, −6 and +6 add up to zero, so the final position is unchanged. It runs as its own
	/// coroutine alongside the end of Reel2.
	/// </summary>
	public virtual IEnumerator Reelbounce ()
	{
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
	/// Plays a sprite-sheet animation on both scroll objects by moving the UV offset over a 5×8
	/// tile grid, one tile every 0.04 s. The scale of 1/5 by 1/8 (0.2 by 0.125) shows a single
	/// tile.
	/// </summary>
	public virtual IEnumerator Aniscroll ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 8;
		int steps = 0;
		float posx = 0;
		// Starts at column 0 of the row with offset 0.75. Rows are read downward from there.
		float posy = 0.75f;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		float movex = 0.2f;
		scrolltop.renderer.material.SetTextureOffset("_MainTex", offset);
		scrolltop.renderer.material.SetTextureScale("_MainTex", size);
		scrolldown.renderer.material.SetTextureOffset("_MainTex", offset);
		scrolldown.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 35)
		{
			// Moves one column (0.2) per tick. About five ticks after a row starts, posx passes
			// 0.8, so it returns to column 0 and drops one row, 0.125, in v.
			posx += movex;
			if (posx <= 0.8f)
			{
			}
			else
			{
				posx = 0;
				posy -= 0.125f;
			}
			// Both objects get the same offset, so they always show the same frame.
			offset = new Vector2(posx, posy);
			scrolltop.renderer.material.SetTextureOffset("_MainTex", offset);
			scrolltop.renderer.material.SetTextureScale("_MainTex", size);
			scrolldown.renderer.material.SetTextureOffset("_MainTex", offset);
			scrolldown.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			// Ends after the 34th update. By then six row drops have taken posy from 0.75 to 0,
			// and the last frame is in the bottom row. Resetting the locals here does not affect
			// the next run, because each run starts again from the values set at the top.
			if (steps == 34)
			{
				posx = 0;
				posy = 0.75f;
				yield break;
			}
			else
			{
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public virtual void Main ()
	{
	}
}
