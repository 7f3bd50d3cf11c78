// Joins the pieces of checklines3reels_lvl07: the owner and fields of LineAnimationGenerator, and
// the right-to-left line check, whose fullest copy is the generator Checkline01rtlGenerator.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class checklines3reels_lvl07
{
	public virtual IEnumerator checkline01rtl()
	{
		return new Checkline01rtlGenerator(this).GetEnumerator();
	}

	internal sealed partial class LineAnimationGenerator
	{
		internal checklines3reels_lvl07 owner;

		public LineAnimationGenerator(checklines3reels_lvl07 self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new LineAnimationEnumerator(owner);
		}

		internal sealed partial class LineAnimationEnumerator
		{
			internal checklines3reels_lvl07 owner;
			internal int uvAnimationTileX, uvAnimationTileY, steps;
			internal float posx, posy, movex, movey;
			internal Vector2 offset, size;

			public LineAnimationEnumerator(checklines3reels_lvl07 self_)
			{
				owner = self_;
			}
		}
	}
}
