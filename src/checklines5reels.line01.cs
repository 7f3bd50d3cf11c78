public partial class checklines5reels : UnityEngine.MonoBehaviour {
	
	/// <summary>
	/// Animates symb2 through a grid of texture tiles. The scale shows one tile, and the offset
	/// walks along a row and then down to the next row. It runs for initscript.stepsfinal counted
	/// steps. The 0.03 s wait also runs while init.helpaktiv is nonzero, so any time spent held
	/// lengthens the animation without skipping frames.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw2p2()
	{
		// Waits one frame before the first offset is set; Aniw4p2 and Aniw5p2 set theirs as soon
		// as they are started.
		yield return null
;
		int uvAnimationTileX = initscript.uvAnimationTileX
;
		int uvAnimationTileY = initscript.uvAnimationTileY
;
		int steps = 0
;
		float posx = initscript.posx
;
		float posy = initscript.posy
;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy)
;
		// Each tile is a 1/uvAnimationTileX by 1/uvAnimationTileY part of the texture; for
		// example, 4 by 4 tiles give a scale of (0.25, 0.25).
		UnityEngine.Vector2 size = new UnityEngine.Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY))
;
		float movex = initscript.movex
;
		float movey = initscript.movey
;
		symb2.renderer.material.SetTextureOffset("_MainTex", offset)
;
		symb2.renderer.material.SetTextureScale("_MainTex", size)
;
		// steps only rises inside the helpaktiv check, so held iterations do not count toward
		// stepsfinal.
		while (
			steps < initscript.stepsfinal)
		{
			if (init.helpaktiv == 0)
			{
				posx += movex
;
				// Wraps to the next row once posx passes maxmovex. For example, with movex 0.25
				// and maxmovex 0.75, posx goes 0.25, 0.5, 0.75, then 1.0 resets it to 0 and lowers
				// posy by posyminus.
				if (!(posx <= initscript.maxmovex))
				{
					posx = 0
;
					posy -= initscript.posyminus
;
				}
				offset = new UnityEngine.Vector2(posx, posy)
;
				symb2.renderer.material.SetTextureOffset("_MainTex", offset)
;
				// The scale is written again along with the offset on each step.
				symb2.renderer.material.SetTextureScale("_MainTex", size)
;
				steps++;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
	}
	
	public virtual System.Collections.IEnumerator Aniw3p2()
	{
		// The enumerator comes from the nested generator Aniw3p2Generator, which wraps this component.
		return new checklines5reels.Aniw3p2Generator(this).GetEnumerator();
	}
	
	/// <summary>
	/// Same tile animation as Aniw2p2, driving symb4, with no initial one-frame wait.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw4p2()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX
;
		int uvAnimationTileY = initscript.uvAnimationTileY
;
		int steps = 0
;
		float posx = initscript.posx
;
		float posy = initscript.posy
;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy)
;
		UnityEngine.Vector2 size = new UnityEngine.Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY))
;
		float movex = initscript.movex
;
		float movey = initscript.movey
;
		symb4.renderer.material.SetTextureOffset("_MainTex", offset)
;
		symb4.renderer.material.SetTextureScale("_MainTex", size)
;
		while (
			steps < initscript.stepsfinal)
		{
			if (init.helpaktiv == 0)
			{
				posx += movex
;
				if (!(posx <= initscript.maxmovex))
				{
					posx = 0
;
					posy -= initscript.posyminus
;
				}
				offset = new UnityEngine.Vector2(posx, posy)
;
				symb4.renderer.material.SetTextureOffset("_MainTex", offset)
;
				symb4.renderer.material.SetTextureScale("_MainTex", size)
;
				steps++;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
	}
	
	/// <summary>
	/// Same tile animation as Aniw4p2, driving symb5.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw5p2()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX
;
		int uvAnimationTileY = initscript.uvAnimationTileY
;
		int steps = 0
;
		float posx = initscript.posx
;
		float posy = initscript.posy
;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy)
;
		UnityEngine.Vector2 size = new UnityEngine.Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY))
;
		float movex = initscript.movex
;
		float movey = initscript.movey
;
		symb5.renderer.material.SetTextureOffset("_MainTex", offset)
;
		symb5.renderer.material.SetTextureScale("_MainTex", size)
