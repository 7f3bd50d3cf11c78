/*
 * Declares a Boo.Lang generator of WaitForSeconds values tied to one checklines5reels_zod
 * instance. Each call to GetEnumerator builds a fresh Enumerator that receives the same outer
 * instance, so separate enumerations keep separate field state. The Enumerator holds twenty-five
 * paired index and color fields plus the outer reference.
 */
using System;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class checklines5reels_zod : MonoBehaviour
{
	[Serializable]
	internal sealed partial class CheckLineByTimeRainbowShow01Generator : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Outer component handed to every Enumerator this generator creates; it is set once by the
		/// constructor.
		/// </summary>
		internal checklines5reels_zod self;

		public CheckLineByTimeRainbowShow01Generator(checklines5reels_zod self_)
		{
			self = self_;
		}

		/// <summary>
		/// A new Enumerator is built on each call, so state from an earlier enumeration is never
		/// reused; only self carries over.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Each indexNN field pairs with the colorNN field after it; until assigned, ints stay
			/// zero and colors stay the default Color, with all four components zero.
			/// </summary>
			internal int index01;

			internal Color color01;

			internal int index02;

			internal Color color02;

			internal int index03;

			internal Color color03;

			internal int index04;

			internal Color color04;

			internal int index05;

			internal Color color05;

			internal int index06;

			internal Color color06;

			internal int index07;

			internal Color color07;

			internal int index08;

			internal Color color08;

			internal int index09;

			internal Color color09;

			internal int index10;

			internal Color color10;

			internal int index11;

			internal Color color11;

			internal int index12;

			internal Color color12;

			internal int index13;

			internal Color color13;

			internal int index14;

			internal Color color14;

			internal int index15;

			internal Color color15;

			internal int index16;

			internal Color color16;

			internal int index17;

			internal Color color17;

			internal int index18;

			internal Color color18;

			internal int index19;

			internal Color color19;

			internal int index20;

			internal Color color20;

			internal int index21;

			internal Color color21;

			internal int index22;

			internal Color color22;

			internal int index23;

			internal Color color23;

			internal int index24;

			internal Color color24;

			internal int index25;

			internal Color color25;

			/// <summary>
			/// Outer component, copied from the generator when this Enumerator is constructed.
			/// </summary>
			internal checklines5reels_zod self;

			public Enumerator(checklines5reels_zod self_)
			{
				self = self_;
			}
		}
	}
}
