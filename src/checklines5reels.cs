using UnityEngine;
using System.Collections;
[System.Serializable]
public partial class checklines5reels : MonoBehaviour {

	/// <summary>
	/// Shared init component that supplies the per-reel symbol objects (wXpY), the overlay objects
	/// (liwXpY), the GUI texts and the animation settings; the static fields such as newwin, bet
	/// and credit are reached through the type name init instead.
	/// </summary>
	public init initscript;
	/// <summary>
	/// Each reel script exposes valwXpY, the current symbol value at positions 1 to 3 of that reel,
	/// which checknextline reads once per line.
	/// </summary>
	public walze1 walze1scr;
	public walze2 walze2scr;
	public walze3 walze3scr;
	public walze4 walze4scr;
	public walze5 walze5scr;
	public ap scatter;
	/// <summary>
	/// winpres writes the new credit total into value before calling inkrement_odometer, so the
	/// odometer counts towards the updated figure.
	/// </summary>
	public odometer creditodo;
	/// <summary>
	/// Overwritten by checknextline with the ind_lineN_colMat of the line being checked, so the
	/// value set in the Inspector only matters before the first line is checked.
	/// </summary>
	public Material linecolMat;
	public Material linegreyMat;
	/// <summary>
	/// Start assigns this material to all fifteen liwXpY overlay objects and to the five transreel
	/// objects, so every overlay begins in this state.
	/// </summary>
	public Material linetransMat;
	public lightani lightscript;
	public gamecontrol contrscr;
	public Material pos1light;
	public Material pos2light;
	public Material pos3light;


// meshes for animation changing same pics into animation and back

	// line 1
	public GameObject l1p1;
	/// <summary>
	/// Despite the heading, l1p1 to l1p5 are rebound on every checknextline call to the overlay
	/// objects on reels 1 to 5 along the current line, in reel order.
	/// </summary>
	public GameObject l1p2;
	public GameObject l1p3;
	public GameObject l1p4;
	public GameObject l1p5;
	
	/// <summary>
	/// Only Start touches these in the shown code, giving each of them linetransMat.
	/// </summary>
	public GameObject transreel1;
	public GameObject transreel2;
	public GameObject transreel3;
	public GameObject transreel4;
	public GameObject transreel5;

	/// <summary>
	/// The symbol objects lying on the current line, reel 1 to reel 5, rebound by checknextline;
	/// Aniw1p2 animates the material of symb1.
	/// </summary>
	public GameObject symb1;
	public GameObject symb2;
	public GameObject symb3;
	public GameObject symb4;
	public GameObject symb5;

	// line 1 material
	public GameObject wl_line1;
	public Material wl_line1_lightMat;
	public Material wl_line1_normMaterial;
	public Material ind_line1_colMat;

	// line 2 material
	public GameObject wl_line2;
	public Material wl_line2_lightMat;
	public Material wl_line2_normMaterial;
	public Material ind_line2_colMat;

	// line 3 material
	public GameObject wl_line3;
	public Material wl_line3_lightMat;
	public Material wl_line3_normMaterial;
	public Material ind_line3_colMat;

	// line 4 material
	public GameObject wl_line4;
	public Material wl_line4_lightMat;
	public Material wl_line4_normMaterial;
	public Material ind_line4_colMat;

	// line 5 material
	public GameObject wl_line5;
	public Material wl_line5_lightMat;
	public Material wl_line5_normMaterial;
	public Material ind_line5_colMat;

	// line 6 material
	public GameObject wl_line6;
	public Material wl_line6_lightMat;
	public Material wl_line6_normMaterial;
	public Material ind_line6_colMat;

	// line 7 material
	public GameObject wl_line7;
	public Material wl_line7_lightMat;
	public Material wl_line7_normMaterial;
	public Material ind_line7_colMat;

	// line 8 material
	public GameObject wl_line8;
	public Material wl_line8_lightMat;
	public Material wl_line8_normMaterial;
	public Material ind_line8_colMat;

	// line 9 material
	public GameObject wl_line9;
	public Material wl_line9_lightMat;
	public Material wl_line9_normMaterial;
	public Material ind_line9_colMat;

