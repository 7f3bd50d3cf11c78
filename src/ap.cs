/*
 * Runs the scatter check, scatter payout and end-of-spin settlement for the fifteen cells w1p1
 * through w5p3, whose values come from walze1scr to walze5scr. checkscatter counts cells with
 * value 0 into the static nrscatter. With three or more it hands over to playscatter; otherwise it
 * settles lastwin, updates the display, persists the balance and starts the next Reel1, spinend or
 * free_to_base1. playscatter pays 100, 200 or 400 by count, persists the new balance and starts
 * one Aniw sprite coroutine per scatter cell. It then starts the free-game feature, continues the
 * free games, or defers to bigwinscatterpres at five or more. Most state is in static fields of
 * init plus nrscatter and scatterchecked here, which moves from 0 (uncounted) to 1 (counted) to 2
 * (paid) and is reset by spinend, the Aniw coroutines and several branches.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Behaviour wired in the Unity inspector: every object and material reference below must be
/// assigned there, since nothing in this class looks any of them up or tests them for null.
/// </summary>
[Serializable]
public class ap : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Supplies the sprite animation parameters, the cells faded in checkscatter, the GUI texts and
	/// the sounds, and carries the spin flags gamerun, buffer, basegame and basescreen that this
	/// class writes.
	/// </summary>
	public init initscript;
	public jackpot jpscr;
	public gamecontrol contrscr;
	/// <summary>
	/// Receives init.credit after each balance change; inkrement_odometer is called on it right
	/// after its value is set.
	/// </summary>
	public odometer creditodo;
	/// <summary>
	/// Starts the base_to_feature1 and free_to_base1 transitions that end the routing branches
	/// below.
	/// </summary>
	public transition transscript;
	/// <summary>
	/// walze1scr to walze5scr hold the valwXpY values read here; a value of 0 is what this class
	/// counts and animates as a scatter.
	/// </summary>
	public walze1 walze1scr;
	public walze2 walze2scr;
	public walze3 walze3scr;
	public walze4 walze4scr;
	public walze5 walze5scr;
	public int scatter;
	[NonSerialized]
	public static int nrscatter;
	/// <summary>
	/// Progress flag for the scatter step. checkscatter counts only while it is 0 and then sets 1;
	/// playscatter pays only while it is 1 and then sets 2. Each Aniw coroutine, spinend and the
	/// branches that move on to the next spin put it back to 0.
	/// </summary>
	public int scatterchecked;
	/// <summary>
	/// Fifteen overlay objects, one per cell, named after the walze script (1 to 5) and val field
	/// (p1 to p3) they mirror. playscatter gives an overlay scatterMaterial; the cell's Aniw
	/// coroutine switches it to linedefMaterial on its last frame.
	/// </summary>
	public UnityEngine.GameObject scattdumw1p1;
	public UnityEngine.GameObject scattdumw1p2;
	public UnityEngine.GameObject scattdumw1p3;
	public UnityEngine.GameObject scattdumw2p1;
	public UnityEngine.GameObject scattdumw2p2;
	public UnityEngine.GameObject scattdumw2p3;
	public UnityEngine.GameObject scattdumw3p1;
	public UnityEngine.GameObject scattdumw3p2;
	public UnityEngine.GameObject scattdumw3p3;
	public UnityEngine.GameObject scattdumw4p1;
	public UnityEngine.GameObject scattdumw4p2;
	public UnityEngine.GameObject scattdumw4p3;
	public UnityEngine.GameObject scattdumw5p1;
	public UnityEngine.GameObject scattdumw5p2;
	public UnityEngine.GameObject scattdumw5p3;
	/// <summary>
	/// The cells whose texture is animated: playscatter gives them the sprite material and the
	/// matching Aniw coroutine moves their texture offset. These are this class's own references;
	/// checkscatter fades the same-named fields on initscript instead.
	/// </summary>
	public UnityEngine.GameObject w1p1;
	public UnityEngine.GameObject w1p2;
	public UnityEngine.GameObject w1p3;
	public UnityEngine.GameObject w2p1;
	public UnityEngine.GameObject w2p2;
	public UnityEngine.GameObject w2p3;
	public UnityEngine.GameObject w3p1;
	public UnityEngine.GameObject w3p2;
	public UnityEngine.GameObject w3p3;
	public UnityEngine.GameObject w4p1;
	public UnityEngine.GameObject w4p2;
	public UnityEngine.GameObject w4p3;
	public UnityEngine.GameObject w5p1;
	public UnityEngine.GameObject w5p2;
	public UnityEngine.GameObject w5p3;
	/// <summary>
	/// Overlay material for a cell showing a scatter; linedefMaterial replaces it when that cell's
	/// animation ends.
	/// </summary>
	public UnityEngine.Material scatterMaterial;
	public UnityEngine.Material linedefMaterial;
	public int currentstatus;
	public UnityEngine.Material buttvisible;
	public UnityEngine.Material buttnotvisible;
	/// <summary>
	/// bwmat is the big-win text material for bigwinpres and the first blink of bigwinscatterpres;
	/// jpmat is used for the blink after a five-or-more scatter payout.
	/// </summary>
	public UnityEngine.Material bwmat;
	public UnityEngine.Material jpmat;
	/// <summary>
	/// bigwin carries the particle emitter switched on during each blink sequence; bigtxt is the
	/// text whose alpha those sequences toggle.
	/// </summary>
	public UnityEngine.GameObject bigwin;
	public UnityEngine.GameObject bigtxt;
	public UnityEngine.Material textinaktiv;
	/// <summary>
	/// Assigned to the panel texts and the spin text whenever the control panel is put back after a
	/// spin, together with contrscr.buttplayakt and contrscr.panelblue.
	/// </summary>
	public UnityEngine.Material textaktiv_panel;
	public UnityEngine.Material textaktiv_play;

	/// <summary>
	/// Hides the big-win presentation at load: particles off and bigtxt fully transparent, so
	/// nothing shows until bigwinpres or bigwinscatterpres raises the alpha.
	/// </summary>
	public void Start()
	{
		this.bigwin.particleEmitter.emit = false;
		// Color is a struct, so the material colour is read into a local, edited and written back;
		// assigning .a on the property itself would not compile.
		UnityEngine.Color color = this.bigtxt.renderer.material.color;
		color.a = 0f;
		this.bigtxt.renderer.material.color = color;
	}

	/// <summary>
	/// Plays the sprite-sheet animation on w1p1, one frame every 0.03 s, for initscript.stepsfinal
	/// frames. The scale shows one tile of a uvAnimationTileX by uvAnimationTileY sheet. The offset
	/// moves right by movex and, once past maxmovex, returns to x 0 and drops by posyminus. Example
	/// with tiles 4 by 4, movex 0.25, maxmovex 0.75: scale is (0.25, 0.25), x runs 0.25, 0.5, 0.75,
	/// then 1.0 exceeds 0.75, so x becomes 0 and y steps down one row.
	/// </summary>
	public IEnumerator Aniw1p1()
	{
		// Tile counts, start position and movex are read once here, while stepsfinal, maxmovex and
		// posyminus are read again on every frame, so changes to those on initscript reach an
		// animation already running.
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		// A tile count of 0 is float division by zero, giving an infinite scale rather than an
		// exception.
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w1p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w1p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		// Each frame lasts 0.03 s, so 20 steps take about 0.6 s. With stepsfinal 0 or less the
		// loop never runs, and the overlay keeps scatterMaterial because the reset below is never
		// reached.
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			// Rows wrap only once x is strictly past maxmovex; an x exactly equal to it still
			// shows that column.
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w1p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w1p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			// On the last frame the overlay goes back to linedefMaterial and scatterchecked to 0,
			// which lets the next checkscatter count again; every running Aniw coroutine does this
			// on its own last frame.
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw1p1.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			// The wait sets the frame rate; the wait after the last frame only delays the end of
			// the coroutine.
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1, driven on w1p2 and ending with scattdumw1p2 back on
	/// linedefMaterial.
	/// </summary>
	public IEnumerator Aniw1p2()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w1p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w1p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w1p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w1p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw1p2.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w1p3; the end-of-run reset applies to scattdumw1p3.
	/// </summary>
	public IEnumerator Aniw1p3()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w1p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w1p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w1p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w1p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw1p3.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w2p1; the end-of-run reset applies to scattdumw2p1.
	/// </summary>
	public IEnumerator Aniw2p1()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w2p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w2p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w2p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w2p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw2p1.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w2p2; the end-of-run reset applies to scattdumw2p2.
	/// </summary>
	public IEnumerator Aniw2p2()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w2p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w2p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w2p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w2p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw2p2.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w2p3; the end-of-run reset applies to scattdumw2p3.
	/// </summary>
	public IEnumerator Aniw2p3()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w2p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w2p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w2p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w2p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw2p3.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w3p1; the end-of-run reset applies to scattdumw3p1.
	/// </summary>
	public IEnumerator Aniw3p1()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w3p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w3p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w3p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w3p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw3p1.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w3p2; the end-of-run reset applies to scattdumw3p2.
	/// </summary>
	public IEnumerator Aniw3p2()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w3p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w3p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w3p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w3p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw3p2.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w3p3; the end-of-run reset applies to scattdumw3p3.
	/// </summary>
	public IEnumerator Aniw3p3()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w3p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w3p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w3p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w3p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw3p3.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w4p1; the end-of-run reset applies to scattdumw4p1.
	/// </summary>
	public IEnumerator Aniw4p1()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w4p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w4p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w4p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w4p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw4p1.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w4p2; the end-of-run reset applies to scattdumw4p2.
	/// </summary>
	public IEnumerator Aniw4p2()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w4p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w4p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w4p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w4p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw4p2.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w4p3; the end-of-run reset applies to scattdumw4p3.
	/// </summary>
	public IEnumerator Aniw4p3()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w4p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w4p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w4p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w4p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw4p3.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w5p1; the end-of-run reset applies to scattdumw5p1.
	/// </summary>
	public IEnumerator Aniw5p1()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w5p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w5p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w5p1.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w5p1.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw5p1.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w5p2; the end-of-run reset applies to scattdumw5p2.
	/// </summary>
	public IEnumerator Aniw5p2()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w5p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w5p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w5p2.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w5p2.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw5p2.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Same animation as Aniw1p1 for w5p3; the end-of-run reset applies to scattdumw5p3. Any change
	/// to the frame logic has to be repeated in all fifteen copies.
	/// </summary>
	public IEnumerator Aniw5p3()
	{
		int uvAnimationTileX = this.initscript.uvAnimationTileX;
		int uvAnimationTileY = this.initscript.uvAnimationTileY;
		int i = 0;
		float posx = this.initscript.posx;
		float posy = this.initscript.posy;
		Vector2 mainTextureOffset = new Vector2(posx, posy);
		Vector2 mainTextureScale = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		float movex = this.initscript.movex;
		this.w5p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
		this.w5p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
		while (i < this.initscript.stepsfinal)
		{
			posx += movex;
			if (posx > this.initscript.maxmovex)
			{
				posx = 0f;
				posy -= this.initscript.posyminus;
			}
			mainTextureOffset = new Vector2(posx, posy);
			this.w5p3.renderer.material.SetTextureOffset("_MainTex", mainTextureOffset);
			this.w5p3.renderer.material.SetTextureScale("_MainTex", mainTextureScale);
			i++;
			if (i == this.initscript.stepsfinal)
			{
				this.scattdumw5p3.renderer.material = this.linedefMaterial;
				this.scatterchecked = 0;
			}
			yield return new UnityEngine.WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Closes a spin. It clears the scatter count and flag and initscript.buffer, clears gamerun
	/// unless autospin is on, and picks the info-line text from the balance. With totbet 10: credit
	/// 25 asks for the next push; credit 5 plays the error sound with the not-enough text; credit
	/// -3 is clamped to 0 and the no-more-credit text replaces the other. It has no wait, so a
	/// StartCoroutine_Auto call runs it to the end at once.
	/// </summary>
	public IEnumerator spinend()
	{
		ap.nrscatter = 0;
		this.scatterchecked = 0;
		// Under autospin gamerun is left unchanged; the autospin paths in checkscatter start the
		// next Reel1 themselves.
		if (!this.contrscr.autospin)
		{
			this.initscript.gamerun = 0;
		}
		this.initscript.buffer = 0;
		if (init.credit < init.totbet)
		{
			this.initscript.GuiInfoline.text = this.contrscr.notenoughcredstrg;
			UnityEngine.AudioSource.PlayClipAtPoint(this.initscript.errorsnd, new UnityEngine.Vector3(250f, 0f, 220f), this.initscript.volume);
			// A balance at or below zero is clamped to 0, and this message overwrites the
			// not-enough text set just above.
			if (init.credit <= 0)
			{
				init.credit = 0;
				this.initscript.GuiInfoline.text = this.contrscr.nomorecredstrg;
			}
		}
		else
		{
			this.initscript.GuiInfoline.text = this.contrscr.pushbuttstrg;
		}
		yield break;
	}

	/// <summary>
	/// Pays and shows a scatter result, then routes play on. The payout and the cell animations
	/// happen only while scatterchecked is 1, so a second call while it is 2 skips them; the
	/// routing from the nrscatter &lt; 5 test onward runs either way.
	/// </summary>
	public IEnumerator playscatter()
	{
		if (this.scatterchecked == 1)
		{
			this.scatterchecked = 2;
			UnityEngine.AudioSource.PlayClipAtPoint(this.initscript.symbscattsnd, new UnityEngine.Vector3(250f, 0f, 220f), this.initscript.volume);
			// newwin is zeroed first, so a count below 3 pays nothing instead of leaving an
			// earlier amount in place.
			init.newwin = 0;
			if (ap.nrscatter == 3)
			{
				init.newwin = 100;
				this.initscript.GuiInfoline.text = "3 x Scatter = 100";
			}
			if (ap.nrscatter == 4)
			{
				init.newwin = 200;
				this.initscript.GuiInfoline.text = "4 x Scatter = 200";
			}
			// Any count above 4 pays the top amount, e.g. 7 scatters still give 400.
			if (ap.nrscatter >= 5)
			{
				init.newwin = 400;
				this.initscript.GuiInfoline.text = "5 x Scatter = 400";
			}
			// Outside basescreen the scatter pay is added into lastwin, and jackpotwin copies it.
			// On basescreen, lastwin is left as it was and jackpotwin gets lastwin + newwin.
			// Example with lastwin 40 and 4 scatters: during free games lastwin becomes 240; on
			// basescreen lastwin stays 40, jackpotwin is 240 and Guinewwin shows 40.
			if (!this.initscript.basescreen)
			{
				init.lastwin += init.newwin;
				init.jackpotwin = init.lastwin;
				// postjackpot is started, not awaited, so it runs alongside the rest of this
				// method.
				this.StartCoroutine_Auto(this.jpscr.postjackpot());
				init.credit += init.newwin;
				init.score += init.newwin;
				this.initscript.levelpercent += init.newwin;
				this.initscript.Guinewwin.text = init.lastwin.ToString();
				this.creditodo.value = init.credit;
				this.creditodo.inkrement_odometer();
				// Credit, score and levelpercent go to PlayerPrefs and are flushed with Save as
				// soon as the win is added, so a restart after this point keeps the paid balance;
				// savgamevals is started afterwards.
				UnityEngine.PlayerPrefs.SetInt("credit", init.credit);
				UnityEngine.PlayerPrefs.SetInt("score", init.score);
				UnityEngine.PlayerPrefs.SetInt("percent", this.initscript.levelpercent);
				UnityEngine.PlayerPrefs.Save();
				this.StartCoroutine_Auto(this.initscript.savgamevals());
			}
			else
			{
				init.credit += init.newwin;
				init.score += init.newwin;
				init.jackpotwin = init.lastwin + init.newwin;
				this.initscript.levelpercent += init.newwin;
				this.StartCoroutine_Auto(this.jpscr.postjackpot());
				this.initscript.Guinewwin.text = init.lastwin.ToString();
				this.creditodo.value = init.credit;
				this.creditodo.inkrement_odometer();
				UnityEngine.PlayerPrefs.SetInt("credit", init.credit);
				UnityEngine.PlayerPrefs.SetInt("score", init.score);
				UnityEngine.PlayerPrefs.SetInt("percent", this.initscript.levelpercent);
				UnityEngine.PlayerPrefs.Save();
				this.StartCoroutine_Auto(this.initscript.savgamevals());
			}
			// Each cell whose value is 0, the same test checkscatter counted, gets the scatter
			// overlay, the sprite material and its own Aniw coroutine; all of them start in this
			// frame and run side by side.
			if (this.walze1scr.valw1p1 == 0)
			{
				this.scattdumw1p1.renderer.material = this.scatterMaterial;
				// The sprite material is assigned before the coroutine starts, because Aniw sets
				// offset and scale on whatever material the cell renders at that moment.
				this.w1p1.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw1p1());
			}
			if (this.walze1scr.valw1p2 == 0)
			{
				this.scattdumw1p2.renderer.material = this.scatterMaterial;
				this.w1p2.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw1p2());
			}
			if (this.walze1scr.valw1p3 == 0)
			{
				this.scattdumw1p3.renderer.material = this.scatterMaterial;
				this.w1p3.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw1p3());
			}
			if (this.walze2scr.valw2p1 == 0)
			{
				this.scattdumw2p1.renderer.material = this.scatterMaterial;
				this.w2p1.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw2p1());
			}
			if (this.walze2scr.valw2p2 == 0)
			{
				this.scattdumw2p2.renderer.material = this.scatterMaterial;
				this.w2p2.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw2p2());
			}
			if (this.walze2scr.valw2p3 == 0)
			{
				this.scattdumw2p3.renderer.material = this.scatterMaterial;
				this.w2p3.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw2p3());
			}
			if (this.walze3scr.valw3p1 == 0)
			{
				this.scattdumw3p1.renderer.material = this.scatterMaterial;
				this.w3p1.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw3p1());
			}
			if (this.walze3scr.valw3p2 == 0)
			{
				this.scattdumw3p2.renderer.material = this.scatterMaterial;
				this.w3p2.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw3p2());
			}
			if (this.walze3scr.valw3p3 == 0)
			{
				this.scattdumw3p3.renderer.material = this.scatterMaterial;
				this.w3p3.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw3p3());
			}
			if (this.walze4scr.valw4p1 == 0)
			{
				this.scattdumw4p1.renderer.material = this.scatterMaterial;
				this.w4p1.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw4p1());
			}
			if (this.walze4scr.valw4p2 == 0)
			{
				this.scattdumw4p2.renderer.material = this.scatterMaterial;
				this.w4p2.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw4p2());
			}
			if (this.walze4scr.valw4p3 == 0)
			{
				this.scattdumw4p3.renderer.material = this.scatterMaterial;
				this.w4p3.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw4p3());
			}
			if (this.walze5scr.valw5p1 == 0)
			{
				this.scattdumw5p1.renderer.material = this.scatterMaterial;
				this.w5p1.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw5p1());
			}
			if (this.walze5scr.valw5p2 == 0)
			{
				this.scattdumw5p2.renderer.material = this.scatterMaterial;
				this.w5p2.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw5p2());
			}
			if (this.walze5scr.valw5p3 == 0)
			{
				this.scattdumw5p3.renderer.material = this.scatterMaterial;
				this.w5p3.renderer.material = this.initscript.symbscatterspriteMaterial;
				this.StartCoroutine_Auto(this.Aniw5p3());
			}
		}
		// Fewer than 5 scatters are routed here; 5 or more go to bigwinscatterpres, which does its
		// own routing after the jackpot blink.
		if (ap.nrscatter < 5)
		{
			// During free games (basescreen false) a scatter spin uses up one game and adds none;
			// when freegames reaches 0, play returns through free_to_base1.
			if (!this.initscript.basescreen)
			{
				init.freegames--;
				this.initscript.GuiGamesleft.text = init.freegames.ToString();
				// Big-win test: lastwin must exceed three times totbet, so with totbet 10 a
				// lastwin of 31 qualifies and 30 does not. The 2 s wait covers only part of the
				// blink, which lasts about 3 s.
				if (init.lastwin > 3 * init.totbet)
				{
					this.StartCoroutine_Auto(this.bigwinpres());
					yield return new UnityEngine.WaitForSeconds(2f);
					if (init.freegames > 0)
					{
						this.StartCoroutine_Auto(this.walze1scr.Reel1());
					}
					else
					{
						this.StartCoroutine_Auto(this.transscript.free_to_base1());
					}
				}
				else if (init.freegames > 0)
				{
					this.StartCoroutine_Auto(this.walze1scr.Reel1());
				}
				else
				{
					this.StartCoroutine_Auto(this.transscript.free_to_base1());
				}
			}
			else if (init.lastwin > 3 * init.totbet)
			{
				// On basescreen a scatter win starts the free-game feature: autospin off,
				// basescreen cleared and freegames set to the scatter count, e.g. 3 scatters give
				// 3 free games.
				this.contrscr.autospin = false;
				this.initscript.basescreen = false;
				this.StartCoroutine_Auto(this.bigwinpres());
				yield return new UnityEngine.WaitForSeconds(2f);
				// nrscatter is copied into freegames before it is zeroed; swapping these two lines
				// would start the feature with 0 games.
				init.freegames = ap.nrscatter;
				ap.nrscatter = 0;
				this.scatterchecked = 0;
				// Spin flags and newwin are cleared only after the 1.5 s pause, and then
				// base_to_feature1 is started.
				yield return new UnityEngine.WaitForSeconds(1.5f);
				this.initscript.gamerun = 0;
				this.initscript.buffer = 0;
				init.newwin = 0;
				this.contrscr.spinsmalltxt.text = this.contrscr.autospinstrg;
				this.StartCoroutine_Auto(this.transscript.base_to_feature1());
			}
			else
			{
				// Same as the big-win branch above, without the blink and its 2 s wait.
				this.initscript.basescreen = false;
				this.contrscr.autospin = false;
				init.freegames = ap.nrscatter;
				ap.nrscatter = 0;
				this.scatterchecked = 0;
				yield return new UnityEngine.WaitForSeconds(1.5f);
				this.initscript.gamerun = 0;
				this.initscript.buffer = 0;
				init.newwin = 0;
				this.contrscr.spinsmalltxt.text = this.contrscr.autospinstrg;
				this.StartCoroutine_Auto(this.transscript.base_to_feature1());
			}
			// checklevel is started on every sub-5 route, after that route's own coroutine has
			// already been started.
			this.StartCoroutine_Auto(this.contrscr.checklevel());
		}
		else
		{
			// The 5-or-more route skips the checklevel call above, because bigwinscatterpres
			// starts checklevel itself.
			this.StartCoroutine_Auto(this.bigwinscatterpres());
		}
		yield break;
	}

	/// <summary>
	/// Entry point of the scatter step and end-of-spin settlement. It restores full opacity on
	/// initscript's fifteen cells and counts scatter cells once per spin. Then it either hands over
	/// to playscatter at 3 or more, or settles lastwin, updates the display, persists the balance
	/// and chooses the next step: another Reel1, spinend with the panel restored, or free_to_base1.
	/// </summary>
	public IEnumerator checkscatter()
	{
		// contrscr's AudioSource gets three times the volume of this object's AudioSource, so both
		// objects need one.
		this.contrscr.audio.volume = this.audio.volume * 3;
		this.initscript.linecheck = 0;
		// Every initscript cell goes back to alpha 1 before counting; each colour is copied,
		// edited and written back because Color is a struct.
		UnityEngine.Color color = this.initscript.w1p1.renderer.material.color;
		color.a = 1f;
		this.initscript.w1p1.renderer.material.color = color;
		color = this.initscript.w1p2.renderer.material.color;
		color.a = 1f;
		this.initscript.w1p2.renderer.material.color = color;
		color = this.initscript.w1p3.renderer.material.color;
		color.a = 1f;
		this.initscript.w1p3.renderer.material.color = color;
		color = this.initscript.w2p1.renderer.material.color;
		color.a = 1f;
		this.initscript.w2p1.renderer.material.color = color;
		color = this.initscript.w2p2.renderer.material.color;
		color.a = 1f;
		this.initscript.w2p2.renderer.material.color = color;
		color = this.initscript.w2p3.renderer.material.color;
		color.a = 1f;
		this.initscript.w2p3.renderer.material.color = color;
		color = this.initscript.w3p1.renderer.material.color;
		color.a = 1f;
		this.initscript.w3p1.renderer.material.color = color;
		color = this.initscript.w3p2.renderer.material.color;
		color.a = 1f;
		this.initscript.w3p2.renderer.material.color = color;
		color = this.initscript.w3p3.renderer.material.color;
		color.a = 1f;
		this.initscript.w3p3.renderer.material.color = color;
		color = this.initscript.w4p1.renderer.material.color;
		color.a = 1f;
		this.initscript.w4p1.renderer.material.color = color;
		color = this.initscript.w4p2.renderer.material.color;
		color.a = 1f;
		this.initscript.w4p2.renderer.material.color = color;
		color = this.initscript.w4p3.renderer.material.color;
		color.a = 1f;
		this.initscript.w4p3.renderer.material.color = color;
		color = this.initscript.w5p1.renderer.material.color;
		color.a = 1f;
		this.initscript.w5p1.renderer.material.color = color;
		color = this.initscript.w5p2.renderer.material.color;
		color.a = 1f;
		this.initscript.w5p2.renderer.material.color = color;
		color = this.initscript.w5p3.renderer.material.color;
		color.a = 1f;
		this.initscript.w5p3.renderer.material.color = color;
		// Counting runs only while scatterchecked is 0 and adds one per cell with value 0, so it
		// adds 0 to 15 to whatever nrscatter held. For example, zeros at w1p2, w3p1 and w5p3 add
		// 3.
		if (this.scatterchecked == 0)
		{
			if (this.walze1scr.valw1p1 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze1scr.valw1p2 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze1scr.valw1p3 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze2scr.valw2p1 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze2scr.valw2p2 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze2scr.valw2p3 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze3scr.valw3p1 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze3scr.valw3p2 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze3scr.valw3p3 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze4scr.valw4p1 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze4scr.valw4p2 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze4scr.valw4p3 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze5scr.valw5p1 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze5scr.valw5p2 == 0)
			{
				ap.nrscatter++;
			}
			if (this.walze5scr.valw5p3 == 0)
			{
				ap.nrscatter++;
			}
			// Setting 1 marks the spin as counted; playscatter requires exactly this value before
			// paying.
			this.scatterchecked = 1;
			this.initscript.linecheck = 0;
		}
		// With three or more scatters, basegame and gamerun are set, and after 0.05 s playscatter
		// runs. If init.helpaktiv is non-zero, standbyhelp01 is called instead.
		if (ap.nrscatter >= 3)
		{
			this.initscript.basegame = 1;
			this.initscript.gamerun = 1;
			if (init.helpaktiv == 0)
			{
				yield return new UnityEngine.WaitForSeconds(0.05f);
				this.StartCoroutine_Auto(this.playscatter());
			}
			else
			{
				yield return new UnityEngine.WaitForSeconds(0.05f);
				this.standbyhelp01();
			}
		}
		else
		{
			// Fewer than 3 scatters end the spin here. On basescreen the count and flag are
			// cleared, jackpotwin takes lastwin for postjackpot, and the flow splits on the
			// big-win test and then on autospin and remaining credit.
			if (this.initscript.basescreen)
			{
				ap.nrscatter = 0;
				this.scatterchecked = 0;
				init.jackpotwin = init.lastwin;
				this.StartCoroutine_Auto(this.jpscr.postjackpot());
				// In the big-win case Guinewwin and the odometer are updated only after the 2 s
				// wait, while the roughly 3 s blink is still running.
				if (init.lastwin > 3 * init.totbet)
				{
					this.StartCoroutine_Auto(this.bigwinpres());
					yield return new UnityEngine.WaitForSeconds(2f);
					this.initscript.Guinewwin.text = init.lastwin.ToString();
					this.creditodo.value = init.credit;
					this.creditodo.inkrement_odometer();
					// With autospin the next Reel1 starts after a further 0.5 s; otherwise
					// butt_double_ani is started alongside spinend.
					if (this.contrscr.autospin)
					{
						yield return new UnityEngine.WaitForSeconds(0.5f);
						this.StartCoroutine_Auto(this.walze1scr.Reel1());
					}
					else
					{
						this.StartCoroutine_Auto(this.contrscr.butt_double_ani());
						this.StartCoroutine_Auto(this.spinend());
					}
				}
				else
				{
					this.initscript.Guinewwin.text = init.lastwin.ToString();
					this.creditodo.value = init.credit;
					this.creditodo.inkrement_odometer();
					// A positive lastwin and a zero lastwin take the same autospin and credit
					// tests; of the manual endings, only the positive one also starts
					// butt_double_ani.
					if (init.lastwin > 0)
					{
						if (this.contrscr.autospin)
						{
							// Autospin goes on only while credit covers totbet. Otherwise the info
							// line is set and spinend runs to its end at once, replacing that text
							// with its own. With totbet 10, credit 8 leaves the not-enough text
							// and credit 0 leaves the no-more-credit text.
							if (init.credit >= init.totbet)
							{
								yield return new UnityEngine.WaitForSeconds(0.5f);
								this.StartCoroutine_Auto(this.walze1scr.Reel1());
							}
							else
							{
								this.contrscr.autospin = false;
								this.contrscr.spinsmalltxt.text = this.contrscr.autospinstrg;
								this.initscript.GuiInfoline.text = this.contrscr.nomorecredstrg;
								this.StartCoroutine_Auto(this.spinend());
								// The same block of panel materials recurs in every branch that
								// leaves the player to press spin, and again in bigwinpres; a
								// change to the panel has to be made in each copy.
								this.contrscr.buttspin.renderer.material = this.contrscr.buttplayakt;
								this.contrscr.buttpay.renderer.material = this.contrscr.panelblue;
								this.contrscr.buttline.renderer.material = this.contrscr.panelblue;
								this.contrscr.buttbet.renderer.material = this.contrscr.panelblue;
								this.contrscr.buttmaxbet.renderer.material = this.contrscr.panelblue;
								this.contrscr.payindikator.renderer.material = this.textaktiv_panel;
								this.contrscr.payhead1.renderer.material = this.textaktiv_panel;
								this.contrscr.payhead2.renderer.material = this.textaktiv_panel;
								this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttlinevaltxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttbetheadtxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttbetvaltxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttmaxbetind.renderer.material = this.textaktiv_panel;
								this.contrscr.buttmaxbethead1.renderer.material = this.textaktiv_panel;
								this.contrscr.buttmaxbethead2.renderer.material = this.textaktiv_panel;
								this.contrscr.spintxt.renderer.material = this.textaktiv_play;
							}
						}
						else
						{
							this.StartCoroutine_Auto(this.contrscr.butt_double_ani());
							this.StartCoroutine_Auto(this.spinend());
							this.contrscr.buttspin.renderer.material = this.contrscr.buttplayakt;
							this.contrscr.buttpay.renderer.material = this.contrscr.panelblue;
							this.contrscr.buttline.renderer.material = this.contrscr.panelblue;
							this.contrscr.buttbet.renderer.material = this.contrscr.panelblue;
							this.contrscr.buttmaxbet.renderer.material = this.contrscr.panelblue;
							this.contrscr.payindikator.renderer.material = this.textaktiv_panel;
							this.contrscr.payhead1.renderer.material = this.textaktiv_panel;
							this.contrscr.payhead2.renderer.material = this.textaktiv_panel;
							this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttlinevaltxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttbetheadtxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttbetvaltxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttmaxbetind.renderer.material = this.textaktiv_panel;
							this.contrscr.buttmaxbethead1.renderer.material = this.textaktiv_panel;
							this.contrscr.buttmaxbethead2.renderer.material = this.textaktiv_panel;
							this.contrscr.spintxt.renderer.material = this.textaktiv_play;
						}
					}
					else
					{
						this.creditodo.value = init.credit;
						this.creditodo.inkrement_odometer();
						// Same autospin and credit test as for a winning spin, so an autospin with
						// no win continues while credit is at least totbet.
						if (this.contrscr.autospin)
						{
							if (init.credit >= init.totbet)
							{
								yield return new UnityEngine.WaitForSeconds(0.5f);
								this.StartCoroutine_Auto(this.walze1scr.Reel1());
							}
							else
							{
								this.contrscr.autospin = false;
								this.contrscr.spinsmalltxt.text = this.contrscr.autospinstrg;
								this.initscript.GuiInfoline.text = this.contrscr.nomorecredstrg;
								this.StartCoroutine_Auto(this.spinend());
								this.contrscr.buttspin.renderer.material = this.contrscr.buttplayakt;
								this.contrscr.buttpay.renderer.material = this.contrscr.panelblue;
								this.contrscr.buttline.renderer.material = this.contrscr.panelblue;
								this.contrscr.buttbet.renderer.material = this.contrscr.panelblue;
								this.contrscr.buttmaxbet.renderer.material = this.contrscr.panelblue;
								this.contrscr.payindikator.renderer.material = this.textaktiv_panel;
								this.contrscr.payhead1.renderer.material = this.textaktiv_panel;
								this.contrscr.payhead2.renderer.material = this.textaktiv_panel;
								this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttlinevaltxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttbetheadtxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttbetvaltxt.renderer.material = this.textaktiv_panel;
								this.contrscr.buttmaxbetind.renderer.material = this.textaktiv_panel;
								this.contrscr.buttmaxbethead1.renderer.material = this.textaktiv_panel;
								this.contrscr.buttmaxbethead2.renderer.material = this.textaktiv_panel;
								this.contrscr.spintxt.renderer.material = this.textaktiv_play;
							}
						}
						else
						{
							this.StartCoroutine_Auto(this.spinend());
							this.contrscr.buttspin.renderer.material = this.contrscr.buttplayakt;
							this.contrscr.buttpay.renderer.material = this.contrscr.panelblue;
							this.contrscr.buttline.renderer.material = this.contrscr.panelblue;
							this.contrscr.buttbet.renderer.material = this.contrscr.panelblue;
							this.contrscr.buttmaxbet.renderer.material = this.contrscr.panelblue;
							this.contrscr.payindikator.renderer.material = this.textaktiv_panel;
							this.contrscr.payhead1.renderer.material = this.textaktiv_panel;
							this.contrscr.payhead2.renderer.material = this.textaktiv_panel;
							this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttlinevaltxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttbetheadtxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttbetvaltxt.renderer.material = this.textaktiv_panel;
							this.contrscr.buttmaxbetind.renderer.material = this.textaktiv_panel;
							this.contrscr.buttmaxbethead1.renderer.material = this.textaktiv_panel;
							this.contrscr.buttmaxbethead2.renderer.material = this.textaktiv_panel;
							this.contrscr.spintxt.renderer.material = this.textaktiv_play;
						}
					}
				}
			}
			else
			{
				// Free-game spin without a scatter win. After 1.5 s showing the free-game text,
				// one game is used up and the count and flag are cleared. creditstrg and
				// lastwinstrg are refreshed before the big-win test chooses between another Reel1
				// and free_to_base1.
				this.initscript.GuiInfoline.text = this.contrscr.freegamestrg;
				yield return new UnityEngine.WaitForSeconds(1.5f);
				init.freegames--;
				this.initscript.GuiGamesleft.text = init.freegames.ToString();
				ap.nrscatter = 0;
				this.scatterchecked = 0;
				this.initscript.gamerun = 0;
				this.initscript.creditstrg = init.credit.ToString();
				this.initscript.lastwinstrg = init.lastwin.ToString();
				init.jackpotwin = init.lastwin;
				this.StartCoroutine_Auto(this.jpscr.postjackpot());
				// When freegames reaches 0 after the decrement, e.g. the last of 3 games,
				// free_to_base1 is started instead of a reel.
				if (init.lastwin > 3 * init.totbet)
				{
					this.StartCoroutine_Auto(this.bigwinpres());
					yield return new UnityEngine.WaitForSeconds(2f);
					this.initscript.Guinewwin.text = init.lastwin.ToString();
					this.creditodo.value = init.credit;
					this.creditodo.inkrement_odometer();
					if (init.freegames > 0)
					{
						this.StartCoroutine_Auto(this.walze1scr.Reel1());
					}
					else
					{
						this.StartCoroutine_Auto(this.transscript.free_to_base1());
					}
				}
				else
				{
					this.initscript.Guinewwin.text = init.lastwin.ToString();
					this.creditodo.value = init.credit;
					this.creditodo.inkrement_odometer();
					if (init.freegames > 0)
					{
						this.StartCoroutine_Auto(this.walze1scr.Reel1());
					}
					else
					{
						this.StartCoroutine_Auto(this.transscript.free_to_base1());
					}
				}
			}
			// Both sub-3 routes end by persisting credit, score and percent and starting
			// savgamevals and checklevel; these lines run after the route's next coroutine has
			// already been started.
			UnityEngine.PlayerPrefs.SetInt("credit", init.credit);
			UnityEngine.PlayerPrefs.SetInt("score", init.score);
			UnityEngine.PlayerPrefs.SetInt("percent", this.initscript.levelpercent);
			UnityEngine.PlayerPrefs.Save();
			this.StartCoroutine_Auto(this.initscript.savgamevals());
			this.StartCoroutine_Auto(this.contrscr.checklevel());
		}
		yield break;
	}

	/// <summary>
	/// Blinks bigtxt with bwmat: on 0.75 s, off 0.25, on 0.75, off 0.25, on 0.75, off 0.25, about 3
	/// s in all, plus 0.4 s on basescreen under autospin. Particles emit only during the first 1.75
	/// s. Callers that wait 2 s go on while the last blinks still play.
	/// </summary>
	public IEnumerator bigwinpres()
	{
		this.bigtxt.renderer.material = this.bwmat;
		this.bigwin.particleEmitter.emit = true;
		UnityEngine.Color color = this.bigtxt.renderer.material.color;
		color.a = 1f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.75f);
		color = this.bigtxt.renderer.material.color;
		color.a = 0f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.25f);
		color = this.bigtxt.renderer.material.color;
		color.a = 1f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.75f);
		this.bigwin.particleEmitter.emit = false;
		// On basescreen without autospin the control panel is restored mid-blink, 1.75 s in,
		// before the caller's 2 s wait has ended.
		if (this.initscript.basescreen && !this.contrscr.autospin)
		{
			this.contrscr.buttspin.renderer.material = this.contrscr.buttplayakt;
			this.contrscr.buttpay.renderer.material = this.contrscr.panelblue;
			this.contrscr.buttline.renderer.material = this.contrscr.panelblue;
			this.contrscr.buttbet.renderer.material = this.contrscr.panelblue;
			this.contrscr.buttmaxbet.renderer.material = this.contrscr.panelblue;
			this.contrscr.payindikator.renderer.material = this.textaktiv_panel;
			this.contrscr.payhead1.renderer.material = this.textaktiv_panel;
			this.contrscr.payhead2.renderer.material = this.textaktiv_panel;
			this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
			this.contrscr.buttlineheadtxt.renderer.material = this.textaktiv_panel;
			this.contrscr.buttlinevaltxt.renderer.material = this.textaktiv_panel;
			this.contrscr.buttbetheadtxt.renderer.material = this.textaktiv_panel;
			this.contrscr.buttbetvaltxt.renderer.material = this.textaktiv_panel;
			this.contrscr.buttmaxbetind.renderer.material = this.textaktiv_panel;
			this.contrscr.buttmaxbethead1.renderer.material = this.textaktiv_panel;
			this.contrscr.buttmaxbethead2.renderer.material = this.textaktiv_panel;
			this.contrscr.spintxt.renderer.material = this.textaktiv_play;
		}
		color = this.bigtxt.renderer.material.color;
		color.a = 0f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.25f);
		color = this.bigtxt.renderer.material.color;
		color.a = 1f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.75f);
		color = this.bigtxt.renderer.material.color;
		color.a = 0f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.25f);
		if (this.initscript.basescreen && this.contrscr.autospin)
		{
			yield return new UnityEngine.WaitForSeconds(0.4f);
		}
		yield break;
	}

	/// <summary>
	/// Runs after 5 or more scatters were paid. If lastwin also exceeds three times totbet, the
	/// bwmat blink plays first, about 3.25 s. Then getjp2credit is started and bigtxt blinks with
	/// jpmat for about 3 s. On basescreen the scatter count then becomes freegames and
	/// base_to_feature1 follows after 1.5 s; during free games one game is used up and, after 3 s,
	/// the next Reel1 or free_to_base1 follows.
	/// </summary>
	public IEnumerator bigwinscatterpres()
	{
		// Declared outside the if because both the optional big-win blink and the jackpot blink
		// use it.
		UnityEngine.Color color;
		if (init.lastwin > 3 * init.totbet)
		{
			this.bigtxt.renderer.material = this.bwmat;
			this.bigwin.particleEmitter.emit = true;
			color = this.bigtxt.renderer.material.color;
			color.a = 1f;
			this.bigtxt.renderer.material.color = color;
			yield return new UnityEngine.WaitForSeconds(0.75f);
			color = this.bigtxt.renderer.material.color;
			color.a = 0f;
			this.bigtxt.renderer.material.color = color;
			yield return new UnityEngine.WaitForSeconds(0.25f);
			color = this.bigtxt.renderer.material.color;
			color.a = 1f;
			this.bigtxt.renderer.material.color = color;
			yield return new UnityEngine.WaitForSeconds(0.75f);
			this.bigwin.particleEmitter.emit = false;
			color = this.bigtxt.renderer.material.color;
			color.a = 0f;
			this.bigtxt.renderer.material.color = color;
			yield return new UnityEngine.WaitForSeconds(0.25f);
			color = this.bigtxt.renderer.material.color;
			color.a = 1f;
			this.bigtxt.renderer.material.color = color;
			yield return new UnityEngine.WaitForSeconds(0.75f);
			color = this.bigtxt.renderer.material.color;
			color.a = 0f;
			this.bigtxt.renderer.material.color = color;
			yield return new UnityEngine.WaitForSeconds(0.5f);
		}
		// getjp2credit is started, not awaited, so it runs during the jpmat blink.
		this.StartCoroutine_Auto(this.jpscr.getjp2credit());
		this.bigtxt.renderer.material = this.jpmat;
		this.bigwin.particleEmitter.emit = true;
		color = this.bigtxt.renderer.material.color;
		color.a = 1f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.75f);
		color = this.bigtxt.renderer.material.color;
		color.a = 0f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.25f);
		color = this.bigtxt.renderer.material.color;
		color.a = 1f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.75f);
		this.bigwin.particleEmitter.emit = false;
		color = this.bigtxt.renderer.material.color;
		color.a = 0f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.25f);
		color = this.bigtxt.renderer.material.color;
		color.a = 1f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.75f);
		color = this.bigtxt.renderer.material.color;
		color.a = 0f;
		this.bigtxt.renderer.material.color = color;
		yield return new UnityEngine.WaitForSeconds(0.25f);
		if (this.initscript.basescreen)
		{
			// The count is copied before it is zeroed, so e.g. 6 scatters start the feature with 6
			// free games.
			init.freegames = ap.nrscatter;
			ap.nrscatter = 0;
			this.scatterchecked = 0;
			yield return new UnityEngine.WaitForSeconds(1.5f);
			this.initscript.gamerun = 0;
			this.initscript.buffer = 0;
			init.newwin = 0;
			this.initscript.basescreen = false;
			this.StartCoroutine_Auto(this.transscript.base_to_feature1());
		}
		else
		{
			// During free games a 5-or-more scatter spin adds no games; it uses one up like any
			// other free spin.
			init.freegames--;
			this.initscript.GuiGamesleft.text = init.freegames.ToString();
			yield return new UnityEngine.WaitForSeconds(3f);
			if (init.freegames > 0)
			{
				this.StartCoroutine_Auto(this.walze1scr.Reel1());
			}
			else
			{
				this.StartCoroutine_Auto(this.transscript.free_to_base1());
			}
		}
		// checklevel starts after either route has started its next coroutine, matching the sub-5
		// routes in playscatter.
		this.StartCoroutine_Auto(this.contrscr.checklevel());
		yield break;
	}

	/// <summary>
	/// Called by checkscatter in place of playscatter when init.helpaktiv is non-zero.
	/// </summary>
	public void standbyhelp01()
	{
	}
}
