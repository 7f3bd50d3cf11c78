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
            /// The fields below come in int and Color pairs, fifteen in all; they hold the
            /// routine's state between yields so it survives the pauses.
            /// </summary>
            internal int jhg;

            internal Color jhh;

            internal int jhi;

            internal Color jhj;

            internal int jhk;

            internal Color jhl;

            internal int jhm;

            internal Color jhn;

            internal int jho;

            internal Color jhp;

            internal int jhq;

            internal Color jhr;

            internal int jhs;

            internal Color jht;

            internal int jhu;

            internal Color jhv;

            internal int jhw;

            internal Color jhx;

            internal int jhy;

            internal Color jhz;

            internal int jia;

            internal Color jib;

            internal int jic;

            internal Color jid;

            internal int jie;

            internal Color jif;

            internal int jig;

            internal Color jih;

            internal int jii;

            internal Color jij;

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
