// Joins the pieces of checklines5reels_zod: the owner of the right-to-left check
// Checkline01rtlGenerator, the body of Checkline01Generator (the left-to-right check
// checkline01), and the symbol animation Aniw3p2Enumerator that Aniw3p2 runs.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class checklines5reels_zod
{
	internal sealed partial class Checkline01rtlGenerator
	{
		internal checklines5reels_zod owner;

		public Checkline01rtlGenerator(checklines5reels_zod self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Checkline01rtlEnumerator(owner);
		}

		internal sealed partial class Checkline01rtlEnumerator
		{
			internal checklines5reels_zod owner;

			public Checkline01rtlEnumerator(checklines5reels_zod self_)
			{
				owner = self_;
			}
		}
	}

	internal sealed partial class Checkline01Generator
	{
		internal sealed partial class Checkline01Enumerator
		{
			IEnumerator body;

			public override bool MoveNext()
			{
				if (body == null) body = owner.checkline01();
				return body.MoveNext() && Yield(2, body.Current as WaitForSeconds);
			}
		}
	}

	internal sealed partial class Aniw3p2Generator
	{
		// The symbol animation of Aniw1p2, Aniw4p2 and Aniw5p2, on symb3.
		internal sealed class Aniw3p2Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			readonly IEnumerator<WaitForSeconds> steps;

			public Aniw3p2Enumerator(checklines5reels_zod self_)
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
