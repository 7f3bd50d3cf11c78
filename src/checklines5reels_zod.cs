/*
 * Checks paylines one at a time across five reels, pays out wins and drives the reel artwork for
 * the line being checked. Each call to checknextline moves currentline on by one. It copies that
 * line's five symbol values, symbol objects, line markers and colour material into shared fields,
 * then starts checkline01. winpres turns the pending init.newwin into credit, score, level
 * progress, saved progress and on-screen text, then starts lineanimation. Start fills the
 * localized message fragments and makes every line marker and reel overlay transparent.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class checklines5reels_zod : MonoBehaviour {

	// Der Screen
	public init initscript;
	// Die 5 Walzen
	public walze1_zod walze1scr; 
	public walze2_zod walze2scr; 
	public walze3_zod walze3scr; 
	public walze4_zod walze4scr; 
	public walze5_zod walze5scr; 
	public checkscatter_zod scatter; 
	// Der Guthabenbalken
	public odometer creditodo; 
	// Materialien
	public Material linecolMat;
	public Material linegreyMat;
	/// <summary>
	/// Start assigns this material to all fifteen liw line markers and all five transreel overlays.
	/// </summary>
	public Material linetransMat;
	// scripts
	public lightani lightscript;
	public gamecontrol_zodiac contrscr;
	
	public Material pos1light;
	public Material pos2light;
	public Material pos3light;
	
	/// <summary>
	/// Line markers for the line being checked, reel 1 to reel 5. Each branch of checknextline
	/// reassigns them from the initscript liw objects at the same positions as the symbols.
	/// </summary>
	public GameObject l1p1;
	public GameObject l1p2;
	public GameObject l1p3;
	public GameObject l1p4;
	public GameObject l1p5;
	
	
	/// <summary>
	/// Overlay objects, one per reel, made transparent in Start.
	/// </summary>
	public GameObject transreel1;
	public GameObject transreel2;
	public GameObject transreel3;
	public GameObject transreel4;
	public GameObject transreel5;
	
	/// <summary>
	/// Symbol objects on the current line, reel 1 to reel 5, taken from initscript by
	/// checknextline. Aniw1p2 animates the texture of whichever object symb1 holds at each step.
	/// </summary>
	public GameObject symb1; 
	public GameObject symb2; 
	public GameObject symb3; 
	public GameObject symb4; 
	public GameObject symb5; 
	
	/// <summary>
	/// Symbol values on the current line, copied as ints from the reel scripts when checknextline
	/// runs. Later changes in the reel scripts are not seen here until the next call.
	/// </summary>
	public int symb1val; 
	public int symb2val; 
	public int symb3val; 
	public int symb4val; 
	public int symb5val; 
	/// <summary>
	/// The current line number as decimal text, for example "7". winpres places it between
	/// line_strg and the direction text.
	/// </summary>
	public string line_nr_strg = "";
	/// <summary>
	/// Filled by Start from the saved language. If a language key exists but holds a value other
	/// than 1 or 2, these stay empty and winpres shows only the line number and amount.
	/// </summary>
	public string line_strg = "";
	public string win_strgrtl = "";
	public string win_strgltr = "";
	public int currentline;
	
	/// <summary>
	/// Chooses the message direction in winpres: 1 gives the left-to-right text and 2 gives the
	/// right-to-left text. Any other value leaves the info line unchanged, although the win is
	/// still paid.
	/// </summary>
	public int sidepay = 1;
	public int aniline;
	public int blinkline; 
	
	

	// Alle Linien
	public GameObject wl_line1;
	public Material wl_line1_lightMat;
	public Material wl_line1_normMaterial;
	/// <summary>
	/// Of each line's group, checknextline uses only ind_lineN_colMat, copying it into linecolMat
	/// when line N is checked.
	/// </summary>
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
	public GameObject wl_line16;
	public Material wl_line16_lightMat;
	public Material wl_line16_normMaterial;
	public Material ind_line16_colMat;
	public GameObject wl_line17;
	public Material wl_line17_lightMat;
	public Material wl_line17_normMaterial;
	public Material ind_line17_colMat;
	public GameObject wl_line18;
	public Material wl_line18_lightMat;
	public Material wl_line18_normMaterial;
	public Material ind_line18_colMat;
	public GameObject wl_line19;
	public Material wl_line19_lightMat;
	public Material wl_line19_normMaterial;
	public Material ind_line19_colMat;
	public GameObject wl_line20;
	public Material wl_line20_lightMat;
	public Material wl_line20_normMaterial;
	public Material ind_line20_colMat;
	public GameObject wl_line21;
	public Material wl_line21_lightMat;
	public Material wl_line21_normMaterial;
	public Material ind_line21_colMat;
	public GameObject wl_line22;
	public Material wl_line22_lightMat;
	public Material wl_line22_normMaterial;
	public Material ind_line22_colMat;
	public GameObject wl_line23;
	public Material wl_line23_lightMat;
	public Material wl_line23_normMaterial;
	public Material ind_line23_colMat;
	public GameObject wl_line24;
	public Material wl_line24_lightMat;
	public Material wl_line24_normMaterial;
	public Material ind_line24_colMat;
	public GameObject wl_line25;
	public Material wl_line25_lightMat;
	public Material wl_line25_normMaterial;
	public Material ind_line25_colMat;

	// Guthabenlight

	public GameObject winlight; 
	public Material wl_lightMat; 
	public Material wl_normMat; 	
	
	
	
	/// <summary>
	/// Pays out the pending line win and updates every display that depends on it. init.newwin is
	/// treated as a win per unit of bet. It is scaled in place, used, and cleared at the end, so a
	/// second call with no new win in between adds 0.
	/// </summary>
	public virtual void winpres()
    {
	// Linien wins
	StartCoroutine ( lightscript.ani_credit()); 
	StartCoroutine ( lightscript.ani_level()); 
	// Scales the win by the bet in place. For example, a newwin of 5 with a bet of 3 becomes 15,
	// and 15 is what is added to credit, score, level percent and lastwin.
	init.newwin = init.newwin * init.bet;
	init.credit += init.newwin;
	init.score += init.newwin;
	

	// rows win right to left
	if (sidepay == 2)
	{ initscript.GuiInfoline.text = line_strg + line_nr_strg + win_strgrtl + init.newwin;}
	// rows win left to right
	if (sidepay == 1)
	{ initscript.GuiInfoline.text = line_strg + line_nr_strg + win_strgltr + init.newwin;}
	
	// The odometer gets the new credit total as its target and then counts up towards it.
	creditodo.value = init.credit;
	creditodo.inkrement_odometer();
		//Level
	initscript.levelpercent = initscript.levelpercent + init.newwin;
	// StartCoroutine runs checklevel at once, up to its first yield, so checklevel already sees
	// the raised levelpercent.
	StartCoroutine (contrscr.checklevel());

	// Saves the progress under the "percent" key. The explicit Save writes it to storage now
	// rather than only when the application quits.
	PlayerPrefs.SetInt("percent", initscript.levelpercent);
	PlayerPrefs.Save();
	
	// lastwin adds up every line paid through this method. For example, lines paying 15 and 10
	// show 25.
	init.lastwin = init.lastwin + init.newwin;
	initscript.Guinewwin.text = init.lastwin.ToString();
	// Clearing newwin here keeps the in-place multiply above from compounding on a later call. It
	// also means lineanimation starts after the pending win is already cleared.
	init.newwin = 0;
	StartCoroutine(lineanimation());
	}

	
	
/// <summary>
/// Runs once when the component starts. The language choice is read here only, so a language saved
/// later in the session does not change these texts until the next start.
/// </summary>
public virtual void Start()
	{
	// With no saved language, the English texts are used as the default.
	if (PlayerPrefs.HasKey("language"))
	    {
		// Copies the saved language number into initscript so that it can be used outside this
		// method.
		initscript.language_nr = PlayerPrefs.GetInt("language");
		if (initscript.language_nr == 1)
			{
			line_strg = "Line ";
			win_strgrtl = " wins from right to left ";
			win_strgltr = " wins from left to right ";
			}
		if (initscript.language_nr == 2)
			{
			line_strg = "Linie ";
			win_strgrtl = " gewinnt von Rechts nach Links ";
			win_strgltr = " gewinnt von Links nach Rechts ";
			}
		}
		else 
		{
			line_strg = "Line ";
			win_strgrtl = " wins from right to left ";
			win_strgltr = " wins from left to right ";
		}
	
		// Makes all fifteen line markers transparent: reels 1 to 5, positions p1 to p3 each. A
		// later pass can then colour only the markers of a paying line.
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
	
		// The five reel overlays also start transparent.
		transreel1.renderer.material = linetransMat;
		transreel2.renderer.material = linetransMat;
		transreel3.renderer.material = linetransMat;
		transreel4.renderer.material = linetransMat;
		transreel5.renderer.material = linetransMat;
	



	}
	
	// winlines check
	public virtual void checknextline()
	{
		// Pre-increment: the value after this line is the number of the line to check. Values from
		// 1 to 25 select a branch below; any other value falls through with no effect.
		currentline += 1;
		// line1
		if ( currentline == 1)
		{
			line_nr_strg = "1";

			// Reel N's value comes from walzeNscr and its symbol from initscript.wNpM, with the
			// same M. Changing one without the other would pair a value with the wrong picture.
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

			// The line's own indicator colour replaces linecolMat, so linecolMat always matches
			// the last line selected.
			linecolMat = ind_line1_colMat;
			
			// Each branch ends by starting checkline01, which runs after the shared fields above
			// are set.
			StartCoroutine ( checkline01());
		} 		
		// line2
		else if ( currentline == 2)
		{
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
			
			StartCoroutine ( checkline01());
		} 
		// line3
		else if ( currentline == 3)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line4
		else if ( currentline == 4)
		{
			line_nr_strg = "4";
			
			symb1val = walze1scr.valw1p1;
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
			
			StartCoroutine ( checkline01());
		} 		
		// line5
		else if ( currentline == 5)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line6
		else if ( currentline == 6)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line7
		else if ( currentline == 7)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line8
		else if ( currentline == 8)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line9
		else if ( currentline == 9)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line10
		else if ( currentline == 10)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line11
		else if ( currentline == 11)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line12
		else if ( currentline == 12)
		{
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
			
			StartCoroutine ( checkline01());
		} 				
		// line13
		else if ( currentline == 13)
		{
			line_nr_strg = "13";
			
			symb1val = walze1scr.valw1p3;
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
			
			StartCoroutine ( checkline01());
		} 		

		// line14
		else if ( currentline == 14)
		{
			line_nr_strg = "14";
			
			symb1val = walze1scr.valw1p1;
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
			
			StartCoroutine ( checkline01());
		} 		

		
		// line15
		else if ( currentline == 15)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line16
		else if ( currentline == 16)
		{
			line_nr_strg = "16";
			
			symb1val = walze1scr.valw1p2;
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
			
			StartCoroutine ( checkline01());
		} 		
		// line17
		else if ( currentline == 17)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line18
		else if ( currentline == 18)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line19
		else if ( currentline == 19)
		{
			line_nr_strg = "19";
			
			symb1val = walze1scr.valw1p1;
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
			
			StartCoroutine ( checkline01());
		} 		
		// line20
		else if ( currentline == 20)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line21
		else if ( currentline == 21)
		{
			line_nr_strg = "21";
			
			symb1val = walze1scr.valw1p1;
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
			
			StartCoroutine ( checkline01());
		} 		
		// line22
		else if ( currentline == 22)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line23
		else if ( currentline == 23)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line24
		else if ( currentline == 24)
		{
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
			
			StartCoroutine ( checkline01());
		} 		
		// line25
		else if ( currentline == 25)
		{
			line_nr_strg = "25";
			
			symb1val = walze1scr.valw1p3;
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
			
			StartCoroutine ( checkline01());
		} 		
		

	}
	
	/// <summary>
	/// Steps the texture of the symb1 object through a grid of animation frames, one frame every
	/// 0.03 seconds. The grid is read from initscript's uvAnimationTileX by uvAnimationTileY
	/// settings. symb1 is read again at every step, so if checknextline reassigns it mid-run, the
	/// remaining frames play on the new object.
	/// </summary>
	public virtual IEnumerator Aniw1p2()
	{
		int uvAnimationTileX = initscript.uvAnimationTileX;
		int uvAnimationTileY = initscript.uvAnimationTileY;
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 offset = new Vector2(posx, posy);
		// Each frame covers one grid cell. With 4 columns and 4 rows, the scale is 0.25 by 0.25 of
		// the texture.
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY); 
		float movex = initscript.movex;
		float movey = initscript.movey;
		// Sets the starting frame before the loop so that it shows at once rather than after the
		// first wait.
		symb1.renderer.material.SetTextureOffset("_MainTex", offset);
		symb1.renderer.material.SetTextureScale("_MainTex", size);

		// Runs until stepsfinal frames have been shown. Steps are counted only while
		// init.helpaktiv is 0, so a nonzero value pauses the animation without ending it.
		while (steps < initscript.stepsfinal)
		{
				if (init.helpaktiv == 0)
				{
				posx = posx + movex;
				// Wraps to the next row. For example, with posx at 0, movex 0.25 and maxmovex
				// 0.75, posx goes 0.25, 0.5, 0.75 and then 1.0. Because 1.0 exceeds 0.75, posx
				// resets to 0 and posy drops by posyminus.
				if (posx > initscript.maxmovex)
				{
				posx = 0;
				posy = posy - initscript.posyminus;
				} 	
				offset = new Vector2(posx, posy);
				symb1.renderer.material.SetTextureOffset("_MainTex", offset);
				// The scale is set again on each frame along with the offset.
				symb1.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
				}
			// The wait also runs while paused, so a pause only delays the frames and never spins
			// in a tight loop.
			yield return new WaitForSeconds(0.03f);
		}
	} 
		
}
