/*
 * Runs after each spin to evaluate the nine visible cells of three reels with three rows each,
 * counting every cell whose reel value is 0 as a scatter, and then decides what happens next.
 * checkscatter is the public entry point. It restores cell opacity, then adds the scatter count to
 * the shared static nrscatter, guarded by scatterchecked so the count happens once per spin. With
 * two or more scatters, playscatter pays a fixed prize, animates the scatter cells and starts free
 * games, or uses one up if free games are already running. With fewer, checkscatter settles the
 * line result itself. It shows a banner when lastwin exceeds three times the total bet, saves
 * credit, score and level percent, and then either starts the next spin, hands over to spinend, or
 * starts free_to_base1 when free games run out. Most game state sits in static fields of init and
 * in the referenced controller, reel and transition scripts.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The serializable class exposes every reference as a public field, and no reference is looked up
/// in code, so each must be assigned in the inspector before the first spin is checked.
/// </summary>
[System.Serializable]
public class checkscatter_3reels : MonoBehaviour {
	
	/// <summary>
	/// Shared game script that supplies the sprite animation parameters, GUI texts, sounds, the
	/// nine cells whose alpha checkscatter resets, and the flags basescreen, gamerun and buffer.
	/// </summary>
	public init initscript;
	public jackpot jpscr;
	public gamecontrol contrscr;

	public odometer creditodo;
	
	public transition transscript;

	/// <summary>
	/// Reel scripts whose valwXpY fields hold the symbol in each row of each reel; the value 0 is
	/// what this class treats as a scatter. walze1scr also starts the next spin through Reel1.
	/// </summary>
	public walze1 walze1scr;
	public walze2 walze2scr;
	public walze3 walze3scr;

	public int scatter;
	
	/// <summary>
	/// Scatter count for the current spin, static and so shared by every instance. checkscatter
	/// adds to it without clearing it first, so it must be back at 0 before the next count;
	/// spinend, the no-scatter paths and the switch into free games set it to 0.
	/// </summary>
	[System.NonSerialized]
	public static int nrscatter;
	
	/// <summary>
	/// Progress of the per-spin scatter check: 0 means not counted, 1 counted but not paid, 2 paid.
	/// Counting happens only at 0 and payment only at 1, so a repeated call in the same spin
	/// neither counts twice nor pays twice. Each finished scatter animation sets it back to 0.
	/// </summary>
	public int scatterchecked = 0;
	
	/// <summary>
	/// Overlay objects, one per reel and row. A scatter cell's overlay gets scatterMaterial while
	/// the cell animates and linedefMaterial when its animation ends.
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
	
	/// <summary>
	/// Cells that receive the scatter sprite material and have their texture offset stepped by the
	/// Ani coroutines. They are not the same fields as initscript's cells of the same names, which
	/// are the ones whose alpha checkscatter resets.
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
	
	public Material scatterMaterial;
	public Material linedefMaterial;
	
	public int currentstatus = 0;

	public Material buttvisible;
	public Material buttnotvisible;
	public Material bwmat;
	public Material jpmat;
	/// <summary>
	/// Particle object that emits while the big-win or jackpot banner blinks.
	/// </summary>
	public GameObject bigwin;
	
	/// <summary>
	/// Banner whose material alpha is switched between 0 and 1 to make it blink; its material
	/// decides whether it reads as big win or jackpot.
	/// </summary>
	public GameObject bigtxt;
	
	/// <summary>
	/// textaktiv_panel and textaktiv_play are placed on the controller's panel labels and spin
	/// label when the controls are handed back to the player.
	/// </summary>
	public Material textinaktiv;
	public Material textaktiv_panel;
	public Material textaktiv_play;
	
	/// <summary>
	/// Stops the banner particles and sets the banner alpha to 0, so nothing shows until a big win
	/// or jackpot.
	/// </summary>
	void Start () {
		bigwin.particleEmitter.emit = false;
		// alpha text
		float a = 0;
		Color alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
	}
	
	/// <summary>
	/// Plays the scatter sprite animation on reel 1, row 1 by stepping w1p1's texture offset
	/// through a sprite sheet. The scale shows one tile out of uvAnimationTileX by uvAnimationTileY
	/// tiles. Each step, posx grows by movex; once it passes maxmovex it returns to 0 and posy
	/// drops by posyminus to the next tile row. Example: with a 4 by 4 sheet, posx starting at 0,
	/// movex 0.25 and maxmovex 0.75, the offsets run 0.25, 0.5, 0.75, and the fourth step wraps to
	/// 0 on the next row down.
	/// </summary>
	IEnumerator Aniw1p1 ()
    {
    	float uvAnimationTileX = initscript.uvAnimationTileX;
    	float uvAnimationTileY = initscript.uvAnimationTileY;   	
    	int steps = 0;
    	float posx = initscript.posx;
		float posy = initscript.posy;		
		Vector2 offset = new Vector2(posx,posy);
		// The tile scale stays fixed for the whole run. A tile count of 0 would make the float
		// division yield an infinite scale.
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);		
		float movex = initscript.movex;
		w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
 			w1p1.renderer.material.SetTextureScale ("_MainTex", size);
    	// Runs stepsfinal steps of 0.03 s each, so 20 steps take about 0.6 s. With stepsfinal at 0
    	// or below, the loop never runs and the overlay keeps scatterMaterial.
    	while(steps<initscript.stepsfinal)
    	{
    		posx = posx + movex;
    		if (posx>initscript.maxmovex) {posx=0;posy=posy-initscript.posyminus;}
			offset = new Vector2(posx,posy);
			w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w1p1.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			// On the last step the overlay gets its normal material back and scatterchecked
			// returns to 0. Every running animation does this, so the first one to finish already
			// lets checkscatter count again.
			if (steps==initscript.stepsfinal)
			{
				scattdumw1p1.renderer.material=linedefMaterial;
				scatterchecked=0;
			}
			yield return new WaitForSeconds (0.03f);						
		}
    }

/// <summary>
/// Same sprite-sheet animation as Aniw1p1, applied to w1p2 and finished by resetting scattdumw1p2.
/// </summary>
IEnumerator Aniw1p2 ()
    {
    	float uvAnimationTileX = initscript.uvAnimationTileX;
    	float uvAnimationTileY = initscript.uvAnimationTileY;    	
    	int steps = 0;
    	float posx = initscript.posx;
		float posy = initscript.posy;		
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);		
		float movex = initscript.movex;
		w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
 			w1p2.renderer.material.SetTextureScale ("_MainTex", size);
    	while(steps<initscript.stepsfinal)
    	{
    		posx = posx + movex;
    		if (posx>initscript.maxmovex) {posx=0;posy=posy-initscript.posyminus;}
			offset = new Vector2(posx,posy);
			w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w1p2.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			if (steps==initscript.stepsfinal)
			{
				scattdumw1p2.renderer.material=linedefMaterial;
				scatterchecked=0;
			}
			yield return new WaitForSeconds (0.03f);						
		}
    }
    
/// <summary>
/// Same sprite-sheet animation as Aniw1p1, applied to w1p3 and finished by resetting scattdumw1p3.
/// </summary>
IEnumerator Aniw1p3 ()
    {
    	float uvAnimationTileX = initscript.uvAnimationTileX;
    	float uvAnimationTileY = initscript.uvAnimationTileY;    	
    	int steps = 0;
    	float posx = initscript.posx;
		float posy = initscript.posy;		
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);		
		float movex = initscript.movex;
		w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
 			w1p3.renderer.material.SetTextureScale ("_MainTex", size);
    	while(steps<initscript.stepsfinal)
    	{
    		posx = posx + movex;
    		if (posx>initscript.maxmovex) {posx=0;posy=posy-initscript.posyminus;}
			offset = new Vector2(posx,posy);
			w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w1p3.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			if (steps==initscript.stepsfinal)
			{
				scattdumw1p3.renderer.material=linedefMaterial;
				scatterchecked=0;
			}
			yield return new WaitForSeconds (0.03f);						
		}
    }
    
    
    /// <summary>
    /// Same sprite-sheet animation as Aniw1p1, applied to reel 2, row 1 through w2p1 and
    /// scattdumw2p1.
    /// </summary>
    IEnumerator Aniw2p1 ()
    {
    	float uvAnimationTileX = initscript.uvAnimationTileX;
    	float uvAnimationTileY = initscript.uvAnimationTileY;   	
    	int steps = 0;
    	float posx = initscript.posx;
		float posy = initscript.posy;		
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);		
		float movex = initscript.movex;
		w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
 			w2p1.renderer.material.SetTextureScale ("_MainTex", size);
    	while(steps<initscript.stepsfinal)
    	{
    		posx = posx + movex;
    		if (posx>initscript.maxmovex) {posx=0;posy=posy-initscript.posyminus;}
			offset = new Vector2(posx,posy);
			w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w2p1.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			if (steps==initscript.stepsfinal)
			{
				scattdumw2p1.renderer.material=linedefMaterial;
				scatterchecked=0;
			}
			yield return new WaitForSeconds (0.03f);						
		}
    }

/// <summary>
/// Same sprite-sheet animation as Aniw1p1, applied to w2p2 and scattdumw2p2.
/// </summary>
IEnumerator Aniw2p2 ()
    {
    	float uvAnimationTileX = initscript.uvAnimationTileX;
    	float uvAnimationTileY = initscript.uvAnimationTileY;    	
    	int steps = 0;
    	float posx = initscript.posx;
		float posy = initscript.posy;		
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);		
		float movex = initscript.movex;
		w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
 			w2p2.renderer.material.SetTextureScale ("_MainTex", size);
    	while(steps<initscript.stepsfinal)
    	{
    		posx = posx + movex;
    		if (posx>initscript.maxmovex) {posx=0;posy=posy-initscript.posyminus;}
			offset = new Vector2(posx,posy);
			w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w2p2.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			if (steps==initscript.stepsfinal)
			{
				scattdumw2p2.renderer.material=linedefMaterial;
				scatterchecked=0;
			}
			yield return new WaitForSeconds (0.03f);						
		}
    }
    
/// <summary>
/// Same sprite-sheet animation as Aniw1p1, applied to w2p3 and scattdumw2p3.
/// </summary>
IEnumerator Aniw2p3 ()
    {
    	float uvAnimationTileX = initscript.uvAnimationTileX;
    	float uvAnimationTileY = initscript.uvAnimationTileY;    	
    	int steps = 0;
    	float posx = initscript.posx;
		float posy = initscript.posy;		
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);		
		float movex = initscript.movex;
		w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
 			w2p3.renderer.material.SetTextureScale ("_MainTex", size);
    	while(steps<initscript.stepsfinal)
    	{
    		posx = posx + movex;
    		if (posx>initscript.maxmovex) {posx=0;posy=posy-initscript.posyminus;}
			offset = new Vector2(posx,posy);
			w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w2p3.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			if (steps==initscript.stepsfinal)
			{
				scattdumw2p3.renderer.material=linedefMaterial;
				scatterchecked=0;
			}
			yield return new WaitForSeconds (0.03f);						
		}
    }
    
    
/// <summary>
/// Same sprite-sheet animation as Aniw1p1, applied to reel 3, row 1 through w3p1 and scattdumw3p1.
/// </summary>
IEnumerator Aniw3p1 ()
    {
    	float uvAnimationTileX = initscript.uvAnimationTileX;
    	float uvAnimationTileY = initscript.uvAnimationTileY;   	
    	int steps = 0;
    	float posx = initscript.posx;
		float posy = initscript.posy;		
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);		
		float movex = initscript.movex;
		w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
 			w3p1.renderer.material.SetTextureScale ("_MainTex", size);
    	while(steps<initscript.stepsfinal)
    	{
    		posx = posx + movex;
    		if (posx>initscript.maxmovex) {posx=0;posy=posy-initscript.posyminus;}
			offset = new Vector2(posx,posy);
			w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w3p1.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			if (steps==initscript.stepsfinal)
			{
				scattdumw3p1.renderer.material=linedefMaterial;
				scatterchecked=0;
			}
			yield return new WaitForSeconds (0.03f);						
		}
    }

/// <summary>
/// Same sprite-sheet animation as Aniw1p1, applied to w3p2 and scattdumw3p2.
/// </summary>
IEnumerator Aniw3p2 ()
    {
    	float uvAnimationTileX = initscript.uvAnimationTileX;
    	float uvAnimationTileY = initscript.uvAnimationTileY;    	
    	int steps = 0;
    	float posx = initscript.posx;
		float posy = initscript.posy;		
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);		
		float movex = initscript.movex;
		w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
 			w3p2.renderer.material.SetTextureScale ("_MainTex", size);
    	while(steps<initscript.stepsfinal)
    	{
    		posx = posx + movex;
    		if (posx>initscript.maxmovex) {posx=0;posy=posy-initscript.posyminus;}
			offset = new Vector2(posx,posy);
			w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w3p2.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			if (steps==initscript.stepsfinal)
			{
				scattdumw3p2.renderer.material=linedefMaterial;
				scatterchecked=0;
			}
			yield return new WaitForSeconds (0.03f);						
		}
    }
    
/// <summary>
/// Same sprite-sheet animation as Aniw1p1, applied to w3p3 and scattdumw3p3.
/// </summary>
IEnumerator Aniw3p3 ()
    {
    	float uvAnimationTileX = initscript.uvAnimationTileX;
    	float uvAnimationTileY = initscript.uvAnimationTileY;    	
    	int steps = 0;
    	float posx = initscript.posx;
		float posy = initscript.posy;		
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);		
		float movex = initscript.movex;
		w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
 			w3p3.renderer.material.SetTextureScale ("_MainTex", size);
    	while(steps<initscript.stepsfinal)
    	{
    		posx = posx + movex;
    		if (posx>initscript.maxmovex) {posx=0;posy=posy-initscript.posyminus;}
			offset = new Vector2(posx,posy);
			w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w3p3.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			if (steps==initscript.stepsfinal)
			{
				scattdumw3p3.renderer.material=linedefMaterial;
				scatterchecked=0;
			}
			yield return new WaitForSeconds (0.03f);						
		}
    }
    
	/// <summary>
	/// Closes a spin that does not go straight on to another spin. It clears the scatter state,
	/// releases gamerun unless autospin is on, clears buffer and writes the info line. It has no
	/// wait before yield break, so StartCoroutine runs it to the end at once, and any GuiInfoline
	/// text the caller set just before is replaced.
	/// </summary>
	IEnumerator spinend () {
		checkscatter_3reels.nrscatter=0;
		scatterchecked=0;
					
		if (!contrscr.autospin) initscript.gamerun=0;
		initscript.buffer=0;	
			
		// Credit below the total bet shows the not-enough-credit text and plays the error sound.
		// At 0 or below, credit is clamped to 0 and the no-more-credit text replaces that message.
		// Example: with totbet 20, credit 15 gives the first message, and credit -5 becomes 0 and
		// gives the second. Otherwise the player is prompted to press the button.
		if (init.credit<init.totbet){
			initscript.GuiInfoline.text = contrscr.notenoughcredstrg;
			AudioSource.PlayClipAtPoint(initscript.errorsnd, new Vector3(250,0,220), initscript.volume);
			if (init.credit<=0)
			{
				init.credit=0;
				initscript.GuiInfoline.text = contrscr.nomorecredstrg;}
			} else initscript.GuiInfoline.text = contrscr.pushbuttstrg;
		yield break;
	}
			
	/// <summary>
	/// Pays and animates a scatter hit, then moves the game on. checkscatter starts it when
	/// nrscatter is at least 2. The pay block runs only while scatterchecked is 1 and sets it to 2
	/// first, so a second call in the same spin skips payment and animation but still runs the
	/// follow-up below.
	/// </summary>
	IEnumerator playscatter () {		
		if (scatterchecked==1)
		{		
		scatterchecked=2;
		AudioSource.PlayClipAtPoint(initscript.symbscattsnd, new Vector3(250,0,220), initscript.volume);
		init.newwin=0;		
		// Two scatters pay 100 and three pay 200, whatever the bet. Any other count leaves newwin
		// at 0; four scatters, for example, still animate and still lead to the follow-up below,
		// but pay nothing here.
		if (nrscatter==2) {init.newwin=100;
		initscript.GuiInfoline.text = "2 x Scatter = 100";}
		if (nrscatter==3) {init.newwin=200;
		initscript.GuiInfoline.text = "3 x Scatter = 200";}
		
		// Gewinn verteilen
		if (!initscript.basescreen)
			{
			// In free-game mode the prize is added to lastwin, and the jackpot display receives
			// that running total. Credit, score and levelpercent rise by the same amount, the
			// odometer counts up to the new credit, and the values are written to PlayerPrefs and
			// passed to savgamevals.
			init.lastwin=init.lastwin+init.newwin;
				init.jackpotwin = init.lastwin;
			StartCoroutine(jpscr.postjackpot());
		   	init.credit=init.credit+init.newwin;
		   	init.score=init.score+init.newwin;
		   	
		   	initscript.levelpercent=initscript.levelpercent+init.newwin;
		   	
		   	initscript.Guinewwin.text=init.lastwin.ToString();
		   	
		   creditodo.value=init.credit;
		   creditodo.inkrement_odometer();
		   
		   PlayerPrefs.SetInt("credit", init.credit);
		   PlayerPrefs.SetInt("score", init.score);
		   PlayerPrefs.SetInt("percent", initscript.levelpercent);
		   PlayerPrefs.Save();
		   StartCoroutine(initscript.savgamevals());
		   	} else {
		   	// On the base screen lastwin itself is left unchanged. jackpotwin receives lastwin
		   	// plus the prize instead, and Guinewwin still shows lastwin without the prize.
		   	init.credit=init.credit+init.newwin;
		   	init.score=init.score+init.newwin;
		   	init.jackpotwin = init.lastwin+init.newwin;
		   	initscript.levelpercent=initscript.levelpercent+init.newwin;
		   	StartCoroutine(jpscr.postjackpot());

		   	initscript.Guinewwin.text=init.lastwin.ToString();
		   		   
		  creditodo.value=init.credit;
		  creditodo.inkrement_odometer();
		  
		  PlayerPrefs.SetInt("credit", init.credit);
		  PlayerPrefs.SetInt("score", init.score);
		  PlayerPrefs.SetInt("percent", initscript.levelpercent);
		  PlayerPrefs.Save();
		  StartCoroutine(initscript.savgamevals());
		   	}

		// Scatter blinken lassen
		if (walze1scr.valw1p1==0)
		{
			// A cell whose value is 0 is a scatter: its overlay switches to scatterMaterial, the
			// cell takes the scatter sprite material, and the cell's own animation starts. None of
			// the nine checks waits, so all scatters on screen animate at the same time.
			scattdumw1p1.renderer.material=scatterMaterial;
			w1p1.renderer.material=initscript.symbscatterspriteMaterial;
			StartCoroutine(Aniw1p1());
		}

		if (walze1scr.valw1p2==0)
		{
			scattdumw1p2.renderer.material=scatterMaterial;
			w1p2.renderer.material=initscript.symbscatterspriteMaterial;
			StartCoroutine(Aniw1p2());
		}
		
		if (walze1scr.valw1p3==0)
		{
			scattdumw1p3.renderer.material=scatterMaterial;
			w1p3.renderer.material=initscript.symbscatterspriteMaterial;
			StartCoroutine(Aniw1p3());
		}
		
		
		if (walze2scr.valw2p1==0)
		{
			scattdumw2p1.renderer.material=scatterMaterial;
			w2p1.renderer.material=initscript.symbscatterspriteMaterial;
			StartCoroutine(Aniw2p1());
		}
		
		if (walze2scr.valw2p2==0)
		{
			scattdumw2p2.renderer.material=scatterMaterial;
			w2p2.renderer.material=initscript.symbscatterspriteMaterial;
			StartCoroutine(Aniw2p2());
		}
		
		if (walze2scr.valw2p3==0)
		{
			scattdumw2p3.renderer.material=scatterMaterial;
			w2p3.renderer.material=initscript.symbscatterspriteMaterial;
			StartCoroutine(Aniw2p3());
		}
		
		if (walze3scr.valw3p1==0)
		{
			scattdumw3p1.renderer.material=scatterMaterial;
			w3p1.renderer.material=initscript.symbscatterspriteMaterial;
			StartCoroutine(Aniw3p1());
		}
		
		if (walze3scr.valw3p2==0)
		{
			scattdumw3p2.renderer.material=scatterMaterial;
			w3p2.renderer.material=initscript.symbscatterspriteMaterial;
			StartCoroutine(Aniw3p2());
		}
		
		if (walze3scr.valw3p3==0)
		{
			scattdumw3p3.renderer.material=scatterMaterial;
			w3p3.renderer.material=initscript.symbscatterspriteMaterial;
			StartCoroutine(Aniw3p3());
		}
		
		}	
			
		// Geht sie direkt weiter?
		
			if (nrscatter>=2)
		{
		// This part runs even when the pay block was skipped. A scatter hit during free games uses
		// up one free game. If lastwin exceeds three times the total bet, the banner starts first
		// and 2 s pass; with totbet 10, lastwin must be 31 or more. Then the next spin starts
		// while free games remain; otherwise free_to_base1 starts.
		if (!initscript.basescreen)
		{
			init.freegames--;
			initscript.GuiGamesleft.text=init.freegames.ToString();
			
			if (init.lastwin>3*init.totbet) {
				StartCoroutine(bigwinpres());
				yield return new WaitForSeconds(2);
				if (init.freegames>0) StartCoroutine(walze1scr.Reel1()); else StartCoroutine(transscript.free_to_base1());
			} else {
				if (init.freegames>0) StartCoroutine(walze1scr.Reel1()); else StartCoroutine(transscript.free_to_base1());
			}
			
		}  else
		if (init.lastwin>3*init.totbet) {
			// On the base screen, two or more scatters start free games. Autospin is turned off,
			// basescreen becomes false before any wait, and init.freegames takes the scatter
			// count, so three scatters give three free games. nrscatter has to be copied into
			// freegames before it is cleared.
			contrscr.autospin=false;
			initscript.basescreen=false;
			StartCoroutine(bigwinpres());
			yield return new WaitForSeconds(2);
			init.freegames=nrscatter;
			nrscatter=0;
			scatterchecked=0;
			// After the pause, the spin flags and newwin are cleared and the spin label is reset
			// before base_to_feature1 starts.
			yield return new WaitForSeconds(1.5f);
			initscript.gamerun=0;
			initscript.buffer=0;
			init.newwin=0;
			contrscr.spinsmalltxt.text=contrscr.autospinstrg;
			
		StartCoroutine(transscript.base_to_feature1());
		} else
		{
			// Same switch into free games, without the banner or its 2 s wait.
			initscript.basescreen=false;
			contrscr.autospin=false;
			init.freegames=nrscatter;
			nrscatter=0;
			scatterchecked=0;
			yield return new WaitForSeconds(1.5f);
			initscript.gamerun=0;
			initscript.buffer=0;
			init.newwin=0;
			contrscr.spinsmalltxt.text=contrscr.autospinstrg;
			
		StartCoroutine(transscript.base_to_feature1());
		}
			
		
		
		
		
		// Starts after the chosen path has launched its follow-up; on the base screen the waits
		// above delay it by up to 3.5 s.
		StartCoroutine(contrscr.checklevel());
		} else
		{
			// Reached when nrscatter is below 2 at this point, and the banner coroutine then
			// handles the whole follow-up.
			StartCoroutine(bigwinscatterpres());
		}
	}
		/// <summary>
		/// Called after the reels stop. It sets full opacity on initscript's nine cells and counts
		/// scatters once per spin. With two or more scatters it hands over to playscatter after
		/// 0.05 s, but only while init.helpaktiv is 0. With fewer, it settles the line result on
		/// the base screen or in free games, then saves credit, score and levelpercent and starts
		/// checklevel.
		/// </summary>
		public IEnumerator checkscatter () {
		bool falseval=true;
		// The controller's audio volume becomes three times this object's volume; 0.2 here gives
		// 0.6 there.
		contrscr.audio.volume=this.audio.volume*3;
		
		// Each of initscript's nine cells gets alpha 1, whatever alpha it had, before the result
		// is evaluated.
		initscript.linecheck=0;
		float a = 1;
		Color alpha = initscript.w1p1.renderer.material.color;
		alpha.a = a;
		initscript.w1p1.renderer.material.color = alpha;
		
		a = 1;
		alpha = initscript.w1p2.renderer.material.color;
		alpha.a = a;
		initscript.w1p2.renderer.material.color = alpha;
		
		a = 1;
		alpha = initscript.w1p3.renderer.material.color;
		alpha.a = a;
		initscript.w1p3.renderer.material.color = alpha;
		
		a = 1;
		alpha = initscript.w2p1.renderer.material.color;
		alpha.a = a;
		initscript.w2p1.renderer.material.color = alpha;
		
		a = 1;
		alpha = initscript.w2p2.renderer.material.color;
		alpha.a = a;
		initscript.w2p2.renderer.material.color = alpha;
		
		a = 1;
		alpha = initscript.w2p3.renderer.material.color;
		alpha.a = a;
		initscript.w2p3.renderer.material.color = alpha;
		
		a = 1;
		alpha = initscript.w3p1.renderer.material.color;
		alpha.a = a;
		initscript.w3p1.renderer.material.color = alpha;
		
		a = 1;
		alpha = initscript.w3p2.renderer.material.color;
		alpha.a = a;
		initscript.w3p2.renderer.material.color = alpha;
		
		a = 1;
		alpha = initscript.w3p3.renderer.material.color;
		alpha.a = a;
		initscript.w3p3.renderer.material.color = alpha;

		// scatter checken und bei treffer auch hoch zählen
		if (scatterchecked==0)
		{	
			// Each of the nine cells whose value is 0 adds one, so the count grows by 0 to 9 on
			// top of whatever nrscatter already held; one scatter on each reel adds 3.
			// scatterchecked then becomes 1, so a repeated call cannot count again before a reset.
			if (walze1scr.valw1p1==0)
				{
					nrscatter+=1;
				}
			if (walze1scr.valw1p2==0)
				{
					nrscatter+=1;
				}
			if (walze1scr.valw1p3==0)
				{
					nrscatter+=1;
				}
			if (walze2scr.valw2p1==0)
				{
					nrscatter+=1;
				}
			if (walze2scr.valw2p2==0)
				{
					nrscatter+=1;
				}
			if (walze2scr.valw2p3==0)
				{
					nrscatter+=1;
				}
			if (walze3scr.valw3p1==0)
				{
					nrscatter+=1;
				}
			if (walze3scr.valw3p2==0)
				{
					nrscatter+=1;
				}
			if (walze3scr.valw3p3==0)
				{
					nrscatter+=1;
				}
			scatterchecked=1;	
			initscript.linecheck=0;
			}
		if (nrscatter>=2)
		{
		
			// With two or more scatters the game is marked running before the short wait.
			// playscatter is started only while init.helpaktiv is 0.
			initscript.basegame=1;
			initscript.gamerun=1;
			if (init.helpaktiv==0){
			yield return new WaitForSeconds(0.05f);
			StartCoroutine(playscatter());
			}
			else
			{
			yield return new WaitForSeconds(0.05f);
			standbyhelp01();
			}
		} else
		{
			// falseval holds true, so this branch covers the base screen and the final else covers
			// free-game mode.
			if (initscript.basescreen==falseval)
			{
				
			// No scatter feature on the base screen: the scatter state is cleared and the jackpot
			// display receives the current lastwin.
			nrscatter=0;
			scatterchecked=0;
			init.jackpotwin = init.lastwin;
			StartCoroutine(jpscr.postjackpot());
			// If lastwin exceeds three times the total bet, the banner shows for 2 s before the
			// win and credit are displayed. Then, without autospin, the double-up animation and
			// spinend follow; with autospin, the next spin starts after 0.5 s. The banner keeps
			// blinking about 1 s longer than this wait.
			if (init.lastwin>3*init.totbet)
			{
				StartCoroutine(bigwinpres());
				yield return new WaitForSeconds(2);
				initscript.Guinewwin.text=init.lastwin.ToString();
				creditodo.value=init.credit;
				creditodo.inkrement_odometer();
				if (!contrscr.autospin)
				{
					StartCoroutine(contrscr.butt_double_ani());
					StartCoroutine(spinend());
				} else
				{
					yield return new WaitForSeconds(0.5f);
					StartCoroutine(walze1scr.Reel1());
				}
				
			} else
			{
				// Without a big win the result is shown at once.
				initscript.Guinewwin.text=init.lastwin.ToString();
				creditodo.value=init.credit;
				creditodo.inkrement_odometer();
				// Each else binds to the nearest if. With lastwin above 0, autospin and enough
				// credit, the reels spin again after 0.5 s. With autospin but credit below the
				// bet, autospin stops and the controls are handed back. Without autospin, the
				// double-up animation, spinend and the controls follow. A lastwin of 0 or less
				// goes to the last else.
				if (init.lastwin>0) if (contrscr.autospin==true) if (init.credit>=init.totbet){
					yield return new WaitForSeconds(0.5f);
					StartCoroutine(walze1scr.Reel1());
					} else {
						// Credit cannot cover the next bet, so autospin is switched off and
						// control returns to the player. spinend runs to its end at once and
						// replaces this info text with its own credit message.
						contrscr.autospin=false;
						contrscr.spinsmalltxt.text=contrscr.autospinstrg;
						initscript.GuiInfoline.text = contrscr.nomorecredstrg;
						
						StartCoroutine(spinend());
						// These material swaps give the spin button, the panel buttons and their
						// labels their active look again.
						contrscr.buttspin.renderer.material=contrscr.buttplayakt;
						contrscr.buttpay.renderer.material=contrscr.panelblue;
						contrscr.buttline.renderer.material=contrscr.panelblue;
						contrscr.buttbet.renderer.material=contrscr.panelblue;
						contrscr.buttmaxbet.renderer.material=contrscr.panelblue;
		
						contrscr.payindikator.renderer.material=textaktiv_panel;
						contrscr.payhead1.renderer.material=textaktiv_panel;
						contrscr.payhead2.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlinevaltxt.renderer.material=textaktiv_panel;
						contrscr.buttbetheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttbetvaltxt.renderer.material=textaktiv_panel;
						contrscr.buttmaxbetind.renderer.material=textaktiv_panel;
						contrscr.buttmaxbethead1.renderer.material=textaktiv_panel;						
						contrscr.buttmaxbethead2.renderer.material=textaktiv_panel;
				
						contrscr.spintxt.renderer.material=textaktiv_play;
				
						 } else
						{ 
							// A win without autospin also starts the controller's double-up
							// animation before the controls are handed back.
							StartCoroutine(contrscr.butt_double_ani());
							StartCoroutine(spinend());
							contrscr.buttspin.renderer.material=contrscr.buttplayakt;
						contrscr.buttpay.renderer.material=contrscr.panelblue;
						contrscr.buttline.renderer.material=contrscr.panelblue;
						contrscr.buttbet.renderer.material=contrscr.panelblue;
						contrscr.buttmaxbet.renderer.material=contrscr.panelblue;
		
						contrscr.payindikator.renderer.material=textaktiv_panel;
						contrscr.payhead1.renderer.material=textaktiv_panel;
						contrscr.payhead2.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlinevaltxt.renderer.material=textaktiv_panel;
						contrscr.buttbetheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttbetvaltxt.renderer.material=textaktiv_panel;						
						contrscr.buttmaxbetind.renderer.material=textaktiv_panel;
						contrscr.buttmaxbethead1.renderer.material=textaktiv_panel;						
						contrscr.buttmaxbethead2.renderer.material=textaktiv_panel;
						
						contrscr.spintxt.renderer.material=textaktiv_play;
						}
			else
			{
				// No line win: the odometer is still refreshed and the same autospin and credit
				// checks run. Without autospin, only spinend and the controls follow, with no
				// double-up animation.
				creditodo.value=init.credit;
				creditodo.inkrement_odometer();
				if (contrscr.autospin==true) if (init.credit>=init.totbet){
					yield return new WaitForSeconds(0.5f);
					StartCoroutine(walze1scr.Reel1());
					} else {
						contrscr.autospin=false;
						contrscr.spinsmalltxt.text=contrscr.autospinstrg;
						initscript.GuiInfoline.text = contrscr.nomorecredstrg;
						
						StartCoroutine(spinend());
						contrscr.buttspin.renderer.material=contrscr.buttplayakt;
						contrscr.buttpay.renderer.material=contrscr.panelblue;
						contrscr.buttline.renderer.material=contrscr.panelblue;
						contrscr.buttbet.renderer.material=contrscr.panelblue;
						contrscr.buttmaxbet.renderer.material=contrscr.panelblue;
		
						contrscr.payindikator.renderer.material=textaktiv_panel;
						contrscr.payhead1.renderer.material=textaktiv_panel;
						contrscr.payhead2.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlinevaltxt.renderer.material=textaktiv_panel;
						contrscr.buttbetheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttbetvaltxt.renderer.material=textaktiv_panel;
						contrscr.buttmaxbetind.renderer.material=textaktiv_panel;
						contrscr.buttmaxbethead1.renderer.material=textaktiv_panel;						
						contrscr.buttmaxbethead2.renderer.material=textaktiv_panel;
				
						contrscr.spintxt.renderer.material=textaktiv_play;
						
						
						 } else
						{ 
							StartCoroutine(spinend());
							contrscr.buttspin.renderer.material=contrscr.buttplayakt;
						contrscr.buttpay.renderer.material=contrscr.panelblue;
						contrscr.buttline.renderer.material=contrscr.panelblue;
						contrscr.buttbet.renderer.material=contrscr.panelblue;
						contrscr.buttmaxbet.renderer.material=contrscr.panelblue;
		
						contrscr.payindikator.renderer.material=textaktiv_panel;
						contrscr.payhead1.renderer.material=textaktiv_panel;
						contrscr.payhead2.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlinevaltxt.renderer.material=textaktiv_panel;
						contrscr.buttbetheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttbetvaltxt.renderer.material=textaktiv_panel;						
						contrscr.buttmaxbetind.renderer.material=textaktiv_panel;
						contrscr.buttmaxbethead1.renderer.material=textaktiv_panel;						
						contrscr.buttmaxbethead2.renderer.material=textaktiv_panel;
						
						contrscr.spintxt.renderer.material=textaktiv_play;
						}
			}
			}
			} else
			{
			// Freispiele
			initscript.GuiInfoline.text=contrscr.freegamestrg;
			// Free-game mode without a scatter hit: after the free-game text has shown for 1.5 s,
			// one free game is used, the scatter state is cleared, gamerun is released, and the
			// credit and lastwin strings are refreshed.
			yield return new WaitForSeconds(1.5f);			
			init.freegames--;
			initscript.GuiGamesleft.text=init.freegames.ToString();	
			nrscatter=0;
			scatterchecked=0;
			initscript.gamerun=0;
			initscript.creditstrg=init.credit.ToString();
			initscript.lastwinstrg=init.lastwin.ToString();	
			init.jackpotwin = init.lastwin;
			StartCoroutine(jpscr.postjackpot());
			// A big win shows the banner for 2 s first. Either way, the next free spin starts
			// while games remain, and free_to_base1 starts once the count reaches 0.
			if (init.lastwin>3*init.totbet)
			{
				StartCoroutine(bigwinpres());
				yield return new WaitForSeconds(2);
				initscript.Guinewwin.text=init.lastwin.ToString();
				creditodo.value=init.credit;
				creditodo.inkrement_odometer();
				if (init.freegames>0) StartCoroutine(walze1scr.Reel1()); else StartCoroutine(transscript.free_to_base1());
			} else
			{	
				initscript.Guinewwin.text=init.lastwin.ToString();
				creditodo.value=init.credit;
				creditodo.inkrement_odometer();
				if (init.freegames>0) StartCoroutine(walze1scr.Reel1()); else StartCoroutine(transscript.free_to_base1());
				}
			}
			// Every result without a scatter hit ends here: credit, score and levelpercent are
			// written to PlayerPrefs, then savgamevals and checklevel start. In the paths that
			// wait, this runs only after those waits.
			PlayerPrefs.SetInt("credit", init.credit);
			PlayerPrefs.SetInt("score", init.score);
			PlayerPrefs.SetInt("percent", initscript.levelpercent);
			PlayerPrefs.Save();
			StartCoroutine(initscript.savgamevals());
			StartCoroutine(contrscr.checklevel());
		}
	}
	
	/// <summary>
	/// Blinks the big-win banner with particles: three rounds of alpha 1 for 0.75 s and alpha 0 for
	/// 0.25 s, 3 s in all. Callers wait only 2 s, so the end of the blink overlaps whatever they
	/// start next.
	/// </summary>
	IEnumerator bigwinpres () {
		bool falseval=true;
		bigtxt.renderer.material=bwmat;
		bigwin.particleEmitter.emit = true;
		// alpha text
		float a = 1;
		Color alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.75f);
		a = 0;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.25f);
		a = 1;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.75f);
		bigwin.particleEmitter.emit = false;
		// After the second bright phase on the base screen without autospin, the spin button and
		// panel labels get their active look back while the banner finishes blinking.
		if (initscript.basescreen==falseval && contrscr.autospin==false)
		{
		contrscr.buttspin.renderer.material=contrscr.buttplayakt;
						contrscr.buttpay.renderer.material=contrscr.panelblue;
						contrscr.buttline.renderer.material=contrscr.panelblue;
						contrscr.buttbet.renderer.material=contrscr.panelblue;
						contrscr.buttmaxbet.renderer.material=contrscr.panelblue;
		
						contrscr.payindikator.renderer.material=textaktiv_panel;
						contrscr.payhead1.renderer.material=textaktiv_panel;
						contrscr.payhead2.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlineheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttlinevaltxt.renderer.material=textaktiv_panel;
						contrscr.buttbetheadtxt.renderer.material=textaktiv_panel;
						contrscr.buttbetvaltxt.renderer.material=textaktiv_panel;						
						contrscr.buttmaxbetind.renderer.material=textaktiv_panel;
						contrscr.buttmaxbethead1.renderer.material=textaktiv_panel;						
						contrscr.buttmaxbethead2.renderer.material=textaktiv_panel;
				
						contrscr.spintxt.renderer.material=textaktiv_play;
		}

		a = 0;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.25f);
		a = 1;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.75f);
		a = 0;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.25f);
		
		// This closing 0.4 s wait lengthens only this coroutine. Callers start it without waiting
		// on it, so it does not delay them.
		if (initscript.basescreen==falseval && contrscr.autospin==true) yield return new WaitForSeconds(0.4f);
	}
	
/// <summary>
/// Follows a scatter hit. If lastwin exceeds three times the total bet, the big-win banner blinks
/// first for 3.25 s. Then the jackpot is credited through getjp2credit and the banner blinks again
/// with the jackpot material for 3 s.
/// </summary>
IEnumerator bigwinscatterpres () {
		float a;
		Color alpha;
		if (init.lastwin>3*init.totbet)
		{
		bigtxt.renderer.material=bwmat;
		bigwin.particleEmitter.emit = true;
		// alpha text
		a = 1;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.75f);
		a = 0;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.25f);
		a = 1;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.75f);
		bigwin.particleEmitter.emit = false;
		a = 0;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.25f);
		a = 1;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.75f);
		a = 0;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.5f);
		}
		
		// getjp2credit is started but not awaited, so the jackpot banner blinks while it runs.
		StartCoroutine(jpscr.getjp2credit());
		bigtxt.renderer.material=jpmat;
		bigwin.particleEmitter.emit = true;
		// alpha text
		a = 1;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.75f);
		a = 0;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.25f);
		a = 1;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.75f);
		bigwin.particleEmitter.emit = false;
		a = 0;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.25f);
		a = 1;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.75f);
		a = 0;
		alpha = bigtxt.renderer.material.color;
		alpha.a = a;
		bigtxt.renderer.material.color = alpha;
		yield return new WaitForSeconds(0.25f);
		
		// In free-game mode one free game is used, and after 3 s the next spin or free_to_base1
		// starts. On the base screen, freegames takes the scatter count; after 1.5 s the scatter
		// state and spin flags are cleared, basescreen becomes false and base_to_feature1 starts.
		if (!initscript.basescreen)
		{
		init.freegames--;
		initscript.GuiGamesleft.text=init.freegames.ToString();
		yield return new WaitForSeconds(3);
		if (init.freegames>0) StartCoroutine(walze1scr.Reel1()); else 
			StartCoroutine(transscript.free_to_base1());
		}
		else {
		init.freegames=nrscatter;
		nrscatter=0;
		scatterchecked=0;
		yield return new WaitForSeconds(1.5f);
		initscript.gamerun=0;
					initscript.buffer=0;
					init.newwin=0;
					initscript.basescreen=false;
		StartCoroutine(transscript.base_to_feature1());
		} 
		// checklevel starts only after the whole sequence, between about 4.5 s and 9.25 s after
		// this coroutine began.
		StartCoroutine(contrscr.checklevel());
	}
	void standbyhelp01 () {
	
	}
}
