/*
 * Checks the fifteen visible reel cells for the value 12 once the reels stop. With three or more,
 * it pays 100, 200 or 400, animates each matching cell and enters or continues the free-game
 * feature. With fewer, it settles the spin itself: line-win display, big-win effect, autospin
 * continuation or returning the panel to idle. checkscatter is the entry point. It adds matches
 * into the static nrscatter only while scatterchecked is 0, then hands off to playscatter, which
 * for five or more defers to bigwinscatterpres. Credit, score and level percent live on init and
 * initscript and are written to PlayerPrefs when a win is settled. spinend clears the scatter
 * counters and sets the info line when play stops.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class checkscatter_zod : MonoBehaviour
{
    /// <summary>
    /// Shared game settings and GUI texts. The animation parameters (tile counts, step sizes,
    /// stepsfinal) and flags such as basescreen, gamerun and buffer are read from and written to
    /// this object.
    /// </summary>
    public init initscript;
    public jackpot jpscr;
    public gamecontrol_zodiac contrscr;
    public odometer creditodo;
    public transition_zod transscript;
    public walze1_zod walze1scr;
    public walze2_zod walze2scr;
    public walze3_zod walze3scr;
    public walze4_zod walze4scr;
    public walze5_zod walze5scr;

    public int scatter;
    [System.NonSerialized]
    public static int nrscatter;
    /// <summary>
    /// Per-spin scatter state. 0 lets checkscatter count, 1 means counted but not yet paid, 2 means
    /// playscatter has paid. Each finishing Aniw coroutine and every settlement path set it back to
    /// 0.
    /// </summary>
    public int scatterchecked;

    /// <summary>
    /// Overlay objects, one per reel (w1–w5) and row (p1–p3). playscatter gives each matching
    /// cell's overlay scatterMaterial, and its Aniw coroutine puts linedefMaterial back when the
    /// animation finishes.
    /// </summary>
    public GameObject scattdumw1p1;
    public GameObject scattdumw1p2;
    public GameObject scattdumw1p3;

    public GameObject scattdumw2p1;
    public GameObject scattdumw2p2;
    public GameObject scattdumw2p3;

    public GameObject scattdumw3p1;
    public GameObject scattdumw3p2;
    public GameObject scattdumw3p3;

    public GameObject scattdumw4p1;
    public GameObject scattdumw4p2;
    public GameObject scattdumw4p3;

    public GameObject scattdumw5p1;
    public GameObject scattdumw5p2;
    public GameObject scattdumw5p3;

    /// <summary>
    /// Renderers whose texture offset the Aniw coroutines step through a sprite sheet. They are
    /// separate from initscript.w1p1 and the others, whose alpha checkscatter resets.
    /// </summary>
    public GameObject w1p1;
    public GameObject w1p2;
    public GameObject w1p3;

    public GameObject w2p1;
    public GameObject w2p2;
    public GameObject w2p3;

    public GameObject w3p1;
    public GameObject w3p2;
    public GameObject w3p3;

    public GameObject w4p1;
    public GameObject w4p2;
    public GameObject w4p3;

    public GameObject w5p1;
    public GameObject w5p2;
    public GameObject w5p3;

    /// <summary>
    /// scatterMaterial is shown on an overlay while its cell animates; linedefMaterial replaces it
    /// when the animation ends.
    /// </summary>
    public Material scatterMaterial;
    public Material linedefMaterial;

    public int currentstatus;


//bigwin presentation:
    public Material buttvisible;
    public Material buttnotvisible;
    public Material bwmat;			//material big winnings
    public Material jpmat;			//material jackpot
    /// <summary>
    /// bigwin supplies the particle emitter that is switched on during both presentations. bigtxt
    /// is the text whose material is swapped between bwmat and jpmat and whose alpha is blinked.
    /// </summary>
    public GameObject bigwin;
    public GameObject bigtxt;

    /// <summary>
    /// textaktiv_panel and textaktiv_play are put back on the control panel texts when a spin ends
    /// and the player may act again.
    /// </summary>
    public Material textinaktiv;
    public Material textaktiv_panel;
    public Material textaktiv_play;


// Use this for initialization
    public virtual void Start()
    {
        // Start hides the big-win effect: no particles, and the text fully transparent until a
        // presentation sets alpha to 1.
        bigwin.particleEmitter.emit = false;
        setalpha(bigtxt.renderer, 0);
    }

    /// <summary>
    /// Changes only the alpha channel and keeps the RGB of the renderer's current material color.
    /// Alpha 0 hides the renderer and 1 shows it, provided the material's shader uses color alpha.
    /// </summary>
    private void setalpha(Renderer rend, float alpha)
    {
        // Reading Renderer.material gives this renderer its own material instance, so the alpha
        // change does not spread to other objects that share the asset.
        Color col = rend.material.color;
        col.a = alpha;
        rend.material.color = col;
    }

//-------------------------------------- Scatter animation  ------------
    public virtual IEnumerator Aniw1p1()
    {
        // Aniw1p1 plays the frame animation on cell w1p1. It steps the UV offset across a sheet of
        // uvAnimationTileX by uvAnimationTileY frames, taking stepsfinal steps 0.03 s apart. It
        // then restores the overlay and clears scatterchecked. All fifteen Aniw coroutines run in
        // parallel, one per matching cell.
        int uvAnimationTileX = initscript.uvAnimationTileX;
        int uvAnimationTileY = initscript.uvAnimationTileY;
        int steps = 0;
        float posx = initscript.posx;
        float posy = initscript.posy;
        Vector2 offset = new Vector2(posx, posy);
        // Each frame covers one tile of the sheet. With 4 by 4 tiles, the scale is (0.25, 0.25),
        // so only a quarter of the texture width and height is shown.
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        float movex = initscript.movex;
        float movey = initscript.movey;

        w1p1.renderer.material.SetTextureOffset("_MainTex", offset);
        w1p1.renderer.material.SetTextureScale("_MainTex", size);

        // If stepsfinal is 0 or less, the loop body never runs, so the overlay keeps
        // scatterMaterial and scatterchecked is not reset here.
        while (steps < initscript.stepsfinal)
        {
            posx += movex;
            // Moving past maxmovex wraps to column 0 (not to the starting posx) and moves down one
            // row. Example with movex 0.25 and maxmovex 0.75: posx goes 0.25, 0.5, 0.75, then 1.0
            // exceeds 0.75, so posx becomes 0 and posy drops by posyminus.
            if (posx > initscript.maxmovex)
            {
                posx = 0;
                posy -= initscript.posyminus;
            }
            offset = new Vector2(posx, posy);
            w1p1.renderer.material.SetTextureOffset("_MainTex", offset);
            w1p1.renderer.material.SetTextureScale("_MainTex", size);
            steps += 1;
            // Runs on the last step, before the final wait. Setting scatterchecked to 0 lets
            // checkscatter count again on the next spin. The first of the parallel animations to
            // finish already does this.
            if (steps == initscript.stepsfinal)
            {
                scattdumw1p1.renderer.material = linedefMaterial;
                scatterchecked = 0;
            }
            // The total length is about stepsfinal × 0.03 s; for example, 20 steps take about 0.6
            // s.
            yield return new WaitForSeconds(0.03f);
        }
    }

	/// <summary>
	/// Same stepping as Aniw1p1, driving w1p2 and returning scattdumw1p2 to linedefMaterial when
	/// done.
	/// </summary>
	public virtual IEnumerator Aniw1p2()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w1p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w1p2.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w1p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w1p2.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw1p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}
	/// <summary>
	/// Same stepping as Aniw1p1 for reel 1, row 3 (w1p3 and scattdumw1p3).
	/// </summary>
	public virtual IEnumerator Aniw1p3()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w1p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w1p3.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w1p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w1p3.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw1p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

	/// <summary>
	/// Same stepping as Aniw1p1 for reel 2, row 1 (w2p1 and scattdumw2p1).
	/// </summary>
	public virtual IEnumerator Aniw2p1()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w2p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w2p1.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w2p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w2p1.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw2p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

	/// <summary>
	/// Same stepping as Aniw1p1 for reel 2, row 2 (w2p2 and scattdumw2p2).
	/// </summary>
	public virtual IEnumerator Aniw2p2()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w2p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w2p2.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w2p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w2p2.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw2p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}
	/// <summary>
	/// Same stepping as Aniw1p1 for reel 2, row 3 (w2p3 and scattdumw2p3).
	/// </summary>
	public virtual IEnumerator Aniw2p3()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w2p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w2p3.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w2p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w2p3.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw2p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

	/// <summary>
	/// Same stepping as Aniw1p1 for reel 3, row 1 (w3p1 and scattdumw3p1).
	/// </summary>
	public virtual IEnumerator Aniw3p1()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w3p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w3p1.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w3p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w3p1.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw3p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

	/// <summary>
	/// Same stepping as Aniw1p1 for reel 3, row 2 (w3p2 and scattdumw3p2).
	/// </summary>
	public virtual IEnumerator Aniw3p2()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w3p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w3p2.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w3p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w3p2.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw3p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}
	/// <summary>
	/// Same stepping as Aniw1p1 for reel 3, row 3 (w3p3 and scattdumw3p3).
	/// </summary>
	public virtual IEnumerator Aniw3p3()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w3p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w3p3.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w3p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w3p3.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw3p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

	/// <summary>
	/// Same stepping as Aniw1p1 for reel 4, row 1 (w4p1 and scattdumw4p1).
	/// </summary>
	public virtual IEnumerator Aniw4p1()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w4p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w4p1.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w4p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w4p1.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw4p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

	/// <summary>
	/// Same stepping as Aniw1p1 for reel 4, row 2 (w4p2 and scattdumw4p2).
	/// </summary>
	public virtual IEnumerator Aniw4p2()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w4p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w4p2.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w4p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w4p2.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw4p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}
	/// <summary>
	/// Same stepping as Aniw1p1 for reel 4, row 3 (w4p3 and scattdumw4p3).
	/// </summary>
	public virtual IEnumerator Aniw4p3()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w4p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w4p3.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w4p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w4p3.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw4p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

	/// <summary>
	/// Same stepping as Aniw1p1 for reel 5, row 1 (w5p1 and scattdumw5p1).
	/// </summary>
	public virtual IEnumerator Aniw5p1()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w5p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w5p1.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w5p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w5p1.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw5p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

	/// <summary>
	/// Same stepping as Aniw1p1 for reel 5, row 2 (w5p2 and scattdumw5p2).
	/// </summary>
	public virtual IEnumerator Aniw5p2()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w5p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w5p2.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w5p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w5p2.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw5p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}
	/// <summary>
	/// Same stepping as Aniw1p1 for reel 5, row 3 (w5p3 and scattdumw5p3).
	/// </summary>
	public virtual IEnumerator Aniw5p3()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
	
		w5p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w5p3.renderer.material.SetTextureScale("_MainTex", size);
	
		while (steps < initscript.stepsfinal)
		{
			posx += movex;
			if (posx > initscript.maxmovex)
			{
				posx = 0;
				posy -= initscript.posyminus;
			}
			offset = new Vector2(posx, posy);
			w5p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w5p3.renderer.material.SetTextureScale("_MainTex", size);
			steps += 1;
			if (steps == initscript.stepsfinal)
			{
				scattdumw5p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}
//--------------------------------------------------------------------  Scatter


    public virtual IEnumerator spinend()
    {
        // spinend returns the game to a waiting state. It clears the scatter counters, stops the
        // run flag unless autospin is on, and shows one of three info texts based on credit
        // against the total bet.
        nrscatter = 0;
        scatterchecked = 0;

        // With autospin on, gamerun stays as it is, so the autospin loop is not marked as stopped
        // here.
        if (contrscr.autospin == false)
        {
            initscript.gamerun = 0;
        }
        initscript.buffer = 0;
        // Example with totbet 20: credit 15 shows the not-enough-credit text and plays the error
        // sound. Credit 0 (or below) is clamped to 0 and shows the no-more-credit text instead.
        // Credit 20 or more shows the push-button prompt.
        if (init.credit < init.totbet)
        {
            initscript.GuiInfoline.text = contrscr.notenoughcredstrg;
            // PlayClipAtPoint creates a temporary audio source at this fixed world position, so
            // the sound's loudness depends on where the listener is as well as on
            // initscript.volume.
            AudioSource.PlayClipAtPoint(initscript.errorsnd, new Vector3(250, 0, 220), initscript.volume);

            if (init.credit <= 0)
            {
                init.credit = 0;
                initscript.GuiInfoline.text = contrscr.nomorecredstrg;
            }
        }
        else
        {
            initscript.GuiInfoline.text = contrscr.pushbuttstrg;
        }
        // The method contains no yield, so it is not an iterator. All the work above runs at once
        // when spinend() is called, and StartCoroutine receives an empty enumerator that finishes
        // immediately.
        return new object[0].GetEnumerator();
    }


//------------------ play scatter  --------------------------------------
    public virtual IEnumerator playscatter()
    {
        // Pays only when checkscatter has just counted (state 1). Setting state 2 first means a
        // second call for the same spin skips the payment and animations but still runs the
        // free-game steps below.
        if (scatterchecked == 1)
        {
            scatterchecked = 2;

            AudioSource.PlayClipAtPoint(initscript.symbscattsnd, new Vector3(250, 0, 220), initscript.volume);

            // nrscatter is at least 3 when checkscatter calls this. 3 pays 100, 4 pays 200, and
            // any count of 5 or more pays 400; each sets a matching info text.
            init.newwin = 0;
            if (nrscatter == 3)
            {
                init.newwin = 100;
                initscript.GuiInfoline.text = "3 x Scatter = 100";
            }
            if (nrscatter == 4)
            {
                init.newwin = 200;
                initscript.GuiInfoline.text = "4 x Scatter = 200";
            }
            if (nrscatter >= 5)
            {
                init.newwin = 400;
                initscript.GuiInfoline.text = "5 x Scatter = 400";
            }
            // basescreen false means the free-game feature is running. Here the scatter pay is
            // added to lastwin before the jackpot check and the display.
            if (initscript.basescreen == false)
            {
                init.lastwin += init.newwin;
                // jackpotwin is set before postjackpot starts, so the jackpot check sees the
                // spin's full win including the scatter pay.
                init.jackpotwin = init.lastwin;			//for mini-jp check!

                StartCoroutine(jpscr.postjackpot());

                init.credit += init.newwin;
                init.score += init.newwin;
                initscript.levelpercent = initscript.levelpercent + init.newwin;
                initscript.Guinewwin.text = init.lastwin.ToString();

                // The odometer is given the new credit total and then told to count up to it; the
                // value must be set before inkrement_odometer is called.
                creditodo.value = init.credit;
                creditodo.inkrement_odometer();

                // Persists credit, score and level percent right away, so a restart keeps the
                // scatter pay. savgamevals then stores initscript's own copy.
                PlayerPrefs.SetInt("credit", init.credit);
                PlayerPrefs.SetInt("score", init.score);
                PlayerPrefs.SetInt("percent", initscript.levelpercent);
                PlayerPrefs.Save();

                StartCoroutine(initscript.savgamevals());
            }
            else
            {
                // Base game: credit, score and percent get the scatter pay. lastwin itself is not
                // changed, so jackpotwin is built as lastwin plus newwin, and the win display
                // shows lastwin only.
                init.credit += init.newwin;
                init.score += init.newwin;

                init.jackpotwin = init.lastwin + init.newwin;
                initscript.levelpercent = initscript.levelpercent + init.newwin;

                StartCoroutine(jpscr.postjackpot());

                initscript.Guinewwin.text = init.lastwin.ToString();

                creditodo.value = init.credit;
                creditodo.inkrement_odometer();
                PlayerPrefs.SetInt("credit", init.credit);
                PlayerPrefs.SetInt("score", init.score);
                PlayerPrefs.SetInt("percent", initscript.levelpercent);
                PlayerPrefs.Save();

                StartCoroutine(initscript.savgamevals());
            }
            // Each cell whose value is 12 (the same test checkscatter counts with) gets the
            // scatter overlay and its own animation. They all start in the same frame, so they run
            // side by side.
            if (walze1scr.valw1p1 == 12)
            {
                scattdumw1p1.renderer.material = scatterMaterial;
                StartCoroutine(Aniw1p1());
            }
            if (walze1scr.valw1p2 == 12)
            {
                scattdumw1p2.renderer.material = scatterMaterial;
                StartCoroutine(Aniw1p2());
            }
            if (walze1scr.valw1p3 == 12)
            {
                scattdumw1p3.renderer.material = scatterMaterial;
                StartCoroutine(Aniw1p3());
            }
            if (walze2scr.valw2p1 == 12)
            {
                scattdumw2p1.renderer.material = scatterMaterial;
                StartCoroutine(Aniw2p1());
            }
            if (walze2scr.valw2p2 == 12)
            {
                scattdumw2p2.renderer.material = scatterMaterial;
                StartCoroutine(Aniw2p2());
            }
            if (walze2scr.valw2p3 == 12)
            {
                scattdumw2p3.renderer.material = scatterMaterial;
                StartCoroutine(Aniw2p3());
            }
            if (walze3scr.valw3p1 == 12)
            {
                scattdumw3p1.renderer.material = scatterMaterial;
                StartCoroutine(Aniw3p1());
            }
            if (walze3scr.valw3p2 == 12)
            {
                scattdumw3p2.renderer.material = scatterMaterial;
                StartCoroutine(Aniw3p2());
            }
            if (walze3scr.valw3p3 == 12)
            {
                scattdumw3p3.renderer.material = scatterMaterial;
                StartCoroutine(Aniw3p3());
            }
            if (walze4scr.valw4p1 == 12)
            {
                scattdumw4p1.renderer.material = scatterMaterial;
                StartCoroutine(Aniw4p1());
            }
            if (walze4scr.valw4p2 == 12)
            {
                scattdumw4p2.renderer.material = scatterMaterial;
                StartCoroutine(Aniw4p2());
            }
            if (walze4scr.valw4p3 == 12)
            {
                scattdumw4p3.renderer.material = scatterMaterial;
                StartCoroutine(Aniw4p3());
            }
            if (walze5scr.valw5p1 == 12)
            {
                scattdumw5p1.renderer.material = scatterMaterial;
                StartCoroutine(Aniw5p1());
            }
            if (walze5scr.valw5p2 == 12)
            {
                scattdumw5p2.renderer.material = scatterMaterial;
                StartCoroutine(Aniw5p2());
            }
            if (walze5scr.valw5p3 == 12)
            {
                scattdumw5p3.renderer.material = scatterMaterial;
                StartCoroutine(Aniw5p3());
            }
        }
        // Five or more go to bigwinscatterpres, which adjusts the free-game count itself. So
        // exactly one of the two paths changes freegames for this spin.
        if (nrscatter < 5)
        {
            if (initscript.basescreen == false)
            {
                // A scatter hit during free games does not add games here; it still uses one.
                // Example: 5 games left and three matches pay 100 and leave 4.
                init.freegames -= 1;
                initscript.GuiGamesleft.text = init.freegames.ToString();
                // Big-win threshold is strictly more than three times the total bet. With totbet
                // 20, a lastwin of 61 shows the effect and 60 does not.
                if (init.lastwin > (3 * init.totbet))
                {
                    StartCoroutine(bigwinpres());
                    // The presentation lasts about 3 s, but only 2 s pass before the next reel
                    // start or transition, so its last blinks overlap the next step.
                    yield return new WaitForSeconds(2);
                    // Continue the feature while games remain; at 0, free_to_base1 runs the
                    // transition back to the base game.
                    if (init.freegames > 0)
                        StartCoroutine(walze1scr.Reel1());
                    else
                        StartCoroutine(transscript.free_to_base1());
                }
                else
                {
                    if (init.freegames > 0)
                        StartCoroutine(walze1scr.Reel1());
                    else
                        StartCoroutine(transscript.free_to_base1());
                }
            }
            else
            {
                if (init.lastwin > (3 * init.totbet))
                {
                    // Clearing basescreen here makes the big-win presentation skip its panel
                    // re-enable, which is gated on basescreen being true.
                    contrscr.autospin = false;	//stop autospin and freespins during bigwinpres and scatterbigwin
                    initscript.basescreen = false;	//stop autospin and freespins during bigwinpres and scatterbigwin

                    StartCoroutine(bigwinpres());
                    yield return new WaitForSeconds(2);

                    // The feature gets as many games as there were matches. Example: four matches
                    // give 4 free games. The value replaces any count that was already there.
                    init.freegames = nrscatter;
                    nrscatter = 0;
                    scatterchecked = 0;

                    // After the 1.5 s pause, the run flags and newwin are cleared and the autospin
                    // label reset before the transition to the feature starts.
                    yield return new WaitForSeconds(1.5f);

                    initscript.gamerun = 0;
                    initscript.buffer = 0;
                    init.newwin = 0;
                    contrscr.spinsmalltxt.text = contrscr.autospinstrg;
                    StartCoroutine(transscript.base_to_feature1());
                }
                else
                {
                    initscript.basescreen = false;	//stop autospin and freespins during bigwinpres and scatterbigwin
                    contrscr.autospin = false;	//stop autospin and freespins during bigwinpres and scatterbigwin
                    // Same set-up as the big-win branch above, without the presentation and its 2
                    // s wait.
                    init.freegames = nrscatter;
                    nrscatter = 0;
                    scatterchecked = 0;

                    yield return new WaitForSeconds(1.5f);

                    initscript.gamerun = 0;
                    initscript.buffer = 0;
                    init.newwin = 0;
                    contrscr.spinsmalltxt.text = contrscr.autospinstrg;
                    StartCoroutine(transscript.base_to_feature1());
                }
            }
            // Runs only after the waits and transition starts above have been reached, so the
            // level check sees credit and percent already increased by the scatter pay.
            StartCoroutine(contrscr.checklevel());
        }
        else
        {
            // For five or more, bigwinscatterpres also starts jackpot crediting through
            // getjp2credit.
            StartCoroutine(bigwinscatterpres());
        }
    }
//----------------------- END playscatter ----------------------------------




    public virtual IEnumerator checkscatter()
    {
        // Sets the control script's audio source to three times this object's own volume, before
        // any win sound can play.
        contrscr.audio.volume = 1 * audio.volume * 3;

        initscript.linecheck = 0;

        // Restores full alpha on the fifteen cells held by initscript, so any cells faded earlier
        // in the spin are visible while the result is evaluated.
        setalpha(initscript.w1p1.renderer, 1);
        setalpha(initscript.w1p2.renderer, 1);
        setalpha(initscript.w1p3.renderer, 1);
        setalpha(initscript.w2p1.renderer, 1);
        setalpha(initscript.w2p2.renderer, 1);
        setalpha(initscript.w2p3.renderer, 1);
        setalpha(initscript.w3p1.renderer, 1);
        setalpha(initscript.w3p2.renderer, 1);
        setalpha(initscript.w3p3.renderer, 1);
        setalpha(initscript.w4p1.renderer, 1);
        setalpha(initscript.w4p2.renderer, 1);
        setalpha(initscript.w4p3.renderer, 1);
        setalpha(initscript.w5p1.renderer, 1);
        setalpha(initscript.w5p2.renderer, 1);
        setalpha(initscript.w5p3.renderer, 1);

        // Counts only while the state is 0, so a repeated call in the same spin does not count the
        // same cells twice. nrscatter is added to, not reset, so it must already be 0 when this
        // runs.
        if (scatterchecked == 0)
        {
            if (walze1scr.valw1p1 == 12)
                nrscatter += 1;
            if (walze1scr.valw1p2 == 12)
                nrscatter += 1;
            if (walze1scr.valw1p3 == 12)
                nrscatter += 1;
            if (walze2scr.valw2p1 == 12)
                nrscatter += 1;
            if (walze2scr.valw2p2 == 12)
                nrscatter += 1;
            if (walze2scr.valw2p3 == 12)
                nrscatter += 1;
            if (walze3scr.valw3p1 == 12)
                nrscatter += 1;
            if (walze3scr.valw3p2 == 12)
                nrscatter += 1;
            if (walze3scr.valw3p3 == 12)
                nrscatter += 1;
            if (walze4scr.valw4p1 == 12)
                nrscatter += 1;
            if (walze4scr.valw4p2 == 12)
                nrscatter += 1;
            if (walze4scr.valw4p3 == 12)
                nrscatter += 1;
            if (walze5scr.valw5p1 == 12)
                nrscatter += 1;
            if (walze5scr.valw5p2 == 12)
                nrscatter += 1;
            if (walze5scr.valw5p3 == 12)
                nrscatter += 1;
            // State 1 tells playscatter there is a fresh count to pay.
            scatterchecked = 1;
            initscript.linecheck = 0;
        }

        // Three or more matches anywhere on the fifteen cells count; their positions on paylines
        // do not matter.
        if (nrscatter >= 3)			//scatter !!
        {
            // Marks the game as running, so the spin is treated as busy while the scatter sequence
            // plays.
            initscript.basegame = 1;
            initscript.gamerun = 1;
            // The short wait lets the current frame finish before the scatter sequence starts.
            // With help active, standbyhelp01 is called instead, and it does nothing in this
            // class.
            if (init.helpaktiv == 0)
            {
                yield return new WaitForSeconds(0.05f);
                StartCoroutine(playscatter());
            }
            else
            {
                yield return new WaitForSeconds(0.05f);

                standbyhelp01();
            }
        }
        else
        {
            // Fewer than three matches: basescreen true is an ordinary base-game spin; otherwise
            // it is a free game that only consumes a game.
            if (initscript.basescreen == true)		//not scatter spin
            {
                // Counters are cleared at once, because no scatter sequence follows this spin.
                nrscatter = 0;
                scatterchecked = 0;
                init.jackpotwin = init.lastwin;

                StartCoroutine(jpscr.postjackpot());

                // Same threshold as elsewhere: lastwin must exceed three times totbet. The win
                // text and odometer update come after the 2 s wait, so they change during the
                // effect.
                if (init.lastwin > (3 * init.totbet))
                {
                    StartCoroutine(bigwinpres());
                    yield return new WaitForSeconds(2);
                    initscript.Guinewwin.text = init.lastwin.ToString();

                    creditodo.value = init.credit;
                    creditodo.inkrement_odometer();

                    // Without autospin, the win may be offered for doubling through
                    // butt_double_ani, and spinend sets the idle info text.
                    if (contrscr.autospin == false)
                    {
                        StartCoroutine(contrscr.butt_double_ani());
                        StartCoroutine(spinend());
                    }
                    else
                    {
                        // With autospin, the next spin starts 0.5 s later.
                        yield return new WaitForSeconds(0.5f);
                        StartCoroutine(walze1scr.Reel1());
                    }
                }
                else
                {
                    initscript.Guinewwin.text = init.lastwin.ToString();

                    creditodo.value = init.credit;
                    creditodo.inkrement_odometer();

                    // A positive line win below the big-win threshold. Autospin continues only
                    // while credit still covers the total bet.
                    if (init.lastwin > 0)
                    {
                        if (contrscr.autospin == true)
                        {
                            // Example: totbet 20, credit 20 spins again; credit 19 ends autospin.
                            if (init.credit >= init.totbet)
                            {
                                yield return new WaitForSeconds(0.5f);
                                StartCoroutine(walze1scr.Reel1());
                            }
                            else
                            {
                                // Autospin is ended because credit is short. The label, info text
                                // and panel materials are returned to their idle state so the
                                // player can change the bet.
                                contrscr.autospin = false;
                                contrscr.spinsmalltxt.text = contrscr.autospinstrg;
                                initscript.GuiInfoline.text = contrscr.nomorecredstrg;
                                StartCoroutine(spinend());

                                // Puts the active play material back on the spin button and the
                                // panel buttons, and the active text materials on their labels.
                                // This marks the panel as usable again.
                                contrscr.buttspin.renderer.material = contrscr.buttplayakt;

                                contrscr.buttpay.renderer.material = contrscr.panelblue;
                                contrscr.buttline.renderer.material = contrscr.panelblue;
                                contrscr.buttbet.renderer.material = contrscr.panelblue;
                                contrscr.buttmaxbet.renderer.material = contrscr.panelblue;

                                contrscr.payindikator.renderer.material = textaktiv_panel;
                                contrscr.payhead1.renderer.material = textaktiv_panel;
                                contrscr.payhead2.renderer.material = textaktiv_panel;
                                contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                                contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                                contrscr.buttlinevaltxt.renderer.material = textaktiv_panel;
                                contrscr.buttbetheadtxt.renderer.material = textaktiv_panel;
                                contrscr.buttbetvaltxt.renderer.material = textaktiv_panel;
                                contrscr.buttmaxbetind.renderer.material = textaktiv_panel;
                                contrscr.buttmaxbethead1.renderer.material = textaktiv_panel;
                                contrscr.buttmaxbethead2.renderer.material = textaktiv_panel;

                                contrscr.spintxt.renderer.material = textaktiv_play;
                            }
                        }
                        else
                        {
                            // Manual play with a win: doubling is offered, then the panel is made
                            // active.
                            StartCoroutine(contrscr.butt_double_ani());
                            StartCoroutine(spinend());

                            contrscr.buttspin.renderer.material = contrscr.buttplayakt;

                            contrscr.buttpay.renderer.material = contrscr.panelblue;
                            contrscr.buttline.renderer.material = contrscr.panelblue;
                            contrscr.buttbet.renderer.material = contrscr.panelblue;
                            contrscr.buttmaxbet.renderer.material = contrscr.panelblue;

                            contrscr.payindikator.renderer.material = textaktiv_panel;
                            contrscr.payhead1.renderer.material = textaktiv_panel;
                            contrscr.payhead2.renderer.material = textaktiv_panel;
                            contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                            contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                            contrscr.buttlinevaltxt.renderer.material = textaktiv_panel;
                            contrscr.buttbetheadtxt.renderer.material = textaktiv_panel;
                            contrscr.buttbetvaltxt.renderer.material = textaktiv_panel;
                            contrscr.buttmaxbetind.renderer.material = textaktiv_panel;
                            contrscr.buttmaxbethead1.renderer.material = textaktiv_panel;
                            contrscr.buttmaxbethead2.renderer.material = textaktiv_panel;

                            contrscr.spintxt.renderer.material = textaktiv_play;
                        }
                    }
                    else
                    {
                        // No line win. Same flow as above without the doubling offer; the odometer
                        // is still refreshed.
                        creditodo.value = init.credit;
                        creditodo.inkrement_odometer();

                        if (contrscr.autospin == true)
                        {
                            if (init.credit >= init.totbet)
                            {
                                yield return new WaitForSeconds(0.5f);
                                StartCoroutine(walze1scr.Reel1());
                            }
                            else
                            {
                                contrscr.autospin = false;
                                contrscr.spinsmalltxt.text = contrscr.autospinstrg;
                                initscript.GuiInfoline.text = contrscr.nomorecredstrg;
                                StartCoroutine(spinend());

                                contrscr.buttspin.renderer.material = contrscr.buttplayakt;

                                contrscr.buttpay.renderer.material = contrscr.panelblue;
                                contrscr.buttline.renderer.material = contrscr.panelblue;
                                contrscr.buttbet.renderer.material = contrscr.panelblue;
                                contrscr.buttmaxbet.renderer.material = contrscr.panelblue;

                                contrscr.payindikator.renderer.material = textaktiv_panel;
                                contrscr.payhead1.renderer.material = textaktiv_panel;
                                contrscr.payhead2.renderer.material = textaktiv_panel;
                                contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                                contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                                contrscr.buttlinevaltxt.renderer.material = textaktiv_panel;
                                contrscr.buttbetheadtxt.renderer.material = textaktiv_panel;
                                contrscr.buttbetvaltxt.renderer.material = textaktiv_panel;
                                contrscr.buttmaxbetind.renderer.material = textaktiv_panel;
                                contrscr.buttmaxbethead1.renderer.material = textaktiv_panel;
                                contrscr.buttmaxbethead2.renderer.material = textaktiv_panel;

                                contrscr.spintxt.renderer.material = textaktiv_play;
                            }
                        }
                        else
                        {
                            // Manual play, no win: spinend and panel re-enable only.
                            StartCoroutine(spinend());
                            contrscr.buttspin.renderer.material = contrscr.buttplayakt;

                            contrscr.buttpay.renderer.material = contrscr.panelblue;
                            contrscr.buttline.renderer.material = contrscr.panelblue;
                            contrscr.buttbet.renderer.material = contrscr.panelblue;
                            contrscr.buttmaxbet.renderer.material = contrscr.panelblue;

                            contrscr.payindikator.renderer.material = textaktiv_panel;
                            contrscr.payhead1.renderer.material = textaktiv_panel;
                            contrscr.payhead2.renderer.material = textaktiv_panel;
                            contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                            contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                            contrscr.buttlinevaltxt.renderer.material = textaktiv_panel;
                            contrscr.buttbetheadtxt.renderer.material = textaktiv_panel;
                            contrscr.buttbetvaltxt.renderer.material = textaktiv_panel;
                            contrscr.buttmaxbetind.renderer.material = textaktiv_panel;
                            contrscr.buttmaxbethead1.renderer.material = textaktiv_panel;
                            contrscr.buttmaxbethead2.renderer.material = textaktiv_panel;

                            contrscr.spintxt.renderer.material = textaktiv_play;
                        }
                    }
                }
            }
            else				//Bonus-game active
            {
                // During the feature, the free-game text stays up for 1.5 s before a game is used.
                initscript.GuiInfoline.text = contrscr.freegamestrg;
                yield return new WaitForSeconds(1.5f);

                // One game is used per free spin without three or more matches. At 0, the
                // transition back to the base game starts below.
                init.freegames -= 1;
                initscript.GuiGamesleft.text = init.freegames.ToString();

                nrscatter = 0;
                scatterchecked = 0;

                initscript.gamerun = 0;
                // The string copies of credit and lastwin on initscript are refreshed after the
                // counters are cleared.
                initscript.creditstrg = init.credit.ToString();
                initscript.lastwinstrg = init.lastwin.ToString();

                init.jackpotwin = init.lastwin;

                StartCoroutine(jpscr.postjackpot());

                // The big-win effect plays in free games too; the next reel start waits only 2 s
                // of its roughly 3 s.
                if (init.lastwin > (3 * init.totbet))
                {
                    StartCoroutine(bigwinpres());
                    yield return new WaitForSeconds(2);
                    initscript.Guinewwin.text = init.lastwin.ToString();

                    creditodo.value = init.credit;
                    creditodo.inkrement_odometer();

                    // Continue the feature while games remain, else run the transition back to the
                    // base game.
                    if (init.freegames > 0)
                        StartCoroutine(walze1scr.Reel1());
                    else
                        StartCoroutine(transscript.free_to_base1());
                }
                else
                {
                    initscript.Guinewwin.text = init.lastwin.ToString();

                    creditodo.value = init.credit;
                    creditodo.inkrement_odometer();

                    if (init.freegames > 0)
                        StartCoroutine(walze1scr.Reel1());
                    else
                        StartCoroutine(transscript.free_to_base1());
                }
            }

            // Both non-scatter paths save here. Scatter spins save inside playscatter instead.
            PlayerPrefs.SetInt("credit", init.credit);
            PlayerPrefs.SetInt("score", init.score);
            PlayerPrefs.SetInt("percent", initscript.levelpercent);
            PlayerPrefs.Save();

            StartCoroutine(initscript.savgamevals());
            // The level check runs right after saving and before any reel restart begins.
            StartCoroutine(contrscr.checklevel());
        }
    }


//bigwin wild presentation-------------------
    public virtual IEnumerator bigwinpres()
    {
        // bigwinpres shows the big-win text in bwmat with particles. It blinks on 0.75 s, off 0.25
        // s, on 0.75 s, off 0.25 s, on 0.75 s, off 0.25 s, about 3.0 s in total, plus 0.4 s at the
        // end in base-game autospin.
        this.bigtxt.renderer.material = bwmat;
        // Particles are emitted only for the first two visible phases, 1.75 s, and are switched
        // off before the panel update.
        this.bigwin.particleEmitter.emit = true;
        setalpha(bigtxt.renderer, 1);
        yield return new WaitForSeconds(0.75f);

        setalpha(bigtxt.renderer, 0);
        yield return new WaitForSeconds(0.25f);

        setalpha(bigtxt.renderer, 1);
        yield return new WaitForSeconds(0.75f);

        this.bigwin.particleEmitter.emit = false;
        // In the base game without autospin, the panel is re-enabled part way through the effect.
        // With autospin or in free games, it stays as it is.
        if (initscript.basescreen == true)
        {

            if (!(contrscr.autospin))
            {
                contrscr.buttspin.renderer.material = contrscr.buttplayakt;

                contrscr.buttpay.renderer.material = contrscr.panelblue;
                contrscr.buttline.renderer.material = contrscr.panelblue;
                contrscr.buttbet.renderer.material = contrscr.panelblue;
                contrscr.buttmaxbet.renderer.material = contrscr.panelblue;

                contrscr.payindikator.renderer.material = textaktiv_panel;
                contrscr.payhead1.renderer.material = textaktiv_panel;
                contrscr.payhead2.renderer.material = textaktiv_panel;
                contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
                contrscr.buttlinevaltxt.renderer.material = textaktiv_panel;
                contrscr.buttbetheadtxt.renderer.material = textaktiv_panel;
                contrscr.buttbetvaltxt.renderer.material = textaktiv_panel;
                contrscr.buttmaxbetind.renderer.material = textaktiv_panel;
                contrscr.buttmaxbethead1.renderer.material = textaktiv_panel;
                contrscr.buttmaxbethead2.renderer.material = textaktiv_panel;

                contrscr.spintxt.renderer.material = textaktiv_play;
            }

        }
        // The second half of the blink runs after the panel update, so the text is still flashing
        // when the caller moves on after its 2 s wait.
        setalpha(bigtxt.renderer, 0);
        yield return new WaitForSeconds(0.25f);

        setalpha(bigtxt.renderer, 1);
        yield return new WaitForSeconds(0.75f);

        setalpha(bigtxt.renderer, 0);
        yield return new WaitForSeconds(0.25f);

        // The extra 0.4 s only lengthens this coroutine. Callers that do not wait for it are not
        // delayed.
        if (initscript.basescreen == true && contrscr.autospin == true)
            yield return new WaitForSeconds(0.4f);
    }


//bigwin scatter presentation-------------------

    public virtual IEnumerator bigwinscatterpres()
    {
        // bigwinscatterpres handles five or more matches. It plays an optional big-win blink, then
        // a jackpot blink while getjp2credit runs, then adjusts free games. The first blink needs
        // lastwin above three times totbet. In the base game, lastwin was not increased by the
        // scatter pay, so that test uses the line win alone.
        if (init.lastwin > (3 * init.totbet))
        {
            this.bigtxt.renderer.material = bwmat;
            this.bigwin.particleEmitter.emit = true;
            setalpha(bigtxt.renderer, 1);
            yield return new WaitForSeconds(0.75f);
            setalpha(bigtxt.renderer, 0);
            yield return new WaitForSeconds(0.25f);
            setalpha(bigtxt.renderer, 1);
            yield return new WaitForSeconds(0.75f);
            this.bigwin.particleEmitter.emit = false;
            setalpha(bigtxt.renderer, 0);
            yield return new WaitForSeconds(0.25f);
            setalpha(bigtxt.renderer, 1);
            yield return new WaitForSeconds(0.75f);
            setalpha(bigtxt.renderer, 0);
            // This last off phase is 0.5 s, so the big-win part takes 3.25 s before the jackpot
            // part starts.
            yield return new WaitForSeconds(0.5f);
        }

        // Jackpot crediting is started, not awaited; it runs alongside the jackpot text blink
        // below.
        StartCoroutine(jpscr.getjp2credit());
        // Same blink pattern as bigwinpres, about 3.0 s, using jpmat on the same text object.
        this.bigtxt.renderer.material = jpmat;
        this.bigwin.particleEmitter.emit = true;
        setalpha(bigtxt.renderer, 1);
        yield return new WaitForSeconds(0.75f);
        setalpha(bigtxt.renderer, 0);
        yield return new WaitForSeconds(0.25f);
        setalpha(bigtxt.renderer, 1);
        yield return new WaitForSeconds(0.75f);
        this.bigwin.particleEmitter.emit = false;
        setalpha(bigtxt.renderer, 0);
        yield return new WaitForSeconds(0.25f);
        setalpha(bigtxt.renderer, 1);
        yield return new WaitForSeconds(0.75f);
        setalpha(bigtxt.renderer, 0);
        yield return new WaitForSeconds(0.25f);

        // In the feature, five or more matches use one game like any other free spin, then wait 3
        // s before the next spin or the return to the base game.
        if (initscript.basescreen == false)
        {
            init.freegames -= 1;
            initscript.GuiGamesleft.text = init.freegames.ToString();
            yield return new WaitForSeconds(3);

            if (init.freegames > 0)
                StartCoroutine(walze1scr.Reel1());
            else
                StartCoroutine(transscript.free_to_base1());
        }
        else
        {
            // In the base game, the feature gets one game per match, so at least 5. The counters
            // are cleared, and after 1.5 s the run flags are cleared and the transition starts.
            init.freegames = nrscatter;
            nrscatter = 0;
            scatterchecked = 0;

            yield return new WaitForSeconds(1.5f);

            initscript.gamerun = 0;
            initscript.buffer = 0;
            init.newwin = 0;
            // basescreen is cleared only here, after the presentations and the 1.5 s pause. The
            // playscatter branches for three or four matches clear it before their presentations.
            initscript.basescreen = false;
            StartCoroutine(transscript.base_to_feature1());
        }
        // Runs after the free-game step or transition start has been issued.
        StartCoroutine(contrscr.checklevel());
    }

    /// <summary>
    /// Empty here; checkscatter calls it instead of playscatter while help is active, so in this
    /// class a scatter spin then stops after setting basegame and gamerun. A subclass can override
    /// it.
    /// </summary>
    public virtual void standbyhelp01() { }
}
