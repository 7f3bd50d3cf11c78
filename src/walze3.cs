/*
 * Drives the third slot-machine reel. Reel3 is a coroutine that scrolls five symbol objects in
 * 50-unit steps, wraps each one by 500 units as it leaves the window, and gives it a new symbol
 * through the mathw3pN methods. Those methods roll a weighted symbol index (the weights depend on
 * initscript.reels), or take a forced one from initscript when capture is set, and swap the
 * object's material to match. After the first step Reel3 starts walze4's Reel4 when more than
 * three reels are in play, so the reels start one after another. After the last step it plays a
 * stop sound and, in a three-reel game, starts the line check either directly or after the
 * Reelbounce wobble. While the static init.helpaktiv is non-zero the steps freeze, and in scene 5
 * Aniscroll plays a sprite-sheet animation on two scroll objects.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class walze3 : MonoBehaviour
{
	public init initscript;

	public walze2 walze2scr;

	public walze4 walze4scr;

	public checklines3reels check3reels;

	/// <summary>
	/// Step counter of the current Reel3 spin. It is reset to 0 at the start, runs from 1 to 20,
	/// and decides which object wraps on which step.
	/// </summary>
	public int stepsr3;

	/// <summary>
	/// Symbol index from 0 to 8 last chosen for w3p1; valw3p2 to valw3p5 do the same for the other
	/// objects, and the index selects the symbNspriteMaterial with the same number.
	/// </summary>
	public int valw3p1;

	public int valw3p2;

	public int valw3p3;

	public int valw3p4;

	public int valw3p5;

	public int valw3p6;

	/// <summary>
	/// One of the five symbol objects of the strip; Reel3 moves all of them together and wraps one
	/// at a time.
	/// </summary>
	public GameObject w3p1;

	public GameObject w3p2;

	public GameObject w3p3;

	public GameObject w3p4;

	public GameObject w3p5;

	/// <summary>
	/// scrolltop and scrolldown have their texture offset stepped through a 5 by 8 tile sheet by
	/// Aniscroll.
	/// </summary>
	public GameObject scrolltop;

	public GameObject scrolldown;

	/// <summary>
	/// Last raw roll, from 1 to 99, behind valw3p1; fieldw3p2 and fieldw3p3 hold the rolls for the
	/// next two objects.
	/// </summary>
	public int fieldw3p1;

	public int fieldw3p2;

	public int fieldw3p3;

	public virtual void Start()
	{
	}

	/// <summary>
	/// Picks the symbol for w3p1 and shows it. Random.Range(1, 100) on ints gives 1..99, and the
	/// chained ranges split those 99 values into weights per symbol. With three reels, symbol 4
	/// covers 49..91, which is 43 of 99 rolls, while symbols 0, 3, 5, 6, 7 and 8 get 2 rolls each.
	/// With five reels the spread is flatter, and symbol 6 takes 41..64, which is 24 rolls. If
	/// reels is neither 3 nor 5, the previous valw3p1 is kept.
	/// </summary>
	public virtual void mathw3p1()
	{
		bool flag = true;
		if (initscript.reels == 3)
		{
			// Example: a roll of 50 falls in 49..91 and gives symbol 4.
			fieldw3p1 = UnityEngine.Random.Range(1, 100);
			if (fieldw3p1 < 3)
			{
				valw3p1 = 0;
			}
			if (fieldw3p1 >= 3 && fieldw3p1 < 27)
			{
				valw3p1 = 1;
			}
			if (fieldw3p1 >= 27 && fieldw3p1 < 47)
			{
				valw3p1 = 2;
			}
			if (fieldw3p1 >= 47 && fieldw3p1 < 49)
			{
				valw3p1 = 3;
			}
			if (fieldw3p1 >= 49 && fieldw3p1 < 92)
			{
				valw3p1 = 4;
			}
			if (fieldw3p1 >= 92 && fieldw3p1 < 94)
			{
				valw3p1 = 5;
			}
			if (fieldw3p1 >= 94 && fieldw3p1 < 96)
			{
				valw3p1 = 6;
			}
			if (fieldw3p1 >= 96 && fieldw3p1 < 98)
			{
				valw3p1 = 7;
			}
			if (fieldw3p1 >= 98)
			{
				valw3p1 = 8;
			}
		}
		if (initscript.reels == 5)
		{
			// Five-reel table: 5 rolls for symbol 0, 3 for symbol 1, 7 each for symbols 2 and 3, 8
			// for 4, 10 for 5, 24 for 6, 18 for 7 and 17 for 8, summing to 99.
			fieldw3p1 = UnityEngine.Random.Range(1, 100);
			if (fieldw3p1 < 6)
			{
				valw3p1 = 0;
			}
			if (fieldw3p1 >= 6 && fieldw3p1 < 9)
			{
				valw3p1 = 1;
			}
			if (fieldw3p1 >= 9 && fieldw3p1 < 16)
			{
				valw3p1 = 2;
			}
			if (fieldw3p1 >= 16 && fieldw3p1 < 23)
			{
				valw3p1 = 3;
			}
			if (fieldw3p1 >= 23 && fieldw3p1 < 31)
			{
				valw3p1 = 4;
			}
			if (fieldw3p1 >= 31 && fieldw3p1 < 41)
			{
				valw3p1 = 5;
			}
			if (fieldw3p1 >= 41 && fieldw3p1 < 65)
			{
				valw3p1 = 6;
			}
			if (fieldw3p1 >= 65 && fieldw3p1 < 83)
			{
				valw3p1 = 7;
			}
			if (fieldw3p1 >= 83)
			{
				valw3p1 = 8;
			}
		}
		// During a capture run the roll is overridden by initscript.w3symb1, so a preset result is
		// shown.
		if (initscript.capture == flag)
		{
			valw3p1 = initscript.w3symb1;
		}
		// Any index outside 0..8 matches no branch and leaves the old material in place.
		if (valw3p1 == 0)
		{
			w3p1.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw3p1 == 1)
		{
			w3p1.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw3p1 == 2)
		{
			w3p1.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw3p1 == 3)
		{
			w3p1.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw3p1 == 4)
		{
			w3p1.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw3p1 == 5)
		{
			w3p1.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw3p1 == 6)
		{
			w3p1.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw3p1 == 7)
		{
			w3p1.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw3p1 == 8)
		{
			w3p1.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same scheme as mathw3p1, for w3p2, with w3symb2 as the capture override. Only the five-reel
	/// table differs, at the low end: symbol 0 gets roll 1 alone, and symbol 1 gets rolls 2..8,
	/// seven in all.
	/// </summary>
	public virtual void mathw3p2()
	{
		bool flag = true;
		if (initscript.reels == 3)
		{
			fieldw3p2 = UnityEngine.Random.Range(1, 100);
			if (fieldw3p2 < 3)
			{
				valw3p2 = 0;
			}
			if (fieldw3p2 >= 3 && fieldw3p2 < 27)
			{
				valw3p2 = 1;
			}
			if (fieldw3p2 >= 27 && fieldw3p2 < 47)
			{
				valw3p2 = 2;
			}
			if (fieldw3p2 >= 47 && fieldw3p2 < 49)
			{
				valw3p2 = 3;
			}
			if (fieldw3p2 >= 49 && fieldw3p2 < 92)
			{
				valw3p2 = 4;
			}
			if (fieldw3p2 >= 92 && fieldw3p2 < 94)
			{
				valw3p2 = 5;
			}
			if (fieldw3p2 >= 94 && fieldw3p2 < 96)
			{
				valw3p2 = 6;
			}
			if (fieldw3p2 >= 96 && fieldw3p2 < 98)
			{
				valw3p2 = 7;
			}
			if (fieldw3p2 >= 98)
			{
				valw3p2 = 8;
			}
		}
		if (initscript.reels == 5)
		{
			fieldw3p2 = UnityEngine.Random.Range(1, 100);
			if (fieldw3p2 < 2)
			{
				valw3p2 = 0;
			}
			if (fieldw3p2 >= 2 && fieldw3p2 < 9)
			{
				valw3p2 = 1;
			}
			if (fieldw3p2 >= 9 && fieldw3p2 < 16)
			{
				valw3p2 = 2;
			}
			if (fieldw3p2 >= 16 && fieldw3p2 < 23)
			{
				valw3p2 = 3;
			}
			if (fieldw3p2 >= 23 && fieldw3p2 < 31)
			{
				valw3p2 = 4;
			}
			if (fieldw3p2 >= 31 && fieldw3p2 < 41)
			{
				valw3p2 = 5;
			}
			if (fieldw3p2 >= 41 && fieldw3p2 < 65)
			{
				valw3p2 = 6;
			}
			if (fieldw3p2 >= 65 && fieldw3p2 < 83)
			{
				valw3p2 = 7;
			}
			if (fieldw3p2 >= 83)
			{
				valw3p2 = 8;
			}
		}
		if (initscript.capture == flag)
		{
			valw3p2 = initscript.w3symb2;
		}
		if (valw3p2 == 0)
		{
			w3p2.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw3p2 == 1)
		{
			w3p2.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw3p2 == 2)
		{
			w3p2.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw3p2 == 3)
		{
			w3p2.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw3p2 == 4)
		{
			w3p2.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw3p2 == 5)
		{
			w3p2.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw3p2 == 6)
		{
			w3p2.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw3p2 == 7)
		{
			w3p2.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw3p2 == 8)
		{
			w3p2.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same tables as mathw3p1, applied to w3p3, with w3symb3 as the capture override.
	/// </summary>
	public virtual void mathw3p3()
	{
		bool flag = true;
		if (initscript.reels == 3)
		{
			fieldw3p3 = UnityEngine.Random.Range(1, 100);
			if (fieldw3p3 < 3)
			{
				valw3p3 = 0;
			}
			if (fieldw3p3 >= 3 && fieldw3p3 < 27)
			{
				valw3p3 = 1;
			}
			if (fieldw3p3 >= 27 && fieldw3p3 < 47)
			{
				valw3p3 = 2;
			}
			if (fieldw3p3 >= 47 && fieldw3p3 < 49)
			{
				valw3p3 = 3;
			}
			if (fieldw3p3 >= 49 && fieldw3p3 < 92)
			{
				valw3p3 = 4;
			}
			if (fieldw3p3 >= 92 && fieldw3p3 < 94)
			{
				valw3p3 = 5;
			}
			if (fieldw3p3 >= 94 && fieldw3p3 < 96)
			{
				valw3p3 = 6;
			}
			if (fieldw3p3 >= 96 && fieldw3p3 < 98)
			{
				valw3p3 = 7;
			}
			if (fieldw3p3 >= 98)
			{
				valw3p3 = 8;
			}
		}
		if (initscript.reels == 5)
		{
			fieldw3p3 = UnityEngine.Random.Range(1, 100);
			if (fieldw3p3 < 6)
			{
				valw3p3 = 0;
			}
			if (fieldw3p3 >= 6 && fieldw3p3 < 9)
			{
				valw3p3 = 1;
			}
			if (fieldw3p3 >= 9 && fieldw3p3 < 16)
			{
				valw3p3 = 2;
			}
			if (fieldw3p3 >= 16 && fieldw3p3 < 23)
			{
				valw3p3 = 3;
			}
			if (fieldw3p3 >= 23 && fieldw3p3 < 31)
			{
				valw3p3 = 4;
			}
			if (fieldw3p3 >= 31 && fieldw3p3 < 41)
			{
				valw3p3 = 5;
			}
			if (fieldw3p3 >= 41 && fieldw3p3 < 65)
			{
				valw3p3 = 6;
			}
			if (fieldw3p3 >= 65 && fieldw3p3 < 83)
			{
				valw3p3 = 7;
			}
			if (fieldw3p3 >= 83)
			{
				valw3p3 = 8;
			}
		}
		if (initscript.capture == flag)
		{
			valw3p3 = initscript.w3symb3;
		}
		if (valw3p3 == 0)
		{
			w3p3.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw3p3 == 1)
		{
			w3p3.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw3p3 == 2)
		{
			w3p3.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw3p3 == 3)
		{
			w3p3.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw3p3 == 4)
		{
			w3p3.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw3p3 == 5)
		{
			w3p3.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw3p3 == 6)
		{
			w3p3.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw3p3 == 7)
		{
			w3p3.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw3p3 == 8)
		{
			w3p3.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Random.Range(0, 8) on ints excludes the upper bound, so the index is 0..7, each with equal
	/// chance. Neither the reel count nor capture affects w3p4 or w3p5.
	/// </summary>
	public virtual void mathw3p4()
	{
		valw3p4 = UnityEngine.Random.Range(0, 8);
		if (valw3p4 == 0)
		{
			w3p4.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw3p4 == 1)
		{
			w3p4.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw3p4 == 2)
		{
			w3p4.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw3p4 == 3)
		{
			w3p4.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw3p4 == 4)
		{
			w3p4.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw3p4 == 5)
		{
			w3p4.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw3p4 == 6)
		{
			w3p4.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw3p4 == 7)
		{
			w3p4.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw3p4 == 8)
		{
			w3p4.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same uniform pick as mathw3p4, applied to w3p5.
	/// </summary>
	public virtual void mathw3p5()
	{
		valw3p5 = UnityEngine.Random.Range(0, 8);
		if (valw3p5 == 0)
		{
			w3p5.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
		}
		if (valw3p5 == 1)
		{
			w3p5.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
		}
		if (valw3p5 == 2)
		{
			w3p5.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
		}
		if (valw3p5 == 3)
		{
			w3p5.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
		}
		if (valw3p5 == 4)
		{
			w3p5.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
		}
		if (valw3p5 == 5)
		{
			w3p5.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
		}
		if (valw3p5 == 6)
		{
			w3p5.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
		}
		if (valw3p5 == 7)
		{
			w3p5.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
		}
		if (valw3p5 == 8)
		{
			w3p5.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Works with pausespinp02 to poll every 0.05 s until init.helpaktiv is back to 0, then starts
	/// Reel4 if more than three reels are used.
	/// </summary>
	public virtual System.Collections.IEnumerator pausespinp01()
	{
		yield return new WaitForSeconds(0.05f);
		StartCoroutine_Auto(pausespinp02());
	}

	/// <summary>
	/// pausespinp02 contains no yield, so its body runs as soon as it is called and StartCoroutine
	/// only receives an empty enumerator. While help is active it restarts pausespinp01, which
	/// forms the wait loop.
	/// </summary>
	public virtual System.Collections.IEnumerator pausespinp02()
	{
		if (init.helpaktiv == 0)
		{
			if (initscript.reels > 3)
			{
				StartCoroutine_Auto(walze4scr.Reel4());
			}
		}
		else
		{
			StartCoroutine_Auto(pausespinp01());
		}
		return UnityRuntimeServices.EmptyEnumerator;
	}

	public virtual System.Collections.IEnumerator Reel3()
	{
		bool flag = true;
		// Scene 5 also runs the scroll animation, in parallel with the spin.
		if (initscript.currentscene == 5)
		{
			StartCoroutine_Auto(Aniscroll());
		}
		stepsr3 = 0;
		// spindown sets the direction. When true, symbols move down by 50 per step and wrap up by
		// 500; when false, every sign and the wrap order are mirrored.
		if (initscript.spindown == flag)
		{
			// Wind-up before the spin: 4 + 10 + 4 - 6 - 12 adds up to 0, so the objects end where
			// they began.
			if (initscript.reelbounce == flag)
			{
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
				w3p5.transform.Translate(0, -12, 0);
			}
			else
			{
				yield return new WaitForSeconds(0.1f);
			}
			// Over 20 steps of 50 units each object moves 1000 units and wraps twice by 500, so
			// every object ends where it started. The wraps fall on these steps: w3p4 at 1 and 11,
			// w3p3 at 3 and 13, w3p2 at 5 and 15, w3p1 at 7 and 19, w3p5 at 9 and 20.
			while (stepsr3 < 20)
			{
				// While help is shown the step is skipped but the wait still happens, so the spin
				// pauses and later resumes at the same step.
				if (init.helpaktiv == 0)
				{
					w3p1.transform.Translate(0, -50, 0);
					w3p2.transform.Translate(0, -50, 0);
					w3p3.transform.Translate(0, -50, 0);
					w3p4.transform.Translate(0, -50, 0);
					w3p5.transform.Translate(0, -50, 0);
					stepsr3++;
					if (stepsr3 == 1)
					{
						// The object that has just left the window jumps 500 units to the other
						// end and is given a new symbol.
						w3p4.transform.Translate(0, 500, 0);
						// Starting the next reel on the first step makes reel 4 begin about one
						// step after reel 3.
						if (initscript.reels > 3)
						{
							StartCoroutine_Auto(walze4scr.Reel4());
						}
						mathw3p4();
					}
					if (stepsr3 == 3)
					{
						w3p3.transform.Translate(0, 500, 0);
						mathw3p3();
					}
					if (stepsr3 == 5)
					{
						w3p2.transform.Translate(0, 500, 0);
						mathw3p2();
					}
					if (stepsr3 == 7)
					{
						w3p1.transform.Translate(0, 500, 0);
						mathw3p1();
					}
					if (stepsr3 == 9)
					{
						w3p5.transform.Translate(0, 500, 0);
						mathw3p5();
					}
					if (stepsr3 == 11)
					{
						w3p4.transform.Translate(0, 500, 0);
					}
					if (stepsr3 == 13)
					{
						w3p3.transform.Translate(0, 500, 0);
					}
					if (stepsr3 == 15)
					{
						w3p2.transform.Translate(0, 500, 0);
						mathw3p2();
					}
					if (stepsr3 == 19)
					{
						w3p1.transform.Translate(0, 500, 0);
						mathw3p1();
					}
					// On the last step the stop sound depends on the reel count: reelstop3 is
					// played with more than three reels, reelstop5 otherwise.
					if (stepsr3 == 20)
					{
						w3p5.transform.Translate(0, 500, 0);
						mathw3p5();
						if (initscript.reels > 3)
						{
							AudioSource.PlayClipAtPoint(initscript.reelstop3, new Vector3(250f, 0f, 220f), initscript.volume);
						}
						else
						{
							AudioSource.PlayClipAtPoint(initscript.reelstop5, new Vector3(250f, 0f, 220f), initscript.volume);
						}
						if (initscript.reelbounce == flag)
						{
							StartCoroutine_Auto(Reelbounce());
						}
						else if (initscript.reels == 3)
						{
							check3reels.currentline = 0;
							check3reels.checknextline();
						}
					}
				}
				// One step every 0.04 s, so an uninterrupted spin takes about 0.8 s after the
				// wind-up.
				yield return new WaitForSeconds(0.04f);
			}
		}
		else
		{
			// Upward spin: the same plan with every sign reversed, and this wind-up of -4 - 10 - 4
			// + 6 + 12 also nets 0.
			if (initscript.reelbounce == flag)
			{
				w3p1.transform.Translate(0, -4, 0);
				w3p2.transform.Translate(0, -4, 0);
				w3p3.transform.Translate(0, -4, 0);
				w3p4.transform.Translate(0, -4, 0);
				w3p5.transform.Translate(0, -4, 0);
				yield return new WaitForSeconds(0.04f);
				w3p1.transform.Translate(0, -10, 0);
				w3p2.transform.Translate(0, -10, 0);
				w3p3.transform.Translate(0, -10, 0);
				w3p4.transform.Translate(0, -10, 0);
				w3p5.transform.Translate(0, -10, 0);
				yield return new WaitForSeconds(0.04f);
				w3p1.transform.Translate(0, -4, 0);
				w3p2.transform.Translate(0, -4, 0);
				w3p3.transform.Translate(0, -4, 0);
				w3p4.transform.Translate(0, -4, 0);
				w3p5.transform.Translate(0, -4, 0);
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
				w3p5.transform.Translate(0, 12, 0);
			}
			else
			{
				yield return new WaitForSeconds(0.1f);
			}
			// In this direction w3p5 wraps first, followed by w3p1 to w3p4, and each gets a new
			// symbol at every wrap: w3p5 at steps 1 and 11, w3p1 at 3 and 13, w3p2 at 5 and 15,
			// w3p3 at 7 and 19, w3p4 at 9 and 20.
			while (stepsr3 < 20)
			{
				if (init.helpaktiv == 0)
				{
					w3p1.transform.Translate(0, 50, 0);
					w3p2.transform.Translate(0, 50, 0);
					w3p3.transform.Translate(0, 50, 0);
					w3p4.transform.Translate(0, 50, 0);
					w3p5.transform.Translate(0, 50, 0);
					stepsr3++;
					if (stepsr3 == 1)
					{
						w3p5.transform.Translate(0, -500, 0);
						if (initscript.reels > 3)
						{
							StartCoroutine_Auto(walze4scr.Reel4());
						}
						mathw3p5();
					}
					if (stepsr3 == 3)
					{
						w3p1.transform.Translate(0, -500, 0);
						mathw3p1();
					}
					if (stepsr3 == 5)
					{
						w3p2.transform.Translate(0, -500, 0);
						mathw3p2();
					}
					if (stepsr3 == 7)
					{
						w3p3.transform.Translate(0, -500, 0);
						mathw3p3();
					}
					if (stepsr3 == 9)
					{
						w3p4.transform.Translate(0, -500, 0);
						mathw3p4();
					}
					if (stepsr3 == 11)
					{
						w3p5.transform.Translate(0, -500, 0);
						mathw3p5();
					}
					if (stepsr3 == 13)
					{
						w3p1.transform.Translate(0, -500, 0);
						mathw3p1();
					}
					if (stepsr3 == 15)
					{
						w3p2.transform.Translate(0, -500, 0);
						mathw3p2();
					}
					if (stepsr3 == 19)
					{
						w3p3.transform.Translate(0, -500, 0);
						mathw3p3();
					}
					if (stepsr3 == 20)
					{
						w3p4.transform.Translate(0, -500, 0);
						mathw3p4();
						if (initscript.reels > 3)
						{
							AudioSource.PlayClipAtPoint(initscript.reelstop3, new Vector3(250f, 0f, 220f), initscript.volume);
						}
						else
						{
							AudioSource.PlayClipAtPoint(initscript.reelstop5, new Vector3(250f, 0f, 220f), initscript.volume);
						}
						if (initscript.reelbounce == flag)
						{
							StartCoroutine_Auto(Reelbounce());
						}
						else if (initscript.reels == 3)
						{
							check3reels.currentline = 0;
							check3reels.checknextline();
						}
					}
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
	}

	/// <summary>
	/// Settles the strip with six moves of -12, -4, +4, +12, -6 and +6, 0.04 s apart, summing to 0.
	/// It then starts the line check for three reels and clears initscript.capture, so the mathw3pN
	/// methods roll randomly again on later spins.
	/// </summary>
	public virtual System.Collections.IEnumerator Reelbounce()
	{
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
		if (initscript.reels == 3)
		{
			check3reels.currentline = 0;
			check3reels.checknextline();
		}
		initscript.capture = false;
	}

	/// <summary>
	/// Plays an animation from a sheet of 5 columns by 8 rows. The scale (0.2, 0.125) shows exactly
	/// one tile, and the offset starts at column 0 with y at 0.75.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniscroll()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 8;
		int steps = 0;
		float posx = 0f;
		float posy = 0.75f;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = 0.2f;
		// Both objects get the same offset and scale, so they always show the same tile.
		scrolltop.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
		scrolltop.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
		scrolldown.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
		scrolldown.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
		while (steps < 35)
		{
			// Moves one column to the right. Once x passes 0.8, the last column, it returns to 0
			// and drops one row by 0.125.
			posx += movex;
			if (!(posx <= 0.8f))
			{
				posx = 0f;
				posy -= 0.125f;
			}
			offset = new Vector2(posx, posy);
			scrolltop.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
			scrolltop.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
			scrolldown.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
			scrolldown.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
			steps++;
			// The coroutine leaves through this yield break after the 34th frame, about 1.3 s in,
			// before the steps < 35 condition would end the loop.
			if (steps == 34)
			{
				posx = 0f;
				posy = 0.75f;
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual void Main()
	{
	}
}
