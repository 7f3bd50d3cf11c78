// Joins the pieces of checklines3reels_lvl07: the owner and fields of uk/ul (.5), and the
// right-to-left line check, whose fullest copy is the generator uy/uz (.8, .9).
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class checklines3reels_lvl07
{
	public virtual IEnumerator checkline01rtl()
	{
		return new uy(this).GetEnumerator();
	}

	internal sealed partial class uk
	{
		internal checklines3reels_lvl07 jff;

		public uk(checklines3reels_lvl07 self_)
		{
			jff = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new ul(jff);
		}

		internal sealed partial class ul
		{
			internal checklines3reels_lvl07 jff;
			internal int ilf, ilg, ilh;
			internal float ili, ilj, ilm, iln;
			internal Vector2 ilk, ill;

			public ul(checklines3reels_lvl07 self_)
			{
				jff = self_;
			}
		}
	}
}
