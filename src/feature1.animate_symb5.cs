/*
 * Plays a celebration sound, then pulses each of the twelve bgpick transforms whose matching
 * valcoin value is 5. Each pulse grows in five steps and shrinks back in five mirrored steps. The
 * coroutine animate_symb5 drives the whole effect. It reads the twelve valcoinN fields and writes
 * only the localScale of the twelve bgpickN transforms, so whatever code sets the valcoin values
 * decides which slots pulse. Steps come 0.04 seconds apart after a 0.3 second lead-in. The added
 * and subtracted amounts match, so a slot whose value stays 5 ends at about its starting scale.
 */
using UnityEngine;
using System.Collections;

public partial class feature1 : MonoBehaviour {

	/// <summary>
	/// Meant to be run with StartCoroutine, since each yield hands control back to Unity and
	/// resumes after the given delay. Timeline: a 0.3 s wait, the sound, the +1.1 step, then nine
	/// 0.04 s waits, each followed by the next step (+1.2, +1.3, +1.4, +1.5, −1.5, −1.4, −1.3,
	/// −1.2, −1.1). That is about 0.66 s in all. Two copies running at once would stack their
	/// offsets on the same transforms.
	/// </summary>
	public IEnumerator animate_symb5 ()
	{
		// The lead-in delay comes before anything else, so the sound and the first growth step
		// start 0.3 s after the coroutine is started.
		yield return new WaitForSeconds(0.3f);
		// PlayClipAtPoint plays through a temporary audio source at the camera's position that
		// Unity removes when the clip ends, so nothing here has to stop the sound. Loudness is
		// initscript.volume, read once at this moment.
		AudioSource.PlayClipAtPoint(hurray, featurecamera.transform.position, initscript.volume);
		// A slot whose value is not 5 is left untouched. The test is repeated at every step rather
		// than stored, so if valcoinN changes to or from 5 mid-pulse, that slot gets only some of
		// the steps and keeps the leftover offset. For example, a slot that drops out after the
		// first two steps stays 2.3 larger on every axis.
		if (valcoin1 == 5) {
			// Adding a vector works per axis, not as a multiply: a transform at (2,1,1) becomes
			// (3.1,2.1,2.1). A non-uniform base scale therefore changes shape while enlarged and
			// is restored only by the matching subtractions later.
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		// Slots are handled in fixed order, 1 to 12, within the same frame, so all slots at 5
		// pulse in lockstep and the order has no visible effect.
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.1f,1.1f,1.1f);	
		}
		// Each later step waits 0.04 s first, so the ten scale changes arrive at most about 25 per
		// second.
		yield return new WaitForSeconds(0.04f);
		// The growth amounts rise by 0.1 per step, so the object swells faster as it goes. From a
		// base of 1, the scale runs 2.1, 3.3, 4.6, 6.0, 7.5.
		if (valcoin1 == 5) {
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.2f,1.2f,1.2f);	
		}
		// Third growth step: the offset added so far becomes 1.1 + 1.2 + 1.3 = 3.6 on each axis.
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 5) {
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.3f,1.3f,1.3f);	
		}
		// Fourth growth step: the running offset becomes 3.6 + 1.4 = 5.0.
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 5) {
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.4f,1.4f,1.4f);	
		}

		// Last growth step: the peak offset becomes 6.5 on each axis, which takes a unit base
		// scale to 7.5.
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 5) {
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.5f,1.5f,1.5f);	
		}
		// Shrinking starts with the largest amount, the growth steps in reverse order, so the
		// object slows as it settles. From 7.5 the scale runs 6.0, 4.6, 3.3, 2.1, 1.0.
		yield return new WaitForSeconds(0.04f);
		// Subtracting, rather than setting a stored original, means the end scale equals the start
		// scale only if this slot took every grow and shrink step. Float rounding over the ten
		// steps can leave a tiny residue.
		if (valcoin1 == 5) {
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.5f,1.5f,1.5f);	
		}


		// Undoes the 1.4 step: 6.5 − 1.5 − 1.4 leaves 3.6 of offset.
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 5) {
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.4f,1.4f,1.4f);	
		}
		// Undoes the 1.3 step, leaving 2.3 of offset.
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 5) {
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.3f,1.3f,1.3f);	
		}
		// Undoes the 1.2 step, leaving 1.1, exactly the first growth amount.
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 5) {
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.2f,1.2f,1.2f);	
		}
		// Final wait: no wait follows the last step, so the coroutine ends in the same frame the
		// scale returns to its start.
		yield return new WaitForSeconds(0.04f);
		// Removing the last 1.1 brings the total offset to zero for any slot that took all ten
		// steps.
		if (valcoin1 == 5) {
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin2 == 5) {
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin3 == 5) {
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin4 == 5) {
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin5 == 5) {
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin6 == 5) {
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin7 == 5) {
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin8 == 5) {
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin9 == 5) {
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin10 == 5) {
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		if (valcoin11 == 5) {
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
		// Slot 12 is the last one checked. After it the iterator ends and Unity drops the
		// coroutine, with no flag or callback set to signal that the pulse is done.
		if (valcoin12 == 5) {
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.1f,1.1f,1.1f);	
		}
			
	}


	

}
