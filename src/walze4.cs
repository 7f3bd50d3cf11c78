/*
 * Animates the fourth reel of a slot machine. Reel4 slides its five symbol tiles 50 units per
 * 0.04-second tick for 20 ticks, either down or up depending on initscript.spindown. As tiles
 * leave view it wraps them back by 500 units and redraws their symbols. The mathw4p methods pick a
 * symbol index, weighted for the first three tiles and uniform for the last two, and apply the
 * matching sprite material from initscript. On its first tick Reel4 starts walze5scr.Reel5, so the
 * next reel begins while this one is still moving. Every motion sequence, including the optional
 * bounces, nets to zero, so the tiles end where they started.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class walze4 : MonoBehaviour {

 public init initscript;
 public walze3 walze3scr;
 public walze5 walze5scr;

 /// <summary>
 /// Tick counter of the running spin. Reel4 resets it to 0, and the spin ends when it reaches 20;
 /// wraps and redraws are keyed to its odd values and to 20.
 /// </summary>
 public int stepsr4;
 /// <summary>
 /// Symbol index shown on the tile of the same number; it selects which symbNspriteMaterial from
 /// initscript is applied.
 /// </summary>
 public int valw4p1;
 public int valw4p2;
 public int valw4p3;
 public int valw4p4;
 public int valw4p5;
 public int valw4p6;

 public GameObject w4p1;
 public GameObject w4p2;
 public GameObject w4p3;
 public GameObject w4p4;
 public GameObject w4p5;
 public GameObject scrolltop;
 public GameObject scrolldown;

 /// <summary>
 /// Raw draw of 1 to 99 from the last mathw4p call for the tile of the same number, kept after the
 /// symbol is derived from it.
 /// </summary>
 public int fieldw4p1;
 public int fieldw4p2;
 public int fieldw4p3;

 public void Start () {
}
// Wahrscheinlichkeitsberechnung Walze 4,Feld1
public void mathw4p1(){
 bool capture=true;
 // Random.Range with ints excludes the upper bound, so the draw is 1 to 99. Each band below covers
 // as many of those 99 values as its percent comment; for example, 41 to 62 is 22 values that give
 // symbol 6. The bands are contiguous, so exactly one assignment fires.
 fieldw4p1=Random.Range(1,100);
 if(fieldw4p1<6) valw4p1=0;                    //5 %
 if(fieldw4p1>=6&& fieldw4p1<9) valw4p1=1;     //3 %
 if(fieldw4p1>=9 && fieldw4p1<16) valw4p1=2;   //7 %
 if(fieldw4p1>=16 && fieldw4p1<23) valw4p1=3;  //7 %
 if(fieldw4p1>=23 && fieldw4p1<31) valw4p1=4;  //8 %
 if(fieldw4p1>=31 && fieldw4p1<41) valw4p1=5;  //10 %
 if(fieldw4p1>=41 && fieldw4p1<63) valw4p1=6;  //22 %
 if(fieldw4p1>=63 && fieldw4p1<76) valw4p1=7;  //13 %
 if(fieldw4p1>=76) 		   valw4p1=8;  //24 %
 // When initscript.capture is true, the random symbol is replaced by the preset
 // initscript.w4symb1. The draw still happens, so fieldw4p1 still changes.
 if(initscript.capture==capture)   valw4p1=initscript.w4symb1;

 // Only indices 0 to 8 have a material; any other value leaves the tile's previous material in
 // place.
 if(valw4p1==0) w4p1.renderer.material=initscript.symb0spriteMaterial;
 if(valw4p1==1) w4p1.renderer.material=initscript.symb1spriteMaterial;
 if(valw4p1==2) w4p1.renderer.material=initscript.symb2spriteMaterial;
 if(valw4p1==3) w4p1.renderer.material=initscript.symb3spriteMaterial;
 if(valw4p1==4) w4p1.renderer.material=initscript.symb4spriteMaterial;
 if(valw4p1==5) w4p1.renderer.material=initscript.symb5spriteMaterial;
 if(valw4p1==6) w4p1.renderer.material=initscript.symb6spriteMaterial;
 if(valw4p1==7) w4p1.renderer.material=initscript.symb7spriteMaterial;
 if(valw4p1==8) w4p1.renderer.material=initscript.symb8spriteMaterial;
}
// Wahrscheinlichkeitsberechnung Walze 4,Feld2
public void mathw4p2(){
 bool capture=true;
 // Same banding as mathw4p1, with the override taken from initscript.w4symb2.
 fieldw4p2=Random.Range(1,100);
 if(fieldw4p2<6) valw4p2=0;                    //5 %
 if(fieldw4p2>=6 && fieldw4p2<9) valw4p2=1;     //3 %
 if(fieldw4p2>=9 && fieldw4p2<16) valw4p2=2;   //7 %
 if(fieldw4p2>=16 && fieldw4p2<23) valw4p2=3;  //7 %
 if(fieldw4p2>=23 && fieldw4p2<31) valw4p2=4;  //8 %
 if(fieldw4p2>=31 && fieldw4p2<41) valw4p2=5;  //10 %
 if(fieldw4p2>=41 && fieldw4p2<63) valw4p2=6;  //22 %
 if(fieldw4p2>=63 && fieldw4p2<76) valw4p2=7;  //13 %
 if(fieldw4p2>=76) 		   valw4p2=8;  //24 %
 if(initscript.capture==capture)   valw4p2=initscript.w4symb2;

 if(valw4p2==0) w4p2.renderer.material=initscript.symb0spriteMaterial;
 if(valw4p2==1) w4p2.renderer.material=initscript.symb1spriteMaterial;
 if(valw4p2==2) w4p2.renderer.material=initscript.symb2spriteMaterial;
 if(valw4p2==3) w4p2.renderer.material=initscript.symb3spriteMaterial;
 if(valw4p2==4) w4p2.renderer.material=initscript.symb4spriteMaterial;
 if(valw4p2==5) w4p2.renderer.material=initscript.symb5spriteMaterial;
 if(valw4p2==6) w4p2.renderer.material=initscript.symb6spriteMaterial;
 if(valw4p2==7) w4p2.renderer.material=initscript.symb7spriteMaterial;
 if(valw4p2==8) w4p2.renderer.material=initscript.symb8spriteMaterial;
}
// Wahrscheinlichkeitsberechnung Walze 4,Feld3
public void mathw4p3(){
 bool capture=true;
 // Same banding as mathw4p1, with the override taken from initscript.w4symb3.
 fieldw4p3=Random.Range(1,100);
 if(fieldw4p3<6) valw4p3=0;                    //5 %
 if(fieldw4p3>=6 && fieldw4p3<9) valw4p3=1;     //3 %
 if(fieldw4p3>=9 && fieldw4p3<16) valw4p3=2;   //7 %
 if(fieldw4p3>=16 && fieldw4p3<23) valw4p3=3;  //7 %
 if(fieldw4p3>=23 && fieldw4p3<31) valw4p3=4;  //8 %
 if(fieldw4p3>=31 && fieldw4p3<41) valw4p3=5;  //10 %
 if(fieldw4p3>=41 && fieldw4p3<63) valw4p3=6;  //22 %
 if(fieldw4p3>=63 && fieldw4p3<76) valw4p3=7;  //13 %
 if(fieldw4p3>=76) 		   valw4p3=8;  //24 %
 if(initscript.capture==capture)   valw4p3=initscript.w4symb3;

 if(valw4p3==0) w4p3.renderer.material=initscript.symb0spriteMaterial;
 if(valw4p3==1) w4p3.renderer.material=initscript.symb1spriteMaterial;
 if(valw4p3==2) w4p3.renderer.material=initscript.symb2spriteMaterial;
 if(valw4p3==3) w4p3.renderer.material=initscript.symb3spriteMaterial;
 if(valw4p3==4) w4p3.renderer.material=initscript.symb4spriteMaterial;
 if(valw4p3==5) w4p3.renderer.material=initscript.symb5spriteMaterial;
 if(valw4p3==6) w4p3.renderer.material=initscript.symb6spriteMaterial;
 if(valw4p3==7) w4p3.renderer.material=initscript.symb7spriteMaterial;
 if(valw4p3==8) w4p3.renderer.material=initscript.symb8spriteMaterial;
}
// Wahrscheinlichkeitsberechnung Walze 4,Feld4
public void mathw4p4(){
 // Unlike the first three tiles, this tile draws 0 to 7 with an equal 1-in-8 chance each and has
 // no capture override.
 valw4p4=Random.Range(0,8);
 if(valw4p4==0) w4p4.renderer.material=initscript.symb0spriteMaterial;
 if(valw4p4==1) w4p4.renderer.material=initscript.symb1spriteMaterial;
 if(valw4p4==2) w4p4.renderer.material=initscript.symb2spriteMaterial;
 if(valw4p4==3) w4p4.renderer.material=initscript.symb3spriteMaterial;
 if(valw4p4==4) w4p4.renderer.material=initscript.symb4spriteMaterial;
 if(valw4p4==5) w4p4.renderer.material=initscript.symb5spriteMaterial;
 if(valw4p4==6) w4p4.renderer.material=initscript.symb6spriteMaterial;
 if(valw4p4==7) w4p4.renderer.material=initscript.symb7spriteMaterial;
 if(valw4p4==8) w4p4.renderer.material=initscript.symb8spriteMaterial;
}
// Wahrscheinlichkeitsberechnung Walze 4,Feld5
public void mathw4p5(){
 // Same uniform 0 to 7 draw as mathw4p4, with no capture override.
 valw4p5=Random.Range(0,8);
 if(valw4p5==0) w4p5.renderer.material=initscript.symb0spriteMaterial;
 if(valw4p5==1) w4p5.renderer.material=initscript.symb1spriteMaterial;
 if(valw4p5==2) w4p5.renderer.material=initscript.symb2spriteMaterial;
 if(valw4p5==3) w4p5.renderer.material=initscript.symb3spriteMaterial;
 if(valw4p5==4) w4p5.renderer.material=initscript.symb4spriteMaterial;
 if(valw4p5==5) w4p5.renderer.material=initscript.symb5spriteMaterial;
 if(valw4p5==6) w4p5.renderer.material=initscript.symb6spriteMaterial;
 if(valw4p5==7) w4p5.renderer.material=initscript.symb7spriteMaterial;
 if(valw4p5==8) w4p5.renderer.material=initscript.symb8spriteMaterial;
}

/// <summary>
/// Waits 0.05 seconds and hands off to pausespinp02. The pair keep starting each other until
/// init.helpaktiv is 0, then walze5scr.Reel5 is started; each round is a new coroutine rather than
/// a loop.
/// </summary>
public IEnumerator pausespinp01 () {
yield return new WaitForSeconds (0.05f);
StartCoroutine(pausespinp02 ());
}
public IEnumerator pausespinp02 () {
if(init.helpaktiv==0)
StartCoroutine(walze5scr.Reel5());
else
StartCoroutine(pausespinp01());
yield break;
}

// Start Reelspinning Down Normal do not change*******************
public IEnumerator Reel4 () {
// Local true, used only so that the initscript flags below are tested for being true.
bool capture=true;
//Starten Hintergrundanimation scroll
if(initscript.currentscene==5)StartCoroutine(Aniscroll());
	// Reset here so that a new spin always runs the full 20 ticks.
	stepsr4=0;
	if(initscript.spindown==capture){
 	if(initscript.reelbounce==capture){
	// Optional wind-up bounce of +4, +10, +4, -6, -12, which sums to 0, so the tiles are back
	// where they began before spinning. Without bounce, a 0.1-second pause takes its place.
	w4p1.transform.Translate(0,+4,0);w4p2.transform.Translate(0,+4,0);w4p3.transform.Translate(0,+4,0);w4p4.transform.Translate(0,+4,0);w4p5.transform.Translate(0,+4,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,+10,0);w4p2.transform.Translate(0,+10,0);w4p3.transform.Translate(0,+10,0);w4p4.transform.Translate(0,+10,0);w4p5.transform.Translate(0,+10,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,+4,0);w4p2.transform.Translate(0,+4,0);w4p3.transform.Translate(0,+4,0);w4p4.transform.Translate(0,+4,0);w4p5.transform.Translate(0,+4,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,-6,0);w4p2.transform.Translate(0,-6,0);w4p3.transform.Translate(0,-6,0);w4p4.transform.Translate(0,-6,0);w4p5.transform.Translate(0,-6,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,-12,0);w4p2.transform.Translate(0,-12,0);w4p3.transform.Translate(0,-12,0);w4p4.transform.Translate(0,-12,0);w4p5.transform.Translate(0,-12,0);
	}else
	yield return new WaitForSeconds(0.1f);


	// The wait at the bottom runs on every pass. While init.helpaktiv is nonzero, the loop idles
	// in 0.04-second steps without advancing stepsr4, which freezes the reel.
	while (stepsr4<20) {
	if(init.helpaktiv==0){
	w4p1.transform.Translate(0,-50,0);
	w4p2.transform.Translate(0,-50,0);
	w4p3.transform.Translate(0,-50,0);
	w4p4.transform.Translate(0,-50,0);
	w4p5.transform.Translate(0,-50,0);
	// Ab Schritt x wird der Introreel wieder um 500 nach oben verschoben
	stepsr4++;
	// 20 ticks of -50 give -1000, and each tile is moved back up 500 twice, so it ends where it
	// began. Tile 4 wraps at ticks 1 and 11, tile 3 at 3 and 13, tile 2 at 5 and 15, tile 1 at 7
	// and 19, and tile 5 at 9 and 20. Tick 1 also starts the next reel.
	if(stepsr4==1){w4p4.transform.Translate(0,500,0);StartCoroutine(walze5scr.Reel5());mathw4p4();}
	if(stepsr4==3){w4p3.transform.Translate(0,500,0);mathw4p3();}
 	if(stepsr4==5){w4p2.transform.Translate(0,500,0);mathw4p2();}
 	if(stepsr4==7){w4p1.transform.Translate(0,500,0);mathw4p1();}
 	if(stepsr4==9){w4p5.transform.Translate(0,500,0);mathw4p5();}
	// The second wraps of tiles 4 and 3 keep the symbols drawn at ticks 1 and 3 without redrawing
	// them.
	if(stepsr4==11)w4p4.transform.Translate(0,500,0);
	if(stepsr4==13)w4p3.transform.Translate(0,500,0);
 	if(stepsr4==15){w4p2.transform.Translate(0,500,0);mathw4p2();}
 	if(stepsr4==19){w4p1.transform.Translate(0,500,0);mathw4p1();}
 	// The last tick plays the stop sound at a fixed world point at initscript.volume. It then
 	// starts the settle bounce, which runs alongside while this loop exits after its final wait.
 	if(stepsr4==20){w4p5.transform.Translate(0,500,0);mathw4p5();AudioSource.PlayClipAtPoint(initscript.reelstop4, new Vector3 (250, 0, 220),initscript.volume);
 	if(initscript.reelbounce==capture)StartCoroutine(Reelbounce());

 	}
 	}
	yield return new WaitForSeconds (0.04f);
	}// while ends

	}else{ // Start Spinning_Up
	//Bounce Effekt
	if(initscript.reelbounce==capture){
	// Mirror of the spin-down wind-up: -4, -10, -4, +6, +12, which also sums to 0.
	w4p1.transform.Translate(0,-4,0);w4p2.transform.Translate(0,-4,0);w4p3.transform.Translate(0,-4,0);w4p4.transform.Translate(0,-4,0);w4p5.transform.Translate(0,-4,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,-10,0);w4p2.transform.Translate(0,-10,0);w4p3.transform.Translate(0,-10,0);w4p4.transform.Translate(0,-10,0);w4p5.transform.Translate(0,-10,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,-4,0);w4p2.transform.Translate(0,-4,0);w4p3.transform.Translate(0,-4,0);w4p4.transform.Translate(0,-4,0);w4p5.transform.Translate(0,-4,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,+6,0);w4p2.transform.Translate(0,+6,0);w4p3.transform.Translate(0,+6,0);w4p4.transform.Translate(0,+6,0);w4p5.transform.Translate(0,+6,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,+12,0);w4p2.transform.Translate(0,+12,0);w4p3.transform.Translate(0,+12,0);w4p4.transform.Translate(0,+12,0);w4p5.transform.Translate(0,+12,0);
	}else
	yield return new WaitForSeconds (0.1f);
// Starten Reelanimation
 	while (stepsr4<20) {
	if(init.helpaktiv==0){
	w4p1.transform.Translate(0,50,0);
	w4p2.transform.Translate(0,50,0);
	w4p3.transform.Translate(0,50,0);
	w4p4.transform.Translate(0,50,0);
	w4p5.transform.Translate(0,50,0);
	// Ab Schritt x wird der Introreel wieder um 500 nach unten verschoben
	stepsr4++;
	// Spin-up order: tile 5 wraps at ticks 1 and 11, tile 1 at 3 and 13, tile 2 at 5 and 15, tile
	// 3 at 7 and 19, and tile 4 at 9 and 20. Here every wrap redraws its tile's symbol, and the
	// net move is again 20 × 50 - 2 × 500 = 0.
	if(stepsr4==1){w4p5.transform.Translate(0,-500,0);StartCoroutine(walze5scr.Reel5());mathw4p5();}
	if(stepsr4==3){w4p1.transform.Translate(0,-500,0);mathw4p1();}
 	if(stepsr4==5){w4p2.transform.Translate(0,-500,0);mathw4p2();}
 	if(stepsr4==7){w4p3.transform.Translate(0,-500,0);mathw4p3();}
 	if(stepsr4==9){w4p4.transform.Translate(0,-500,0);mathw4p4();}
 	if(stepsr4==11){w4p5.transform.Translate(0,-500,0);mathw4p5();}
 	if(stepsr4==13){w4p1.transform.Translate(0,-500,0);mathw4p1();}
 	if(stepsr4==15){w4p2.transform.Translate(0,-500,0);mathw4p2();}
 	if(stepsr4==19){w4p3.transform.Translate(0,-500,0);mathw4p3();}
 	if(stepsr4==20){w4p4.transform.Translate(0,-500,0);mathw4p4();AudioSource.PlayClipAtPoint(initscript.reelstop4, new Vector3 (250, 0, 220),initscript.volume);
	//Abschlussbounce
	if(initscript.reelbounce==capture)StartCoroutine(Reelbounce());

 	}
	}
	yield return new WaitForSeconds (0.04f);
 	}// while ends
 	} //else ends
}
// Startet Bouncyanimation
public IEnumerator Reelbounce(){
	// Settle bounce after a stop: -12, -4, +4, +12, -6, +6, spaced 0.04 seconds apart. These sum
	// to 0, leaving the tiles at their stop position.
	w4p1.transform.Translate(0,-12,0);
	w4p2.transform.Translate(0,-12,0);
	w4p3.transform.Translate(0,-12,0);
	w4p4.transform.Translate(0,-12,0);
	w4p5.transform.Translate(0,-12,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,-4,0);
	w4p2.transform.Translate(0,-4,0);
	w4p3.transform.Translate(0,-4,0);
	w4p4.transform.Translate(0,-4,0);
	w4p5.transform.Translate(0,-4,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,+4,0);
	w4p2.transform.Translate(0,+4,0);
	w4p3.transform.Translate(0,+4,0);
	w4p4.transform.Translate(0,+4,0);
	w4p5.transform.Translate(0,+4,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,+12,0);
	w4p2.transform.Translate(0,+12,0);
	w4p3.transform.Translate(0,+12,0);
	w4p4.transform.Translate(0,+12,0);
	w4p5.transform.Translate(0,+12,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,-6,0);
	w4p2.transform.Translate(0,-6,0);
	w4p3.transform.Translate(0,-6,0);
	w4p4.transform.Translate(0,-6,0);
	w4p5.transform.Translate(0,-6,0);
	yield return new WaitForSeconds (0.04f);
	w4p1.transform.Translate(0,6,0);
	w4p2.transform.Translate(0,6,0);
	w4p3.transform.Translate(0,6,0);
	w4p4.transform.Translate(0,6,0);
	w4p5.transform.Translate(0,6,0);
}

// Startet Hintergrundanimation
public IEnumerator Aniscroll() {
	// The background strip is a 5 by 8 grid of frames. The texture scale of (0.2, 0.125) shows one
	// frame at a time, and the offset picks which one.
	int uvAnimationTileX = 5;
	int uvAnimationTileY = 8;
	int steps = 0;
	float posx=0;
	float posy=0.75f;
	Vector2 offset=new Vector2(posx,posy);
	Vector2 size=new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
	float movex=0.2f;
	scrolltop.renderer.material.SetTextureOffset ("_MainTex",offset);
  	scrolltop.renderer.material.SetTextureScale ("_MainTex",size);
	scrolldown.renderer.material.SetTextureOffset ("_MainTex",offset);
  	scrolldown.renderer.material.SetTextureScale ("_MainTex",size);

	// Each tick moves one frame right by 0.2. Once past 0.8 it wraps to the first column and drops
	// one row by 0.125. Both scrolltop and scrolldown get the same offset, so they stay in step.
	while(steps<35) {
	posx+=movex;
	if(posx>0.8f){
	posx=0;posy-=0.125f;}
	offset=new Vector2(posx,posy);
	scrolltop.renderer.material.SetTextureOffset ("_MainTex",offset);
  	scrolltop.renderer.material.SetTextureScale ("_MainTex",size);
	scrolldown.renderer.material.SetTextureOffset ("_MainTex",offset);
  	scrolldown.renderer.material.SetTextureScale ("_MainTex",size);
	steps++;
	// The animation stops after the 34th frame, before the loop's own limit of 35 is reached, and
	// without a final wait.
	if(steps==34){posx=0;posy=0.75f;
	yield break;}
	yield return new WaitForSeconds (0.04f);
	}//while
}//function
}
