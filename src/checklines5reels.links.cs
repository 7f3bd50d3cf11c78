// Joins the pieces of checklines5reels: the owner of the line-1 check (.4), and the symbol
// animation w on reel 3 that Aniw3p2 runs through the generator v (.2).
using System.Collections.Generic;
using UnityEngine;

public partial class checklines5reels
{
	internal sealed partial class Checkline01rtlGenerator
	{
		internal checklines5reels owner;

		public Checkline01rtlGenerator(checklines5reels self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Checkline01rtlEnumerator(owner);
		}

		internal sealed partial class Checkline01rtlEnumerator
		{
			internal checklines5reels cob;

			public Checkline01rtlEnumerator(checklines5reels self_)
			{
				cob = self_;
			}
		}
	}

	internal sealed partial class v
	{
		// The symbol animation of Aniw1p2, Aniw4p2 and Aniw5p2, on symb3.
		internal sealed class w : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			readonly IEnumerator<WaitForSeconds> steps;

			public w(checklines5reels self_)
			{
				steps = uvanimation.run(self_.initscript, self_.symb3);
			}

			public override bool MoveNext()
			{
				return steps.MoveNext() && Yield(2, steps.Current);
			}
		}
	}
}
