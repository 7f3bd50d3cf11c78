/*
 * Evaluates win lines on a three-reel slot layout with three symbol positions per reel, and
 * presents any win. checknextline advances currentline, then copies that line's symbol values,
 * symbol objects, line segment objects and highlight materials from the reel scripts and
 * initscript into shared fields, and starts checkline01. checksymb0l1 reads those shared fields to
 * score a run of symbol 0 counted from the left. It lights and animates the matching symbols and
 * calls winpres, which scales the win by the bet and updates credit, score, level progress, saved
 * prefs and the on-screen text. The pause coroutines poll while init.helpaktiv is nonzero and only
 * then resume a line check.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class checklines3reels : MonoBehaviour {

	/// <summary>
	/// Scene reference used for instance data such as GuiInfoline, the symbol objects and the line
	/// segments; per-spin totals like newwin, credit and bet are static members read through the
	/// type init.
	/// </summary>
	public init initscript;
	
	/// <summary>
	/// Reel scripts; their valwXpY fields hold the symbol value at reel X, position Y, which
	/// checknextline copies into symb1val to symb3val.
	/// </summary>
	public walze1 walze1scr;
	public walze2 walze2scr;
	public walze3 walze3scr;
	
	public checkscatter_3reels scatter;
	
	public odometer creditodo;
	
	/// <summary>
	/// linecolMat is overwritten for each line by checknextline with that line's indicator colour;
	/// linegreyMat marks a segment that lies on the line but is not part of the win; linetransMat
	/// hides segments at Start.
	/// </summary>
	public Material linecolMat;
	public Material linegreyMat;
	public Material linetransMat;
	
	public lightani lightscript;
	
	public gamecontrol contrscr;
	
	public Material pos1light;
	public Material pos2light;
	public Material pos3light;
	
	/// <summary>
	/// Line segment objects for the current line, one per reel, reassigned by checknextline and
	/// recoloured by checksymb0l1.
	/// </summary>
	public GameObject l1p1;
	public GameObject l1p2;
	public GameObject l1p3;
	
	public GameObject transreel1;
	public GameObject transreel2;
	public GameObject transreel3;
	
	/// <summary>
	/// Symbol objects on the current line in reel order; the Aniw coroutines animate their material
	/// textures.
	/// </summary>
	public GameObject symb1;
	public GameObject symb2;
	public GameObject symb3;
	
	/// <summary>
	/// Per-line highlight object with its lit and normal materials plus indicator colour, fifteen
	/// sets numbered to match currentline.
	/// </summary>
	public GameObject wl_line1;
	public Material wl_line1_lightMat;
	public Material wl_line1_normMaterial;
	public Material ind_line1_colMat;
	public GameObject wl_line2;
	public Material wl_line2_lightMat;
	public Material wl_line2_normMaterial;
	public Material ind_line2_colMat;
	public GameObject wl_line3;
	public Material wl_line3_lightMat;
	public Material wl_line3_normMaterial;
	public Material ind_line3_colMat;
	public GameObject wl_line4;
	public Material wl_line4_lightMat;
	public Material wl_line4_normMaterial;
	public Material ind_line4_colMat;
	public GameObject wl_line5;
	public Material wl_line5_lightMat;
	public Material wl_line5_normMaterial;
	public Material ind_line5_colMat;
	public GameObject wl_line6;
	public Material wl_line6_lightMat;
	public Material wl_line6_normMaterial;
	public Material ind_line6_colMat;
	public GameObject wl_line7;
	public Material wl_line7_lightMat;
	public Material wl_line7_normMaterial;
	public Material ind_line7_colMat;
	public GameObject wl_line8;
	public Material wl_line8_lightMat;
	public Material wl_line8_normMaterial;
	public Material ind_line8_colMat;
	public GameObject wl_line9;
	public Material wl_line9_lightMat;
	public Material wl_line9_normMaterial;
	public Material ind_line9_colMat;
	public GameObject wl_line10;
	public Material wl_line10_lightMat;
	public Material wl_line10_normMaterial;
	public Material ind_line10_colMat;
	public GameObject wl_line11;
	public Material wl_line11_lightMat;
	public Material wl_line11_normMaterial;
	public Material ind_line11_colMat;
	public GameObject wl_line12;
	public Material wl_line12_lightMat;
	public Material wl_line12_normMaterial;
	public Material ind_line12_colMat;
	public GameObject wl_line13;
	public Material wl_line13_lightMat;
	public Material wl_line13_normMaterial;
	public Material ind_line13_colMat;
	public GameObject wl_line14;
	public Material wl_line14_lightMat;
	public Material wl_line14_normMaterial;
	public Material ind_line14_colMat;
	public GameObject wl_line15;
	public Material wl_line15_lightMat;
	public Material wl_line15_normMaterial;
	public Material ind_line15_colMat;
	
	/// <summary>
	/// Active highlight for the current line and its two materials, selected by checknextline and
	/// swapped by the blink coroutines.
	/// </summary>
	public GameObject winlight;
	public Material wl_lightMat;
	public Material wl_normMat;
	
	/// <summary>
	/// Symbol values on the current line in reel order; checksymb0l1 compares them against 0.
	/// </summary>
	public int symb1val;
	public int symb2val;
	public int symb3val;
	/// <summary>
	/// Text pieces that winpres joins into the info line; Start fills in the language-dependent
	/// ones.
	/// </summary>
	public string line_nr_strg = "";
	public string line_strg = "";
	
	public string win_strgrtl = "";
	public string win_strgltr = "";
	
	public int currentline;
	/// <summary>
	/// Chooses the direction text in winpres: 1 picks win_strgltr, 2 picks win_strgrtl, and any
	/// other value leaves the info line unchanged.
	/// </summary>
	public int sidepay = 1;
	
	public int aniline;
	/// <summary>
	/// Counts blink phases; blinkwl01p1 only starts the lit phase while this is below 3.
	/// </summary>
	public int blinkline;
	
	public virtual void winpres () {
		StartCoroutine(lightscript.ani_credit());
		StartCoroutine(lightscript.ani_level());
		init.newwin *= init.bet;
		init.credit += init.newwin;
		init.score += init.newwin;
		initscript.levelpercent += init.newwin;
		if(sidepay == 2) initscript.GuiInfoline.text = line_strg + line_nr_strg + win_strgrtl + init.newwin;
		if(sidepay == 1) initscript.GuiInfoline.text = line_strg + line_nr_strg + win_strgltr + init.newwin;
		// The odometer is given the new credit total before its increment animation runs.
		creditodo.value = init.credit;
		creditodo.inkrement_odometer();
		StartCoroutine(contrscr.checklevel());
		// Level progress is written and saved immediately so it survives a restart.
		PlayerPrefs.SetInt("percent",initscript.levelpercent);
		PlayerPrefs.Save();
		init.lastwin += init.newwin;
		initscript.Guinewwin.text = init.lastwin.ToString();
		init.newwin = 0;
		StartCoroutine(lineanimation());
	}
	
	/// <summary>
	/// Picks UI strings from the saved language (1 English, 2 German) and falls back to English
	/// when none is saved; a saved number other than 1 or 2 leaves the strings empty. It then loads
	/// the saved number of win lines, capping it at 15 to match the fifteen line definitions, and
	/// makes every line segment and reel overlay transparent.
	/// </summary>
	public virtual void Start () {
		if(PlayerPrefs.HasKey("language")) {
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if(initscript.language_nr == 1) {
				line_strg = "Line ";
				win_strgrtl = " wins from right to left ";
				win_strgltr = " wins from left to right ";
			}
			if(initscript.language_nr == 2) {
				line_strg = "Linie ";
				win_strgrtl = " gewinnt von Rechts nach Links ";
				win_strgltr = " gewinnt von Links nach Rechts ";
			}
		} else {
			line_strg = "Line ";
			win_strgrtl = " wins from right to left ";
			win_strgltr = " wins from left to right ";
		}
		if(PlayerPrefs.HasKey("winlines")) init.nrwlines = PlayerPrefs.GetInt("winlines");
		if(init.nrwlines > 15) init.nrwlines = 15;
		initscript.liw1p1.renderer.material = linetransMat;
		initscript.liw1p2.renderer.material = linetransMat;
		initscript.liw1p3.renderer.material = linetransMat;
		initscript.liw2p1.renderer.material = linetransMat;
		initscript.liw2p2.renderer.material = linetransMat;
		initscript.liw2p3.renderer.material = linetransMat;
		initscript.liw3p1.renderer.material = linetransMat;
		initscript.liw3p2.renderer.material = linetransMat;
		initscript.liw3p3.renderer.material = linetransMat;
		transreel1.renderer.material = linetransMat;
		transreel2.renderer.material = linetransMat;
		transreel3.renderer.material = linetransMat;
	}
	
	public virtual void checknextline () {
		currentline++;
		if(currentline == 1) {
			line_nr_strg = "1";
			winlight = wl_line1;
			wl_lightMat = wl_line1_lightMat;
			wl_normMat = wl_line1_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line1_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 2) {
			line_nr_strg = "2";
			winlight = wl_line2;
			wl_lightMat = wl_line2_lightMat;
			wl_normMat = wl_line2_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p1;
			symb3val = walze3scr.valw3p1;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p1;
			symb3 = initscript.w3p1;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p1;
			l1p3 = initscript.liw3p1;
			linecolMat = ind_line2_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 3) {
			line_nr_strg = "3";
			winlight = wl_line3;
			wl_lightMat = wl_line3_lightMat;
			wl_normMat = wl_line3_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p3;
			symb3val = walze3scr.valw3p3;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p3;
			symb3 = initscript.w3p3;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p3;
			l1p3 = initscript.liw3p3;
			linecolMat = ind_line3_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 4) {
			line_nr_strg = "4";
			winlight = wl_line4;
			wl_lightMat = wl_line4_lightMat;
			wl_normMat = wl_line4_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p3;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p3;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p3;
			linecolMat = ind_line4_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 5) {
			line_nr_strg = "5";
			winlight = wl_line5;
			wl_lightMat = wl_line5_lightMat;
			wl_normMat = wl_line5_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p1;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p1;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p1;
			linecolMat = ind_line5_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 6) {
			line_nr_strg = "6";
			winlight = wl_line6;
			wl_lightMat = wl_line6_lightMat;
			wl_normMat = wl_line6_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p1;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p1;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p1;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line6_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 7) {
			line_nr_strg = "7";
			winlight = wl_line7;
			wl_lightMat = wl_line7_lightMat;
			wl_normMat = wl_line7_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p3;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p3;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p3;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line7_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 8) {
			line_nr_strg = "8";
			winlight = wl_line8;
			wl_lightMat = wl_line8_lightMat;
			wl_normMat = wl_line8_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line8_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 9) {
			line_nr_strg = "9";
			winlight = wl_line9;
			wl_lightMat = wl_line9_lightMat;
			wl_normMat = wl_line9_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line9_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 10) {
			line_nr_strg = "10";
			winlight = wl_line10;
			wl_lightMat = wl_line10_lightMat;
			wl_normMat = wl_line10_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p3;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p3;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p3;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line10_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 11) {
			line_nr_strg = "11";
			winlight = wl_line11;
			wl_lightMat = wl_line11_lightMat;
			wl_normMat = wl_line11_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p1;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p1;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p1;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line11_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 12) {
			line_nr_strg = "12";
			winlight = wl_line12;
			wl_lightMat = wl_line12_lightMat;
			wl_normMat = wl_line12_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p1;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p1;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p1;
			linecolMat = ind_line12_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 13) {
			line_nr_strg = "13";
			winlight = wl_line13;
			wl_lightMat = wl_line13_lightMat;
			wl_normMat = wl_line13_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p3;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p3;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p3;
			linecolMat = ind_line13_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 14) {
			line_nr_strg = "14";
			winlight = wl_line14;
			wl_lightMat = wl_line14_lightMat;
			wl_normMat = wl_line14_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p1;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p1;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p1;
			linecolMat = ind_line14_colMat;
			StartCoroutine(checkline01());
		} else if(currentline == 15) {
			line_nr_strg = "15";
			winlight = wl_line15;
			wl_lightMat = wl_line15_lightMat;
			wl_normMat = wl_line15_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p3;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p3;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p3;
			linecolMat = ind_line15_colMat;
			StartCoroutine(checkline01());
		}
	}
	
	/// <summary>
	/// Plays a sprite-sheet animation on symb1 by moving the texture offset across a grid of
	/// uvAnimationTileX by uvAnimationTileY tiles, each tile scaled to one over the tile count;
	/// with 4 by 4 tiles the scale is 0.25 by 0.25. posx advances by movex each step and, once it
	/// exceeds maxmovex, wraps to 0 while posy drops by posyminus to the next row of tiles.
	/// </summary>
	public virtual IEnumerator Aniw1p2() {
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
		symb1.renderer.material.SetTextureOffset("_MainTex", offset);
		symb1.renderer.material.SetTextureScale("_MainTex", size);
		// Steps only count while init.helpaktiv is 0, so the animation freezes during help while
		// the loop keeps waiting 0.03 s; without pauses it lasts about stepsfinal times 0.03 s, so
		// 20 steps take 0.6 s.
		while(steps < initscript.stepsfinal) {
			if(init.helpaktiv == 0) {
				posx += movex;
				if(!(posx <= initscript.maxmovex)) {
					posx = 0;
					posy -= initscript.posyminus;
				}
				offset = new Vector2(posx, posy);
				symb1.renderer.material.SetTextureOffset("_MainTex", offset);
				symb1.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}
	
	/// <summary>
	/// Same sprite animation as Aniw1p2, applied to symb2.
	/// </summary>
	public virtual IEnumerator Aniw2p2() {
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
		symb2.renderer.material.SetTextureOffset("_MainTex", offset);
		symb2.renderer.material.SetTextureScale("_MainTex", size);
		while(steps < initscript.stepsfinal) {
			if(init.helpaktiv == 0) {
				posx += movex;
				if(!(posx <= initscript.maxmovex)) {
					posx = 0;
					posy -= initscript.posyminus;
				}
				offset = new Vector2(posx, posy);
				symb2.renderer.material.SetTextureOffset("_MainTex", offset);
				symb2.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}
	
	/// <summary>
	/// Same sprite animation as Aniw1p2, applied to symb3.
	/// </summary>
	public virtual IEnumerator Aniw3p2() {
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = initscript.movex;
		float movey = initscript.movey;
		symb3.renderer.material.SetTextureOffset("_MainTex", offset);
		symb3.renderer.material.SetTextureScale("_MainTex", size);
		while(steps < initscript.stepsfinal) {
			if(init.helpaktiv == 0) {
				posx += movex;
				if(!(posx <= initscript.maxmovex)) {
					posx = 0;
					posy -= initscript.posyminus;
				}
				offset = new Vector2(posx, posy);
				symb3.renderer.material.SetTextureOffset("_MainTex", offset);
				symb3.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}
	
	/// <summary>
	/// Shows the normal highlight material for 0.2 s, then counts the phase and, while fewer than
	/// three phases have passed, switches to the lit material through blinkwl01p2.
	/// </summary>
	public virtual IEnumerator blinkwl01p1() {
		winlight.renderer.material = wl_normMat;
		yield return new WaitForSeconds(0.2f);
		blinkline++;
		if(blinkline < 3) StartCoroutine(blinkwl01p2());
	}
	
	public virtual IEnumerator blinkwl01p2() {
		winlight.renderer.material = wl_lightMat;
		yield return new WaitForSeconds(0.2f);
	}
	
	/// <summary>
	/// Waits 0.1 s and hands back to pause_line01, forming a polling loop that retries until help
	/// is closed.
	/// </summary>
	public virtual IEnumerator pause_line012() {
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(pause_line01());
	}
	
	/// <summary>
	/// Resumes line checking only when init.helpaktiv is 0; otherwise it schedules another poll 0.1
	/// s later, so evaluation does not advance while help is shown.
	/// </summary>
	public virtual IEnumerator pause_line01() {
		if(init.helpaktiv == 0) StartCoroutine(checkline01());
		else StartCoroutine(pause_line012());
		yield break;
	}
	
	/// <summary>
	/// Right-to-left counterpart of the polling loop, ending in checkline01rtl instead.
	/// </summary>
	public virtual IEnumerator pause_line01rtl2() {
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(pause_line01rtl());
	}
	
	public virtual IEnumerator pause_line01rtl() {
		if(init.helpaktiv == 0) StartCoroutine(checkline01rtl());
		else StartCoroutine(pause_line01rtl2());
		yield break;
	}
	
	/// <summary>
	/// Scores symbol 0 counted from the left on the current line. newwin is zeroed first so an
	/// earlier amount cannot carry over. A 0 on both of the first two reels pays 50, and a third 0
	/// adds 50 more for 100. Example: values 0, 0, 5 light and animate the first two symbols,
	/// colour their segments with linecolMat, grey the third segment and pay 50 before the bet is
	/// applied.
	/// </summary>
	public virtual void checksymb0l1 () {
		sidepay = 1;
		init.newwin = 0;
		if(symb1val == 0 && symb2val == 0) {
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb0spriteMaterial;
			symb2.renderer.material = initscript.symb0spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 50;
			StartCoroutine(Aniw1p2());
			StartCoroutine(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb0snd, new Vector3(250, 0, 220), initscript.volume);
			// The third reel only counts once the first two already matched, so a lone 0 on reel 3
			// pays nothing.
			if(symb3val == 0) {
				symb3.renderer.material = initscript.symb0spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 50;
				StartCoroutine(Aniw3p2());
				l1p3.renderer.material = linecolMat;
			} else {
				l1p3.renderer.material = linegreyMat;
			}
		}
		// winpres runs only for a real win; with no match nothing is credited and no text changes.
		if(init.newwin > 0) winpres();
	}
	
}
