/*
 * Spins the second reel of five symbol parts and picks their symbols. Reel2 drives the sequence: a
 * wind-up, a hand-off to walze3scr.Reel3, a 40-step spin in which mathw2p1 to mathw2p5 each roll a
 * symbol index and swap that part's material, and finally Reelbounce. Shared state lives in
 * initscript (reel count, capture flag and forced symbols, materials, spin angle) and in the
 * static init.helpaktiv, which while nonzero freezes the spin and holds back the next reel through
 * the pausespinp01/pausespinp02 poll.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class walze2_lvl07 : MonoBehaviour
{
	/// <summary>
	/// Settings object read on every draw and spin step: reel count, capture flag and forced
	/// symbols w2symb1 to w2symb3, the nine symbol materials, spin angle, stop sound and volume.
	/// </summary>
	public init initscript;

	public walze1_lvl07 walze1scr;

	/// <summary>
	/// Next reel; its Reel3 coroutine is started either from Reel2 or from the pausespinp02 poll
	/// once init.helpaktiv is 0.
	/// </summary>
	public walze3_lvl07 walze3scr;

	/// <summary>
	/// Spin-loop counter, reset to 0 by each Reel2 call; it only advances while init.helpaktiv is
	/// 0, and reaching 40 ends the loop.
	/// </summary>
	public int stepsr2;

	/// <summary>
	/// Symbol index shown on each part (valw2p1 to valw2p5); an index outside 0 to 8 matches no
	/// branch and leaves the part's material unchanged.
	/// </summary>
	public int valw2p1;

	public int valw2p2;

	public int valw2p3;

	public int valw2p4;

	public int valw2p5;

	public int valw2p6;

	/// <summary>
	/// The five rotating parts; each needs a Renderer, since every draw sets its material.
	/// </summary>
	public GameObject w2p1;

	public GameObject w2p2;

	public GameObject w2p3;

	public GameObject w2p4;

	public GameObject w2p5;

	/// <summary>
	/// Last raw roll, 1 to 99, behind the symbols of parts 1 to 3; it is kept even when capture
	/// overrides the symbol.
	/// </summary>
	public int fieldw2p1;

	public int fieldw2p2;

	public int fieldw2p3;

	public virtual void Start()
	{
	}

	/// <summary>
	/// Draws part 1's symbol with weights that depend on initscript.reels, then applies the
	/// matching material. Random.Range(1, 100) with int bounds gives 1 to 99, so the bands count
	/// values out of 99: with 3 reels symbol 0 has 1 value, symbols 1 to 4 and 7 to 8 have 2 each,
	/// and symbols 5 and 6 have 43 each; a roll of 52 gives 5 and 53 gives 6.
	/// </summary>
	public virtual void mathw2p1()
	{
		bool flag = true;
		if (initscript.reels == 3)
		{
			fieldw2p1 = UnityEngine.Random.Range(1, 100);
			if (fieldw2p1 < 2)
			{
				valw2p1 = 0;
			}
			if (fieldw2p1 >= 2 && fieldw2p1 < 4)
			{
				valw2p1 = 1;
			}
			if (fieldw2p1 >= 4 && fieldw2p1 < 6)
			{
				valw2p1 = 2;
			}
			if (fieldw2p1 >= 6 && fieldw2p1 < 8)
			{
				valw2p1 = 3;
			}
			if (fieldw2p1 >= 8 && fieldw2p1 < 10)
			{
				valw2p1 = 4;
			}
			if (fieldw2p1 >= 10 && fieldw2p1 < 53)
			{
				valw2p1 = 5;
			}
			if (fieldw2p1 >= 53 && fieldw2p1 < 96)
			{
				valw2p1 = 6;
			}
			if (fieldw2p1 >= 96 && fieldw2p1 < 98)
			{
				valw2p1 = 7;
			}
			if (fieldw2p1 >= 98)
			{
				valw2p1 = 8;
			}
		}
		// With 5 reels the bands are 1-5, 6-8, 9-15, 16-22, 23-30, 31-40, 41-62, 63-75 and 76-99,
		// so symbol 8 gets 24 of 99 values and symbol 1 only 3. For any other reel count no roll
		// is made and the previous symbol stays.
		if (initscript.reels == 5)
		{
			fieldw2p1 = UnityEngine.Random.Range(1, 100);
			if (fieldw2p1 < 6)
			{
				valw2p1 = 0;
			}
			if (fieldw2p1 >= 6 && fieldw2p1 < 9)
			{
				valw2p1 = 1;
			}
			if (fieldw2p1 >= 9 && fieldw2p1 < 16)
			{
				valw2p1 = 2;
			}
			if (fieldw2p1 >= 16 && fieldw2p1 < 23)
			{
				valw2p1 = 3;
			}
			if (fieldw2p1 >= 23 && fieldw2p1 < 31)
			{
				valw2p1 = 4;
			}
			if (fieldw2p1 >= 31 && fieldw2p1 < 41)
			{
				valw2p1 = 5;
			}
			if (fieldw2p1 >= 41 && fieldw2p1 < 63)
			{
				valw2p1 = 6;
			}
			if (fieldw2p1 >= 63 && fieldw2p1 < 76)
			{
				valw2p1 = 7;
			}
			if (fieldw2p1 >= 76)
			{
				valw2p1 = 8;
			}
		}
		// When capture is set, the rolled symbol is replaced by initscript.w2symb1, whatever the
		// reel count.
		if (initscript.capture == flag)
		{
			valw2p1 = initscript.w2symb1;
		}
		// The tests are mutually exclusive, so at most one material is assigned.
		if (valw2p1 == 0)
		{
			w2p1.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw2p1 == 1)
		{
			w2p1.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw2p1 == 2)
		{
			w2p1.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw2p1 == 3)
		{
			w2p1.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw2p1 == 4)
		{
			w2p1.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw2p1 == 5)
		{
			w2p1.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw2p1 == 6)
		{
			w2p1.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw2p1 == 7)
		{
			w2p1.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw2p1 == 8)
		{
			w2p1.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same draw as mathw2p1 with identical bands for both reel counts, for part 2.
	/// </summary>
	public virtual void mathw2p2()
	{
		bool flag = true;
		if (initscript.reels == 3)
		{
			fieldw2p2 = UnityEngine.Random.Range(1, 100);
			if (fieldw2p2 < 2)
			{
				valw2p2 = 0;
			}
			if (fieldw2p2 >= 2 && fieldw2p2 < 4)
			{
				valw2p2 = 1;
			}
			if (fieldw2p2 >= 4 && fieldw2p2 < 6)
			{
				valw2p2 = 2;
			}
			if (fieldw2p2 >= 6 && fieldw2p2 < 8)
			{
				valw2p2 = 3;
			}
			if (fieldw2p2 >= 8 && fieldw2p2 < 10)
			{
				valw2p2 = 4;
			}
			if (fieldw2p2 >= 10 && fieldw2p2 < 53)
			{
				valw2p2 = 5;
			}
			if (fieldw2p2 >= 53 && fieldw2p2 < 96)
			{
				valw2p2 = 6;
			}
			if (fieldw2p2 >= 96 && fieldw2p2 < 98)
			{
				valw2p2 = 7;
			}
			if (fieldw2p2 >= 98)
			{
				valw2p2 = 8;
			}
		}
		if (initscript.reels == 5)
		{
			fieldw2p2 = UnityEngine.Random.Range(1, 100);
			if (fieldw2p2 < 6)
			{
				valw2p2 = 0;
			}
			if (fieldw2p2 >= 6 && fieldw2p2 < 9)
			{
				valw2p2 = 1;
			}
			if (fieldw2p2 >= 9 && fieldw2p2 < 16)
			{
				valw2p2 = 2;
			}
			if (fieldw2p2 >= 16 && fieldw2p2 < 23)
			{
				valw2p2 = 3;
			}
			if (fieldw2p2 >= 23 && fieldw2p2 < 31)
			{
				valw2p2 = 4;
			}
			if (fieldw2p2 >= 31 && fieldw2p2 < 41)
			{
				valw2p2 = 5;
			}
			if (fieldw2p2 >= 41 && fieldw2p2 < 63)
			{
				valw2p2 = 6;
			}
			if (fieldw2p2 >= 63 && fieldw2p2 < 76)
			{
				valw2p2 = 7;
			}
			if (fieldw2p2 >= 76)
			{
				valw2p2 = 8;
			}
		}
		// Under capture, part 2 shows initscript.w2symb2 instead of the roll.
		if (initscript.capture == flag)
		{
			valw2p2 = initscript.w2symb2;
		}
		if (valw2p2 == 0)
		{
			w2p2.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw2p2 == 1)
		{
			w2p2.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw2p2 == 2)
		{
			w2p2.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw2p2 == 3)
		{
			w2p2.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw2p2 == 4)
		{
			w2p2.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw2p2 == 5)
		{
			w2p2.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw2p2 == 6)
		{
			w2p2.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw2p2 == 7)
		{
			w2p2.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw2p2 == 8)
		{
			w2p2.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same draw as mathw2p1 for part 3, except in the five-reel table.
	/// </summary>
	public virtual void mathw2p3()
	{
		bool flag = true;
		if (initscript.reels == 3)
		{
			fieldw2p3 = UnityEngine.Random.Range(1, 100);
			if (fieldw2p3 < 2)
			{
				valw2p3 = 0;
			}
			if (fieldw2p3 >= 2 && fieldw2p3 < 4)
			{
				valw2p3 = 1;
			}
			if (fieldw2p3 >= 4 && fieldw2p3 < 6)
			{
				valw2p3 = 2;
			}
			if (fieldw2p3 >= 6 && fieldw2p3 < 8)
			{
				valw2p3 = 3;
			}
			if (fieldw2p3 >= 8 && fieldw2p3 < 10)
			{
				valw2p3 = 4;
			}
			if (fieldw2p3 >= 10 && fieldw2p3 < 53)
			{
				valw2p3 = 5;
			}
			if (fieldw2p3 >= 53 && fieldw2p3 < 96)
			{
				valw2p3 = 6;
			}
			if (fieldw2p3 >= 96 && fieldw2p3 < 98)
			{
				valw2p3 = 7;
			}
			if (fieldw2p3 >= 98)
			{
				valw2p3 = 8;
			}
		}
		// Here symbol 0 covers 1-4 and symbol 1 covers 5-8, 4 values each out of 99 instead of 5
		// and 3; the remaining bands match mathw2p1.
		if (initscript.reels == 5)
		{
			fieldw2p3 = UnityEngine.Random.Range(1, 100);
			if (fieldw2p3 < 5)
			{
				valw2p3 = 0;
			}
			if (fieldw2p3 >= 5 && fieldw2p3 < 9)
			{
				valw2p3 = 1;
			}
			if (fieldw2p3 >= 9 && fieldw2p3 < 16)
			{
				valw2p3 = 2;
			}
			if (fieldw2p3 >= 16 && fieldw2p3 < 23)
			{
				valw2p3 = 3;
			}
			if (fieldw2p3 >= 23 && fieldw2p3 < 31)
			{
				valw2p3 = 4;
			}
			if (fieldw2p3 >= 31 && fieldw2p3 < 41)
			{
				valw2p3 = 5;
			}
			if (fieldw2p3 >= 41 && fieldw2p3 < 63)
			{
				valw2p3 = 6;
			}
			if (fieldw2p3 >= 63 && fieldw2p3 < 76)
			{
				valw2p3 = 7;
			}
			if (fieldw2p3 >= 76)
			{
				valw2p3 = 8;
			}
		}
		// Under capture, part 3 shows initscript.w2symb3 instead of the roll.
		if (initscript.capture == flag)
		{
			valw2p3 = initscript.w2symb3;
		}
		if (valw2p3 == 0)
		{
			w2p3.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw2p3 == 1)
		{
			w2p3.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw2p3 == 2)
		{
			w2p3.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw2p3 == 3)
		{
			w2p3.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw2p3 == 4)
		{
			w2p3.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw2p3 == 5)
		{
			w2p3.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw2p3 == 6)
		{
			w2p3.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw2p3 == 7)
		{
			w2p3.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw2p3 == 8)
		{
			w2p3.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Parts 4 and 5 skip the weighted tables and the capture override: Random.Range(0, 8) with int
	/// bounds gives 0 to 7, each with chance 1 in 8, whatever the reel count.
	/// </summary>
	public virtual void mathw2p4()
	{
		valw2p4 = UnityEngine.Random.Range(0, 8);
		if (valw2p4 == 0)
		{
			w2p4.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw2p4 == 1)
		{
			w2p4.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw2p4 == 2)
		{
			w2p4.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw2p4 == 3)
		{
			w2p4.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw2p4 == 4)
		{
			w2p4.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw2p4 == 5)
		{
			w2p4.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw2p4 == 6)
		{
			w2p4.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw2p4 == 7)
		{
			w2p4.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw2p4 == 8)
		{
			w2p4.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same uniform draw as mathw2p4, for part 5.
	/// </summary>
	public virtual void mathw2p5()
	{
		valw2p5 = UnityEngine.Random.Range(0, 8);
		if (valw2p5 == 0)
		{
			w2p5.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw2p5 == 1)
		{
			w2p5.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw2p5 == 2)
		{
			w2p5.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw2p5 == 3)
		{
			w2p5.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw2p5 == 4)
		{
			w2p5.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw2p5 == 5)
		{
			w2p5.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw2p5 == 6)
		{
			w2p5.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw2p5 == 7)
		{
			w2p5.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw2p5 == 8)
		{
			w2p5.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Together with pausespinp02 forms a polling loop: wait 0.05 s, then check init.helpaktiv, so
	/// the next reel starts within about 0.05 s of helpaktiv returning to 0.
	/// </summary>
	public virtual IEnumerator pausespinp01()
	{
		yield return new WaitForSeconds(0.05f);
		StartCoroutine_Auto(pausespinp02());
		yield return null;
	}

	/// <summary>
	/// Not an iterator: its body runs at once when called, which is when the StartCoroutine_Auto
	/// argument is evaluated, and it hands back an empty enumerator. Each nonzero check starts a
	/// fresh pausespinp01, so one poll is pending at a time.
	/// </summary>
	public virtual IEnumerator pausespinp02()
	{
		if (init.helpaktiv == 0)
		{
			StartCoroutine_Auto(walze3scr.Reel3());
		}
		else
		{
			StartCoroutine_Auto(pausespinp01());
		}
		return UnityRuntimeServices.EmptyEnumerator;
	}

	/// <summary>
	/// Runs one spin of this reel. The wind-up turns the parts -1, -2, -4, -2, -1 degrees (net -10)
	/// and the four steps after the hand-off turn them +0.5, +1.5, +3, +5 (net +10), so the spin
	/// loop starts at the original angle.
	/// </summary>
	public virtual IEnumerator Reel2()
	{
		// Reset so every call runs the full 40 steps.
		stepsr2 = 0;
		w2p1.transform.Rotate(0, 0, -1);
		w2p2.transform.Rotate(0, 0, -1);
		w2p3.transform.Rotate(0, 0, -1);
		w2p4.transform.Rotate(0, 0, -1);
		w2p5.transform.Rotate(0, 0, -1);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, -2);
		w2p2.transform.Rotate(0, 0, -2);
		w2p3.transform.Rotate(0, 0, -2);
		w2p4.transform.Rotate(0, 0, -2);
		w2p5.transform.Rotate(0, 0, -2);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, -4);
		w2p2.transform.Rotate(0, 0, -4);
		w2p3.transform.Rotate(0, 0, -4);
		w2p4.transform.Rotate(0, 0, -4);
		w2p5.transform.Rotate(0, 0, -4);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, -2);
		w2p2.transform.Rotate(0, 0, -2);
		w2p3.transform.Rotate(0, 0, -2);
		w2p4.transform.Rotate(0, 0, -2);
		w2p5.transform.Rotate(0, 0, -2);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, -1);
		w2p2.transform.Rotate(0, 0, -1);
		w2p3.transform.Rotate(0, 0, -1);
		w2p4.transform.Rotate(0, 0, -1);
		w2p5.transform.Rotate(0, 0, -1);
		// Hands off to the next reel mid wind-up: after 0.25 s when help is inactive, otherwise
		// through the pausespinp01 poll. The 0.25 s wait also holds this reel still; the started
		// coroutine then runs alongside this one.
		if (init.helpaktiv == 0)
		{
			yield return new WaitForSeconds(0.25f);
			StartCoroutine_Auto(walze3scr.Reel3());
		}
		else
		{
			StartCoroutine_Auto(pausespinp01());
		}
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, 0.5f);
		w2p2.transform.Rotate(0, 0, 0.5f);
		w2p3.transform.Rotate(0, 0, 0.5f);
		w2p4.transform.Rotate(0, 0, 0.5f);
		w2p5.transform.Rotate(0, 0, 0.5f);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, 1.5f);
		w2p2.transform.Rotate(0, 0, 1.5f);
		w2p3.transform.Rotate(0, 0, 1.5f);
		w2p4.transform.Rotate(0, 0, 1.5f);
		w2p5.transform.Rotate(0, 0, 1.5f);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, 3);
		w2p2.transform.Rotate(0, 0, 3);
		w2p3.transform.Rotate(0, 0, 3);
		w2p4.transform.Rotate(0, 0, 3);
		w2p5.transform.Rotate(0, 0, 3);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, 5);
		w2p2.transform.Rotate(0, 0, 5);
		w2p3.transform.Rotate(0, 0, 5);
		w2p4.transform.Rotate(0, 0, 5);
		w2p5.transform.Rotate(0, 0, 5);
		yield return new WaitForSeconds(0.04f);
		// Each pass waits 0.04 s, so 40 steps take at least 1.6 s. While init.helpaktiv is nonzero
		// a pass only waits, freezing the reel without losing its step count.
		while (stepsr2 < 40)
		{
			if (init.helpaktiv == 0)
			{
				w2p1.transform.Rotate(0, 0, initscript.spin);
				w2p2.transform.Rotate(0, 0, initscript.spin);
				w2p3.transform.Rotate(0, 0, initscript.spin);
				w2p4.transform.Rotate(0, 0, initscript.spin);
				w2p5.transform.Rotate(0, 0, initscript.spin);
				stepsr2++;
				// On every even step one part is turned back 75 degrees and usually redrawn, in
				// the order part 4, 3, 2, 1, 5, so each part is turned back every 10 steps, 4
				// times in 40; for example part 4 at steps 2, 12, 22 and 32.
				if (stepsr2 == 2)
				{
					w2p4.transform.Rotate(0, 0, -75);
					mathw2p4();
				}
				if (stepsr2 == 4)
				{
					w2p3.transform.Rotate(0, 0, -75);
					mathw2p3();
				}
				if (stepsr2 == 6)
				{
					w2p2.transform.Rotate(0, 0, -75);
					mathw2p2();
				}
				if (stepsr2 == 8)
				{
					w2p1.transform.Rotate(0, 0, -75);
					mathw2p1();
				}
				if (stepsr2 == 10)
				{
					w2p5.transform.Rotate(0, 0, -75);
					mathw2p5();
				}
				if (stepsr2 == 12)
				{
					w2p4.transform.Rotate(0, 0, -75);
					mathw2p4();
				}
				if (stepsr2 == 14)
				{
					w2p3.transform.Rotate(0, 0, -75);
					mathw2p3();
				}
				if (stepsr2 == 16)
				{
					w2p2.transform.Rotate(0, 0, -75);
					mathw2p2();
				}
				if (stepsr2 == 18)
				{
					w2p1.transform.Rotate(0, 0, -75);
					mathw2p1();
				}
				// Part 5 is turned here without calling mathw2p5, so it keeps the symbol drawn at
				// step 10.
				if (stepsr2 == 20)
				{
					w2p5.transform.Rotate(0, 0, -75);
				}
				if (stepsr2 == 22)
				{
					w2p4.transform.Rotate(0, 0, -75);
					mathw2p4();
				}
				if (stepsr2 == 24)
				{
					w2p3.transform.Rotate(0, 0, -75);
					mathw2p3();
				}
				if (stepsr2 == 26)
				{
					w2p2.transform.Rotate(0, 0, -75);
					mathw2p2();
				}
				if (stepsr2 == 28)
				{
					w2p1.transform.Rotate(0, 0, -75);
					mathw2p1();
				}
				if (stepsr2 == 30)
				{
					w2p5.transform.Rotate(0, 0, -75);
					mathw2p5();
				}
				if (stepsr2 == 32)
				{
					w2p4.transform.Rotate(0, 0, -75);
					mathw2p4();
				}
				if (stepsr2 == 34)
				{
					w2p3.transform.Rotate(0, 0, -75);
					mathw2p3();
				}
				if (stepsr2 == 36)
				{
					w2p2.transform.Rotate(0, 0, -75);
					mathw2p2();
				}
				if (stepsr2 == 38)
				{
					w2p1.transform.Rotate(0, 0, -75);
					mathw2p1();
				}
				// Final step: after the last draw and a 0.05 s pause the bounce starts; stepsr2 is
				// now 40, so the loop exits after one more 0.04 s wait.
				if (stepsr2 == 40)
				{
					w2p5.transform.Rotate(0, 0, -75);
					mathw2p5();
					yield return new WaitForSeconds(0.05f);
					StartCoroutine_Auto(Reelbounce());
				}
			}
			yield return new WaitForSeconds(0.04f);
		}
		yield return null;
	}

	/// <summary>
	/// Plays initscript.reelstop3 at a fixed world point and rocks the parts +4, +2, +1, -1, -3,
	/// -4, -1, +2, +1, -1 degrees at 0.04 s intervals; these sum to 0, so the parts settle at the
	/// angle the spin left them.
	/// </summary>
	public virtual IEnumerator Reelbounce()
	{
		AudioSource.PlayClipAtPoint(initscript.reelstop3, new Vector3(250, 0, 220), initscript.volume);
		w2p1.transform.Rotate(0, 0, 4);
		w2p2.transform.Rotate(0, 0, 4);
		w2p3.transform.Rotate(0, 0, 4);
		w2p4.transform.Rotate(0, 0, 4);
		w2p5.transform.Rotate(0, 0, 4);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, 2);
		w2p2.transform.Rotate(0, 0, 2);
		w2p3.transform.Rotate(0, 0, 2);
		w2p4.transform.Rotate(0, 0, 2);
		w2p5.transform.Rotate(0, 0, 2);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, 1);
		w2p2.transform.Rotate(0, 0, 1);
		w2p3.transform.Rotate(0, 0, 1);
		w2p4.transform.Rotate(0, 0, 1);
		w2p5.transform.Rotate(0, 0, 1);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, -1);
		w2p2.transform.Rotate(0, 0, -1);
		w2p3.transform.Rotate(0, 0, -1);
		w2p4.transform.Rotate(0, 0, -1);
		w2p5.transform.Rotate(0, 0, -1);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, -3);
		w2p2.transform.Rotate(0, 0, -3);
		w2p3.transform.Rotate(0, 0, -3);
		w2p4.transform.Rotate(0, 0, -3);
		w2p5.transform.Rotate(0, 0, -3);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, -4);
		w2p2.transform.Rotate(0, 0, -4);
		w2p3.transform.Rotate(0, 0, -4);
		w2p4.transform.Rotate(0, 0, -4);
		w2p5.transform.Rotate(0, 0, -4);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, -1);
		w2p2.transform.Rotate(0, 0, -1);
		w2p3.transform.Rotate(0, 0, -1);
		w2p4.transform.Rotate(0, 0, -1);
		w2p5.transform.Rotate(0, 0, -1);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, 2);
		w2p2.transform.Rotate(0, 0, 2);
		w2p3.transform.Rotate(0, 0, 2);
		w2p4.transform.Rotate(0, 0, 2);
		w2p5.transform.Rotate(0, 0, 2);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, 1);
		w2p2.transform.Rotate(0, 0, 1);
		w2p3.transform.Rotate(0, 0, 1);
		w2p4.transform.Rotate(0, 0, 1);
		w2p5.transform.Rotate(0, 0, 1);
		yield return new WaitForSeconds(0.04f);
		w2p1.transform.Rotate(0, 0, -1);
		w2p2.transform.Rotate(0, 0, -1);
		w2p3.transform.Rotate(0, 0, -1);
		w2p4.transform.Rotate(0, 0, -1);
		w2p5.transform.Rotate(0, 0, -1);
	}

	public virtual void Main()
	{
	}
}
