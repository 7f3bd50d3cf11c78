/*
 * Scores payline 1 of a three-reel slot from the symbol codes symb1val, symb2val and symb3val,
 * with code 0 acting as a wild that stands in for any symbol from 1 to 8. Each symbol has four
 * exclusive cases: a real pair, the symbol then a wild, a wild then the symbol, and two wilds then
 * the symbol. The matching case swaps reel materials, colours the line segments, starts the Aniw
 * coroutines, plays a sound and adds to init.newwin. When nothing matches, initscript.linecheck
 * still holds its 1000 sentinel, and control passes to checknextline, to the scatter check or to
 * checkline01rtl, depending on init.paysides and currentline. A win ends in winpres() instead.
 */
using UnityEngine;
using System.Collections;

public partial class checklines3reels_lvl07 : MonoBehaviour {
    /// <summary>
    /// Runs as a Unity coroutine. Outside help mode it never reaches a yield, so the whole
    /// evaluation finishes inside the StartCoroutine call that launches it. Only the help path
    /// actually pauses.
    /// </summary>
    System.Collections.IEnumerator checkline01(){
      // Set on every entry, before the help check, so both the help path and the normal path see
      // sidepay and initscript.lineside as 1.
      sidepay = 1;
      // init.newwin is reset so that the += in the case blocks add up to this line's win alone,
      // and winpres() at the end reads it. Only one case block can match, so the total is that
      // block's two-reel amount, plus its third-reel amount when reel 3 also counts.
      init.newwin = 0;
      initscript.lineside = 1;
      // Scoring runs only when init.helpaktiv is 0. Any other value takes the delayed pause_line01
      // path at the bottom instead.
      if(init.helpaktiv == 0){
      // 1000 is a sentinel meaning no case matched. Every case block overwrites it with 1, and the
      // test after the last block uses it to choose between the win path and moving on.
      initscript.linecheck = 1000;
      // Symbol 1, real on reels 1 and 2. It pays 20 for the pair, plus 30 if reel 3 is 1 or wild,
      // so a full line pays 50. The blocks are exclusive: for given symb1val and symb2val only one
      // of (k,k), (k,0), (0,k) or (0,0,k) can hold, so newwin never collects from two blocks.
      if (symb1val == 1 && symb2val == 1){
      // Setting linecheck to 1 records the match and keeps the no-win fall-through at the end from
      // running.
      initscript.linecheck = 1;
      // Reels showing the real symbol get that symbol's material. A position holding a wild gets
      // symbwildspriteMaterial instead, as in the blocks below.
      symb1.renderer.material = initscript.symb1spriteMaterial;
      symb2.renderer.material = initscript.symb1spriteMaterial;
 	    initscript.wline1 = 1;
 	    init.newwin += 20;
      // The Aniw coroutines run alongside this one and are not awaited. Aniw3p2 starts only when
      // reel 3 also counts toward the win.
      StartCoroutine(Aniw1p2());
      StartCoroutine(Aniw2p2());  
      // Segments l1p1 and l1p2 cover reels 1 and 2 and are coloured for any match. l1p3 is
      // coloured or greyed by the reel-3 test below.
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat; 
      // The clip plays at a fixed world point, (250, 0, 220), at initscript.volume. Each symbol
      // has its own clip, from symb1snd to symb8snd.
      AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220),initscript.volume);
      // Reel 3 extends the line if it shows the same symbol or a wild (0).
      if(symb3val == 0 || symb3val == 1) { 
      l1p3.renderer.material = linecolMat;
      // Example: symb1val 1, symb2val 1 and symb3val 0 add 20 above and 30 here, so init.newwin
      // ends at 50.
      init.newwin += 30;
      // The reel-3 material follows which of the two qualifying values it showed, wild or real.
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 1) symb3.renderer.material = initscript.symb1spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      // Reel 3 breaks the line. The pair still pays its 20, and the third segment is drawn with
      // linegreyMat to show it is not part of the win.
      l1p3.renderer.material = linegreyMat;  
      }
      }
      
      // Symbol 1 on reel 1 with a wild on reel 2 pays the same as a real pair, 20 plus 30. Here
      // the += 30 sits after StartCoroutine, but the order does not change the total because
      // nothing yields in between.
      if (symb1val == 1 && symb2val == 0){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb1spriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
      initscript.wline1 = 1;
 	    init.newwin += 20;
      StartCoroutine(Aniw1p2());
      StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;  
        AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 1) { 
      l1p3.renderer.material = linecolMat; 
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 1) symb3.renderer.material = initscript.symb1spriteMaterial;
      StartCoroutine(Aniw3p2());
      init.newwin += 30;
	  }
      else {
      l1p3.renderer.material = linegreyMat;  
	  }
      }
      
      // A wild on reel 1 and symbol 1 on reel 2 pays the same 20, plus 30 for a qualifying reel 3.
      if (symb1val == 0 && symb2val == 1){
        initscript.linecheck = 1;
        symb1.renderer.material = initscript.symbwildspriteMaterial;
        symb2.renderer.material = initscript.symb1spriteMaterial;
        initscript.wline1 = 1;
 	    init.newwin += 20;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2()); 
        l1p1.renderer.material = linecolMat;  
        l1p2.renderer.material = linecolMat; 
        AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220),initscript.volume);
        if(symb3val == 0 || symb3val == 1) { 
      l1p3.renderer.material = linecolMat; 
        if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
        if(symb3val == 1) symb3.renderer.material = initscript.symb1spriteMaterial;
        StartCoroutine(Aniw3p2());
      init.newwin += 30;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }
      
      // Both leading reels are wild, so reel 3 decides the symbol. This case adds the full
      // three-reel amount, 50, in one step and colours all three segments, because reel 3 is part
      // of the match by definition.
      if (symb1val == 0 && symb2val == 0 && symb3val == 1){
        initscript.linecheck = 1;
        symb1.renderer.material = initscript.symbwildspriteMaterial;
        symb2.renderer.material = initscript.symbwildspriteMaterial;
        symb3.renderer.material = initscript.symb1spriteMaterial;
        initscript.wline1 = 1;
 	    init.newwin += 50;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        StartCoroutine(Aniw3p2());
        l1p1.renderer.material = linecolMat;  
        l1p2.renderer.material = linecolMat; 
        l1p3.renderer.material = linecolMat; 
        AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220),initscript.volume);
       }

      // Symbol 2 follows the same four-case pattern: 15 for two reels and 20 more for the third,
      // 35 in total.
      if (symb1val == 2 && symb2val == 2){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb2spriteMaterial;
      symb2.renderer.material = initscript.symb2spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 15;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        l1p1.renderer.material = linecolMat;  
        l1p2.renderer.material = linecolMat;
        AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220),initscript.volume);
        // Reel 3 qualifies with 0 or 2. Any other value greys l1p3 and leaves the win at 15.
        if(symb3val == 0 || symb3val == 2) { 
        l1p3.renderer.material = linecolMat;
 	    init.newwin += 20;
        if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
        if(symb3val == 2) symb3.renderer.material = initscript.symb2spriteMaterial;
        StartCoroutine(Aniw3p2());
        }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Symbol 2 with a wild on reel 2 pays the same 15, plus 20 for a qualifying reel 3.
      if (symb1val == 2 && symb2val == 0){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb2spriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 15;
      StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 2) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 2) symb3.renderer.material = initscript.symb2spriteMaterial;
      StartCoroutine(Aniw3p2());
         init.newwin += 20;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // A wild on reel 1 and symbol 2 on reel 2 pays the same 15 plus 20 as a real pair.
      if (symb1val == 0 && symb2val == 2){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symb2spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 15;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 2) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 2) symb3.renderer.material = initscript.symb2spriteMaterial;
      StartCoroutine(Aniw3p2());
         init.newwin += 20;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Two wilds followed by symbol 2 add the three-reel total of 35 at once.
      if (symb1val == 0 && symb2val == 0 && symb3val == 2){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
      symb3.renderer.material = initscript.symb2spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 35;
      StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        StartCoroutine(Aniw3p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      l1p3.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220),initscript.volume);
      }

      // Symbol 3 pays 10 for the pair and 15 more when reel 3 is 3 or wild, 25 in total.
      if (symb1val == 3 && symb2val == 3){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb3spriteMaterial;
      symb2.renderer.material = initscript.symb3spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 10;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 3) { 
      l1p3.renderer.material = linecolMat;
      init.newwin += 15;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 3) symb3.renderer.material = initscript.symb3spriteMaterial;
      StartCoroutine(Aniw3p2());
      
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Example: symb1val 3, symb2val 0 and symb3val 4 land here. 10 is added, reel 3 fails the
      // test, l1p3 is greyed, and init.newwin ends at 10.
      if (symb1val == 3 && symb2val == 0){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb3spriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 10;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());  
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 3) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 3) symb3.renderer.material = initscript.symb3spriteMaterial;
      StartCoroutine(Aniw3p2());
         init.newwin += 15;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // A wild on reel 1 and symbol 3 on reel 2 pays 10, plus 15 for a qualifying reel 3.
      if (symb1val == 0 && symb2val == 3){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symb3spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 10;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 3) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 3) symb3.renderer.material = initscript.symb3spriteMaterial;
      StartCoroutine(Aniw3p2());
         init.newwin += 15;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Two wilds followed by symbol 3 add the three-reel total of 25 at once.
      if (symb1val == 0 && symb2val == 0 && symb3val == 3){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
      symb3.renderer.material = initscript.symb3spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 25;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        StartCoroutine(Aniw3p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      l1p3.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220),initscript.volume);
      }

      // Symbol 4 pays 5 for two reels and 7 more for the third, 12 in total.
      if (symb1val == 4 && symb2val == 4){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb4spriteMaterial;
      symb2.renderer.material = initscript.symb4spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 5;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 4) { 
      l1p3.renderer.material = linecolMat;
 	    init.newwin += 7;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 4) symb3.renderer.material = initscript.symb4spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Symbol 4 with a wild on reel 2 pays the same 5 plus 7.
      if (symb1val == 4 && symb2val == 0){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb4spriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 5;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2()); 
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
        AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 4) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 4) symb3.renderer.material = initscript.symb4spriteMaterial;
      StartCoroutine(Aniw3p2());
 	    init.newwin += 7;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      if (symb1val == 0 && symb2val == 4){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symb4spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 5;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
        AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 4) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 4) symb3.renderer.material = initscript.symb4spriteMaterial;
      StartCoroutine(Aniw3p2());
 	    init.newwin += 7;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Two wilds followed by symbol 4 add the three-reel total of 12 at once.
      if (symb1val == 0 && symb2val == 0 && symb3val == 4){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
      symb3.renderer.material = initscript.symb4spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 12;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        StartCoroutine(Aniw3p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      l1p3.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220),initscript.volume);
      }

      // Symbol 5 pays 4 for two reels and 5 more for the third, 9 in total.
      if (symb1val == 5 && symb2val == 5){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb5spriteMaterial;
      symb2.renderer.material = initscript.symb5spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 4;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 5) { 
      l1p3.renderer.material = linecolMat;
      init.newwin += 5;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 5) symb3.renderer.material = initscript.symb5spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Symbol 5 with a wild on reel 2 pays the same 4 plus 5.
      if (symb1val == 5 && symb2val == 0){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb5spriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 4;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
        AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 5) { 
      l1p3.renderer.material = linecolMat;
 	    init.newwin += 5;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 5) symb3.renderer.material = initscript.symb5spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      if (symb1val == 0 && symb2val == 5){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symb5spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 4;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
        AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 5) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 5) symb3.renderer.material = initscript.symb5spriteMaterial;
      StartCoroutine(Aniw3p2());
 	    init.newwin += 5;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Two wilds followed by symbol 5 add the three-reel total of 9 at once.
      if (symb1val == 0 && symb2val == 0 && symb3val == 5){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
      symb3.renderer.material = initscript.symb5spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 9;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        StartCoroutine(Aniw3p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      l1p3.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220),initscript.volume);
      }

      // Symbols 6, 7 and 8 each pay 3 for two reels and 4 more for the third, 7 in total. Only the
      // materials and sounds differ between them.
      if (symb1val == 6 && symb2val == 6){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb6spriteMaterial;
      symb2.renderer.material = initscript.symb6spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 3;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 6) { 
      l1p3.renderer.material = linecolMat;
 	    init.newwin += 4;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 6) symb3.renderer.material = initscript.symb6spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      if (symb1val == 6 && symb2val == 0){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb6spriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 3;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 6) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 6) symb3.renderer.material = initscript.symb6spriteMaterial;
      StartCoroutine(Aniw3p2());
 	    init.newwin += 4;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      if (symb1val == 0 && symb2val == 6){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symb6spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 3;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
        AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 6) { 
      l1p3.renderer.material = linecolMat;
 	    init.newwin += 4;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 6) symb3.renderer.material = initscript.symb6spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Two wilds followed by symbol 6 add 7 at once.
      if (symb1val == 0 && symb2val == 0 && symb3val == 6){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
      symb3.renderer.material = initscript.symb6spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 7;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        StartCoroutine(Aniw3p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      l1p3.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220),initscript.volume);
      }

      // Symbol 7 uses the same amounts as symbol 6, with the symb7 material and sound.
      if (symb1val == 7 && symb2val == 7){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb7spriteMaterial;
      symb2.renderer.material = initscript.symb7spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 3;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 7) { 
      l1p3.renderer.material = linecolMat;
 	    init.newwin += 4;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 7) symb3.renderer.material = initscript.symb7spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      if (symb1val == 7 && symb2val == 0){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb7spriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 3;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 7) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 7) symb3.renderer.material = initscript.symb7spriteMaterial;
      StartCoroutine(Aniw3p2());
 	    init.newwin += 4;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      if (symb1val == 0 && symb2val == 7){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symb7spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 3;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
        AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 7) { 
      l1p3.renderer.material = linecolMat;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 7) symb3.renderer.material = initscript.symb7spriteMaterial;
      StartCoroutine(Aniw3p2());
 	    init.newwin += 4;
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Two wilds followed by symbol 7 add 7 at once.
      if (symb1val == 0 && symb2val == 0 && symb3val == 7){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
      symb3.renderer.material = initscript.symb7spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 7;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        StartCoroutine(Aniw3p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      l1p3.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220),initscript.volume);
      }

      // Symbol 8 also pays 3 plus 4, with the symb8 material and sound.
      if (symb1val == 8 && symb2val == 8){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb8spriteMaterial;
      symb2.renderer.material = initscript.symb8spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 3;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 8) { 
      l1p3.renderer.material = linecolMat;
 	    init.newwin += 4;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 8) symb3.renderer.material = initscript.symb8spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      if (symb1val == 8 && symb2val == 0){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symb8spriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 3;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 8) { 
      l1p3.renderer.material = linecolMat;
 	    init.newwin += 4;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 8) symb3.renderer.material = initscript.symb8spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      if (symb1val == 0 && symb2val == 8){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symb8spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 3;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
        AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220),initscript.volume);
      if(symb3val == 0 || symb3val == 8) { 
      l1p3.renderer.material = linecolMat;
 	    init.newwin += 4;
      if(symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
      if(symb3val == 8) symb3.renderer.material = initscript.symb8spriteMaterial;
      StartCoroutine(Aniw3p2());
      }
      else {
      l1p3.renderer.material = linegreyMat;  
      }
      }

      // Two wilds followed by symbol 8 add 7 at once.
      if (symb1val == 0 && symb2val == 0 && symb3val == 8){
      initscript.linecheck = 1;
      symb1.renderer.material = initscript.symbwildspriteMaterial;
      symb2.renderer.material = initscript.symbwildspriteMaterial;
      symb3.renderer.material = initscript.symb8spriteMaterial;
    	initscript.wline1 = 1;
 	    init.newwin += 7;
        StartCoroutine(Aniw1p2());
        StartCoroutine(Aniw2p2());
        StartCoroutine(Aniw3p2());
      l1p1.renderer.material = linecolMat;  
      l1p2.renderer.material = linecolMat;
      l1p3.renderer.material = linecolMat;
      AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220),initscript.volume);
      }
      
     if(initscript.linecheck == 1000){
     if(init.paysides == 1){
     // currentline is compared with init.nrwlines. While lines remain, checknextline() continues
     // the scan.
     if(init.nrwlines > currentline){
     checknextline();
     }
     else {
      // When the last line has no win, the three line-1 segments are switched to linetransMat.
      l1p3.renderer.material = linetransMat;  
      l1p2.renderer.material = linetransMat;  
      // After this, each block sets the alpha of one of wl_line1 to wl_line15 to 1. Color is a
      // struct, so the code copies it, sets a and writes it back, because assigning to
      // material.color.a directly would not compile. Reading renderer.material gives each renderer
      // its own material instance.
      l1p1.renderer.material = linetransMat; 	  
	  { Color c = wl_line1.renderer.material.color; c.a = 1; wl_line1.renderer.material.color = c; }
      { Color c = wl_line2.renderer.material.color; c.a = 1; wl_line2.renderer.material.color = c; }
	  { Color c = wl_line3.renderer.material.color; c.a = 1; wl_line3.renderer.material.color = c; }
      { Color c = wl_line4.renderer.material.color; c.a = 1; wl_line4.renderer.material.color = c; }
      { Color c = wl_line5.renderer.material.color; c.a = 1; wl_line5.renderer.material.color = c; }
      { Color c = wl_line6.renderer.material.color; c.a = 1; wl_line6.renderer.material.color = c; }
      { Color c = wl_line7.renderer.material.color; c.a = 1; wl_line7.renderer.material.color = c; }
      { Color c = wl_line8.renderer.material.color; c.a = 1; wl_line8.renderer.material.color = c; }
      { Color c = wl_line9.renderer.material.color; c.a = 1; wl_line9.renderer.material.color = c; }
      { Color c = wl_line10.renderer.material.color; c.a = 1; wl_line10.renderer.material.color = c; }
      { Color c = wl_line11.renderer.material.color; c.a = 1; wl_line11.renderer.material.color = c; }
      { Color c = wl_line12.renderer.material.color; c.a = 1; wl_line12.renderer.material.color = c; }
      { Color c = wl_line13.renderer.material.color; c.a = 1; wl_line13.renderer.material.color = c; }
      { Color c = wl_line14.renderer.material.color; c.a = 1; wl_line14.renderer.material.color = c; }
      { Color c = wl_line15.renderer.material.color; c.a = 1; wl_line15.renderer.material.color = c; }
      // The scatter check starts as a coroutine on this component, only after the line scan has
      // run past the last line.
      StartCoroutine(scatter.checkscatter());	 
      }
      }
      else {
      // When init.paysides is not 1, a line with no match here is handed to checkline01rtl. A line
      // that did match skips this and goes to winpres().
      StartCoroutine(checkline01rtl());
      }
      }
      } // end helpaktiv
      else {
      // This is the only yield in the method, so help mode is the one path where the coroutine
      // really pauses. It waits 0.1 seconds of scaled game time before starting pause_line01.
      yield return new WaitForSeconds(0.1f);
      StartCoroutine(pause_line01());
      }
      // This runs after both paths. After a win it presents the amount. In the help path nothing
      // here adds to init.newwin after its reset, so winpres() runs only if the value was raised
      // elsewhere during the wait.
      if(init.newwin > 0) winpres();
      }
}
