/*
 * Resets the win light to its normal material on a counted repeat, and chains two 0.1-second waits
 * before starting pause_line01rtl.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class checklines3reels_lvl07 : MonoBehaviour
{
	IEnumerator blinkwl01p2()
	{
		winlight.renderer.material = wl_normMat;
		yield return new WaitForSeconds(0.2f);
		blinkline++;
		// Repeats until the shared blinkline reaches 3. Starting from 0, it runs three times, 0.2
		// seconds apart.
		if(blinkline<3)StartCoroutine(blinkwl01p2());
	}

	IEnumerator delay_line01()
	{
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(pause_line01());
	}

	IEnumerator pause_line01()
	{
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(pause_line01rtl());
	}
}