	// line 10 material
	public GameObject wl_line10;
	public Material wl_line10_lightMat;
	public Material wl_line10_normMaterial;
	public Material ind_line10_colMat;

	// line 11 material
	public GameObject wl_line11;
	public Material wl_line11_lightMat;
	public Material wl_line11_normMaterial;
	public Material ind_line11_colMat;

	// line 12 material
	public GameObject wl_line12;
	public Material wl_line12_lightMat;
	public Material wl_line12_normMaterial;
	public Material ind_line12_colMat;

	// line 13 material
	public GameObject wl_line13;
	public Material wl_line13_lightMat;
	public Material wl_line13_normMaterial;
	public Material ind_line13_colMat;

	// line 14 material
	public GameObject wl_line14;
	public Material wl_line14_lightMat;
	public Material wl_line14_normMaterial;
	public Material ind_line14_colMat;

	// line 15 material
	public GameObject wl_line15;
	public Material wl_line15_lightMat;
	public Material wl_line15_normMaterial;
	public Material ind_line15_colMat;

	// line 16 material
	public GameObject wl_line16;
	public Material wl_line16_lightMat;
	public Material wl_line16_normMaterial;
	public Material ind_line16_colMat;

	// line 17 material
	public GameObject wl_line17;
	public Material wl_line17_lightMat;
	public Material wl_line17_normMaterial;
	public Material ind_line17_colMat;

	// line 18 material
	public GameObject wl_line18;
	public Material wl_line18_lightMat;
	public Material wl_line18_normMaterial;
	public Material ind_line18_colMat;

	// line 19 material
	public GameObject wl_line19;
	public Material wl_line19_lightMat;
	public Material wl_line19_normMaterial;
	public Material ind_line19_colMat;

	// line 20 material
	public GameObject wl_line20;
	public Material wl_line20_lightMat;
	public Material wl_line20_normMaterial;
	public Material ind_line20_colMat;

	// line 21 material
	public GameObject wl_line21;
	public Material wl_line21_lightMat;
	public Material wl_line21_normMaterial;
	public Material ind_line21_colMat;

	// line 22 material
	public GameObject wl_line22;
	public Material wl_line22_lightMat;
	public Material wl_line22_normMaterial;
	public Material ind_line22_colMat;

	// line 23 material
	public GameObject wl_line23;
	public Material wl_line23_lightMat;
	public Material wl_line23_normMaterial;
	public Material ind_line23_colMat;

	// line 24 material
	public GameObject wl_line24;
	public Material wl_line24_lightMat;
	public Material wl_line24_normMaterial;
	public Material ind_line24_colMat;

	// line 25 material
	public GameObject wl_line25;
	public Material wl_line25_lightMat;
	public Material wl_line25_normMaterial;
	public Material ind_line25_colMat;

	public GameObject winlight;
	public Material wl_lightMat;
	public Material wl_normMat;

	/// <summary>
	/// The values are copied as ints when checknextline runs, so a reel changing afterwards does
	/// not alter them until the next call.
	/// </summary>
	public int symb1val;
	public int symb2val;
	public int symb3val;
	public int symb4val;
	public int symb5val;
	/// <summary>
	/// Holds the number of the line last picked by checknextline as text, which winpres inserts
	/// into the info message.
	/// </summary>
	public string line_nr_strg = "";
	/// <summary>
	/// line_strg and the two direction strings are set by Start from the stored language and are
	/// empty until then.
	/// </summary>
	public string line_strg = "";
	public string win_strgrtl = "";
	public string win_strgltr = "";
	public int currentline;
	/// <summary>
	/// winpres uses 2 for the right-to-left text and 1 for the left-to-right text; any other value
	/// leaves GuiInfoline unchanged, although the win is still booked.
	/// </summary>
	public int sidepay = 1;
	public int aniline;
	public int blinkline;

