/*
 * Drives a looping light show on 84 objects by swapping each renderer's material between a lit and
 * an unlit Material. Start calls newlightani, which draws a random number and starts one of four
 * coroutines: a rotating every-third pattern, a whole-board blink, or a sweep that lights the
 * objects one by one in either direction and then turns them off in the same order. Each coroutine
 * ends by calling newlightani again, so exactly one pattern runs at a time and they chain forever.
 * All four share the step field as their progress counter. Each pattern holds still, without
 * advancing, while init.helpaktiv is non-zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class lightani_main : MonoBehaviour
{
	/// <summary>
	/// Not read anywhere in this class; the pause flag is read through the static init.helpaktiv
	/// instead of through this reference.
	/// </summary>
	public init initscript;

	/// <summary>
	/// Material given to a light when it is shown as lit; every pattern assigns this same shared
	/// Material to many renderers.
	/// </summary>
	public Material light_on;

	/// <summary>
	/// Material given to a light when it is shown as dark; the sweeps first put this on all 84
	/// field lights before they start.
	/// </summary>
	public Material light_off;

	/// <summary>
	/// light1 to light84 are set one by one in every3rd, light_blink and the resets at the start of
	/// the sweeps. In every3rd the number in the name decides the phase: lights 1, 4, 7 … light
	/// together, then 2, 5, 8 …, then 3, 6, 9 …. The sweeps instead look their objects up by the
	/// name "vegaslight" plus a number.
	/// </summary>
	public GameObject light1;

	public GameObject light2;

	public GameObject light3;

	public GameObject light4;

	public GameObject light5;

	public GameObject light6;

	public GameObject light7;

	public GameObject light8;

	public GameObject light9;

	public GameObject light10;

	public GameObject light11;

	public GameObject light12;

	public GameObject light13;

	public GameObject light14;

	public GameObject light15;

	public GameObject light16;

	public GameObject light17;

	public GameObject light18;

	public GameObject light19;

	public GameObject light20;

	public GameObject light21;

	public GameObject light22;

	public GameObject light23;

	public GameObject light24;

	public GameObject light25;

	public GameObject light26;

	public GameObject light27;

	public GameObject light28;

	public GameObject light29;

	public GameObject light30;

	public GameObject light31;

	public GameObject light32;

	public GameObject light33;

	public GameObject light34;

	public GameObject light35;

	public GameObject light36;

	public GameObject light37;

	public GameObject light38;

	public GameObject light39;

	public GameObject light40;

	public GameObject light41;

	public GameObject light42;

	public GameObject light43;

	public GameObject light44;

	public GameObject light45;

	public GameObject light46;

	public GameObject light47;

	public GameObject light48;

	public GameObject light49;

	public GameObject light50;

	public GameObject light51;

	public GameObject light52;

	public GameObject light53;

	public GameObject light54;

	public GameObject light55;

	public GameObject light56;

	public GameObject light57;

	public GameObject light58;

	public GameObject light59;

	public GameObject light60;

	public GameObject light61;

	public GameObject light62;

	public GameObject light63;

	public GameObject light64;

	public GameObject light65;

	public GameObject light66;

	public GameObject light67;

	public GameObject light68;

	public GameObject light69;

	public GameObject light70;

	public GameObject light71;

	public GameObject light72;

	public GameObject light73;

	public GameObject light74;

	public GameObject light75;

	public GameObject light76;

	public GameObject light77;

	public GameObject light78;

	public GameObject light79;

	public GameObject light80;

	public GameObject light81;

	public GameObject light82;

	public GameObject light83;

	public GameObject light84;

	/// <summary>
	/// Progress counter shared by every pattern coroutine. Each coroutine resets it on entry, so
	/// only the coroutine that started last may rely on its value.
	/// </summary>
	public int step;

	/// <summary>
	/// Random pick from newlightani that selects the next pattern; the initial 1 is replaced before
	/// any pattern runs.
	/// </summary>
	public int aninr = 1;

	/// <summary>
	/// Unity calls this once before the first frame; it starts the first pattern, and the chain of
	/// coroutines keeps the show going from then on.
	/// </summary>
	public virtual void Start()
	{
		newlightani();
	}

	/// <summary>
	/// Chooses and starts the next pattern. It is called from Start and from the end of every
	/// pattern coroutine, which is what makes the show loop. Because StartCoroutine runs the new
	/// coroutine up to its first yield at once, the new pattern has already reset step and, unless
	/// paused, drawn its first frame before this method returns.
	/// </summary>
	public virtual void newlightani()
	{
		// The integer overload of Random.Range excludes its upper bound, so aninr is 1 to 99. That
		// splits the chances as 24 values for every3rd and 25 values each for the other three
		// patterns.
		aninr = UnityEngine.Random.Range(1, 100);
		// The four ranges do not overlap and together cover 1 to 99, so exactly one coroutine
		// starts. For example, aninr 60 falls in 50–74 and starts the counter-clockwise sweep, and
		// aninr 75 starts the clockwise sweep.
		if ((aninr < 25)) StartCoroutine_Auto(every3rd());
		if (aninr >= 25 && aninr < 50) StartCoroutine_Auto(light_blink());
		if (aninr >= 50 && aninr < 75) StartCoroutine_Auto(lightmoveccw_on());
		if (aninr >= 75) StartCoroutine_Auto(lightmovecw_on());
		return;
	}

	/// <summary>
	/// Rotates a one-in-three lit pattern across the lights in 15 steps of about 0.2 s, which gives
	/// five full rotations in roughly 3 s of unpaused time. It then hands over to newlightani.
	/// </summary>
	public virtual IEnumerator every3rd()
	{
		// Starts at phase 1; the three blocks below are chosen purely by step, so a different
		// start value would shift which third lights first.
		step = 1;
		while (true)
		{
			// While helpaktiv is non-zero, no material changes and step does not advance. The loop
			// still waits 0.2 s per pass, so the pattern resumes exactly where it stopped once the
			// flag returns to 0.
			if (global::init.helpaktiv == 0)
			{
				// Phase 1 of 3: step values 1, 4, 7, 10 and 13 light every light whose number
				// leaves remainder 1 when divided by 3 (1, 4 … 82) and darken the other two
				// thirds. Each block writes all 84 lights, so no earlier state shows through.
				if (step == 1 || step == 4 || step == 7 || step == 10 || step == 13)
				{
					this.light1.renderer.material = this.light_on;
					this.light2.renderer.material = this.light_off;
					this.light3.renderer.material = this.light_off;
					this.light4.renderer.material = this.light_on;
					this.light5.renderer.material = this.light_off;
					this.light6.renderer.material = this.light_off;
					this.light7.renderer.material = this.light_on;
					this.light8.renderer.material = this.light_off;
					this.light9.renderer.material = this.light_off;
					this.light10.renderer.material = this.light_on;
					this.light11.renderer.material = this.light_off;
					this.light12.renderer.material = this.light_off;
					this.light13.renderer.material = this.light_on;
					this.light14.renderer.material = this.light_off;
					this.light15.renderer.material = this.light_off;
					this.light16.renderer.material = this.light_on;
					this.light17.renderer.material = this.light_off;
					this.light18.renderer.material = this.light_off;
					this.light19.renderer.material = this.light_on;
					this.light20.renderer.material = this.light_off;
					this.light21.renderer.material = this.light_off;
					this.light22.renderer.material = this.light_on;
					this.light23.renderer.material = this.light_off;
					this.light24.renderer.material = this.light_off;
					this.light25.renderer.material = this.light_on;
					this.light26.renderer.material = this.light_off;
					this.light27.renderer.material = this.light_off;
					this.light28.renderer.material = this.light_on;
					this.light29.renderer.material = this.light_off;
					this.light30.renderer.material = this.light_off;
					this.light31.renderer.material = this.light_on;
					this.light32.renderer.material = this.light_off;
					this.light33.renderer.material = this.light_off;
					this.light34.renderer.material = this.light_on;
					this.light35.renderer.material = this.light_off;
					this.light36.renderer.material = this.light_off;
					this.light37.renderer.material = this.light_on;
					this.light38.renderer.material = this.light_off;
					this.light39.renderer.material = this.light_off;
					this.light40.renderer.material = this.light_on;
					this.light41.renderer.material = this.light_off;
					this.light42.renderer.material = this.light_off;
					this.light43.renderer.material = this.light_on;
					this.light44.renderer.material = this.light_off;
					this.light45.renderer.material = this.light_off;
					this.light46.renderer.material = this.light_on;
					this.light47.renderer.material = this.light_off;
					this.light48.renderer.material = this.light_off;
					this.light49.renderer.material = this.light_on;
					this.light50.renderer.material = this.light_off;
					this.light51.renderer.material = this.light_off;
					this.light52.renderer.material = this.light_on;
					this.light53.renderer.material = this.light_off;
					this.light54.renderer.material = this.light_off;
					this.light55.renderer.material = this.light_on;
					this.light56.renderer.material = this.light_off;
					this.light57.renderer.material = this.light_off;
					this.light58.renderer.material = this.light_on;
					this.light59.renderer.material = this.light_off;
					this.light60.renderer.material = this.light_off;
					this.light61.renderer.material = this.light_on;
					this.light62.renderer.material = this.light_off;
					this.light63.renderer.material = this.light_off;
					this.light64.renderer.material = this.light_on;
					this.light65.renderer.material = this.light_off;
					this.light66.renderer.material = this.light_off;
					this.light67.renderer.material = this.light_on;
					this.light68.renderer.material = this.light_off;
					this.light69.renderer.material = this.light_off;
					this.light70.renderer.material = this.light_on;
					this.light71.renderer.material = this.light_off;
					this.light72.renderer.material = this.light_off;
					this.light73.renderer.material = this.light_on;
					this.light74.renderer.material = this.light_off;
					this.light75.renderer.material = this.light_off;
					this.light76.renderer.material = this.light_on;
					this.light77.renderer.material = this.light_off;
					this.light78.renderer.material = this.light_off;
					this.light79.renderer.material = this.light_on;
					this.light80.renderer.material = this.light_off;
					this.light81.renderer.material = this.light_off;
					this.light82.renderer.material = this.light_on;
					this.light83.renderer.material = this.light_off;
					this.light84.renderer.material = this.light_off;
				}
				// Phase 2 of 3: step values 2, 5, 8, 11 and 14 light numbers with remainder 2 (2,
				// 5 … 83), so the lit positions move up by one from phase 1.
				if (step == 2 || step == 5 || step == 8 || step == 11 || step == 14)
				{
					this.light1.renderer.material = this.light_off;
					this.light2.renderer.material = this.light_on;
					this.light3.renderer.material = this.light_off;
					this.light4.renderer.material = this.light_off;
					this.light5.renderer.material = this.light_on;
					this.light6.renderer.material = this.light_off;
					this.light7.renderer.material = this.light_off;
					this.light8.renderer.material = this.light_on;
					this.light9.renderer.material = this.light_off;
					this.light10.renderer.material = this.light_off;
					this.light11.renderer.material = this.light_on;
					this.light12.renderer.material = this.light_off;
					this.light13.renderer.material = this.light_off;
					this.light14.renderer.material = this.light_on;
					this.light15.renderer.material = this.light_off;
					this.light16.renderer.material = this.light_off;
					this.light17.renderer.material = this.light_on;
					this.light18.renderer.material = this.light_off;
					this.light19.renderer.material = this.light_off;
					this.light20.renderer.material = this.light_on;
					this.light21.renderer.material = this.light_off;
					this.light22.renderer.material = this.light_off;
					this.light23.renderer.material = this.light_on;
					this.light24.renderer.material = this.light_off;
					this.light25.renderer.material = this.light_off;
					this.light26.renderer.material = this.light_on;
					this.light27.renderer.material = this.light_off;
					this.light28.renderer.material = this.light_off;
					this.light29.renderer.material = this.light_on;
					this.light30.renderer.material = this.light_off;
					this.light31.renderer.material = this.light_off;
					this.light32.renderer.material = this.light_on;
					this.light33.renderer.material = this.light_off;
					this.light34.renderer.material = this.light_off;
					this.light35.renderer.material = this.light_on;
					this.light36.renderer.material = this.light_off;
					this.light37.renderer.material = this.light_off;
					this.light38.renderer.material = this.light_on;
					this.light39.renderer.material = this.light_off;
					this.light40.renderer.material = this.light_off;
					this.light41.renderer.material = this.light_on;
					this.light42.renderer.material = this.light_off;
					this.light43.renderer.material = this.light_off;
					this.light44.renderer.material = this.light_on;
					this.light45.renderer.material = this.light_off;
					this.light46.renderer.material = this.light_off;
					this.light47.renderer.material = this.light_on;
					this.light48.renderer.material = this.light_off;
					this.light49.renderer.material = this.light_off;
					this.light50.renderer.material = this.light_on;
					this.light51.renderer.material = this.light_off;
					this.light52.renderer.material = this.light_off;
					this.light53.renderer.material = this.light_on;
					this.light54.renderer.material = this.light_off;
					this.light55.renderer.material = this.light_off;
					this.light56.renderer.material = this.light_on;
					this.light57.renderer.material = this.light_off;
					this.light58.renderer.material = this.light_off;
					this.light59.renderer.material = this.light_on;
					this.light60.renderer.material = this.light_off;
					this.light61.renderer.material = this.light_off;
					this.light62.renderer.material = this.light_on;
					this.light63.renderer.material = this.light_off;
					this.light64.renderer.material = this.light_off;
					this.light65.renderer.material = this.light_on;
					this.light66.renderer.material = this.light_off;
					this.light67.renderer.material = this.light_off;
					this.light68.renderer.material = this.light_on;
					this.light69.renderer.material = this.light_off;
					this.light70.renderer.material = this.light_off;
					this.light71.renderer.material = this.light_on;
					this.light72.renderer.material = this.light_off;
					this.light73.renderer.material = this.light_off;
					this.light74.renderer.material = this.light_on;
					this.light75.renderer.material = this.light_off;
					this.light76.renderer.material = this.light_off;
					this.light77.renderer.material = this.light_on;
					this.light78.renderer.material = this.light_off;
					this.light79.renderer.material = this.light_off;
					this.light80.renderer.material = this.light_on;
					this.light81.renderer.material = this.light_off;
					this.light82.renderer.material = this.light_off;
					this.light83.renderer.material = this.light_on;
					this.light84.renderer.material = this.light_off;
				}
				// Phase 3 of 3: step values 3, 6, 9, 12 and 15 light the multiples of 3 (3, 6 …
				// 84), which completes one rotation before phase 1 repeats.
				if (step == 3 || step == 6 || step == 9 || step == 12 || step == 15)
				{
					this.light1.renderer.material = this.light_off;
					this.light2.renderer.material = this.light_off;
					this.light3.renderer.material = this.light_on;
					this.light4.renderer.material = this.light_off;
					this.light5.renderer.material = this.light_off;
					this.light6.renderer.material = this.light_on;
					this.light7.renderer.material = this.light_off;
					this.light8.renderer.material = this.light_off;
					this.light9.renderer.material = this.light_on;
					this.light10.renderer.material = this.light_off;
					this.light11.renderer.material = this.light_off;
					this.light12.renderer.material = this.light_on;
					this.light13.renderer.material = this.light_off;
					this.light14.renderer.material = this.light_off;
					this.light15.renderer.material = this.light_on;
					this.light16.renderer.material = this.light_off;
					this.light17.renderer.material = this.light_off;
					this.light18.renderer.material = this.light_on;
					this.light19.renderer.material = this.light_off;
					this.light20.renderer.material = this.light_off;
					this.light21.renderer.material = this.light_on;
					this.light22.renderer.material = this.light_off;
					this.light23.renderer.material = this.light_off;
					this.light24.renderer.material = this.light_on;
					this.light25.renderer.material = this.light_off;
					this.light26.renderer.material = this.light_off;
					this.light27.renderer.material = this.light_on;
					this.light28.renderer.material = this.light_off;
					this.light29.renderer.material = this.light_off;
					this.light30.renderer.material = this.light_on;
					this.light31.renderer.material = this.light_off;
					this.light32.renderer.material = this.light_off;
					this.light33.renderer.material = this.light_on;
					this.light34.renderer.material = this.light_off;
					this.light35.renderer.material = this.light_off;
					this.light36.renderer.material = this.light_on;
					this.light37.renderer.material = this.light_off;
					this.light38.renderer.material = this.light_off;
					this.light39.renderer.material = this.light_on;
					this.light40.renderer.material = this.light_off;
					this.light41.renderer.material = this.light_off;
					this.light42.renderer.material = this.light_on;
					this.light43.renderer.material = this.light_off;
					this.light44.renderer.material = this.light_off;
					this.light45.renderer.material = this.light_on;
					this.light46.renderer.material = this.light_off;
					this.light47.renderer.material = this.light_off;
					this.light48.renderer.material = this.light_on;
					this.light49.renderer.material = this.light_off;
					this.light50.renderer.material = this.light_off;
					this.light51.renderer.material = this.light_on;
					this.light52.renderer.material = this.light_off;
					this.light53.renderer.material = this.light_off;
					this.light54.renderer.material = this.light_on;
					this.light55.renderer.material = this.light_off;
					this.light56.renderer.material = this.light_off;
					this.light57.renderer.material = this.light_on;
					this.light58.renderer.material = this.light_off;
					this.light59.renderer.material = this.light_off;
					this.light60.renderer.material = this.light_on;
					this.light61.renderer.material = this.light_off;
					this.light62.renderer.material = this.light_off;
					this.light63.renderer.material = this.light_on;
					this.light64.renderer.material = this.light_off;
					this.light65.renderer.material = this.light_off;
					this.light66.renderer.material = this.light_on;
					this.light67.renderer.material = this.light_off;
					this.light68.renderer.material = this.light_off;
					this.light69.renderer.material = this.light_on;
					this.light70.renderer.material = this.light_off;
					this.light71.renderer.material = this.light_off;
					this.light72.renderer.material = this.light_on;
					this.light73.renderer.material = this.light_off;
					this.light74.renderer.material = this.light_off;
					this.light75.renderer.material = this.light_on;
					this.light76.renderer.material = this.light_off;
					this.light77.renderer.material = this.light_off;
					this.light78.renderer.material = this.light_on;
					this.light79.renderer.material = this.light_off;
					this.light80.renderer.material = this.light_off;
					this.light81.renderer.material = this.light_on;
					this.light82.renderer.material = this.light_off;
					this.light83.renderer.material = this.light_off;
					this.light84.renderer.material = this.light_on;
				}
				// After step 15 has been drawn, step becomes 16 and the pattern ends. That last
				// frame gets no 0.2 s wait, because the next pattern starts immediately.
				step++;
				if (step > 15)
				{
					// newlightani starts the next coroutine, which has already rewritten step by
					// the time it returns. This coroutine must therefore stop straight away with
					// yield break rather than loop again on a step value it no longer owns.
					newlightani();
					yield break;
				}
			}
			// Sets the speed: one phase per 0.2 s. The same wait also paces the polling of
			// helpaktiv while paused.
			yield return new WaitForSeconds(0.2f);
		}
	}

	/// <summary>
	/// Flashes the whole board three times: six steps of about 0.2 s alternate all dark and all
	/// lit, roughly 1.2 s in total, then the next pattern is chosen.
	/// </summary>
	public virtual IEnumerator light_blink()
	{
		step = 1;
		while (true)
		{
			if (global::init.helpaktiv == 0)
			{
				// Odd steps 1, 3 and 5 darken all 84 lights, so each blink starts from dark.
				if (step == 1 || step == 3 || step == 5)
				{
					this.light1.renderer.material = this.light_off;
					this.light2.renderer.material = this.light_off;
					this.light3.renderer.material = this.light_off;
					this.light4.renderer.material = this.light_off;
					this.light5.renderer.material = this.light_off;
					this.light6.renderer.material = this.light_off;
					this.light7.renderer.material = this.light_off;
					this.light8.renderer.material = this.light_off;
					this.light9.renderer.material = this.light_off;
					this.light10.renderer.material = this.light_off;
					this.light11.renderer.material = this.light_off;
					this.light12.renderer.material = this.light_off;
					this.light13.renderer.material = this.light_off;
					this.light14.renderer.material = this.light_off;
					this.light15.renderer.material = this.light_off;
					this.light16.renderer.material = this.light_off;
					this.light17.renderer.material = this.light_off;
					this.light18.renderer.material = this.light_off;
					this.light19.renderer.material = this.light_off;
					this.light20.renderer.material = this.light_off;
					this.light21.renderer.material = this.light_off;
					this.light22.renderer.material = this.light_off;
					this.light23.renderer.material = this.light_off;
					this.light24.renderer.material = this.light_off;
					this.light25.renderer.material = this.light_off;
					this.light26.renderer.material = this.light_off;
					this.light27.renderer.material = this.light_off;
					this.light28.renderer.material = this.light_off;
					this.light29.renderer.material = this.light_off;
					this.light30.renderer.material = this.light_off;
					this.light31.renderer.material = this.light_off;
					this.light32.renderer.material = this.light_off;
					this.light33.renderer.material = this.light_off;
					this.light34.renderer.material = this.light_off;
					this.light35.renderer.material = this.light_off;
					this.light36.renderer.material = this.light_off;
					this.light37.renderer.material = this.light_off;
					this.light38.renderer.material = this.light_off;
					this.light39.renderer.material = this.light_off;
					this.light40.renderer.material = this.light_off;
					this.light41.renderer.material = this.light_off;
					this.light42.renderer.material = this.light_off;
					this.light43.renderer.material = this.light_off;
					this.light44.renderer.material = this.light_off;
					this.light45.renderer.material = this.light_off;
					this.light46.renderer.material = this.light_off;
					this.light47.renderer.material = this.light_off;
					this.light48.renderer.material = this.light_off;
					this.light49.renderer.material = this.light_off;
					this.light50.renderer.material = this.light_off;
					this.light51.renderer.material = this.light_off;
					this.light52.renderer.material = this.light_off;
					this.light53.renderer.material = this.light_off;
					this.light54.renderer.material = this.light_off;
					this.light55.renderer.material = this.light_off;
					this.light56.renderer.material = this.light_off;
					this.light57.renderer.material = this.light_off;
					this.light58.renderer.material = this.light_off;
					this.light59.renderer.material = this.light_off;
					this.light60.renderer.material = this.light_off;
					this.light61.renderer.material = this.light_off;
					this.light62.renderer.material = this.light_off;
					this.light63.renderer.material = this.light_off;
					this.light64.renderer.material = this.light_off;
					this.light65.renderer.material = this.light_off;
					this.light66.renderer.material = this.light_off;
					this.light67.renderer.material = this.light_off;
					this.light68.renderer.material = this.light_off;
					this.light69.renderer.material = this.light_off;
					this.light70.renderer.material = this.light_off;
					this.light71.renderer.material = this.light_off;
					this.light72.renderer.material = this.light_off;
					this.light73.renderer.material = this.light_off;
					this.light74.renderer.material = this.light_off;
					this.light75.renderer.material = this.light_off;
					this.light76.renderer.material = this.light_off;
					this.light77.renderer.material = this.light_off;
					this.light78.renderer.material = this.light_off;
					this.light79.renderer.material = this.light_off;
					this.light80.renderer.material = this.light_off;
					this.light81.renderer.material = this.light_off;
					this.light82.renderer.material = this.light_off;
					this.light83.renderer.material = this.light_off;
					this.light84.renderer.material = this.light_off;
				}
				// Even steps 2, 4 and 6 light all 84 lights, so the sequence ends on a fully lit
				// board until the next pattern draws its first frame.
				if (step == 2 || step == 4 || step == 6)
				{
					this.light1.renderer.material = this.light_on;
					this.light2.renderer.material = this.light_on;
					this.light3.renderer.material = this.light_on;
					this.light4.renderer.material = this.light_on;
					this.light5.renderer.material = this.light_on;
					this.light6.renderer.material = this.light_on;
					this.light7.renderer.material = this.light_on;
					this.light8.renderer.material = this.light_on;
					this.light9.renderer.material = this.light_on;
					this.light10.renderer.material = this.light_on;
					this.light11.renderer.material = this.light_on;
					this.light12.renderer.material = this.light_on;
					this.light13.renderer.material = this.light_on;
					this.light14.renderer.material = this.light_on;
					this.light15.renderer.material = this.light_on;
					this.light16.renderer.material = this.light_on;
					this.light17.renderer.material = this.light_on;
					this.light18.renderer.material = this.light_on;
					this.light19.renderer.material = this.light_on;
					this.light20.renderer.material = this.light_on;
					this.light21.renderer.material = this.light_on;
					this.light22.renderer.material = this.light_on;
					this.light23.renderer.material = this.light_on;
					this.light24.renderer.material = this.light_on;
					this.light25.renderer.material = this.light_on;
					this.light26.renderer.material = this.light_on;
					this.light27.renderer.material = this.light_on;
					this.light28.renderer.material = this.light_on;
					this.light29.renderer.material = this.light_on;
					this.light30.renderer.material = this.light_on;
					this.light31.renderer.material = this.light_on;
					this.light32.renderer.material = this.light_on;
					this.light33.renderer.material = this.light_on;
					this.light34.renderer.material = this.light_on;
					this.light35.renderer.material = this.light_on;
					this.light36.renderer.material = this.light_on;
					this.light37.renderer.material = this.light_on;
					this.light38.renderer.material = this.light_on;
					this.light39.renderer.material = this.light_on;
					this.light40.renderer.material = this.light_on;
					this.light41.renderer.material = this.light_on;
					this.light42.renderer.material = this.light_on;
					this.light43.renderer.material = this.light_on;
					this.light44.renderer.material = this.light_on;
					this.light45.renderer.material = this.light_on;
					this.light46.renderer.material = this.light_on;
					this.light47.renderer.material = this.light_on;
					this.light48.renderer.material = this.light_on;
					this.light49.renderer.material = this.light_on;
					this.light50.renderer.material = this.light_on;
					this.light51.renderer.material = this.light_on;
					this.light52.renderer.material = this.light_on;
					this.light53.renderer.material = this.light_on;
					this.light54.renderer.material = this.light_on;
					this.light55.renderer.material = this.light_on;
					this.light56.renderer.material = this.light_on;
					this.light57.renderer.material = this.light_on;
					this.light58.renderer.material = this.light_on;
					this.light59.renderer.material = this.light_on;
					this.light60.renderer.material = this.light_on;
					this.light61.renderer.material = this.light_on;
					this.light62.renderer.material = this.light_on;
					this.light63.renderer.material = this.light_on;
					this.light64.renderer.material = this.light_on;
					this.light65.renderer.material = this.light_on;
					this.light66.renderer.material = this.light_on;
					this.light67.renderer.material = this.light_on;
					this.light68.renderer.material = this.light_on;
					this.light69.renderer.material = this.light_on;
					this.light70.renderer.material = this.light_on;
					this.light71.renderer.material = this.light_on;
					this.light72.renderer.material = this.light_on;
					this.light73.renderer.material = this.light_on;
					this.light74.renderer.material = this.light_on;
					this.light75.renderer.material = this.light_on;
					this.light76.renderer.material = this.light_on;
					this.light77.renderer.material = this.light_on;
					this.light78.renderer.material = this.light_on;
					this.light79.renderer.material = this.light_on;
					this.light80.renderer.material = this.light_on;
					this.light81.renderer.material = this.light_on;
					this.light82.renderer.material = this.light_on;
					this.light83.renderer.material = this.light_on;
					this.light84.renderer.material = this.light_on;
				}
				// The pause check above keeps step frozen while helpaktiv is non-zero, so a paused
				// blink never skips a phase.
				step++;
				// step reaches 7 only after the sixth frame has been set. The chain then
				// continues, and yield break keeps this coroutine from touching the step value now
				// used by the next pattern.
				if (step > 6)
				{
					newlightani();
					yield break;
				}
			}
			// Same 0.2 s pacing as every3rd, both for the blink phases and for polling while
			// paused.
			yield return new WaitForSeconds(0.2f);
		}
	}

	/// <summary>
	/// Clockwise sweep, first half. It darkens every field light at once, then lights the objects
	/// named vegaslight1 up to vegaslight82, one per frame. After that it starts lightmovecw_off to
	/// darken them again in the same order.
	/// </summary>
	public virtual IEnumerator lightmovecw_on()
	{
		// This reset runs immediately when the coroutine starts, before any pause check. It clears
		// whatever the previous pattern left, even while helpaktiv is non-zero.
		this.light1.renderer.material = this.light_off;
		this.light2.renderer.material = this.light_off;
		this.light3.renderer.material = this.light_off;
		this.light4.renderer.material = this.light_off;
		this.light5.renderer.material = this.light_off;
		this.light6.renderer.material = this.light_off;
		this.light7.renderer.material = this.light_off;
		this.light8.renderer.material = this.light_off;
		this.light9.renderer.material = this.light_off;
		this.light10.renderer.material = this.light_off;
		this.light11.renderer.material = this.light_off;
		this.light12.renderer.material = this.light_off;
		this.light13.renderer.material = this.light_off;
		this.light14.renderer.material = this.light_off;
		this.light15.renderer.material = this.light_off;
		this.light16.renderer.material = this.light_off;
		this.light17.renderer.material = this.light_off;
		this.light18.renderer.material = this.light_off;
		this.light19.renderer.material = this.light_off;
		this.light20.renderer.material = this.light_off;
		this.light21.renderer.material = this.light_off;
		this.light22.renderer.material = this.light_off;
		this.light23.renderer.material = this.light_off;
		this.light24.renderer.material = this.light_off;
		this.light25.renderer.material = this.light_off;
		this.light26.renderer.material = this.light_off;
		this.light27.renderer.material = this.light_off;
		this.light28.renderer.material = this.light_off;
		this.light29.renderer.material = this.light_off;
		this.light30.renderer.material = this.light_off;
		this.light31.renderer.material = this.light_off;
		this.light32.renderer.material = this.light_off;
		this.light33.renderer.material = this.light_off;
		this.light34.renderer.material = this.light_off;
		this.light35.renderer.material = this.light_off;
		this.light36.renderer.material = this.light_off;
		this.light37.renderer.material = this.light_off;
		this.light38.renderer.material = this.light_off;
		this.light39.renderer.material = this.light_off;
		this.light40.renderer.material = this.light_off;
		this.light41.renderer.material = this.light_off;
		this.light42.renderer.material = this.light_off;
		this.light43.renderer.material = this.light_off;
		this.light44.renderer.material = this.light_off;
		this.light45.renderer.material = this.light_off;
		this.light46.renderer.material = this.light_off;
		this.light47.renderer.material = this.light_off;
		this.light48.renderer.material = this.light_off;
		this.light49.renderer.material = this.light_off;
		this.light50.renderer.material = this.light_off;
		this.light51.renderer.material = this.light_off;
		this.light52.renderer.material = this.light_off;
		this.light53.renderer.material = this.light_off;
		this.light54.renderer.material = this.light_off;
		this.light55.renderer.material = this.light_off;
		this.light56.renderer.material = this.light_off;
		this.light57.renderer.material = this.light_off;
		this.light58.renderer.material = this.light_off;
		this.light59.renderer.material = this.light_off;
		this.light60.renderer.material = this.light_off;
		this.light61.renderer.material = this.light_off;
		this.light62.renderer.material = this.light_off;
		this.light63.renderer.material = this.light_off;
		this.light64.renderer.material = this.light_off;
		this.light65.renderer.material = this.light_off;
		this.light66.renderer.material = this.light_off;
		this.light67.renderer.material = this.light_off;
		this.light68.renderer.material = this.light_off;
		this.light69.renderer.material = this.light_off;
		this.light70.renderer.material = this.light_off;
		this.light71.renderer.material = this.light_off;
		this.light72.renderer.material = this.light_off;
		this.light73.renderer.material = this.light_off;
		this.light74.renderer.material = this.light_off;
		this.light75.renderer.material = this.light_off;
		this.light76.renderer.material = this.light_off;
		this.light77.renderer.material = this.light_off;
		this.light78.renderer.material = this.light_off;
		this.light79.renderer.material = this.light_off;
		this.light80.renderer.material = this.light_off;
		this.light81.renderer.material = this.light_off;
		this.light82.renderer.material = this.light_off;
		this.light83.renderer.material = this.light_off;
		this.light84.renderer.material = this.light_off;
		// Counts upward from 1; the value is used both as the next name suffix and as the loop's
		// end test.
		step = 1;
		// The initial text is always replaced before Find is called.
		string objectname = "abcd";
		// Checked only on entry and while paused; the normal exit is the step == 83 test inside
		// the loop.
		while (step < 83)
		{
			// While paused, the sweep neither lights anything nor advances, and it rechecks every
			// frame.
			if (global::init.helpaktiv == 0)
			{
				// The name is built by concatenation, for example step 7 gives "vegaslight7", and
				// the object is looked up in the scene each frame. If no active object has that
				// name, Find returns null and the renderer access throws. That ends this
				// coroutine, and newlightani is not called again.
				objectname = ((string)(RuntimeServices.op_Addition("vegaslight", step.ToString())));
				((GameObject)(GameObject.Find(objectname))).renderer.material = this.light_on;
				// Increments after lighting, so when step reaches 83 the last object lit is
				// vegaslight82. Names 83 and 84 are not touched by this sweep.
				step++;
				if (step == 83)
				{
					// The off pass starts within this same frame, so vegaslight1 goes dark in the
					// frame in which vegaslight82 lights. yield break then hands step over to the
					// new coroutine.
					StartCoroutine_Auto(lightmovecw_off());
					yield break;
				}
			}
			// Yielding null advances one light per rendered frame, so the sweep's duration depends
			// on frame rate: 82 frames is about 1.4 s at 60 fps.
			yield return null;
		}
	}

	/// <summary>
	/// Clockwise sweep, second half. It darkens vegaslight1 to vegaslight82 one per frame in rising
	/// order, then picks the next pattern. It relies on lightmovecw_on having lit those objects,
	/// and it does not reset any light first.
	/// </summary>
	public virtual IEnumerator lightmovecw_off()
	{
		// Restarts the count at 1 so the darkening follows the same order as the lighting.
		step = 1;
		string objectname = "abcd";
		while (step < 83)
		{
			// Pausing freezes the dark edge of the sweep in place until helpaktiv returns to 0.
			if (global::init.helpaktiv == 0)
			{
				// Same lookup scheme as the on pass: the object named "vegaslight" plus step is
				// set to light_off. A missing name throws here and ends the chain.
				objectname = ((string)(RuntimeServices.op_Addition("vegaslight", step.ToString())));
				((GameObject)(GameObject.Find(objectname))).renderer.material = this.light_off;
				step++;
				// Stops after vegaslight82, which mirrors the range lit by lightmovecw_on.
				if (step == 83)
				{
					// The next pattern starts in the same frame as the last light goes dark. yield
					// break keeps this coroutine from reusing step afterwards.
					newlightani();
					yield break;
				}
			}
			// One light per frame, the same pacing as the on pass.
			yield return null;
		}
	}

	/// <summary>
	/// Counter-clockwise sweep, first half. It darkens every field light, then lights the objects
	/// named vegaslight84 down to vegaslight2, one per frame. After that it starts
	/// lightmoveccw_off.
	/// </summary>
	public virtual IEnumerator lightmoveccw_on()
	{
		// As in the clockwise sweep, this full reset runs immediately on start, even while paused,
		// so the sweep begins from a dark board.
		this.light1.renderer.material = this.light_off;
		this.light2.renderer.material = this.light_off;
		this.light3.renderer.material = this.light_off;
		this.light4.renderer.material = this.light_off;
		this.light5.renderer.material = this.light_off;
		this.light6.renderer.material = this.light_off;
		this.light7.renderer.material = this.light_off;
		this.light8.renderer.material = this.light_off;
		this.light9.renderer.material = this.light_off;
		this.light10.renderer.material = this.light_off;
		this.light11.renderer.material = this.light_off;
		this.light12.renderer.material = this.light_off;
		this.light13.renderer.material = this.light_off;
		this.light14.renderer.material = this.light_off;
		this.light15.renderer.material = this.light_off;
		this.light16.renderer.material = this.light_off;
		this.light17.renderer.material = this.light_off;
		this.light18.renderer.material = this.light_off;
		this.light19.renderer.material = this.light_off;
		this.light20.renderer.material = this.light_off;
		this.light21.renderer.material = this.light_off;
		this.light22.renderer.material = this.light_off;
		this.light23.renderer.material = this.light_off;
		this.light24.renderer.material = this.light_off;
		this.light25.renderer.material = this.light_off;
		this.light26.renderer.material = this.light_off;
		this.light27.renderer.material = this.light_off;
		this.light28.renderer.material = this.light_off;
		this.light29.renderer.material = this.light_off;
		this.light30.renderer.material = this.light_off;
		this.light31.renderer.material = this.light_off;
		this.light32.renderer.material = this.light_off;
		this.light33.renderer.material = this.light_off;
		this.light34.renderer.material = this.light_off;
		this.light35.renderer.material = this.light_off;
		this.light36.renderer.material = this.light_off;
		this.light37.renderer.material = this.light_off;
		this.light38.renderer.material = this.light_off;
		this.light39.renderer.material = this.light_off;
		this.light40.renderer.material = this.light_off;
		this.light41.renderer.material = this.light_off;
		this.light42.renderer.material = this.light_off;
		this.light43.renderer.material = this.light_off;
		this.light44.renderer.material = this.light_off;
		this.light45.renderer.material = this.light_off;
		this.light46.renderer.material = this.light_off;
		this.light47.renderer.material = this.light_off;
		this.light48.renderer.material = this.light_off;
		this.light49.renderer.material = this.light_off;
		this.light50.renderer.material = this.light_off;
		this.light51.renderer.material = this.light_off;
		this.light52.renderer.material = this.light_off;
		this.light53.renderer.material = this.light_off;
		this.light54.renderer.material = this.light_off;
		this.light55.renderer.material = this.light_off;
		this.light56.renderer.material = this.light_off;
		this.light57.renderer.material = this.light_off;
		this.light58.renderer.material = this.light_off;
		this.light59.renderer.material = this.light_off;
		this.light60.renderer.material = this.light_off;
		this.light61.renderer.material = this.light_off;
		this.light62.renderer.material = this.light_off;
		this.light63.renderer.material = this.light_off;
		this.light64.renderer.material = this.light_off;
		this.light65.renderer.material = this.light_off;
		this.light66.renderer.material = this.light_off;
		this.light67.renderer.material = this.light_off;
		this.light68.renderer.material = this.light_off;
		this.light69.renderer.material = this.light_off;
		this.light70.renderer.material = this.light_off;
		this.light71.renderer.material = this.light_off;
		this.light72.renderer.material = this.light_off;
		this.light73.renderer.material = this.light_off;
		this.light74.renderer.material = this.light_off;
		this.light75.renderer.material = this.light_off;
		this.light76.renderer.material = this.light_off;
		this.light77.renderer.material = this.light_off;
		this.light78.renderer.material = this.light_off;
		this.light79.renderer.material = this.light_off;
		this.light80.renderer.material = this.light_off;
		this.light81.renderer.material = this.light_off;
		this.light82.renderer.material = this.light_off;
		this.light83.renderer.material = this.light_off;
		this.light84.renderer.material = this.light_off;
		// Starts at the top so the sweep runs in descending name order.
		step = 84;
		string objectname = "abcd";
		// The loop stops above 1; the step == 1 test below is the normal exit.
		while (step > 1)
		{
			// While helpaktiv is non-zero, the sweep holds its position and rechecks each frame.
			if (global::init.helpaktiv == 0)
			{
				// For example, step 84 gives "vegaslight84". The lookup and null case behave as in
				// the clockwise sweep.
				objectname = ((string)(RuntimeServices.op_Addition("vegaslight", step.ToString())));
				((GameObject)(GameObject.Find(objectname))).renderer.material = this.light_on;
				// Decrements after lighting, so step reaches 1 right after vegaslight2 is lit;
				// vegaslight1 is not lit by this sweep.
				step--;
				// Exit point after 83 lights (84 down to 2) have been set, one per frame.
				if (step == 1)
				{
					// The off pass starts at once and darkens vegaslight84 in this same frame,
					// then this coroutine stops so it no longer uses step.
					StartCoroutine_Auto(lightmoveccw_off());
					yield break;
				}
			}
			// One light per frame while running, and one check per frame while paused.
			yield return null;
		}
	}

	/// <summary>
	/// Counter-clockwise sweep, second half. It darkens vegaslight84 down to vegaslight2 one per
	/// frame in the order they were lit, then chooses the next pattern.
	/// </summary>
	public virtual IEnumerator lightmoveccw_off()
	{
		// Restarts from the top so the dark edge follows the lit edge in the same direction.
		step = 84;
		string objectname = "abcd";
		while (step > 1)
		{
			// Pausing freezes the darkening in place without skipping any light.
			if (global::init.helpaktiv == 0)
			{
				// Sets the named object to light_off; a missing name throws and stops the chain,
				// as in the other sweeps.
				objectname = ((string)(RuntimeServices.op_Addition("vegaslight", step.ToString())));
				((GameObject)(GameObject.Find(objectname))).renderer.material = this.light_off;
				step--;
				// Ends after vegaslight2, the same range the on pass lit.
				if (step == 1)
				{
					// Hands over to the next pattern in the same frame, and yield break prevents
					// any further use of step here.
					newlightani();
					yield break;
				}
			}
			// One light per frame, the same pace as the on pass.
			yield return null;
		}
	}

	/// <summary>
	/// Empty, and nothing in this class calls it.
	/// </summary>
	public virtual void Main()
	{
	}
}
