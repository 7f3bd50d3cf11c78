/*
 * Runs the fourth reel of a slot-style display: five symbol objects scroll in 50-unit steps, jump
 * back by 500 units to wrap, and usually get a newly drawn symbol material as they wrap. Reel4 is
 * the entry coroutine. It optionally winds up, then runs 20 steps paced at 0.04 s, and starts
 * Reel5 on walze5scr at its first step. It ends with a stop sound and an optional settle bounce.
 * The mathw4p methods draw each symbol, store it in a valw4p field and set the renderer material
 * from initscript. Each spin reads init flags (spindown, reelbounce, capture, currentscene) and
 * the static init.helpaktiv, which freezes stepping while nonzero.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze4_zod : MonoBehaviour
{

	/// <summary>
	/// initscript supplies the symbol materials, the stop clip, the volume and the per-spin flags;
	/// walze5scr is the reel whose Reel5 coroutine this reel starts.
	/// </summary>
	public init initscript;
	public walze3_zod walze3scr;
	public walze5_zod walze5scr;
	
	/// <summary>
	/// Counts movement steps of the current spin from 0 to 20; Reel4 resets it at the start, and it
	/// only advances while init.helpaktiv is 0.
	/// </summary>
	public int stepsr4 = 0;
	/// <summary>
	/// valw4p1 to valw4p5 hold the symbol index shown by w4p1 to w4p5: 0 to 11 select symb0 to
	/// symb11 materials, and 12 selects the scatter material.
	/// </summary>
	public int valw4p1;
	public int valw4p2;
	public int valw4p3;
	public int valw4p4;
	public int valw4p5;
	public int valw4p6;
	/// <summary>
	/// The five symbol objects of this reel; they move together every step and are wrapped one at a
	/// time by 500 units.
	/// </summary>
	public GameObject w4p1;
	public GameObject w4p2;
	public GameObject w4p3;
	public GameObject w4p4;
	public GameObject w4p5;
	/// <summary>
	/// Targets of the sprite-sheet animation played by Aniscroll.
	/// </summary>
	public GameObject scrolltop;
	public GameObject scrolldown;
	/// <summary>
	/// Raw 1 to 92 draws that the first three positions map to weighted symbols; they keep the draw
	/// even when it is overridden.
	/// </summary>
	public int fieldw4p1;
	public int fieldw4p2;
	public int fieldw4p3;

	void Start()
	{
	}

	public void mathw4p1() // Wheel 4
	{	
		bool ya0001 = true;
		// Integer Random.Range excludes the upper bound, so this yields 92 equally likely values,
		// 1 to 92. The bands below cover them without gaps: 2 values for symbol 0, 8 each for
		// symbols 1 to 11 and 2 for symbol 12, so 2+88+2=92. Each eight-value band is about 8.7%.
		// Example: a draw of 40 falls in 35 to 42 and gives symbol 5.
		fieldw4p1 = Random.Range(1, 93);
		if (fieldw4p1 < 3){valw4p1 = 0;} //2 - 2.2%
		if (fieldw4p1 >= 3 && fieldw4p1 < 11){valw4p1 = 1;} //8
		if (fieldw4p1 >= 11 && fieldw4p1 < 19){valw4p1 = 2;} //8
		if (fieldw4p1 >= 19 && fieldw4p1 < 27){valw4p1 = 3;} //8
		if (fieldw4p1 >= 27 && fieldw4p1 < 35){valw4p1 = 4;} //8
		if (fieldw4p1 >= 35 && fieldw4p1 < 43){valw4p1 = 5;} //8
		if (fieldw4p1 >= 43 && fieldw4p1 < 51){valw4p1 = 6;} //8
		if (fieldw4p1 >= 51 && fieldw4p1 < 59){valw4p1 = 7;} //8
		if (fieldw4p1 >= 59 && fieldw4p1 < 67){valw4p1 = 8;} //8
		if (fieldw4p1 >= 67 && fieldw4p1 < 75){valw4p1 = 9;} //8
		if (fieldw4p1 >= 75 && fieldw4p1 < 83){valw4p1 = 10;} //8
		if (fieldw4p1 >= 83 && fieldw4p1 < 91){valw4p1 = 11;} //8
		if (fieldw4p1 >= 91){valw4p1 = 12;} //2 - 2.2%
		// With initscript.capture true, the drawn value is replaced by init's w4symb1, and the
		// material below follows that fixed symbol. Of the five positions, only this one has the
		// override.
		if (initscript.capture == ya0001) valw4p1 = initscript.w4symb1;
		
		// The value is 0 to 12 here, so exactly one branch matches and sets the material for that
		// symbol.
		if (valw4p1 == 0){w4p1.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;}
		if (valw4p1 == 1){w4p1.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;}
		if (valw4p1 == 2){w4p1.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;}
		if (valw4p1 == 3){w4p1.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;}
		if (valw4p1 == 4){w4p1.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;}
		if (valw4p1 == 5){w4p1.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;}
		if (valw4p1 == 6){w4p1.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;}
		if (valw4p1 == 7){w4p1.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;}
		if (valw4p1 == 8){w4p1.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;}
		if (valw4p1 == 9){w4p1.GetComponent<Renderer>().material = initscript.symb9spriteMaterial;}
		if (valw4p1 == 10){w4p1.GetComponent<Renderer>().material = initscript.symb10spriteMaterial;}
		if (valw4p1 == 11){w4p1.GetComponent<Renderer>().material = initscript.symb11spriteMaterial;}
		if (valw4p1 == 12){w4p1.GetComponent<Renderer>().material = initscript.symbscatterspriteMaterial;}
	}

	public void mathw4p2() // Wheel 4
	{
		// Same weighted table as mathw4p1, but without the capture override.
		fieldw4p2 = Random.Range(1, 93);
		if (fieldw4p2 < 3){valw4p2 = 0;} //2 - 2.2%
		if (fieldw4p2 >= 3 && fieldw4p2 < 11){valw4p2 = 1;} //8
		if (fieldw4p2 >= 11 && fieldw4p2 < 19){valw4p2 = 2;} //8
		if (fieldw4p2 >= 19 && fieldw4p2 < 27){valw4p2 = 3;} //8
		if (fieldw4p2 >= 27 && fieldw4p2 < 35){valw4p2 = 4;} //8
		if (fieldw4p2 >= 35 && fieldw4p2 < 43){valw4p2 = 5;} //8
		if (fieldw4p2 >= 43 && fieldw4p2 < 51){valw4p2 = 6;} //8
		if (fieldw4p2 >= 51 && fieldw4p2 < 59){valw4p2 = 7;} //8
		if (fieldw4p2 >= 59 && fieldw4p2 < 67){valw4p2 = 8;} //8
		if (fieldw4p2 >= 67 && fieldw4p2 < 75){valw4p2 = 9;} //8
		if (fieldw4p2 >= 75 && fieldw4p2 < 83){valw4p2 = 10;} //8
		if (fieldw4p2 >= 83 && fieldw4p2 < 91){valw4p2 = 11;} //8
		if (fieldw4p2 >= 91){valw4p2 = 12;} //2	
		
		if (valw4p2 == 0){w4p2.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;}
		if (valw4p2 == 1){w4p2.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;}
		if (valw4p2 == 2){w4p2.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;}
		if (valw4p2 == 3){w4p2.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;}
		if (valw4p2 == 4){w4p2.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;}
		if (valw4p2 == 5){w4p2.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;}
		if (valw4p2 == 6){w4p2.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;}
		if (valw4p2 == 7){w4p2.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;}
		if (valw4p2 == 8){w4p2.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;}
		if (valw4p2 == 9){w4p2.GetComponent<Renderer>().material = initscript.symb9spriteMaterial;}
		if (valw4p2 == 10){w4p2.GetComponent<Renderer>().material = initscript.symb10spriteMaterial;}
		if (valw4p2 == 11){w4p2.GetComponent<Renderer>().material = initscript.symb11spriteMaterial;}
		if (valw4p2 == 12){w4p2.GetComponent<Renderer>().material = initscript.symbscatterspriteMaterial;}	
	}

	public void mathw4p3() // Wheel 4
	{	
		fieldw4p3 = Random.Range(1, 93);
		if (fieldw4p3 < 3){valw4p3 = 0;} //2 - 2.2%
		if (fieldw4p3 >= 3 && fieldw4p3 < 11){valw4p3 = 1;} //8
		if (fieldw4p3 >= 11 && fieldw4p3 < 19){valw4p3 = 2;} //8
		if (fieldw4p3 >= 19 && fieldw4p3 < 27){valw4p3 = 3;} //8
		if (fieldw4p3 >= 27 && fieldw4p3 < 35){valw4p3 = 4;} //8
		if (fieldw4p3 >= 35 && fieldw4p3 < 43){valw4p3 = 5;} //8
		if (fieldw4p3 >= 43 && fieldw4p3 < 51){valw4p3 = 6;} //8
		if (fieldw4p3 >= 51 && fieldw4p3 < 59){valw4p3 = 7;} //8
		if (fieldw4p3 >= 59 && fieldw4p3 < 67){valw4p3 = 8;} //8
		if (fieldw4p3 >= 67 && fieldw4p3 < 75){valw4p3 = 9;} //8
		if (fieldw4p3 >= 75 && fieldw4p3 < 83){valw4p3 = 10;} //8
		if (fieldw4p3 >= 83 && fieldw4p3 < 91){valw4p3 = 11;} //8
		if (fieldw4p3 >= 91){valw4p3 = 12;} //2	
		
		if (valw4p3 == 0){w4p3.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;}
		if (valw4p3 == 1){w4p3.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;}
		if (valw4p3 == 2){w4p3.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;}
		if (valw4p3 == 3){w4p3.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;}
		if (valw4p3 == 4){w4p3.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;}
		if (valw4p3 == 5){w4p3.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;}
		if (valw4p3 == 6){w4p3.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;}
		if (valw4p3 == 7){w4p3.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;}
		if (valw4p3 == 8){w4p3.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;}
		if (valw4p3 == 9){w4p3.GetComponent<Renderer>().material = initscript.symb9spriteMaterial;}
		if (valw4p3 == 10){w4p3.GetComponent<Renderer>().material = initscript.symb10spriteMaterial;}
		if (valw4p3 == 11){w4p3.GetComponent<Renderer>().material = initscript.symb11spriteMaterial;}
		if (valw4p3 == 12){w4p3.GetComponent<Renderer>().material = initscript.symbscatterspriteMaterial;}	
	}

	public void mathw4p4() // Wheel 4
	{	
		// Unweighted: integer Random.Range(0, 12) returns 0 to 11, each with a chance of 1 in 12.
		valw4p4 = Random.Range(0, 12);
		
		if (valw4p4 == 0){w4p4.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;}
		if (valw4p4 == 1){w4p4.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;}
		if (valw4p4 == 2){w4p4.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;}
		if (valw4p4 == 3){w4p4.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;}
		if (valw4p4 == 4){w4p4.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;}
		if (valw4p4 == 5){w4p4.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;}
		if (valw4p4 == 6){w4p4.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;}
		if (valw4p4 == 7){w4p4.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;}
		if (valw4p4 == 8){w4p4.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;}
		if (valw4p4 == 9){w4p4.GetComponent<Renderer>().material = initscript.symb9spriteMaterial;}
		if (valw4p4 == 10){w4p4.GetComponent<Renderer>().material = initscript.symb10spriteMaterial;}
		if (valw4p4 == 11){w4p4.GetComponent<Renderer>().material = initscript.symb11spriteMaterial;}
		if (valw4p4 == 12){w4p4.GetComponent<Renderer>().material = initscript.symbscatterspriteMaterial;}	
	}

	public void mathw4p5() // Wheel 4
	{	
		// Same unweighted draw as mathw4p4, applied to the fifth object.
		valw4p5 = Random.Range(0, 12);
		
		if (valw4p5 == 0){w4p5.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;}
		if (valw4p5 == 1){w4p5.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;}
		if (valw4p5 == 2){w4p5.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;}
		if (valw4p5 == 3){w4p5.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;}
		if (valw4p5 == 4){w4p5.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;}
		if (valw4p5 == 5){w4p5.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;}
		if (valw4p5 == 6){w4p5.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;}
		if (valw4p5 == 7){w4p5.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;}
		if (valw4p5 == 8){w4p5.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;}
		if (valw4p5 == 9){w4p5.GetComponent<Renderer>().material = initscript.symb9spriteMaterial;}
		if (valw4p5 == 10){w4p5.GetComponent<Renderer>().material = initscript.symb10spriteMaterial;}
		if (valw4p5 == 11){w4p5.GetComponent<Renderer>().material = initscript.symb11spriteMaterial;}
		if (valw4p5 == 12){w4p5.GetComponent<Renderer>().material = initscript.symbscatterspriteMaterial;}	
	}

	/// <summary>
	/// pausespinp01 and pausespinp02 poll init.helpaktiv every 0.05 s and start Reel5 once it is 0;
	/// each round starts a fresh coroutine instead of looping in place.
	/// </summary>
	public IEnumerator pausespinp01()
	{
		yield return new WaitForSeconds(0.05f);
		StartCoroutine(pausespinp02());
	}

	public IEnumerator pausespinp02()
	{
		if (init.helpaktiv == 0) StartCoroutine(walze5scr.Reel5());
		else StartCoroutine(pausespinp01());
		yield break;
	}
	
	public IEnumerator Reel4()
	{
		// ya0001 is always true, so comparing a flag against it just tests that flag.
		bool ya0001 = true;
		// The scroll animation runs alongside the spin, and only in scene 5.
		if (initscript.currentscene == 5) StartCoroutine(Aniscroll());
		stepsr4 = 0;
		// spindown picks the direction: the first branch moves symbols down (negative y) and the
		// else branch mirrors it upward.
		if (initscript.spindown == true)
		{
			// The wind-up offsets +4, +10, +4, -6, -12 sum to zero, so the reel is back at its
			// starting height before the spin. Without bounce, the reel only waits 0.1 s.
			if (initscript.reelbounce == ya0001)
			{
			w4p1.transform.Translate(0, 4, 0);
			w4p2.transform.Translate(0, 4, 0);
			w4p3.transform.Translate(0, 4, 0);
			w4p4.transform.Translate(0, 4, 0);
			w4p5.transform.Translate(0, 4, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, 10, 0);
			w4p2.transform.Translate(0, 10, 0);
			w4p3.transform.Translate(0, 10, 0);
			w4p4.transform.Translate(0, 10, 0);
			w4p5.transform.Translate(0, 10, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, 4, 0);
			w4p2.transform.Translate(0, 4, 0);
			w4p3.transform.Translate(0, 4, 0);
			w4p4.transform.Translate(0, 4, 0);
			w4p5.transform.Translate(0, 4, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, -6, 0);
			w4p2.transform.Translate(0, -6, 0);
			w4p3.transform.Translate(0, -6, 0);
			w4p4.transform.Translate(0, -6, 0);
			w4p5.transform.Translate(0, -6, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, -12, 0);
			w4p2.transform.Translate(0, -12, 0);
			w4p3.transform.Translate(0, -12, 0);
			w4p4.transform.Translate(0, -12, 0);
			w4p5.transform.Translate(0, -12, 0);
			}
			else
			yield return new WaitForSeconds(0.1f);
			
			// Twenty steps of -50 move each object 1000 units down, and each object gets exactly
			// two +500 wraps, so every object ends where it began with only its material changed.
			// While helpaktiv is nonzero the loop still waits 0.04 s but does not move or count,
			// which freezes the reel.
			while (stepsr4 < 20)
			{
				if (init.helpaktiv == 0)
				{
				w4p1.transform.Translate(0, -50, 0);
				w4p2.transform.Translate(0, -50, 0);
				w4p3.transform.Translate(0, -50, 0);
				w4p4.transform.Translate(0, -50, 0);
				w4p5.transform.Translate(0, -50, 0);
				stepsr4++;
				
				// Starting Reel5 on the first step lets the next reel begin while this one is
				// still moving rather than after it stops.
				if (stepsr4 == 1){w4p4.transform.Translate(0, 500, 0);StartCoroutine(walze5scr.Reel5());mathw4p4();}
				if (stepsr4 == 3){w4p3.transform.Translate(0, 500, 0);mathw4p3();}
				if (stepsr4 == 5){w4p2.transform.Translate(0, 500, 0);mathw4p2();}
				if (stepsr4 == 7){w4p1.transform.Translate(0, 500, 0);mathw4p1();}
				if (stepsr4 == 9){w4p5.transform.Translate(0, 500, 0);mathw4p5();}
				// At steps 11 and 13, w4p4 and w4p3 wrap without a new draw, so they keep the
				// symbols drawn at steps 1 and 3. The final draws for w4p2, w4p1 and w4p5 come at
				// steps 15, 19 and 20.
				if (stepsr4 == 11){w4p4.transform.Translate(0, 500, 0);}
				if (stepsr4 == 13){w4p3.transform.Translate(0, 500, 0);}
				if (stepsr4 == 15){w4p2.transform.Translate(0, 500, 0);mathw4p2();}
				if (stepsr4 == 19){w4p1.transform.Translate(0, 500, 0);mathw4p1();}
				// The last step wraps w4p5, plays the stop clip at a fixed world point, and starts
				// the settle bounce when enabled.
				if (stepsr4 == 20)
				{
				w4p5.transform.Translate(0, 500, 0);mathw4p5();
				AudioSource.PlayClipAtPoint(initscript.reelstop4, new Vector3(250, 0, 220), initscript.volume);
				if (initscript.reelbounce == ya0001) StartCoroutine(Reelbounce());
				}
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
		else
		{
			// Mirrored wind-up: -4, -10, -4, +6, +12 also sum to zero.
			if (initscript.reelbounce == ya0001)
			{
			w4p1.transform.Translate(0, -4, 0);
			w4p2.transform.Translate(0, -4, 0);
			w4p3.transform.Translate(0, -4, 0);
			w4p4.transform.Translate(0, -4, 0);
			w4p5.transform.Translate(0, -4, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, -10, 0);
			w4p2.transform.Translate(0, -10, 0);
			w4p3.transform.Translate(0, -10, 0);
			w4p4.transform.Translate(0, -10, 0);
			w4p5.transform.Translate(0, -10, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, -4, 0);
			w4p2.transform.Translate(0, -4, 0);
			w4p3.transform.Translate(0, -4, 0);
			w4p4.transform.Translate(0, -4, 0);
			w4p5.transform.Translate(0, -4, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, 6, 0);
			w4p2.transform.Translate(0, 6, 0);
			w4p3.transform.Translate(0, 6, 0);
			w4p4.transform.Translate(0, 6, 0);
			w4p5.transform.Translate(0, 6, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, 12, 0);
			w4p2.transform.Translate(0, 12, 0);
			w4p3.transform.Translate(0, 12, 0);
			w4p4.transform.Translate(0, 12, 0);
			w4p5.transform.Translate(0, 12, 0);
			}
			else
			yield return new WaitForSeconds(0.1f);
			
			// Mirror of the downward loop, moving +50 per step with -500 wraps; each object again
			// wraps twice for zero net movement. Here every wrap draws a new symbol, so the final
			// symbols come from steps 11, 13, 15, 19 and 20 for w4p5, w4p1, w4p2, w4p3 and w4p4.
			while (stepsr4 < 20)
			{
				if (init.helpaktiv == 0)
				{
				w4p1.transform.Translate(0, 50, 0);
				w4p2.transform.Translate(0, 50, 0);
				w4p3.transform.Translate(0, 50, 0);
				w4p4.transform.Translate(0, 50, 0);
				w4p5.transform.Translate(0, 50, 0);
				stepsr4++;
				
				if (stepsr4 == 1){w4p5.transform.Translate(0, -500, 0);StartCoroutine(walze5scr.Reel5());mathw4p5();}
				if (stepsr4 == 3){w4p1.transform.Translate(0, -500, 0);mathw4p1();}
				if (stepsr4 == 5){w4p2.transform.Translate(0, -500, 0);mathw4p2();}
				if (stepsr4 == 7){w4p3.transform.Translate(0, -500, 0);mathw4p3();}
				if (stepsr4 == 9){w4p4.transform.Translate(0, -500, 0);mathw4p4();}
				if (stepsr4 == 11){w4p5.transform.Translate(0, -500, 0);mathw4p5();}
				if (stepsr4 == 13){w4p1.transform.Translate(0, -500, 0);mathw4p1();}
				if (stepsr4 == 15){w4p2.transform.Translate(0, -500, 0);mathw4p2();}
				if (stepsr4 == 19){w4p3.transform.Translate(0, -500, 0);mathw4p3();}
				if (stepsr4 == 20)
				{
				w4p4.transform.Translate(0, -500, 0);mathw4p4();
				AudioSource.PlayClipAtPoint(initscript.reelstop4, new Vector3(250, 0, 220), initscript.volume);
				if (initscript.reelbounce == ya0001) StartCoroutine(Reelbounce());
				}
				}
				yield return new WaitForSeconds(0.04f);		
			}		
		}	
	}

	/// <summary>
	/// Offsets -12, -4, +4, +12, -6, +6 total zero, so the shake leaves all five objects at rest
	/// height. It is the same sequence for both spin directions, and its five waits take 0.2 s.
	/// </summary>
	public IEnumerator Reelbounce()
	{
			w4p1.transform.Translate(0, -12, 0);
			w4p2.transform.Translate(0, -12, 0);
			w4p3.transform.Translate(0, -12, 0);
			w4p4.transform.Translate(0, -12, 0);
			w4p5.transform.Translate(0, -12, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, -4, 0);
			w4p2.transform.Translate(0, -4, 0);
			w4p3.transform.Translate(0, -4, 0);
			w4p4.transform.Translate(0, -4, 0);
			w4p5.transform.Translate(0, -4, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, 4, 0);
			w4p2.transform.Translate(0, 4, 0);
			w4p3.transform.Translate(0, 4, 0);
			w4p4.transform.Translate(0, 4, 0);
			w4p5.transform.Translate(0, 4, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, 12, 0);
			w4p2.transform.Translate(0, 12, 0);
			w4p3.transform.Translate(0, 12, 0);
			w4p4.transform.Translate(0, 12, 0);
			w4p5.transform.Translate(0, 12, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, -6, 0);
			w4p2.transform.Translate(0, -6, 0);
			w4p3.transform.Translate(0, -6, 0);
			w4p4.transform.Translate(0, -6, 0);
			w4p5.transform.Translate(0, -6, 0);
			yield return new WaitForSeconds(0.04f);
			w4p1.transform.Translate(0, 6, 0);
			w4p2.transform.Translate(0, 6, 0);
			w4p3.transform.Translate(0, 6, 0);
			w4p4.transform.Translate(0, 6, 0);
			w4p5.transform.Translate(0, 6, 0);
	}

	/// <summary>
	/// Plays a sprite-sheet animation on both scroll objects by stepping the _MainTex offset
	/// through a grid of 5 columns by 8 rows.
	/// </summary>
	public IEnumerator Aniscroll()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 8;
		
		int steps = 0;
		
		float posx = 0;
		// A y offset of 0.75 with tile height 0.125 shows the band from 0.75 to 0.875, the second
		// row from the top of the sheet.
		float posy = 0.75f;
		
		Vector2 offset = new Vector2(posx, posy);
        // Each tile is 1/5 of the width and 1/8 of the height, so 0.2 by 0.125 in UV space.
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.2f;	
		
		scrolltop.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
		scrolltop.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
		
		scrolldown.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
		scrolldown.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
		
		while (steps < 35)
		{
			// Moves one column per frame. Once posx passes 0.8, the start of the last column, it
			// returns to column 0 and posy drops one row.
			posx += movex;
			
			if (posx > 0.8f)
			{posx = 0;posy -= 0.125f;}
			
			offset = new Vector2(posx, posy);
			
			scrolltop.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
			scrolltop.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
			
			scrolldown.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
			scrolldown.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
			
			steps += 1;
			// The break at 34 ends the animation one short of the loop bound, after 34 offset
			// updates and 33 pauses of 0.04 s, about 1.3 s.
			if (steps == 34){posx = 0;posy = 0.75f;break;}
			yield return new WaitForSeconds(0.04f);
		}
	}
}