	/// <summary>
	/// Books the pending line win: init.newwin arrives as a per-bet amount, is multiplied by
	/// init.bet once, and the product is added to credit, score, levelpercent and lastwin before
	/// newwin is cleared.
	/// </summary>
	public virtual void winpres(){
		StartCoroutine_Auto (lightscript.ani_credit ());
		StartCoroutine_Auto (lightscript.ani_level ());
		// Example: newwin 5 and bet 3 give 15, so credit, score, levelpercent and lastwin each
		// grow by 15.
		init.newwin = init.newwin * init.bet;
		init.credit = init.credit + init.newwin;
		init.score = init.score + init.newwin;
		if(sidepay == 2) initscript.GuiInfoline.text = line_strg + line_nr_strg + win_strgrtl + init.newwin;
		if(sidepay == 1) initscript.GuiInfoline.text = line_strg + line_nr_strg + win_strgltr + init.newwin;
		// The odometer gets the credit only after the addition above, so it shows the total that
		// includes this win.
		creditodo.value = init.credit;
		creditodo.inkrement_odometer(); 
		initscript.levelpercent = initscript.levelpercent + init.newwin;
		// checklevel runs as a coroutine and is started after the levelpercent addition, so it
		// sees the increase.
		StartCoroutine_Auto(contrscr.checklevel());
		// Saves the level progress after every win, so a restart resumes from the new percent.
		PlayerPrefs.SetInt("percent",initscript.levelpercent);
		PlayerPrefs.Save();
	// lastwin keeps a running total over several winpres calls, whereas newwin is zeroed just
	// below, so calling again without a new win adds nothing.
	init.lastwin = init.lastwin + init.newwin;
	initscript.Guinewwin.text = init.lastwin.ToString ();
		init.newwin = 0;
		// Started last, after newwin has been cleared and the texts have been updated.
		StartCoroutine_Auto(lineanimation());
	}

	/// <summary>
	/// Picks the message strings from the saved language and makes every line overlay and transreel
	/// object use the transparent material before any line is checked.
	/// </summary>
	public virtual void Start() {
		// A stored 1 selects English and a stored 2 selects German; any other stored value leaves
		// the three strings at their empty initial values.
		if (PlayerPrefs.HasKey ("language")) {
		initscript.language_nr = PlayerPrefs.GetInt ("language");
		if(initscript.language_nr == 1){
		line_strg = "Line ";
		win_strgrtl = " wins from right to left ";
		win_strgltr = " wins from left to right ";
		}
		if(initscript.language_nr == 2){
		line_strg = "Linie ";
		win_strgrtl = " gewinnt von Rechts nach Links ";
		win_strgltr = " gewinnt von Links nach Rechts ";
		}
		} else {
		// With no saved language key, English is the default.
		line_strg = "Line ";
		win_strgrtl = " wins from right to left ";
		win_strgltr = " wins from left to right ";
		}
		// The fifteen overlays cover reels 1 to 5 at positions 1 to 3, so every overlay on the
		// screen starts with linetransMat.
		initscript.liw1p1.renderer.material = linetransMat;
		initscript.liw1p2.renderer.material = linetransMat;
		initscript.liw1p3.renderer.material = linetransMat;
		initscript.liw2p1.renderer.material = linetransMat;
		initscript.liw2p2.renderer.material = linetransMat;
		initscript.liw2p3.renderer.material = linetransMat;
		initscript.liw3p1.renderer.material = linetransMat;
		initscript.liw3p2.renderer.material = linetransMat;
		initscript.liw3p3.renderer.material = linetransMat;
		initscript.liw4p1.renderer.material = linetransMat;
		initscript.liw4p2.renderer.material = linetransMat;
		initscript.liw4p3.renderer.material = linetransMat;
		initscript.liw5p1.renderer.material = linetransMat;
		initscript.liw5p2.renderer.material = linetransMat;
		initscript.liw5p3.renderer.material = linetransMat;
		transreel1.renderer.material = linetransMat;
		transreel2.renderer.material = linetransMat;
		transreel3.renderer.material = linetransMat;
		transreel4.renderer.material = linetransMat;
		transreel5.renderer.material = linetransMat;

	}

