/*
 * Pulses the highlight of each of twelve pick slots whose matching valcoin field equals 3, after a
 * short pause and a sound. Each slot pairs one valcoin field with one bgpick object, and the same
 * twelve-way check repeats once per animation step. The pulse is additive: five steps add 1.1 to
 * 1.5 to every localScale axis, then five steps subtract the same amounts in reverse, so the net
 * change is zero. The sequence only works when run as a Unity coroutine, because it relies on
 * yield-based waits between frames.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class feature1 : MonoBehaviour
{
    /// <summary>
    /// Must be started with StartCoroutine; calling it as a plain method only builds the enumerator
    /// and runs none of the body. It is virtual, so a subclass can replace the whole pulse. It
    /// reads the twelve valcoin fields and writes the twelve bgpick transforms, all shared with the
    /// rest of the partial class. Timing is 0.3 s before the sound, then nine 0.04 s gaps between
    /// ten scale steps, about 0.66 s in all. Each wait resumes on the first frame after it elapses,
    /// so low frame rates stretch the steps.
    /// </summary>
    public virtual IEnumerator animate_symb3()
    {
        // WaitForSeconds uses scaled game time, so a Time.timeScale of zero holds the coroutine
        // here (or at any later wait) until time runs again.
        yield return new WaitForSeconds(0.3f);
        // PlayClipAtPoint makes a temporary one-shot audio object at the feature camera's
        // position, so the clip is heard at the listener's spot rather than at any pick. The
        // volume comes from the shared initscript.volume setting, and the sound plays whether or
        // not any valcoin equals 3.
        AudioSource.PlayClipAtPoint(hurray, featurecamera.transform.position, initscript.volume);
        // Growth step 1 of 5. Each slot is tested on its own, so any mix of the twelve slots can
        // pulse together, and if none has value 3 the whole coroutine only plays the sound and
        // waits. For a bgpick starting at scale (1,1,1), this step takes it to (2.1,2.1,2.1).
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        // The increment is added to the current localScale rather than set absolutely, so the peak
        // depends on the starting scale. A slot at 1 peaks at 7.5, while a slot at 0.5 peaks at
        // 7.0.
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
        // One short gap per step gives the grow-then-shrink frame rhythm. Removing these waits
        // would apply all ten steps in one frame and show no visible pulse.
        yield return new WaitForSeconds(0.04f);
        // Growth step 2. Starting from (1,1,1), the scale is now 2.1 and becomes 3.3 on every
        // axis. The valcoin test is repeated rather than remembered from step 1, so every step
        // sees the field's value at that moment.
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
        // Third gap; the coroutine has yielded twice since the sound, and other code may run in
        // between.
        yield return new WaitForSeconds(0.04f);
        // Growth step 3: 3.3 + 1.3 = 4.6 per axis for a slot that started at 1.
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
        // The coroutine is suspended here with picks enlarged. If the owning GameObject is
        // disabled or destroyed now, Unity stops the coroutine and the shrink steps never run,
        // leaving those picks at their enlarged scale.
        yield return new WaitForSeconds(0.04f);
        // Growth step 4: 4.6 + 1.4 = 6.0 per axis from a starting scale of 1.
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
        // Last gap before the peak step.
        yield return new WaitForSeconds(0.04f);
        // Growth step 5 is the peak of the pulse: 6.0 + 1.5 = 7.5 per axis from a start of 1. The
        // five additions total 1.1+1.2+1.3+1.4+1.5 = 6.5 on each axis.
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
        // Hold at peak size for one 0.04 s gap before shrinking begins.
        yield return new WaitForSeconds(0.04f);
        // Shrink step 1 undoes growth step 5, so the subtractions run in reverse order of the
        // additions: 7.5 − 1.5 = 6.0. The shrink only balances the growth if each slot's valcoin
        // still equals 3 here. A slot whose value changed to or from 3 during the pulse receives
        // only part of the additions or subtractions, and keeps the difference in its scale.
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
        // Every shrink step is spaced like the growth steps, so the pulse is symmetric in time.
        yield return new WaitForSeconds(0.04f);
        // Shrink step 2 mirrors growth step 4: 6.0 − 1.4 = 4.6 per axis.
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
        // The coroutine is suspended again; the scales are still above their start until the last
        // step has run.
        yield return new WaitForSeconds(0.04f);
        // Shrink step 3 mirrors growth step 3: 4.6 − 1.3 = 3.3 per axis.
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
        // Next-to-last gap of the sequence.
        yield return new WaitForSeconds(0.04f);
        // Shrink step 4 mirrors growth step 2: 3.3 − 1.2 = 2.1 per axis.
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
        // Final gap; the scale is one step away from its start.
        yield return new WaitForSeconds(0.04f);
        // Shrink step 5 mirrors growth step 1: 2.1 − 1.1 = 1.0, so a pick that started at (1,1,1)
        // ends at (1,1,1). Since the ten steps add and remove 6.5 in single-precision floats, the
        // result matches the start up to float rounding. Running the coroutine again while one is
        // still active adds a second set of steps on top, so the peak goes higher and the two
        // finish at different times.
        if (valcoin1 == 3)
            bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin2 == 3)
            bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin3 == 3)
            bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin4 == 3)
            bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin5 == 3)
            bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin6 == 3)
            bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin7 == 3)
            bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin8 == 3)
            bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin9 == 3)
            bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin10 == 3)
            bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        if (valcoin11 == 3)
            bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
        // This is the twelfth slot of the last step. After it the enumerator ends with nothing
        // returned, and there is no callback or flag, so a caller that needs to know the pulse is
        // over must wait on the coroutine itself.
        if (valcoin12 == 3)
            bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
    }
}