;
		while (
			steps < initscript.stepsfinal)
		{
			if (init.helpaktiv == 0)
			{
				posx += movex
;
				if (!(posx <= initscript.maxmovex))
				{
					posx = 0
;
					posy -= initscript.posyminus
;
				}
				offset = new UnityEngine.Vector2(posx, posy)
;
				symb5.renderer.material.SetTextureOffset("_MainTex", offset)
;
				symb5.renderer.material.SetTextureScale("_MainTex", size)
;
				steps++;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
	}
	
	/// <summary>
	/// Shows the normal win-light material for 0.2 s, then counts one blink. It starts blinkwl01p2
	/// only while fewer than three blinks have been counted. checksymb0l1 resets blinkline to 0.
	/// </summary>
	public virtual System.Collections.IEnumerator blinkwl01p1()
	{
		winlight.renderer.material = wl_normMat
;
		yield return new UnityEngine.WaitForSeconds(0.2f);
		blinkline++;
		if (blinkline < 3) StartCoroutine(blinkwl01p2());
	}
	
	/// <summary>
	/// Switches the win light to its lit material and holds it for 0.2 s.
	/// </summary>
	public virtual System.Collections.IEnumerator blinkwl01p2()
	{
		winlight.renderer.material = wl_lightMat
;
		yield return new UnityEngine.WaitForSeconds(0.2f);
	}
	
	public virtual System.Collections.IEnumerator pause_line012()
	{
		yield return new UnityEngine.WaitForSeconds(0.1f);
		StartCoroutine(pause_line01());
	}
	
	/// <summary>
	/// Has no yield, so the check runs at once when called rather than on the first MoveNext. It
	/// starts checkline01 when init.helpaktiv is 0; otherwise it polls again every 0.1 s through
	/// pause_line012.
	/// </summary>
	public virtual System.Collections.IEnumerator pause_line01()
	{
		if (init.helpaktiv == 0) StartCoroutine(checkline01()); else StartCoroutine(pause_line012());
		return UnityScript.Lang.UnityRuntimeServices.EmptyEnumerator;
	}
	
	public virtual System.Collections.IEnumerator pause_line01rtl2()
	{
		yield return new UnityEngine.WaitForSeconds(0.1f);
		StartCoroutine(pause_line01rtl());
	}
	
	/// <summary>
	/// Right-to-left counterpart of pause_line01, polling every 0.1 s through pause_line01rtl2
	/// until checkline01rtl can start.
	/// </summary>
	public virtual System.Collections.IEnumerator pause_line01rtl()
	{
		if (init.helpaktiv == 0) StartCoroutine(checkline01rtl()); else StartCoroutine(pause_line01rtl2());
		return UnityScript.Lang.UnityRuntimeServices.EmptyEnumerator;
	}
	
	public virtual void checksymb0l1()
	{
		blinkline = 0
;
		sidepay = 1
;
		init.newwin = 0
;
		// Only the all-zero run from reel 1 is tested, so any other opening leaves newwin at 0 and
		// winpres is not called.
		if (symb1val == 0 && symb2val == 0 && symb3val == 0)
		{
			initscript.linecheck = 1
;
			symb1.renderer.material = initscript.symb0spriteMaterial
;
			symb2.renderer.material = initscript.symb0spriteMaterial
;
			symb3.renderer.material = initscript.symb0spriteMaterial
;
			initscript.wline1 = 1
;
			init.newwin += 100
;
			StartCoroutine(Aniw1p2());
			StartCoroutine(Aniw2p2());
			StartCoroutine(Aniw3p2());
			l1p1.renderer.material = linecolMat
;
			l1p2.renderer.material = linecolMat
;
			l1p3.renderer.material = linecolMat
;
			UnityEngine.AudioSource.PlayClipAtPoint(initscript.symb0snd, new UnityEngine.Vector3(250, 0, 220), initscript.volume)
;
			if (symb4val == 0)
			{
				symb4.renderer.material = initscript.symb0spriteMaterial
;
				initscript.wline1 = 1
;
				init.newwin += 50
;
				StartCoroutine(Aniw4p2());
				l1p4.renderer.material = linecolMat
;
				if (symb5val == 0)
				{
					symb5.renderer.material = initscript.symb0spriteMaterial
;
					initscript.wline1 = 1
;
					init.newwin += 50
;
					StartCoroutine(Aniw5p2());
					l1p5.renderer.material = linecolMat
;
				}
				else
				{
					l1p5.renderer.material = linegreyMat
;
				}
			}
			else
			{
				l1p4.renderer.material = linegreyMat
;
				l1p5.renderer.material = linegreyMat
;
			}
		}
		if (init.newwin > 0) winpres();
	}
	
	public virtual System.Collections.IEnumerator checkline01()
	{
		return new checklines5reels.Checkline01Generator(this).GetEnumerator();
	}
	
	/// <summary>
	/// Mirror of checksymb0l1, reading from reel 5 toward reel 1. Here sidepay is 2 and blinkline
	/// is not reset.
	/// </summary>
	public virtual void checksymb0l1rtl()
	{
		sidepay = 2
;
		init.newwin = 0
;
		if (symb5val == 0 && symb4val == 0 && symb3val == 0)
		{
			initscript.linecheck = 1
;
			symb5.renderer.material = initscript.symb0spriteMaterial
;
			symb4.renderer.material = initscript.symb0spriteMaterial
;
			symb3.renderer.material = initscript.symb0spriteMaterial
;
			initscript.wline1 = 1
;
			init.newwin += 100
;
			StartCoroutine(Aniw5p2());
			StartCoroutine(Aniw4p2());
			StartCoroutine(Aniw3p2());
			l1p5.renderer.material = linecolMat
;
			l1p4.renderer.material = linecolMat
;
			l1p3.renderer.material = linecolMat
;
			UnityEngine.AudioSource.PlayClipAtPoint(initscript.symb0snd, new UnityEngine.Vector3(250, 0, 220), initscript.volume)
;
			if (symb2val == 0)
			{
				symb2.renderer.material = initscript.symb0spriteMaterial
;
				initscript.wline1 = 1
;
				init.newwin += 50
;
				StartCoroutine(Aniw2p2());
				l1p2.renderer.material = linecolMat
;
				if (symb1val == 0)
				{
					symb1.renderer.material = initscript.symb0spriteMaterial
;
					initscript.wline1 = 1
;
					init.newwin += 50
;
					StartCoroutine(Aniw1p2());
					l1p1.renderer.material = linecolMat
;
				}
				else
				{
					l1p1.renderer.material = linegreyMat
;
				}
			}
			else
			{
				l1p2.renderer.material = linegreyMat
;
				l1p1.renderer.material = linegreyMat
;
			}
			// This branch is only reached when the three right-hand reels matched.
			if (init.paysides == 1)
			{
				if (initscript.linecheck == 1000 && init.nrwlines < 2)
				{
					l1p5.renderer.material = linetransMat
;
					l1p4.renderer.material = linetransMat
;
					l1p3.renderer.material = linetransMat
;
					l1p2.renderer.material = linetransMat
;
					l1p1.renderer.material = linetransMat
;
					transreel1.renderer.material = linetransMat
;
					transreel2.renderer.material = linetransMat
;
					transreel3.renderer.material = linetransMat
;
					transreel4.renderer.material = linetransMat
;
					transreel5.renderer.material = linetransMat
;
					// Collects all 25 win-line objects so their opacity can be restored in one
					// loop.
					UnityEngine.GameObject[] winLines = new UnityEngine.GameObject[] {
						wl_line1, wl_line2, wl_line3, wl_line4, wl_line5,
						wl_line6, wl_line7, wl_line8, wl_line9, wl_line10,
						wl_line11, wl_line12, wl_line13, wl_line14, wl_line15,
						wl_line16, wl_line17, wl_line18, wl_line19, wl_line20,
						wl_line21, wl_line22, wl_line23, wl_line24, wl_line25 }
;
					for (int i = 0; i < winLines.Length; i++)
					{
						// material.color yields a Color struct, so the alpha is changed on the
						// copy and written back; setting lineColor.a alone would not change the
						// material.
						UnityEngine.Color lineColor = winLines[i].renderer.material.color
;
						lineColor.a = 1
;
						winLines[i].renderer.material.color = lineColor
;
					}
					// The scatter check is started only along with this opacity reset, after the
					// lines and reel overlays get the transparent material.
					StartCoroutine(scatter.checkscatter());
				}
			}
			else
			{
				// With paysides other than 1, the right-to-left line check is started instead of
				// the scatter check.
				if (initscript.linecheck == 1000)
				{
					StartCoroutine(checkline01rtl());
				}
			}
		}
		if (init.newwin > 0) winpres();
	}
	
	/// <summary>
	/// Returns the enumerator produced by checkline01rtlrun.
	/// </summary>
	public virtual System.Collections.IEnumerator checkline01rtl()
	{
		return checkline01rtlrun();
	}
	
	[System.Serializable]
	internal sealed partial class Aniw3p2Generator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		/// <summary>
		/// The component whose fields and coroutines the enumerator works on.
		/// </summary>
		internal checklines5reels owner;
		
		public Aniw3p2Generator(checklines5reels self_)
		{
			owner = self_;
		}
		
		/// <summary>
		/// Each call builds a new enumerator bound to owner, so every StartCoroutine(Aniw3p2())
		/// runs with its own state.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new checklines5reels.Aniw3p2Generator.Aniw3p2Enumerator(owner);
		}
	}
}
