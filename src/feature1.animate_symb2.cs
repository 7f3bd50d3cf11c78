/*
 * Plays a sound and then pulses up to twelve objects: each bgpickN whose paired valcoinN equals 2
 * has its local scale grown in five steps and then shrunk back in five mirrored steps. The method
 * is a Unity coroutine, so the pauses between steps come from yielding WaitForSeconds, and each
 * step lands on a later frame. The bgpick1..12 and valcoin1..12 pairs, plus hurray, featurecamera
 * and initscript, are shared fields of the partial feature1 class, and the valcoin fields are read
 * afresh at every step. The five growth amounts add up to exactly what the five shrink amounts
 * remove, so the net scale change per axis is zero when the same objects are selected at every
 * step.
 */
using UnityEngine;
using System.Collections;

public partial class feature1 : MonoBehaviour
{
	/// <summary>
	/// Must be run through StartCoroutine, because calling it directly only builds the enumerator
	/// and runs none of its body. Total waiting is 0.3 s plus nine 0.04 s pauses, about 0.66 s of
	/// scaled time, since WaitForSeconds follows Time.timeScale. Starting a second copy before the
	/// first ends stacks both sets of additions on the same transforms.
	/// </summary>
	public virtual IEnumerator animate_symb2()
	{
		// Initial delay before the sound and the first scale step; nothing is changed until it
		// passes.
		yield return new WaitForSeconds(0.3f);
		// PlayClipAtPoint creates a temporary audio source at the camera's position that removes
		// itself after the clip, so the sound needs no cleanup and nothing later in this method
		// stops it. The volume is taken from initscript.volume at this moment.
		AudioSource.PlayClipAtPoint(hurray, featurecamera.transform.position, initscript.volume);
		// Growth step one of five adds 1.1 to every axis of each selected object. Only the value 2
		// selects a pick, and any other valcoin value leaves its bgpick untouched. If none equals
		// 2, the method just plays the sound and waits out its pauses. Worked example for a pick
		// starting at scale 1: 1 + 1.1 = 2.1.
		if (valcoin1 == 2) {
			bgpick1.transform.localScale += new Vector3(1.1f,1.1f,1.1f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin12 == 2) {
			bgpick12.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
		}
		// Each 0.04 s pause ends on the first frame after that time has passed, so at low frame
		// rates the steps spread out, but their order and amounts stay the same.
		yield return new WaitForSeconds(0.04f);
		// Step two adds 1.2, so the example pick goes from 2.1 to 3.3.
		if (valcoin1 == 2) {
			bgpick1.transform.localScale += new Vector3(1.2f,1.2f,1.2f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin12 == 2) {
			bgpick12.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
		}
		yield return new WaitForSeconds(0.04f);
		// Step three adds 1.3, taking the example from 3.3 to 4.6.
		if (valcoin1 == 2) {
			bgpick1.transform.localScale += new Vector3(1.3f,1.3f,1.3f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin12 == 2) {
			bgpick12.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
		}
		yield return new WaitForSeconds(0.04f);
		// Step four adds 1.4, taking the example from 4.6 to 6.0.
		if (valcoin1 == 2) {
			bgpick1.transform.localScale += new Vector3(1.4f,1.4f,1.4f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin12 == 2) {
			bgpick12.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
		}
		yield return new WaitForSeconds(0.04f);
		// Step five adds 1.5 and reaches the peak, 6.0 to 7.5 in the example. Because the steps
		// add rather than multiply, the peak is the start scale plus 6.5 on each axis whatever the
		// start, so a pick starting at 0.5 peaks at 7.0.
		if (valcoin1 == 2) {
			bgpick1.transform.localScale += new Vector3(1.5f,1.5f,1.5f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin12 == 2) {
			bgpick12.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
		}
		// Holds the peak for one pause before shrinking begins.
		yield return new WaitForSeconds(0.04f);
				// Shrinking mirrors the growth in reverse order, removing the last increment
				// first: 7.5 minus 1.5 gives 6.0, the same scale the pick had after growth step
				// four.
				if (valcoin1 == 2) {
			bgpick1.transform.localScale -= new Vector3(1.5f,1.5f,1.5f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin12 == 2) {
			bgpick12.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
		}
		yield return new WaitForSeconds(0.04f);
		// Removes 1.4, taking the example from 6.0 to 4.6.
		if (valcoin1 == 2) {
			bgpick1.transform.localScale -= new Vector3(1.4f,1.4f,1.4f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin12 == 2) {
			bgpick12.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
		}
		yield return new WaitForSeconds(0.04f);
		// Removes 1.3, taking the example from 4.6 to 3.3.
		if (valcoin1 == 2) {
			bgpick1.transform.localScale -= new Vector3(1.3f,1.3f,1.3f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin12 == 2) {
			bgpick12.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
		}
		yield return new WaitForSeconds(0.04f);
		// Removes 1.2, taking the example from 3.3 to 2.1.
		if (valcoin1 == 2) {
			bgpick1.transform.localScale -= new Vector3(1.2f,1.2f,1.2f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin12 == 2) {
			bgpick12.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
		}
		yield return new WaitForSeconds(0.04f);
		// The final step removes 1.1, bringing the example back to 1.0 on every axis, though float
		// rounding can leave a tiny residue. Each valcoin is checked again here, so a value that
		// changed to or from 2 during the animation leaves that pick's scale offset by the
		// unmatched steps. The valcoin fields must therefore stay fixed for the whole run.
		if (valcoin1 == 2) {
			bgpick1.transform.localScale -= new Vector3(1.1f,1.1f,1.1f);
		}
		if (valcoin2 == 2) {
			bgpick2.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin3 == 2) {
			bgpick3.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin4 == 2) {
			bgpick4.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin5 == 2) {
			bgpick5.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin6 == 2) {
			bgpick6.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin7 == 2) {
			bgpick7.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin8 == 2) {
			bgpick8.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin9 == 2) {
			bgpick9.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin10 == 2) {
			bgpick10.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin11 == 2) {
			bgpick11.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
		// No pause follows this last step, so the coroutine ends in the same frame as these final
		// changes.
		if (valcoin12 == 2) {
			bgpick12.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
		}
	}
}
