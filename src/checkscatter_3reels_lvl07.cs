/*
 * Pays and presents scatter symbols on a three-by-three reel window, and decides what runs after
 * each spin. checkscatter is the entry point: it counts the cells whose reel value is 0 into the
 * static nrscatter. With two or more it calls playscatter, which credits the scatter win, saves
 * credit, score and percent to PlayerPrefs, starts one sprite-sheet coroutine per scatter cell,
 * and then enters free games or counts one down. With fewer than two, checkscatter shows
 * init.lastwin, plays the big-win banner when needed, and then continues autospin, ends the spin
 * through spinend, or moves on within free games. The scatterchecked flag keeps one spin's
 * scatters from being counted or paid more than once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class checkscatter_3reels_lvl07 : MonoBehaviour {
  
   /// <summary>
   /// Scene references assigned in the Inspector; the coroutines dereference them without null
   /// checks, so each must be set before checkscatter first runs.
   /// </summary>
   public init initscript;
   public jackpot jpscr;
   public gamecontrol_lvl07 contrscr;
   public odometer creditodo;
   public transition transscript;
   
   
   /// <summary>
   /// Reel scripts whose valwXpY fields hold the symbol in each row of each reel; a value of 0 is
   /// what this class counts and animates as a scatter.
   /// </summary>
   public walze1_lvl07 walze1scr;
   public walze2_lvl07 walze2scr;
   public walze3_lvl07 walze3scr;
   
 public int scatter;	
 /// <summary>
 /// Static, so it is shared by every instance. checkscatter only ever adds to it, which means it
 /// must already be 0 before a spin is counted. spinend, the non-scatter branches of checkscatter,
 /// and the free-game entry paths reset it.
 /// </summary>
 static public int nrscatter=0;
 /// <summary>
 /// 0 means not counted yet, 1 means counted and waiting for payout, and 2 means paid. The last
 /// frame of each cell animation puts it back to 0.
 /// </summary>
 public int scatterchecked=0; 
 
 /// <summary>
 /// Overlay objects, one per cell, switched to scatterMaterial while their cell animates and back
 /// to linedefMaterial when it stops.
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
   /// Cell objects that receive the scatter sprite-sheet material and have their texture offset
   /// stepped by the Aniw coroutines.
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
   
   /// <summary>
   /// scatterMaterial marks a scatter overlay while it animates; linedefMaterial is put back on the
   /// last animation frame.
   /// </summary>
   public Material scatterMaterial;
   public Material linedefMaterial;

   public int currentstatus;
   public Material buttvisible;
   public Material buttnotvisible;
   public Material bwmat;
   /// <summary>
   /// bwmat is put on bigtxt for the big-win banner and jpmat for the jackpot banner; Start hides
   /// bigtxt by setting its alpha to 0.
   /// </summary>
   public Material jpmat;
   /// <summary>
   /// The bigwin particle emitter is switched on and off alongside the bigtxt alpha blinking in the
   /// presentation coroutines.
   /// </summary>
   public GameObject bigwin;
   public GameObject bigtxt;
   

   public Material textinaktiv;
   /// <summary>
   /// Applied to the panel labels (and textaktiv_play to the spin label) whenever the controls are
   /// shown as usable again after a spin.
   /// </summary>
   public Material textaktiv_panel;
   public Material textaktiv_play;
   
/// <summary>
/// Hides the banner before any spin: particles off and bigtxt fully transparent, so nothing shows
/// until bigwinpres or bigwinscatterpres sets alpha back to 1.
/// </summary>
public void Start () 
{

bigwin.particleEmitter.emit=false;
float alfa = 0;   
var tmpColor = bigtxt.renderer.material.color; 
tmpColor.a = alfa;
bigtxt.renderer.material.color = tmpColor; 
}



/// <summary>
/// Plays a sprite sheet on w1p1 by moving the texture offset one tile at a time, with all tiling
/// values taken from initscript. When the count reaches initscript.stepsfinal it restores the
/// overlay and clears scatterchecked.
/// </summary>
public IEnumerator Aniw1p1 () {
    var uvAnimationTileX =  initscript.uvAnimationTileX; 
    var uvAnimationTileY = initscript.uvAnimationTileY; 
    var steps = 0;
    var posx = initscript.posx;
    var posy = initscript.posy;
    var offset = new Vector2 (posx, posy);
    // One tile of the sheet: with 4 by 4 tiles the scale is (0.25, 0.25), so each offset step
    // shows a quarter of the texture in each direction.
    var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
    var movex = initscript.movex;
    var movey = initscript.movey;
    w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w1p1.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < initscript.stepsfinal)
    
    
    {
     // Steps along a row and wraps to the next one. For example, with movex 0.25 and maxmovex
     // 0.75, posx goes 0, 0.25, 0.5, 0.75, then 1.0 exceeds 0.75, so posx returns to 0 and posy
     // drops by posyminus.
     posx = posx + movex;
     if (posx > initscript.maxmovex){
     posx = 0;
     posy = posy - initscript.posyminus;
     }
     offset = new Vector2 (posx, posy);
     w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
     w1p1.renderer.material.SetTextureScale ("_MainTex", size);
     steps++;
    // Only the last step restores linedefMaterial and resets scatterchecked to 0. If stepsfinal is
    // 0 or less the loop never runs, and the overlay keeps scatterMaterial.
    if (steps == initscript.stepsfinal){
     scattdumw1p1.renderer.material=linedefMaterial;  
     scatterchecked=0;	
     }
     // One frame every 0.03 s, so a run lasts about stepsfinal times 0.03 s; for example, 40 steps
     // take about 1.2 s.
     yield return new WaitForSeconds (.03f);
      }
    }

/// <summary>
/// Same sprite-sheet run as Aniw1p1, applied to w1p2, restoring scattdumw1p2 and clearing
/// scatterchecked on its last step.
/// </summary>
public IEnumerator Aniw1p2 () {
    var uvAnimationTileX =  initscript.uvAnimationTileX; 
    var uvAnimationTileY = initscript.uvAnimationTileY;   
    var steps = 0;
    var posx = initscript.posx;
    var posy = initscript.posy;
    var offset = new Vector2 (posx, posy);
    var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
    var movex = initscript.movex;
    var movey = initscript.movey;
    w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w1p2.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < initscript.stepsfinal)
    
    
    {
     posx = posx + movex;
     if (posx > initscript.maxmovex){
     posx = 0;
     posy = posy - initscript.posyminus;
     }
     offset = new Vector2 (posx, posy);
     w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
     w1p2.renderer.material.SetTextureScale ("_MainTex", size);
     steps++;
    if (steps == initscript.stepsfinal){
     scattdumw1p2.renderer.material=linedefMaterial;  
     scatterchecked=0;	
     }
     yield return new WaitForSeconds (.03f);
      }
    }

    
/// <summary>
/// Same sprite-sheet run as Aniw1p1, applied to w1p3, with scattdumw1p3 restored at the end.
/// </summary>
public IEnumerator Aniw1p3 () {
    var uvAnimationTileX =  initscript.uvAnimationTileX; 
    var uvAnimationTileY = initscript.uvAnimationTileY;   
    var steps = 0;
    var posx = initscript.posx;
    var posy = initscript.posy;
    var offset = new Vector2 (posx, posy);
    var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
    var movex = initscript.movex;
    var movey = initscript.movey;
    w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w1p3.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < initscript.stepsfinal)
    
    
    {
     posx = posx + movex;
     if (posx > initscript.maxmovex){
     posx = 0;
     posy = posy - initscript.posyminus;
     }
     offset = new Vector2 (posx, posy);
     w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
     w1p3.renderer.material.SetTextureScale ("_MainTex", size);
     steps++;
    if (steps == initscript.stepsfinal){
     scattdumw1p3.renderer.material=linedefMaterial;  
     scatterchecked=0;	
     }
     yield return new WaitForSeconds (.03f);
      }
    }

    
/// <summary>
/// Same sprite-sheet run as Aniw1p1, applied to w2p1, with scattdumw2p1 restored at the end.
/// </summary>
public IEnumerator Aniw2p1 () {
    var uvAnimationTileX =  initscript.uvAnimationTileX; 
    var uvAnimationTileY = initscript.uvAnimationTileY;   
    var steps = 0;
    var posx = initscript.posx;
    var posy = initscript.posy;
    var offset = new Vector2 (posx, posy);
    var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
    var movex = initscript.movex;
    var movey = initscript.movey;
    w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w2p1.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < initscript.stepsfinal)
    
    
    {
     posx = posx + movex;
     if (posx > initscript.maxmovex){
     posx = 0;
     posy = posy - initscript.posyminus;
     }
     offset = new Vector2 (posx, posy);
     w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
     w2p1.renderer.material.SetTextureScale ("_MainTex", size);
     steps++;
    if (steps == initscript.stepsfinal){
     scattdumw2p1.renderer.material=linedefMaterial;  
     scatterchecked=0;	
     }
     yield return new WaitForSeconds (.03f);
      }
    }



/// <summary>
/// Same sprite-sheet run as Aniw1p1, applied to w2p2, with scattdumw2p2 restored at the end.
/// </summary>
public IEnumerator Aniw2p2 () {
    var uvAnimationTileX =  initscript.uvAnimationTileX; 
    var uvAnimationTileY = initscript.uvAnimationTileY;   
    var steps = 0;
    var posx = initscript.posx;
    var posy = initscript.posy;
    var offset = new Vector2 (posx, posy);
    var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
    var movex = initscript.movex;
    var movey = initscript.movey;
    w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w2p2.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < initscript.stepsfinal)
    
    
    {
     posx = posx + movex;
     if (posx > initscript.maxmovex){
     posx = 0;
     posy = posy - initscript.posyminus;
     }
     offset = new Vector2 (posx, posy);
     w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
     w2p2.renderer.material.SetTextureScale ("_MainTex", size);
     steps++;
    if (steps == initscript.stepsfinal){
     scattdumw2p2.renderer.material=linedefMaterial;  
     scatterchecked=0;	
     }
     yield return new WaitForSeconds (.03f);
      }
    }


/// <summary>
/// Same sprite-sheet run as Aniw1p1, applied to w2p3, with scattdumw2p3 restored at the end.
/// </summary>
public IEnumerator Aniw2p3 () {
    var uvAnimationTileX =  initscript.uvAnimationTileX; 
    var uvAnimationTileY = initscript.uvAnimationTileY;   
    var steps = 0;
    var posx = initscript.posx;
    var posy = initscript.posy;
    var offset = new Vector2 (posx, posy);
    var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
    var movex = initscript.movex;
    var movey = initscript.movey;
    w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w2p3.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < initscript.stepsfinal)
    
    
    {
     posx = posx + movex;
     if (posx > initscript.maxmovex){
     posx = 0;
     posy = posy - initscript.posyminus;
     }
     offset = new Vector2 (posx, posy);
     w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
     w2p3.renderer.material.SetTextureScale ("_MainTex", size);
     steps++;
    if (steps == initscript.stepsfinal){
     scattdumw2p3.renderer.material=linedefMaterial;  
     scatterchecked=0;	
     }
     yield return new WaitForSeconds (.03f);
      }
    }

/// <summary>
/// Same sprite-sheet run as Aniw1p1, applied to w3p1, with scattdumw3p1 restored at the end.
/// </summary>
public IEnumerator Aniw3p1 () {
    var uvAnimationTileX =  initscript.uvAnimationTileX; 
    var uvAnimationTileY = initscript.uvAnimationTileY;   
    var steps = 0;
    var posx = initscript.posx;
    var posy = initscript.posy;
    var offset = new Vector2 (posx, posy);
    var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
    var movex = initscript.movex;
    var movey = initscript.movey;
    w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w3p1.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < initscript.stepsfinal)
    
    
    {
     posx = posx + movex;
     if (posx > initscript.maxmovex){
     posx = 0;
     posy = posy - initscript.posyminus;
     }
     offset = new Vector2 (posx, posy);
     w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
     w3p1.renderer.material.SetTextureScale ("_MainTex", size);
     steps++;
    if (steps == initscript.stepsfinal){
     scattdumw3p1.renderer.material=linedefMaterial;  
     scatterchecked=0;	
     }
     yield return new WaitForSeconds (.03f);
      }
    }

    
    
     
/// <summary>
/// Same sprite-sheet run as Aniw1p1, applied to w3p2, with scattdumw3p2 restored at the end.
/// </summary>
public IEnumerator Aniw3p2 () {
    var uvAnimationTileX =  initscript.uvAnimationTileX; 
    var uvAnimationTileY = initscript.uvAnimationTileY;   
    var steps = 0;
    var posx = initscript.posx;
    var posy = initscript.posy;
    var offset = new Vector2 (posx, posy);
    var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
    var movex = initscript.movex;
    var movey = initscript.movey;
    w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w3p2.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < initscript.stepsfinal)
    
    
    {
     posx = posx + movex;
     if (posx > initscript.maxmovex){
     posx = 0;
     posy = posy - initscript.posyminus;
     }
     offset = new Vector2 (posx, posy);
     w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
     w3p2.renderer.material.SetTextureScale ("_MainTex", size);
     steps++;
    if (steps == initscript.stepsfinal){
     scattdumw3p2.renderer.material=linedefMaterial;  
     scatterchecked=0;	
     }
     yield return new WaitForSeconds (.03f);
      }
    }

     
/// <summary>
/// Same sprite-sheet run as Aniw1p1, applied to w3p3, with scattdumw3p3 restored at the end.
/// </summary>
public IEnumerator Aniw3p3 () {
    var uvAnimationTileX =  initscript.uvAnimationTileX; 
    var uvAnimationTileY = initscript.uvAnimationTileY;   
    var steps = 0;
    var posx = initscript.posx;
    var posy = initscript.posy;
    var offset = new Vector2 (posx, posy);
    var size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
    var movex = initscript.movex;
    var movey = initscript.movey;
    w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w3p3.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < initscript.stepsfinal)
    
    
    {
     posx = posx + movex;
     if (posx > initscript.maxmovex){
     posx = 0;
     posy = posy - initscript.posyminus;
     }
     offset = new Vector2 (posx, posy);
     w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
     w3p3.renderer.material.SetTextureScale ("_MainTex", size);
     steps++;
    if (steps == initscript.stepsfinal){
     scattdumw3p3.renderer.material=linedefMaterial;  
     scatterchecked=0;	
     }
     yield return new WaitForSeconds (.03f);
      }
    }

 






/// <summary>
/// Closes a base-game spin that does not continue. It clears the scatter count and flag, and shows
/// the info line: not enough credit (with the error sound), no more credit, or push the button.
/// </summary>
public IEnumerator spinend ()
{

 nrscatter=0;

		     scatterchecked=0;
		  // Under autospin gamerun is left unchanged; only a manual spin is marked as no longer
		  // running here.
		  if (contrscr.autospin==false) initscript.gamerun=0;
		  initscript.buffer=0;

		 
		 // The credit check is against the total bet. With credit 5 and totbet 10 the not-enough
		 // text and sound play; with credit -2 the credit is clamped to 0 and the no-more-credit
		 // text replaces the first message.
		 if (init.credit<init.totbet){
		 initscript.GuiInfoline.text=contrscr.notenoughcredstrg;
		 AudioSource.PlayClipAtPoint(initscript.errorsnd, new Vector3(250,0,220),initscript.volume); 

		 if (init.credit<=0){
		 init.credit=0;
		 initscript.GuiInfoline.text=contrscr.nomorecredstrg;
		 }
		  }
		  else 
		  initscript.GuiInfoline.text=contrscr.pushbuttstrg;
		  
		  // There is no earlier yield, so all of the work above runs synchronously inside the
		  // StartCoroutine call.
		  yield break;
}



/// <summary>
/// Pays the scatters counted by checkscatter, highlights and animates them, and then routes into
/// free games, to the next free spin, or back to the base game. The final branch hands counts below
/// two to bigwinscatterpres.
/// </summary>
public IEnumerator playscatter () {
	// Entered once per count: checkscatter sets scatterchecked to 1, and this sets it to 2, so a
	// second call before the animations finish skips the payout.
	if (scatterchecked==1){
	scatterchecked=2;
		AudioSource.PlayClipAtPoint(initscript.symbscattsnd, new Vector3(250,0,220),initscript.volume); 
		 
		 // Only exactly 2 scatters pay 100 and exactly 3 pay 200; any other count leaves newwin at
		 // 0 and the info line unchanged.
		 init.newwin=0;
		if (nrscatter==2) {	
			init.newwin=100;
			initscript.GuiInfoline.text="2 x Scatter = 100";
			}
		if (nrscatter==3) {	
			init.newwin=200;
			initscript.GuiInfoline.text="3 x Scatter = 200";
			}
	  // In the free-game branch the scatter win is added to lastwin before jackpotwin, credit,
	  // score and the win label are updated, so all of them include it.
	  if (initscript.basescreen==false)  {
		 init.lastwin=init.lastwin+init.newwin;
		init.jackpotwin=init.lastwin;
		StartCoroutine(jpscr.postjackpot());
	   init.credit=init.credit+init.newwin;
	   init.score=init.score+init.newwin;  
	   initscript.levelpercent=initscript.levelpercent+init.newwin;   
	   initscript.Guinewwin.text=init.lastwin.ToString();	     
	   creditodo.value=init.credit;
	   creditodo.inkrement_odometer();		
		 PlayerPrefs.SetInt("credit",init.credit);
		 PlayerPrefs.SetInt("score",init.score);	
		 PlayerPrefs.SetInt("percent",initscript.levelpercent);		
		 PlayerPrefs.Save();
		 StartCoroutine(initscript.savgamevals()); 
		 } 
		 else {
		  // In the base game lastwin is not increased. For example, with lastwin 40 and two
		  // scatters, credit rises by 100 and jackpotwin becomes 140, but the win label still
		  // shows 40.
		  init.credit=init.credit+init.newwin;
	   init.score=init.score+init.newwin; 
	 	 init.jackpotwin=init.lastwin+init.newwin;
	   	 initscript.levelpercent=initscript.levelpercent+init.newwin;     
	    StartCoroutine(jpscr.postjackpot());
	   initscript.Guinewwin.text=init.lastwin.ToString();	     
	   creditodo.value=init.credit;
	   creditodo.inkrement_odometer();		
		 PlayerPrefs.SetInt("credit",init.credit);
		 PlayerPrefs.SetInt("score",init.score);	
		  PlayerPrefs.SetInt("percent",initscript.levelpercent);		
		 PlayerPrefs.Save();
		 StartCoroutine(initscript.savgamevals()); 
		 }
	   
	   // Each cell with value 0 gets the scatter overlay and sprite material, and its own
	   // animation coroutine; all of them run at the same time.
	   if (walze1scr.valw1p1==0){
     scattdumw1p1.renderer.material= scatterMaterial; 
     w1p1.renderer.material=initscript.symbscatterspriteMaterial;
    StartCoroutine(Aniw1p1());
    }    
     if (walze1scr.valw1p2==0){
     scattdumw1p2.renderer.material= scatterMaterial; 
     w1p2.renderer.material=initscript.symbscatterspriteMaterial;
    StartCoroutine(Aniw1p2());
    }
     if (walze1scr.valw1p3==0){
     scattdumw1p3.renderer.material= scatterMaterial; 
     w1p3.renderer.material=initscript.symbscatterspriteMaterial;
    StartCoroutine(Aniw1p3());
    }
    if (walze2scr.valw2p1==0){
     scattdumw2p1.renderer.material= scatterMaterial; 
     w2p1.renderer.material=initscript.symbscatterspriteMaterial;
    StartCoroutine(Aniw2p1());
    }     
     if (walze2scr.valw2p2==0){
     scattdumw2p2.renderer.material= scatterMaterial; 
     w2p2.renderer.material=initscript.symbscatterspriteMaterial;
    StartCoroutine(Aniw2p2());
    }
     if (walze2scr.valw2p3==0){
     scattdumw2p3.renderer.material= scatterMaterial; 
     w2p3.renderer.material=initscript.symbscatterspriteMaterial;
    StartCoroutine(Aniw2p3());
    }
    if (walze3scr.valw3p1==0){
     scattdumw3p1.renderer.material= scatterMaterial; 
     w3p1.renderer.material=initscript.symbscatterspriteMaterial;
    StartCoroutine(Aniw3p1());
    }     
     if (walze3scr.valw3p2==0){
     scattdumw3p2.renderer.material= scatterMaterial; 
     w3p2.renderer.material=initscript.symbscatterspriteMaterial;
    StartCoroutine(Aniw3p2());
    }
     if (walze3scr.valw3p3==0){
     scattdumw3p3.renderer.material= scatterMaterial; 
     w3p3.renderer.material=initscript.symbscatterspriteMaterial;
    StartCoroutine(Aniw3p3());
    }     
    
    
   
   }
   
    // Decides the next step once the scatter count is two or more. The free-game branch spends one
    // game; the base branch starts free games.
    if (nrscatter>=2){
   
      
     if (initscript.basescreen==false){
        // A scatter during free games uses up a game like any other spin; it does not add games.
        init.freegames--;
        initscript.GuiGamesleft.text=init.freegames.ToString();
        
     // The big-win threshold is three times the total bet; with totbet 10, lastwin must be above
     // 30.
     if (init.lastwin>(3*init.totbet)){
		StartCoroutine(bigwinpres());
		// bigwinpres runs about 3 s but only 2 s are waited here, so the next reel start or
		// transition overlaps the end of the banner.
		yield return new WaitForSeconds (2);
		if (init.freegames>0)
		  StartCoroutine(walze1scr.Reel1()); 
		  else StartCoroutine(transscript.free_to_base1_7());  
		  } 
		  else 
		  {
		   if (init.freegames>0)
		   StartCoroutine(walze1scr.Reel1());
		   else StartCoroutine(transscript.free_to_base1_7());  
		  }
        }
    else 
    {
    
    
    if (init.lastwin>(3*init.totbet)){
    contrscr.autospin=false;
	initscript.basescreen=false;
	StartCoroutine(bigwinpres());
	yield return new WaitForSeconds (2);
	 // The number of free games equals the scatter count, for example 3 scatters give 3 games. The
	 // counters are cleared so the first free spin recounts from 0.
	 init.freegames=nrscatter;
	 nrscatter=0;
	 scatterchecked=0;
	yield return new WaitForSeconds (1.5f);
	  initscript.gamerun=0;
	  initscript.buffer=0;
	  init.newwin=0;
	   contrscr.spinsmalltxt.text=contrscr.autospinstrg;
	   StartCoroutine(transscript.base_to_feature1_7());
	   }  
	   else 
	   {
	   // Same entry into free games as the big-win branch, without the banner and its 2 s wait.
	   initscript.basescreen=false;
	   contrscr.autospin=false;
	    init.freegames=nrscatter;
	 nrscatter=0;
	 scatterchecked=0;
	yield return new WaitForSeconds (1.5f);
	  initscript.gamerun=0;
	  initscript.buffer=0;
	  init.newwin=0;
	   contrscr.spinsmalltxt.text=contrscr.autospinstrg;
	   StartCoroutine(transscript.base_to_feature1_7());
	   }
    }	
   // Runs after the chosen branch's waits; the reel and transition coroutines it started are not
   // awaited.
   StartCoroutine(contrscr.checklevel()); 
   }
   else {
  
    
      // With fewer than two scatters, the result is handed to bigwinscatterpres.
      StartCoroutine(bigwinscatterpres());
   }
}


/// <summary>
/// Runs after the reels stop. It restores full opacity on the nine cells, counts scatters once per
/// spin, and either hands off to playscatter or settles the spin itself. Settling means showing the
/// win, continuing autospin, ending the spin, or counting down free games.
/// </summary>
public IEnumerator checkscatter () {
// A local constant true, compared against basescreen and autospin below.
bool buffer=true;
contrscr.audio.volume = this.audio.volume*3;
initscript.linecheck=0;
// Resets the alpha of initscript's nine cell objects to 1; only the alpha channel of each material
// colour changes.
var tmpColor = initscript.w1p1.renderer.material.color; 

    tmpColor.a = 1.0f;
    initscript.w1p1.renderer.material.color = tmpColor;
     
     tmpColor = initscript.w1p2.renderer.material.color; 
       tmpColor.a = 1.0f;
    initscript.w1p2.renderer.material.color = tmpColor;
   
     tmpColor = initscript.w1p3.renderer.material.color; 
    tmpColor.a = 1.0f;
    initscript.w1p3.renderer.material.color = tmpColor;
     
     tmpColor = initscript.w2p1.renderer.material.color; 
    tmpColor.a = 1.0f;
    initscript.w2p1.renderer.material.color = tmpColor;
   
     tmpColor = initscript.w2p2.renderer.material.color; 
  tmpColor.a = 1.0f;
    initscript.w2p2.renderer.material.color = tmpColor;
   
     tmpColor = initscript.w2p3.renderer.material.color; 
    tmpColor.a = 1.0f;
    initscript.w2p3.renderer.material.color = tmpColor;
     
     tmpColor = initscript.w3p1.renderer.material.color; 
    tmpColor.a = 1.0f;
    initscript.w3p1.renderer.material.color = tmpColor;
   
     tmpColor = initscript.w3p2.renderer.material.color; 
    tmpColor.a = 1.0f;
    initscript.w3p2.renderer.material.color = tmpColor;
   
     tmpColor = initscript.w3p3.renderer.material.color; 
   tmpColor.a = 1.0f;
    initscript.w3p3.renderer.material.color = tmpColor;
   
   // Counting happens only while scatterchecked is 0, so a repeated call in the same spin does not
   // count again. Because nrscatter is only incremented, a stale value would be added to.
   if (scatterchecked==0){
     if (walze1scr.valw1p1==0)	
	  	nrscatter++;

     if (walze1scr.valw1p2==0)	
	  	nrscatter++;
	    
     if (walze1scr.valw1p3==0)	
	  	nrscatter++;
	 
	 if (walze2scr.valw2p1==0)	
	  	nrscatter++;
	    
     if (walze2scr.valw2p2==0)	
	  	nrscatter++;
	 
	    if (walze2scr.valw2p3==0)	
	  	nrscatter++;
	    
	    if (walze3scr.valw3p1==0)	
	  	nrscatter++;
	    
     if (walze3scr.valw3p2==0)	
	  	nrscatter++;
	 
	    if (walze3scr.valw3p3==0)	
	  	nrscatter++;

	  // Marks the count as done; playscatter requires this value of 1 before it pays.
	  scatterchecked=1;
	  initscript.linecheck=0;
	}       
// Two or more scatters mark the game as running and pass control to playscatter after 0.05 s.
if (nrscatter>=2){
initscript.basegame=1;
initscript.gamerun=1; 	
  // When init.helpaktiv is nonzero, standbyhelp01 is called instead, and its body does nothing.
  // The scatters then stay counted but are neither paid nor animated.
  if (init.helpaktiv==0){
  yield return new WaitForSeconds(.05f);
    StartCoroutine(playscatter());
    }
    else {
    yield return new WaitForSeconds(.05f);
      standbyhelp01();
      }
    }   else {
  
  // The base-game branch: no scatter payout, so the counters are cleared here and lastwin is
  // published as the jackpot win.
  if (initscript.basescreen==buffer){
   nrscatter=0;
     scatterchecked=0;
   
   init.jackpotwin=init.lastwin;
    StartCoroutine(jpscr.postjackpot());
    
	     
	     // Big win: show the banner, then after 2 s update the win label and credit odometer.
	     if (init.lastwin>(3*init.totbet)){
		StartCoroutine(bigwinpres());
		yield return new WaitForSeconds (2);	
		 initscript.Guinewwin.text=init.lastwin.ToString();
	   creditodo.value=init.credit;
	   creditodo.inkrement_odometer();     
	     // A manual spin offers the double-up button animation and ends through spinend; autospin
	     // starts the next spin after 0.5 s.
	     if (contrscr.autospin==false)	{    
	      StartCoroutine(contrscr.butt_double_ani());
	      StartCoroutine(spinend());
	       }
		  else {
		  
		  yield return new WaitForSeconds(.5f);
		  
		  StartCoroutine(walze1scr.Reel1());
		  }
		  } 
		  else 
		  {
		  
		   // No big win: show lastwin and the credit odometer at once.
		   initscript.Guinewwin.text=init.lastwin.ToString();
	   creditodo.value=init.credit;
	   creditodo.inkrement_odometer();    
	   
	   
	  if (init.lastwin>0){ 
	  if (contrscr.autospin==buffer)	{
		    // Autospin stops when credit cannot cover the next total bet. For example, with credit
		    // 8 and totbet 10, autospin is switched off, the no-more-credit text shows, and the
		    // panel is set back to its active look.
		    if (init.credit<init.totbet){
		    contrscr.autospin=false;
		    contrscr.spinsmalltxt.text=contrscr.autospinstrg;
		    initscript.GuiInfoline.text=contrscr.nomorecredstrg;
		    StartCoroutine(spinend());
		    // These materials give the spin, pay, line, bet and max-bet controls and their labels
		    // the active appearance again.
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
		    else {
		    yield return new WaitForSeconds (.5f);
		    StartCoroutine(walze1scr.Reel1());
		    }
		  }
		  else {
		  // Manual spin with a win: the double-up animation starts, spinend runs, and the panel is
		  // shown as active.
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
		   }	else 
		   {
		   // No win at all: the odometer is refreshed, and autospin continues only while credit is
		   // at least the total bet.
		   creditodo.value=init.credit;
		   creditodo.inkrement_odometer();
		    if (contrscr.autospin==buffer){ 
		    if (init.credit>=init.totbet){
		    yield return new WaitForSeconds (.5f);
		    
		    StartCoroutine(walze1scr.Reel1());
		    }
		    else {
		     contrscr.autospin=false;
		    contrscr.spinsmalltxt.text=contrscr.autospinstrg;
		    initscript.GuiInfoline.text=contrscr.nomorecredstrg;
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
		    else {
		    // Manual spin without a win ends directly, with the panel shown as active.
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
		 
		   }
		   else 
		   {
		   // The free-game branch: the free-game text shows for 1.5 s before one game is spent and
		   // the counters are cleared.
		   initscript.GuiInfoline.text=contrscr.freegamestrg;
		 
		 
		   yield return new WaitForSeconds (1.5f);
		   
		    init.freegames--;
        initscript.GuiGamesleft.text=init.freegames.ToString();
	   nrscatter=0;
	     scatterchecked=0;
	   
	  initscript.gamerun=0;
	  // Text copies of credit and lastwin kept on initscript.
	  initscript.creditstrg=init.credit.ToString();
    initscript.lastwinstrg=init.lastwin.ToString();
     init.jackpotwin=init.lastwin;
	     StartCoroutine(jpscr.postjackpot());
	   // The same big-win rule as the base game. Afterwards the next free spin starts while games
	   // remain, otherwise free_to_base1_7 takes over.
	   if (init.lastwin>(3*init.totbet)){
		StartCoroutine(bigwinpres());
		yield return new WaitForSeconds (2);	
		 initscript.Guinewwin.text=init.lastwin.ToString();
	   creditodo.value=init.credit;
	   creditodo.inkrement_odometer();     
	     
	     if (init.freegames>0)
		  StartCoroutine(walze1scr.Reel1()); 
		  else StartCoroutine(transscript.free_to_base1_7()); 
		  } 
		  else 
		  {
		   initscript.Guinewwin.text=init.lastwin.ToString();
	   creditodo.value=init.credit;
	   creditodo.inkrement_odometer(); 
		   if (init.freegames>0)
		   StartCoroutine(walze1scr.Reel1()); 
		  else StartCoroutine(transscript.free_to_base1_7()); 
		  }
		   }
	   // Both branches save credit, score and percent to PlayerPrefs, but only after the chosen
	   // branch's waits have finished.
	   PlayerPrefs.SetInt("credit",init.credit);
		 PlayerPrefs.SetInt("score",init.score);	
		  PlayerPrefs.SetInt("percent",initscript.levelpercent);		
		 PlayerPrefs.Save();
		 StartCoroutine(initscript.savgamevals()); 
   StartCoroutine(contrscr.checklevel());
   }
   }

/// <summary>
/// Big-win banner: bigtxt is blinked with bwmat while particles run for about 3 s. The timings are
/// 0.75 s on, 0.25 s off, 0.75 s on (particles then stop), followed by 0.25 s off, 0.75 s on and
/// 0.25 s off.
/// </summary>
public IEnumerator bigwinpres () {

bigtxt.renderer.material=bwmat;
bigwin.particleEmitter.emit=true;
float alfa = 1;   
var tmpColor = bigtxt.renderer.material.color; 
tmpColor.a = alfa;
bigtxt.renderer.material.color = tmpColor; 
yield return new WaitForSeconds(.75f);
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 alfa  = 1;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
 yield return new WaitForSeconds(.75f);
 bigwin.particleEmitter.emit=false;
 
 // Midway through the banner, a manual base-game spin gets its panel controls back as active.
 if (initscript.basescreen==true && contrscr.autospin==false) { 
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
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 alfa  = 1;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
yield return new WaitForSeconds(.75f);
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
// The final 0.4 s only extends this coroutine. Callers that start it do not wait for it to finish.
if (initscript.basescreen==true && contrscr.autospin==true)	
		  	yield return new WaitForSeconds(.4f);

}

/// <summary>
/// Reached from playscatter with fewer than two scatters. If lastwin is above three times the total
/// bet, the big-win blink plays first and then the jackpot blink; otherwise only the jackpot blink
/// plays. Both paths then run the same free-game tail and end with checklevel.
/// </summary>
public IEnumerator bigwinscatterpres () {

if (init.lastwin>(3*init.totbet)){
bigtxt.renderer.material=bwmat;
bigwin.particleEmitter.emit=true;
float alfa = 1;   
var tmpColor = bigtxt.renderer.material.color; 
tmpColor.a = alfa;
bigtxt.renderer.material.color = tmpColor; 
yield return new WaitForSeconds(.75f);
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 alfa  = 1;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
 yield return new WaitForSeconds(.75f);
 bigwin.particleEmitter.emit=false;
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 alfa  = 1;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
 yield return new WaitForSeconds(.75f);
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  // A 0.5 s gap separates the big-win banner from the jackpot banner.
  yield return new WaitForSeconds(.5f);

       // Starts the jackpot crediting in parallel, and switches bigtxt to jpmat for the second
       // blink sequence.
       StartCoroutine(jpscr.getjp2credit());
       bigtxt.renderer.material=jpmat;
bigwin.particleEmitter.emit=true;
 alfa  = 1;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
yield return new WaitForSeconds(.75f);
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 alfa  = 1;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
 yield return new WaitForSeconds(.75f);
 bigwin.particleEmitter.emit=false;
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 alfa  = 1;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
 yield return new WaitForSeconds(.75f);
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 // In free games one game is spent, and after 3 s the next free spin starts or free_to_base1_7
 // runs when none remain.
 if (initscript.basescreen==false){ 
 init.freegames--;
        initscript.GuiGamesleft.text=init.freegames.ToString();
   yield return new WaitForSeconds(3);
  
	  if (init.freegames>0)
	  StartCoroutine(walze1scr.Reel1());
	  else 
	  StartCoroutine(transscript.free_to_base1_7());
	  }
	  else {
	// In the base game, free games are set to the current nrscatter, the counters are cleared, and
	// after 1.5 s the game enters the feature through base_to_feature1_7.
	init.freegames=nrscatter;
	nrscatter=0;
	scatterchecked=0;
	yield return new WaitForSeconds (1.5f);
	  initscript.gamerun=0;
	  initscript.buffer=0;
	  init.newwin=0;
	  initscript.basescreen=false;
	  StartCoroutine(transscript.base_to_feature1_7());
        }
        }
        else {
        
       // Without a big win only the jackpot banner plays, using the same timings and the same
       // free-game or base-game tail as above.
       StartCoroutine(jpscr.getjp2credit());
       bigtxt.renderer.material=jpmat;
bigwin.particleEmitter.emit=true;
float alfa = 1;   
var tmpColor = bigtxt.renderer.material.color; 
tmpColor.a = alfa;
bigtxt.renderer.material.color = tmpColor; 
yield return new WaitForSeconds(.75f);
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 alfa  = 1;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
 yield return new WaitForSeconds(.75f);
 bigwin.particleEmitter.emit=false;
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 alfa  = 1;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
 yield return new WaitForSeconds(.75f);
 alfa  = 0;   
 tmpColor = bigtxt.renderer.material.color; 
 tmpColor.a = alfa;
 bigtxt.renderer.material.color = tmpColor; 
  yield return new WaitForSeconds(.25f);
 if (initscript.basescreen==false){ 
 init.freegames--;
        initscript.GuiGamesleft.text=init.freegames.ToString();
   yield return new WaitForSeconds(3);
  
	  if (init.freegames>0)
	  StartCoroutine(walze1scr.Reel1());
	  else 
	  StartCoroutine(transscript.free_to_base1_7());
	  }
	  else {
	init.freegames=nrscatter;
	nrscatter=0;
	scatterchecked=0;
	yield return new WaitForSeconds (1.5f);
	  initscript.gamerun=0;
	  initscript.buffer=0;
	  init.newwin=0;
	   initscript.basescreen=false;      
	  StartCoroutine(transscript.base_to_feature1_7());
        }
        
        }
        // Reached only after every wait in the chosen path has finished, roughly 7 to 11 s after
        // the start.
        StartCoroutine(contrscr.checklevel());
      }
      

	public void standbyhelp01 () 
{
 
}

    
    
public void Main () 
{


}
     
}
