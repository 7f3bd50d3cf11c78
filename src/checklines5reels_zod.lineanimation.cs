// The line animation of checklines5reels_zod, which its fields aniline, transreel1..5 and
// pos1light..pos3light are kept for and no piece holds: the 5-reel form of lineanimation in
// checklines3reels.lineanimation.cs (and LineAnimationGenerator in checklines3reels_lvl07).
// winpres starts it after a line win; it shows that line, animates symb3, then hands on as those
// do: to the other side, the next line or the scatter check, or (linecheck 101, leading wilds) to
// the wild pays.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class checklines5reels_zod
{
	public virtual IEnumerator lineanimation()
	{
		GameObject[] lines = {
			wl_line1, wl_line2, wl_line3, wl_line4, wl_line5, wl_line6, wl_line7, wl_line8, wl_line9,
			wl_line10, wl_line11, wl_line12, wl_line13, wl_line14, wl_line15, wl_line16, wl_line17,
			wl_line18, wl_line19, wl_line20, wl_line21, wl_line22, wl_line23, wl_line24, wl_line25 };
		// show only the current win line, and the row it takes on each reel
		for (int k = 0; k < lines.Length; k++) uvanimation.setlinealpha(lines[k], k + 1 == currentline ? 1 : 0);
		transreel1.renderer.material = poslight(symb1, initscript.w1p1, initscript.w1p2);
		transreel2.renderer.material = poslight(symb2, initscript.w2p1, initscript.w2p2);
		transreel3.renderer.material = poslight(symb3, initscript.w3p1, initscript.w3p2);
		transreel4.renderer.material = poslight(symb4, initscript.w4p1, initscript.w4p2);
		transreel5.renderer.material = poslight(symb5, initscript.w5p1, initscript.w5p2);
		aniline = 1;
		IEnumerator<WaitForSeconds> steps = uvanimation.run(initscript, symb3);
		while (steps.MoveNext()) yield return steps.Current;
		aniline = 0;
		l1p5.renderer.material = linetransMat;
		l1p4.renderer.material = linetransMat;
		l1p3.renderer.material = linetransMat;
		l1p2.renderer.material = linetransMat;
		l1p1.renderer.material = linetransMat;
		yield return new WaitForSeconds(0.1f);
		if (initscript.linecheck != 1)
		{
			if (initscript.lineside == 1) checksymb0l1();
			if (initscript.lineside == 2) checksymb0l1rtl();
		}
		else if (init.paysides != 1 && initscript.lineside == 1) StartCoroutine(checkline01rtl());
		else if (init.nrwlines > currentline) checknextline();
		else
		{
			transreel1.renderer.material = linetransMat;
			transreel2.renderer.material = linetransMat;
			transreel3.renderer.material = linetransMat;
			transreel4.renderer.material = linetransMat;
			transreel5.renderer.material = linetransMat;
			foreach (GameObject line in lines) uvanimation.setlinealpha(line, 1);
			StartCoroutine(scatter.checkscatter());
		}
	}

	Material poslight(GameObject symb, GameObject p1, GameObject p2)
	{
		return symb == p1 ? pos1light : symb == p2 ? pos2light : pos3light;
	}
}
