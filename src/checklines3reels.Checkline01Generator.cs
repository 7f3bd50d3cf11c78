/*
 * Coroutines on this reel component that pause briefly before continuing the win-line animation:
 * one restores the win light's normal material, waits 0.2 s, counts a blink and may start
 * blinkwl01p2 again, and two wait 0.1 s before starting pause_line01 or pause_line01rtl. The
 * nested generator and enumerator keep a reference to the owning component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class checklines3reels : MonoBehaviour
{
    IEnumerator ResetWinLightBlink()
    {
        WaitForSeconds k = new WaitForSeconds(0.2f);
        // The yield break means this loop body runs once.
        while (true)
        {
            this.winlight.renderer.material = this.wl_normMat;
            yield return k;
            // The count rises before the check, so from 2 it becomes 3 and no further blink
            // starts.
            this.blinkline++;
            if (this.blinkline < 3) this.StartCoroutine_Auto(this.blinkwl01p2());
            yield break;
        }
    }
    IEnumerator DelayedPauseLine()
    {
        WaitForSeconds k = new WaitForSeconds(0.1f);
        while (true)
        {
            yield return k;
            this.StartCoroutine_Auto(this.pause_line01());
            yield break;
        }
    }
    IEnumerator DelayedPauseLineRtl()
    {
        WaitForSeconds k = new WaitForSeconds(0.1f);
        while (true)
        {
            yield return k;
            this.StartCoroutine_Auto(this.pause_line01rtl());
            yield break;
        }
    }

    [System.Serializable]
    internal sealed partial class Checkline01Generator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal checklines3reels owner;

        public Checkline01Generator(checklines3reels self_)
        {
            owner = self_;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            // Each enumeration gets a fresh enumerator bound to the same owner.
            return new Checkline01Enumerator(owner);
        }

        [System.Serializable]
        internal sealed partial class Checkline01Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            internal checklines3reels owner;

            public Checkline01Enumerator(checklines3reels self_)
            {
                owner = self_;
            }
        }
    }
}
