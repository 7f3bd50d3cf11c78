/*
 * Plays a short celebration for the picks whose coin value is 4: after a pause it plays one sound,
 * then makes the matching background objects swell and shrink back. The coroutine reads valcoin1
 * through valcoin12 to choose the slots, and it changes only the localScale of the paired bgpick1
 * through bgpick12 transforms. Each step adds or subtracts a fixed vector, and the shrinking steps
 * mirror the growing steps, so each chosen object ends at the scale it started with. Unity must
 * run it through StartCoroutine, because each yield pauses it between frames.
 */
using UnityEngine;
using System.Collections;

public partial class feature1 : MonoBehaviour
{
    /// <summary>
    /// Works in ten scale steps, 0.04 seconds apart, after a 0.3 second lead-in, so one run lasts
    /// about 0.3 + 9 × 0.04 = 0.66 seconds. It keeps no state of its own between steps. Starting it
    /// again while an earlier run is still going would apply both runs' additions and subtractions
    /// to the same objects.
    /// </summary>
    public virtual IEnumerator animate_symb4()
    {
        // The lead-in delay comes first, so the sound and the first scale change begin 0.3 seconds
        // after the coroutine is started, not at once.
        yield return new WaitForSeconds(0.3f);
        // PlayClipAtPoint creates a temporary audio source at the camera's position and plays the
        // clip once, at the volume held in initscript. This happens before any slot check, so the
        // sound plays even when no slot matches.
        AudioSource.PlayClipAtPoint(hurray, featurecamera.transform.position, initscript.volume);

        // Slots are paired by number: valcoinN decides whether bgpickN changes. A slot with any
        // value other than 4 is skipped at every step, so any mix of zero to twelve slots can
        // animate together. The step adds rather than multiplies: a slot at scale 1 goes to 2.1 on
        // every axis.
        if (valcoin1 == 4) bgpick1.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin2 == 4) bgpick2.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin3 == 4) bgpick3.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin4 == 4) bgpick4.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin5 == 4) bgpick5.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin6 == 4) bgpick6.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin7 == 4) bgpick7.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin8 == 4) bgpick8.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin9 == 4) bgpick9.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin10 == 4) bgpick10.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin11 == 4) bgpick11.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin12 == 4) bgpick12.transform.localScale += new Vector3(1.1f, 1.1f, 1.1f);
        // Each wait hands control back to Unity, so the next block of checks runs on a later frame
        // and reads the valcoin fields again.
        yield return new WaitForSeconds(0.04f);
        // Second growth step: the total added so far is 1.1 + 1.2 = 2.3, so a slot that started at
        // scale 1 is now at 3.3.
        if (valcoin1 == 4) bgpick1.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin2 == 4) bgpick2.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin3 == 4) bgpick3.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin4 == 4) bgpick4.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin5 == 4) bgpick5.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin6 == 4) bgpick6.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin7 == 4) bgpick7.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin8 == 4) bgpick8.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin9 == 4) bgpick9.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin10 == 4) bgpick10.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin11 == 4) bgpick11.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin12 == 4) bgpick12.transform.localScale += new Vector3(1.2f, 1.2f, 1.2f);
        yield return new WaitForSeconds(0.04f);
        // Third growth step: the total added reaches 3.6, so a slot that started at 1 is at 4.6.
        if (valcoin1 == 4) bgpick1.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin2 == 4) bgpick2.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin3 == 4) bgpick3.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin4 == 4) bgpick4.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin5 == 4) bgpick5.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin6 == 4) bgpick6.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin7 == 4) bgpick7.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin8 == 4) bgpick8.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin9 == 4) bgpick9.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin10 == 4) bgpick10.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin11 == 4) bgpick11.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin12 == 4) bgpick12.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
        yield return new WaitForSeconds(0.04f);
        // Fourth growth step: the total added reaches 5.0.
        if (valcoin1 == 4) bgpick1.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin2 == 4) bgpick2.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin3 == 4) bgpick3.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin4 == 4) bgpick4.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin5 == 4) bgpick5.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin6 == 4) bgpick6.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin7 == 4) bgpick7.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin8 == 4) bgpick8.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin9 == 4) bgpick9.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin10 == 4) bgpick10.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin11 == 4) bgpick11.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin12 == 4) bgpick12.transform.localScale += new Vector3(1.4f, 1.4f, 1.4f);
        yield return new WaitForSeconds(0.04f);
        // Peak step: the five increments sum to 6.5, so a slot that started at scale 1 reaches
        // 7.5. The amount is added, not multiplied, so a slot that started at 2 would peak at 8.5,
        // which is only 4.25 times its starting size.
        if (valcoin1 == 4) bgpick1.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin2 == 4) bgpick2.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin3 == 4) bgpick3.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin4 == 4) bgpick4.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin5 == 4) bgpick5.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin6 == 4) bgpick6.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin7 == 4) bgpick7.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin8 == 4) bgpick8.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin9 == 4) bgpick9.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin10 == 4) bgpick10.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin11 == 4) bgpick11.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin12 == 4) bgpick12.transform.localScale += new Vector3(1.5f, 1.5f, 1.5f);
        // The objects hold their peak size for this one 0.04 second wait before the shrinking
        // begins.
        yield return new WaitForSeconds(0.04f);
        // Shrinking removes the increments in reverse order, starting with the last one, 1.5. The
        // shrinking steps therefore pass back through the sizes the growth steps reached: 5.0
        // above the start after this step.
        if (valcoin1 == 4) bgpick1.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin2 == 4) bgpick2.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin3 == 4) bgpick3.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin4 == 4) bgpick4.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin5 == 4) bgpick5.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin6 == 4) bgpick6.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin7 == 4) bgpick7.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin8 == 4) bgpick8.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin9 == 4) bgpick9.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin10 == 4) bgpick10.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin11 == 4) bgpick11.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin12 == 4) bgpick12.transform.localScale -= new Vector3(1.5f, 1.5f, 1.5f);
        yield return new WaitForSeconds(0.04f);
        // The subtraction balances the earlier addition only if the slot's valcoin is still 4. The
        // check is repeated at each step rather than remembered, so each valcoin value must stay
        // the same for the whole run for the object to return to its starting size. After this
        // step the total is 3.6 above the start.
        if (valcoin1 == 4) bgpick1.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin2 == 4) bgpick2.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin3 == 4) bgpick3.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin4 == 4) bgpick4.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin5 == 4) bgpick5.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin6 == 4) bgpick6.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin7 == 4) bgpick7.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin8 == 4) bgpick8.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin9 == 4) bgpick9.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin10 == 4) bgpick10.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin11 == 4) bgpick11.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin12 == 4) bgpick12.transform.localScale -= new Vector3(1.4f, 1.4f, 1.4f);
        yield return new WaitForSeconds(0.04f);
        // After this step the slot is 2.3 above its starting scale, matching the size after the
        // second growth step.
        if (valcoin1 == 4) bgpick1.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin2 == 4) bgpick2.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin3 == 4) bgpick3.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin4 == 4) bgpick4.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin5 == 4) bgpick5.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin6 == 4) bgpick6.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin7 == 4) bgpick7.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin8 == 4) bgpick8.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin9 == 4) bgpick9.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin10 == 4) bgpick10.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin11 == 4) bgpick11.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin12 == 4) bgpick12.transform.localScale -= new Vector3(1.3f, 1.3f, 1.3f);
        yield return new WaitForSeconds(0.04f);
        // After this step the slot is 1.1 above its starting scale, the same size it reached on
        // the first growth step.
        if (valcoin1 == 4) bgpick1.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin2 == 4) bgpick2.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin3 == 4) bgpick3.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin4 == 4) bgpick4.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin5 == 4) bgpick5.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin6 == 4) bgpick6.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin7 == 4) bgpick7.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin8 == 4) bgpick8.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin9 == 4) bgpick9.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin10 == 4) bgpick10.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin11 == 4) bgpick11.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin12 == 4) bgpick12.transform.localScale -= new Vector3(1.2f, 1.2f, 1.2f);
        yield return new WaitForSeconds(0.04f);
        // The last step removes the first increment and returns the slot to its starting scale, up
        // to float rounding from the ten additions and subtractions. No wait follows, so the
        // coroutine ends on the same frame as this change, and the objects are back at rest as
        // soon as it finishes.
        if (valcoin1 == 4) bgpick1.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin2 == 4) bgpick2.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin3 == 4) bgpick3.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin4 == 4) bgpick4.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin5 == 4) bgpick5.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin6 == 4) bgpick6.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin7 == 4) bgpick7.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin8 == 4) bgpick8.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin9 == 4) bgpick9.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin10 == 4) bgpick10.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin11 == 4) bgpick11.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin12 == 4) bgpick12.transform.localScale -= new Vector3(1.1f, 1.1f, 1.1f);
    }
}
