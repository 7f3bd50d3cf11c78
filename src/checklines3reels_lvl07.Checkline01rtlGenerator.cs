using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
public partial class checklines3reels_lvl07 : MonoBehaviour
{
    [Serializable]
    internal sealed partial class Checkline01rtlGenerator : GenericGenerator<WaitForSeconds>
    {
        internal checklines3reels_lvl07 owner;

        public Checkline01rtlGenerator(checklines3reels_lvl07 self_)
        {
            owner = self_;
        }

        /// <summary>
        /// Each call builds a fresh Checkline01rtlEnumerator bound to the same level object, so enumerating this
        /// generator twice runs two independent passes with separate counters and colours rather
        /// than resuming one.
        /// </summary>
        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Checkline01rtlEnumerator(owner);
        }

        [Serializable]
        internal sealed partial class Checkline01rtlEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// The level instance the routine reads and changes; taken from Checkline01rtlGenerator's owner when the
            /// enumerator is created.
            /// </summary>
            internal checklines3reels_lvl07 owner;

            public Checkline01rtlEnumerator(checklines3reels_lvl07 self_)
            {
                owner = self_;
            }
        }
    }
}