	/// <summary>
	/// Advances to the next payline and loads its symbols. In each branch the same position index
	/// is used for the value (valwXpY), the symbol object (wXpY) and the overlay (liwXpY) of a
	/// reel, and these three must stay aligned when a line shape is edited. Each branch ends by
	/// starting checkline01, which then works on the fields filled here.
	/// </summary>
	public virtual void checknextline () {
		// Example: with currentline at 3, this makes it 4, and the shape 1,1,2,1,1 below is
		// loaded.
		currentline ++;
		if (currentline == 1) {	
		line_nr_strg = "1";
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p2;
			symb4val = walze4scr.valw4p2;
			symb5val = walze5scr.valw5p2;
		symb1 = initscript.w1p2;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p2;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p2;
		l1p1 = initscript.liw1p2;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p2;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p2;
		linecolMat = ind_line1_colMat;
		StartCoroutine_Auto (checkline01());
		 } else if (currentline == 2) {
		line_nr_strg = "2";
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p1;
			symb3val = walze3scr.valw3p1;
			symb4val = walze4scr.valw4p1;
			symb5val = walze5scr.valw5p1;
		symb1 = initscript.w1p1;
		symb2 = initscript.w2p1;
		symb3 = initscript.w3p1;
		symb4 = initscript.w4p1;
		symb5 = initscript.w5p1;
		l1p1 = initscript.liw1p1;
		l1p2 = initscript.liw2p1;
		l1p3 = initscript.liw3p1;
		l1p4 = initscript.liw4p1;
		l1p5 = initscript.liw5p1;
		linecolMat = ind_line2_colMat;
		StartCoroutine_Auto (checkline01());
		}	else if (currentline == 3) {
		line_nr_strg = "3";
		symb1val = walze1scr.valw1p3;
		symb2val = walze2scr.valw2p3;
		symb3val = walze3scr.valw3p3;
		symb4val = walze4scr.valw4p3;
		symb5val = walze5scr.valw5p3;
		symb1 = initscript.w1p3;
		symb2 = initscript.w2p3;
		symb3 = initscript.w3p3;
		symb4 = initscript.w4p3;
		symb5 = initscript.w5p3;
		l1p1 = initscript.liw1p3;
		l1p2 = initscript.liw2p3;
		l1p3 = initscript.liw3p3;
		l1p4 = initscript.liw4p3;
		l1p5 = initscript.liw5p3;
		linecolMat = ind_line3_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 4) {
		line_nr_strg = "4";
		symb1val = walze1scr.valw1p1;				// akt symbol screen val
		symb2val = walze2scr.valw2p1;
		symb3val = walze3scr.valw3p2;
		symb4val = walze4scr.valw4p1;
		symb5val = walze5scr.valw5p1;
		symb1 = initscript.w1p1;
		symb2 = initscript.w2p1;
		symb3 = initscript.w3p2;
		symb4 = initscript.w4p1;
		symb5 = initscript.w5p1;
		l1p1 = initscript.liw1p1;
		l1p2 = initscript.liw2p1;
		l1p3 = initscript.liw3p2;
		l1p4 = initscript.liw4p1;
		l1p5 = initscript.liw5p1;
		linecolMat = ind_line4_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 5) {
		line_nr_strg = "5";
		symb1val = walze1scr.valw1p3;
		symb2val = walze2scr.valw2p3;
		symb3val = walze3scr.valw3p2;
		symb4val = walze4scr.valw4p3;
		symb5val = walze5scr.valw5p3;
		symb1 = initscript.w1p3;
		symb2 = initscript.w2p3;
		symb3 = initscript.w3p2;
		symb4 = initscript.w4p3;
		symb5 = initscript.w5p3;
		l1p1 = initscript.liw1p3;
		l1p2 = initscript.liw2p3;
		l1p3 = initscript.liw3p2;
		l1p4 = initscript.liw4p3;
		l1p5 = initscript.liw5p3;
		linecolMat = ind_line5_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 6) {
		line_nr_strg = "6";
		symb1val = walze1scr.valw1p1;
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p2;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p1;
		symb1 = initscript.w1p1;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p2;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p1;
		l1p1 = initscript.liw1p1;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p2;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p1;
		linecolMat = ind_line6_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 7) {
		line_nr_strg = "7";
		symb1val = walze1scr.valw1p3;
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p2;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p3;
		symb1 = initscript.w1p3;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p2;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p3;
		l1p1 = initscript.liw1p3;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p2;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p3;
		linecolMat = ind_line7_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 8) {
		line_nr_strg = "8";
		symb1val = walze1scr.valw1p2;
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p1;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p2;
		symb1 = initscript.w1p2;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p1;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p2;
		l1p1 = initscript.liw1p2;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p1;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p2;
		linecolMat = ind_line8_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 9) {
		line_nr_strg = "9";
		symb1val = walze1scr.valw1p2;
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p3;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p2;
		symb1 = initscript.w1p2;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p3;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p2;
		l1p1 = initscript.liw1p2;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p3;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p2;
		linecolMat = ind_line9_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 10) {
		line_nr_strg = "10";
		symb1val = walze1scr.valw1p2;
		symb2val = walze2scr.valw2p1;
		symb3val = walze3scr.valw3p1;
		symb4val = walze4scr.valw4p1;
		symb5val = walze5scr.valw5p2;
		symb1 = initscript.w1p2;
		symb2 = initscript.w2p1;
		symb3 = initscript.w3p1;
		symb4 = initscript.w4p1;
		symb5 = initscript.w5p2;
		l1p1 = initscript.liw1p2;
		l1p2 = initscript.liw2p1;
		l1p3 = initscript.liw3p1;
		l1p4 = initscript.liw4p1;
		l1p5 = initscript.liw5p2;
		linecolMat = ind_line10_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 11) {
		line_nr_strg = "11";
		symb1val = walze1scr.valw1p2;
		symb2val = walze2scr.valw2p3;
		symb3val = walze3scr.valw3p3;
		symb4val = walze4scr.valw4p3;
		symb5val = walze5scr.valw5p2;
		symb1 = initscript.w1p2;
		symb2 = initscript.w2p3;
		symb3 = initscript.w3p3;
		symb4 = initscript.w4p3;
		symb5 = initscript.w5p2;
		l1p1 = initscript.liw1p2;
		l1p2 = initscript.liw2p3;
		l1p3 = initscript.liw3p3;
		l1p4 = initscript.liw4p3;
		l1p5 = initscript.liw5p2;
		linecolMat = ind_line11_colMat;
		StartCoroutine_Auto (checkline01());
		}	else if (currentline == 12) {
		line_nr_strg = "12";
		symb1val = walze1scr.valw1p1;
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p3;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p1;
		symb1 = initscript.w1p1;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p3;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p1;
		l1p1 = initscript.liw1p1;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p3;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p1;
		linecolMat = ind_line12_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 13) {
		line_nr_strg = "13";
		symb1val = walze1scr.valw1p3;				// akt symbol screen val
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p1;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p3;
		symb1 = initscript.w1p3;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p1;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p3;
		l1p1 = initscript.liw1p3;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p1;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p3;
		linecolMat = ind_line13_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 14) {
		line_nr_strg = "14";
		symb1val = walze1scr.valw1p1;				// akt symbol screen val
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p1;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p1;
		symb1 = initscript.w1p1;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p1;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p1;
		l1p1 = initscript.liw1p1;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p1;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p1;
		linecolMat = ind_line14_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 15) {
		line_nr_strg = "15";
		symb1val = walze1scr.valw1p2;
		symb2val = walze2scr.valw2p1;
		symb3val = walze3scr.valw3p2;
		symb4val = walze4scr.valw4p1;
		symb5val = walze5scr.valw5p2;
		symb1 = initscript.w1p2;
		symb2 = initscript.w2p1;
		symb3 = initscript.w3p2;
		symb4 = initscript.w4p1;
		symb5 = initscript.w5p2;
		l1p1 = initscript.liw1p2;
		l1p2 = initscript.liw2p1;
		l1p3 = initscript.liw3p2;
		l1p4 = initscript.liw4p1;
		l1p5 = initscript.liw5p2;
		linecolMat = ind_line15_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 16) {
		line_nr_strg = "16";
		symb1val = walze1scr.valw1p2;				// akt symbol screen val
		symb2val = walze2scr.valw2p3;
		symb3val = walze3scr.valw3p2;
		symb4val = walze4scr.valw4p3;
		symb5val = walze5scr.valw5p2;
		symb1 = initscript.w1p2;
		symb2 = initscript.w2p3;
		symb3 = initscript.w3p2;
		symb4 = initscript.w4p3;
		symb5 = initscript.w5p2;
		l1p1 = initscript.liw1p2;
		l1p2 = initscript.liw2p3;
		l1p3 = initscript.liw3p2;
		l1p4 = initscript.liw4p3;
		l1p5 = initscript.liw5p2;
		linecolMat = ind_line16_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 17) {
		line_nr_strg = "17";
		symb1val = walze1scr.valw1p3;
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p3;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p3;
		symb1 = initscript.w1p3;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p3;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p3;
		l1p1 = initscript.liw1p3;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p3;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p3;
		linecolMat = ind_line17_colMat;
		StartCoroutine_Auto (checkline01());
		}	else if (currentline == 18) {
		line_nr_strg = "18";
		symb1val = walze1scr.valw1p3;
		symb2val = walze2scr.valw2p1;
		symb3val = walze3scr.valw3p3;
		symb4val = walze4scr.valw4p1;
		symb5val = walze5scr.valw5p3;
		symb1 = initscript.w1p3;
		symb2 = initscript.w2p1;
		symb3 = initscript.w3p3;
		symb4 = initscript.w4p1;
		symb5 = initscript.w5p3;
		l1p1 = initscript.liw1p3;
		l1p2 = initscript.liw2p1;
		l1p3 = initscript.liw3p3;
		l1p4 = initscript.liw4p1;
		l1p5 = initscript.liw5p3;
		linecolMat = ind_line18_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 19) {
		line_nr_strg = "19";
		symb1val = walze1scr.valw1p1;				// akt symbol screen val
		symb2val = walze2scr.valw2p3;
		symb3val = walze3scr.valw3p1;
		symb4val = walze4scr.valw4p3;
		symb5val = walze5scr.valw5p1;
		symb1 = initscript.w1p1;
		symb2 = initscript.w2p3;
		symb3 = initscript.w3p1;
		symb4 = initscript.w4p3;
		symb5 = initscript.w5p1;
		l1p1 = initscript.liw1p1;
		l1p2 = initscript.liw2p3;
		l1p3 = initscript.liw3p1;
		l1p4 = initscript.liw4p3;
		l1p5 = initscript.liw5p1;
		linecolMat = ind_line19_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 20) {
		line_nr_strg = "20";
		symb1val = walze1scr.valw1p3;
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p2;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p1;
		symb1 = initscript.w1p3;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p2;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p1;
		l1p1 = initscript.liw1p3;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p2;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p1;
		linecolMat = ind_line20_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 21) {
		line_nr_strg = "21";
		symb1val = walze1scr.valw1p1;				// akt symbol screen val
		symb2val = walze2scr.valw2p2;
		symb3val = walze3scr.valw3p2;
		symb4val = walze4scr.valw4p2;
		symb5val = walze5scr.valw5p3;
		symb1 = initscript.w1p1;
		symb2 = initscript.w2p2;
		symb3 = initscript.w3p2;
		symb4 = initscript.w4p2;
		symb5 = initscript.w5p3;
		l1p1 = initscript.liw1p1;
		l1p2 = initscript.liw2p2;
		l1p3 = initscript.liw3p2;
		l1p4 = initscript.liw4p2;
		l1p5 = initscript.liw5p3;
		linecolMat = ind_line21_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 22) {
		line_nr_strg = "22";
		symb1val = walze1scr.valw1p2;
		symb2val = walze2scr.valw2p1;
		symb3val = walze3scr.valw3p3;
		symb4val = walze4scr.valw4p1;
		symb5val = walze5scr.valw5p2;
		symb1 = initscript.w1p2;
		symb2 = initscript.w2p1;
		symb3 = initscript.w3p3;
		symb4 = initscript.w4p1;
		symb5 = initscript.w5p2;
		l1p1 = initscript.liw1p2;
		l1p2 = initscript.liw2p1;
		l1p3 = initscript.liw3p3;
		l1p4 = initscript.liw4p1;
		l1p5 = initscript.liw5p2;
		linecolMat = ind_line22_colMat;
		StartCoroutine_Auto (checkline01());
		}	else if (currentline == 23) {
		line_nr_strg = "23";
		symb1val = walze1scr.valw1p2;
		symb2val = walze2scr.valw2p3;
		symb3val = walze3scr.valw3p1;
		symb4val = walze4scr.valw4p3;
		symb5val = walze5scr.valw5p2;
		symb1 = initscript.w1p2;
		symb2 = initscript.w2p3;
		symb3 = initscript.w3p1;
		symb4 = initscript.w4p3;
		symb5 = initscript.w5p2;
		l1p1 = initscript.liw1p2;
		l1p2 = initscript.liw2p3;
		l1p3 = initscript.liw3p1;
		l1p4 = initscript.liw4p3;
		l1p5 = initscript.liw5p2;
		linecolMat = ind_line23_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 24) {
		line_nr_strg = "24";
		symb1val = walze1scr.valw1p1;
		symb2val = walze2scr.valw2p1;
		symb3val = walze3scr.valw3p3;
		symb4val = walze4scr.valw4p1;
		symb5val = walze5scr.valw5p1;
		symb1 = initscript.w1p1;
		symb2 = initscript.w2p1;
		symb3 = initscript.w3p3;
		symb4 = initscript.w4p1;
		symb5 = initscript.w5p1;
		l1p1 = initscript.liw1p1;
		l1p2 = initscript.liw2p1;
		l1p3 = initscript.liw3p3;
		l1p4 = initscript.liw4p1;
		l1p5 = initscript.liw5p1;
		linecolMat = ind_line24_colMat;
		StartCoroutine_Auto (checkline01());
		} else if (currentline == 25) {
		line_nr_strg = "25";
		symb1val = walze1scr.valw1p3;				// akt symbol screen val
		symb2val = walze2scr.valw2p3;
		symb3val = walze3scr.valw3p1;
		symb4val = walze4scr.valw4p3;
		symb5val = walze5scr.valw5p3;
		symb1 = initscript.w1p3;
		symb2 = initscript.w2p3;
		symb3 = initscript.w3p1;
		symb4 = initscript.w4p3;
		symb5 = initscript.w5p3;
		l1p1 = initscript.liw1p3;
		l1p2 = initscript.liw2p3;
		l1p3 = initscript.liw3p1;
		l1p4 = initscript.liw4p3;
		l1p5 = initscript.liw5p3;
		linecolMat = ind_line25_colMat;
		StartCoroutine_Auto (checkline01());
		} 
	}

