// Joins the pieces of checklines5reels: the owner of the line-1 check Checkline01Generator, and
// the symbol animation on reel 3 that Aniw3p2 runs through the generator Aniw3p2Generator.
using System.Collections.Generic;
using UnityEngine;

public partial class checklines5reels
{
	internal sealed partial class Checkline01Generator
	{
		internal checklines5reels owner;

		public Checkline01Generator(checklines5reels self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Checkline01Enumerator(owner);
		}

		internal sealed partial class Checkline01Enumerator
		{
			internal checklines5reels owner;

			public Checkline01Enumerator(checklines5reels self_)
			{
				owner = self_;
			}
		}
	}

	internal sealed partial class Aniw3p2Generator
	{
		// The symbol animation of Aniw1p2, Aniw4p2 and Aniw5p2, on symb3.
		internal sealed class Aniw3p2Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			readonly IEnumerator<WaitForSeconds> steps;

			public Aniw3p2Enumerator(checklines5reels self_)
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

// The line animation of the five reels, as checklines3reels.lineanimation runs it on three:
// only the won line lit (its rows on the reel overlays), the middle symbol animated, then the
// hand-on to the right-to-left check, the next line, the wild pays or the scatter check.
public partial class checklines5reels
{
	public System.Collections.IEnumerator lineanimation()
	{
		GameObject[] lines = { wl_line1, wl_line2, wl_line3, wl_line4, wl_line5, wl_line6, wl_line7, wl_line8,
			wl_line9, wl_line10, wl_line11, wl_line12, wl_line13, wl_line14, wl_line15, wl_line16, wl_line17,
			wl_line18, wl_line19, wl_line20, wl_line21, wl_line22, wl_line23, wl_line24, wl_line25 };
		GameObject[] reels = { transreel1, transreel2, transreel3, transreel4, transreel5 };
		GameObject[] pieces = { l1p1, l1p2, l1p3, l1p4, l1p5 };
		GameObject[,] rows = { { initscript.liw1p1, initscript.liw1p2, initscript.liw1p3 },
			{ initscript.liw2p1, initscript.liw2p2, initscript.liw2p3 }, { initscript.liw3p1, initscript.liw3p2, initscript.liw3p3 },
			{ initscript.liw4p1, initscript.liw4p2, initscript.liw4p3 }, { initscript.liw5p1, initscript.liw5p2, initscript.liw5p3 } };
		Material[] lights = { pos1light, pos2light, pos3light };
		for (int reel = 0; reel < 5; reel++)
			for (int row = 0; row < 3; row++)
				if (pieces[reel] == rows[reel, row]) reels[reel].renderer.material = lights[row];
		for (int k = 0; k < lines.Length; k++) uvanimation.setlinealpha(lines[k], k + 1 == currentline ? 1 : 0);
		aniline = 1;
		IEnumerator<WaitForSeconds> steps = uvanimation.run(initscript, symb3);
		while (steps.MoveNext()) yield return steps.Current;
		aniline = 0;
		foreach (GameObject piece in pieces) piece.renderer.material = linetransMat;
		if (initscript.linecheck == 1)
		{
			if (init.paysides != 1 && initscript.lineside == 1)
			{
				yield return new WaitForSeconds(0.1f);
				StartCoroutine_Auto(checkline01rtl());
			}
			else if (init.nrwlines > currentline)
			{
				yield return new WaitForSeconds(0.1f);
				checknextline();
			}
			else
			{
				foreach (GameObject reel in reels) reel.renderer.material = linetransMat;
				foreach (GameObject line in lines) uvanimation.setlinealpha(line, 1);
				StartCoroutine_Auto(scatter.checkscatter());
			}
		}
		else
		{
			yield return new WaitForSeconds(0.1f);
			if (initscript.lineside == 1) checksymb0l1();
			if (initscript.lineside == 2) checksymb0l1rtl();
		}
	}
}
