using UnityEngine;

public partial class checklines3reels_lvl07 : MonoBehaviour
{
	public virtual void checksymb0l1rtl()
	{
		blinkline = 0;
		sidepay = 2;
		init.newwin = 0;
		if (symb3val == 0 && symb2val == 0) {
			initscript.linecheck = 1;
			init.newwin += 50;
			symb3.renderer.material = initscript.symb0spriteMaterial;
			symb2.renderer.material = initscript.symb0spriteMaterial;
			StartCoroutine (Aniw3p2 ());
			StartCoroutine (Aniw2p2 ());
			l1p3.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			initscript.wline1 = 1;
			if (symb1val == 0) {
				symb1.renderer.material = initscript.symb0spriteMaterial;
				StartCoroutine (Aniw1p2 ());
				l1p1.renderer.material = linecolMat;
				init.newwin += 50;
			}
			AudioSource.PlayClipAtPoint (initscript.symb0snd, new Vector3 (250, 0, 220), initscript.volume);
			if (init.paysides == 1) {
				if (initscript.linecheck == 1000 && init.nrwlines < 2)
					new ap ();
			} else if (initscript.linecheck == 1000)
				StartCoroutine (checkline01rtl ());
		}
		// newwin is reset at the start, so winpres runs only when this check found a match.
		if (init.newwin > 0)
			winpres ();
	}
}