	/// <summary>
	/// Plays a sprite-sheet animation on symb1 by moving the texture offset across the sheet, one
	/// column per counted step and down one row when a row is used up. It ends after
	/// initscript.stepsfinal counted steps.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw1p2 () {
		int uvAnimationTileX = initscript.uvAnimationTileX; //number of columns of the sheet
		int uvAnimationTileY = initscript.uvAnimationTileY; //number of rows of the sheet
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx,posy);
		// Each tile covers 1/columns by 1/rows of the texture; for example, 4 columns and 2 rows
		// give a scale of (0.25, 0.5).
		Vector2 size = new Vector2 ( (1.0f / uvAnimationTileX), (1.0f / uvAnimationTileY)); 
		float movex = initscript.movex;
		float movey = initscript.movey;

		symb1.renderer.material.SetTextureOffset ("_MainTex", offset);
		symb1.renderer.material.SetTextureScale ("_MainTex", size);
	// steps grows only while init.helpaktiv is 0, so the animation pauses while it is nonzero but
	// keeps waiting every 0.03 seconds, and it cannot finish during that time.
	while (steps < initscript.stepsfinal){
			if(init.helpaktiv == 0) {
			posx = posx + (movex);
			// Example: posx 0, movex 0.25 and maxmovex 0.75 give 0.25, 0.5 and 0.75; the next step
			// reaches 1.0, which exceeds the limit, so posx goes back to 0 and posy drops by
			// posyminus to the next row.
			if (!(posx <= initscript.maxmovex)){
				posx = 0;
				posy = posy - initscript.posyminus;
			}
				offset = new Vector2(posx,posy);
					// The symb1 field is read again on each frame, so if checknextline rebinds
					// symb1 during the animation, the remaining frames go to the new object.
					symb1.renderer.material.SetTextureOffset ("_MainTex", offset);
			symb1.renderer.material.SetTextureScale ("_MainTex", size);
				steps ++;
			}
		// Waits a fixed 0.03 seconds between frames.
		yield return new WaitForSeconds(0.03f);
		}
	}

}
