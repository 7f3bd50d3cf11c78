/*
 * Animates an eight-stripe mechanical counter to show value. inkrement_odometer splits value into
 * decimal digits, turns each into a target step (digit × 3) and starts rotatestrip1. Each
 * rotatestripN coroutine turns its stripe forward 12 degrees per step, 0.01 s apart, until its
 * step counter reaches the target, then starts the next stripe's coroutine. The stripes therefore
 * settle one after another, from the ones digit up to the eighth. The odostripeN_stat fields keep
 * each stripe's current step between calls, so a later call resumes from where the previous turn
 * stopped.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class odometer : MonoBehaviour {

	public int value = 123456;
	public GameObject odostripe1;
	public GameObject odostripe2;
	public GameObject odostripe3;
	public GameObject odostripe4;
	public GameObject odostripe5;
	public GameObject odostripe6;
	public GameObject odostripe7;
	public GameObject odostripe8;
	/// <summary>
	/// Current step of each stripe, 0 to 29; 30 steps of 12 degrees make a full turn, so one digit
	/// spans 3 steps.
	/// </summary>
	public int odostripe1_stat;
	public int odostripe2_stat;
	public int odostripe3_stat;
	public int odostripe4_stat;
	public int odostripe5_stat;
	public int odostripe6_stat;
	public int odostripe7_stat;
	public int odostripe8_stat;
	/// <summary>
	/// Target step for each stripe, set by inkrement_odometer as digit × 3, e.g. digit 6 gives 18.
	/// </summary>
	public int digit1_stat;
	public int digit2_stat;
	public int digit3_stat;
	public int digit4_stat;
	public int digit5_stat;
	public int digit6_stat;
	public int digit7_stat;
	public int digit8_stat;
	public int string_length;
	public string string_odo = "1234567890";

	/// <summary>
	/// Counters start at 0, so each stripe's orientation at startup counts as step 0, i.e. digit 0.
	/// </summary>
	public void Start() {
		odostripe1_stat = 0;
		odostripe2_stat = 0;
		odostripe3_stat = 0;
		odostripe4_stat = 0;
		odostripe5_stat = 0;
		odostripe6_stat = 0;
		odostripe7_stat = 0;
		odostripe8_stat = 0;
	}

	public void Update() {

	}

	/// <summary>
	/// Turns stripe 1 to digit1_stat and then hands over to rotatestrip2; if the stripe is already
	/// there, it hands over at once without turning.
	/// </summary>
	public IEnumerator rotatestrip1() {
		if (odostripe1_stat == digit1_stat) {
			StartCoroutine(rotatestrip2());
		} else
			while (odostripe1_stat != digit1_stat) {
				odostripe1.transform.Rotate(12, 0, 0);
				odostripe1_stat++;
				// The counter wraps from 29 to 0, so a stripe only turns forward: going from step
				// 18 (digit 6) to step 15 (digit 5) takes 27 steps round the wheel.
				if (odostripe1_stat > 29)
					odostripe1_stat = 0;
				// The next stripe starts as soon as the target is reached; this coroutine then
				// yields once more and ends.
				if (odostripe1_stat == digit1_stat) {
					StartCoroutine(rotatestrip2());
				}
				yield return new WaitForSeconds(0.01f);
			}
	}

	public IEnumerator rotatestrip2() {
		if (odostripe2_stat == digit2_stat) {
			StartCoroutine(rotatestrip3());
		} else
			while (odostripe2_stat != digit2_stat) {
				odostripe2.transform.Rotate(12, 0, 0);
				odostripe2_stat++;
				if (odostripe2_stat > 29)
					odostripe2_stat = 0;
				if (odostripe2_stat == digit2_stat) {
					StartCoroutine(rotatestrip3());
				}
				yield return new WaitForSeconds(0.01f);
			}
	}

	public IEnumerator rotatestrip3() {
		if (odostripe3_stat == digit3_stat) {
			StartCoroutine(rotatestrip4());
		} else
			while (odostripe3_stat != digit3_stat) {
				odostripe3.transform.Rotate(12, 0, 0);
				odostripe3_stat++;
				if (odostripe3_stat > 29)
					odostripe3_stat = 0;
				if (odostripe3_stat == digit3_stat) {
					StartCoroutine(rotatestrip4());
				}
				yield return new WaitForSeconds(0.01f);
			}
	}

	public IEnumerator rotatestrip4() {
		if (odostripe4_stat == digit4_stat) {
			StartCoroutine(rotatestrip5());
		} else
			while (odostripe4_stat != digit4_stat) {
				odostripe4.transform.Rotate(12, 0, 0);
				odostripe4_stat++;
				if (odostripe4_stat > 29)
					odostripe4_stat = 0;
				if (odostripe4_stat == digit4_stat) {
					StartCoroutine(rotatestrip5());
				}
				yield return new WaitForSeconds(0.01f);
			}
	}

	public IEnumerator rotatestrip5() {
		if (odostripe5_stat == digit5_stat) {
			StartCoroutine(rotatestrip6());
		} else
			while (odostripe5_stat != digit5_stat) {
				odostripe5.transform.Rotate(12, 0, 0);
				odostripe5_stat++;
				if (odostripe5_stat > 29)
					odostripe5_stat = 0;
				if (odostripe5_stat == digit5_stat) {
					StartCoroutine(rotatestrip6());
				}
				yield return new WaitForSeconds(0.01f);
			}
	}

	public IEnumerator rotatestrip6() {
		if (odostripe6_stat == digit6_stat) {
			StartCoroutine(rotatestrip7());
		} else
			while (odostripe6_stat != digit6_stat) {
				odostripe6.transform.Rotate(12, 0, 0);
				odostripe6_stat++;
				if (odostripe6_stat > 29)
					odostripe6_stat = 0;
				if (odostripe6_stat == digit6_stat) {
					StartCoroutine(rotatestrip7());
				}
				yield return new WaitForSeconds(0.01f);
			}
	}

	public IEnumerator rotatestrip7() {
		if (odostripe7_stat == digit7_stat) {
			StartCoroutine(rotatestrip8());
		} else
			while (odostripe7_stat != digit7_stat) {
				odostripe7.transform.Rotate(12, 0, 0);
				odostripe7_stat++;
				if (odostripe7_stat > 29)
					odostripe7_stat = 0;
				if (odostripe7_stat == digit7_stat) {
					StartCoroutine(rotatestrip8());
				}
				yield return new WaitForSeconds(0.01f);
			}
	}

	/// <summary>
	/// Last stripe in the chain: it starts nothing further and does nothing if already at its
	/// target.
	/// </summary>
	public IEnumerator rotatestrip8() {
		while (odostripe8_stat != digit8_stat) {
			odostripe8.transform.Rotate(12, 0, 0);
			odostripe8_stat++;
			if (odostripe8_stat > 29)
				odostripe8_stat = 0;
			yield return new WaitForSeconds(0.01f);
		}
	}

	/// <summary>
	/// Recomputes all eight targets from value and then starts the chain at stripe 1; stripes
	/// beyond the digit count of value get target 0.
	/// </summary>
	public void inkrement_odometer() {
		string_odo = value.ToString();
		string_length = string_odo.Length;

		int printvalue = value;
		// Each numberdigitK holds the K-th digit times its place value: value mod 10^K minus all
		// lower ones. For 123456, numberdigit2 = 56 − 6 = 50 and digit2_stat = 50 × 3 / 10 = 15.
		int numberdigit1 = printvalue % 10;
		digit1_stat = numberdigit1 * 3;
		int numberdigit2 = 0;
		int numberdigit3 = 0;
		int numberdigit4 = 0;
		int numberdigit5 = 0;
		int numberdigit6 = 0;
		int numberdigit7 = 0;

		if (string_length > 1) {
			numberdigit2 = (printvalue % 100) - (numberdigit1);
			digit2_stat = numberdigit2 * 3 / 10;
		} else
			digit2_stat = 0;

		if (string_length > 2) {
			// For 123456: 456 − 50 − 6 = 400, and 400 × 3 / 100 = 12, which is digit 4 at 3 steps
			// per digit.
			numberdigit3 = (printvalue % 1000) - (numberdigit2) - (numberdigit1);
			digit3_stat = numberdigit3 * 3 / 100;
		} else
			digit3_stat = 0;

		if (string_length > 3) {
			numberdigit4 =
					(printvalue % 10000) - (numberdigit3) - (numberdigit2) - (numberdigit1);
			digit4_stat = numberdigit4 * 3 / 1000;
		} else
			digit4_stat = 0;

		if (string_length > 4) {
			numberdigit5 = (printvalue % 100000) - (numberdigit4) - (numberdigit3)
					- (numberdigit2) - (numberdigit1);
			digit5_stat = numberdigit5 * 3 / 10000;
		} else
			digit5_stat = 0;

		if (string_length > 5) {
			numberdigit6 = (printvalue % 1000000) - (numberdigit5) - (numberdigit4)
					- (numberdigit3) - (numberdigit2) - (numberdigit1);
			digit6_stat = numberdigit6 * 3 / 100000;
		} else
			digit6_stat = 0;

		if (string_length > 6) {
			numberdigit7 = (printvalue % 10000000) - (numberdigit6) - (numberdigit5)
					- (numberdigit4) - (numberdigit3) - (numberdigit2)
					- (numberdigit1);
			digit7_stat = numberdigit7 * 3 / 1000000;
		} else
			digit7_stat = 0;

		if (string_length > 7) {
			int numberdigit8 = (printvalue % 100000000) - (numberdigit7)
					- (numberdigit6) - (numberdigit5) - (numberdigit4)
					- (numberdigit3) - (numberdigit2) - (numberdigit1);
			digit8_stat = numberdigit8 * 3 / 10000000;
		} else
			digit8_stat = 0;

		// Only stripe 1 is started here; the others follow through the chain.
		StartCoroutine(rotatestrip1());
	}
}
