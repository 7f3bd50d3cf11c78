// Joins the pieces of checklines5reels_zod: the owner of the right-to-left check mm/mn (.6), the
// body of mk/ml (the left-to-right check of .4), and the symbol animation lx that Aniw3p2 runs.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class checklines5reels_zod
{
	internal sealed partial class mm
	{
		internal checklines5reels_zod owner;

		public mm(checklines5reels_zod self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new mn(owner);
		}

		internal sealed partial class mn
		{
			internal checklines5reels_zod hkz;

			public mn(checklines5reels_zod self_)
			{
				hkz = self_;
			}
		}
	}

	internal sealed partial class mk
	{
		internal sealed partial class ml
		{
			IEnumerator body;

			public override bool MoveNext()
			{
				if (body == null) body = hiz.checkline01();
				return body.MoveNext() && Yield(2, body.Current as WaitForSeconds);
			}
		}
	}

	internal sealed partial class lw
	{
		// The symbol animation of Aniw1p2, Aniw4p2 and Aniw5p2, on symb3.
		internal sealed class lx : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			readonly IEnumerator<WaitForSeconds> steps;

			public lx(checklines5reels_zod self_)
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
