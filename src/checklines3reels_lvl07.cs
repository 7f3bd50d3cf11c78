/*
 * Checks the paylines of a three-reel slot level one at a time, then pays and animates any win.
 * checknextline advances currentline and copies that line's data into shared fields: the symbol
 * values from the three reel scripts, the symbol and line-segment objects from initscript, the
 * line colour and the win-light object. It then starts checkline01. checksymb0l1 reads those same
 * fields, so they must be loaded before it runs. A match adds to init.newwin, and winpres
 * multiplies that by the bet, books it into credit, score and level percent, and starts the line
 * animation. The pause coroutines hold the next check back while init.helpaktiv is non-zero.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public partial class checklines3reels_lvl07 : MonoBehaviour {
    /// <summary>
    /// Holds the reel symbol objects (w1p1 to w3p3), the line segments (liw1p1 to liw3p3), the
    /// sprite materials, the GUI texts and the sprite-sheet animation settings used below.
    /// </summary>
    public init initscript;
    /// <summary>
    /// The reel scripts expose valw{reel}p{row}, the symbol value at each row; checknextline copies
    /// these into symb1val to symb3val.
    /// </summary>
    public walze1_lvl07 walze1scr;
    public walze2_lvl07 walze2scr;
    public walze3_lvl07 walze3scr;
    public checkscatter_3reels_lvl07 scatter;
    /// <summary>
    /// Receives the new credit total in winpres and is then told to increment its display.
    /// </summary>
    public odometer creditodo;
    /// <summary>
    /// Colour of the line being checked; each checknextline branch overwrites it with that line's
    /// ind_lineN_colMat before it is applied to matching segments.
    /// </summary>
    public Material linecolMat;
    /// <summary>
    /// Applied to the third segment when only the first two symbols match, so the segment shows it
    /// did not count.
    /// </summary>
    public Material linegreyMat;
    /// <summary>
    /// Start puts this on all nine line segments, so no line shows before a win.
    /// </summary>
    public Material linetransMat;
    public lightani lightscript;
    public gamecontrol_lvl07 contrscr;
    /// <summary>
    /// l1p1, l1p2 and l1p3 are the segments of the current line on reels 1, 2 and 3, reassigned for
    /// every line.
    /// </summary>
    public GameObject l1p1;
    public GameObject l1p2;
    public GameObject l1p3;
    /// <summary>
    /// Symbol objects at the current line's positions; checksymb0l1 changes their materials and the
    /// Ani coroutines animate them.
    /// </summary>
    public GameObject symb1;
    public GameObject symb2;
    public GameObject symb3;

    /// <summary>
    /// Symbol values at the current line's positions, copied from the reel scripts; checksymb0l1
    /// compares them with 0.
    /// </summary>
    public int symb1val;
    public int symb2val;
    public int symb3val;

    /// <summary>
    /// Each of the 15 lines has a win-light object and a colour material, and checknextline picks
    /// the pair matching currentline.
    /// </summary>
    public GameObject wl_line1;
    public Material ind_line1_colMat;
    public GameObject wl_line2;
    public Material ind_line2_colMat;
    public GameObject wl_line3;
    public Material ind_line3_colMat;
    public GameObject wl_line4;
    public Material ind_line4_colMat;
    public GameObject wl_line5;
    public Material ind_line5_colMat;
    public GameObject wl_line6;
    public Material ind_line6_colMat;
    public GameObject wl_line7;
    public Material ind_line7_colMat;
    public GameObject wl_line8;
    public Material ind_line8_colMat;
    public GameObject wl_line9;
    public Material ind_line9_colMat;
    public GameObject wl_line10;
    public Material ind_line10_colMat;
    public GameObject wl_line11;
    public Material ind_line11_colMat;
    public GameObject wl_line12;
    public Material ind_line12_colMat;
    public GameObject wl_line13;
    public Material ind_line13_colMat;
    public GameObject wl_line14;
    public Material ind_line14_colMat;
    public GameObject wl_line15;
    public Material ind_line15_colMat;

    /// <summary>
    /// The win light of the current line; the blink coroutines swap its material between wl_normMat
    /// and wl_lightMat.
    /// </summary>
    public GameObject winlight;
    public Material wl_lightMat;
    public Material wl_normMat;

    /// <summary>
    /// Current line number as text, placed between line_strg and the direction text in the info
    /// line.
    /// </summary>
    public string line_nr_strg = "";
    public string line_strg = "";
    public string win_strgrtl = "";
    public string win_strgltr = "";
    public int currentline;
    /// <summary>
    /// 1 selects the left-to-right text and 2 the right-to-left text in winpres; checksymb0l1
    /// always sets 1.
    /// </summary>
    public int sidepay = 1;
    public int aniline;
    /// <summary>
    /// Counts blink cycles; blinkwl01p1 starts another lit phase only while it stays below 3.
    /// </summary>
    public int blinkline;

    /// <summary>
    /// Books the pending line win and starts its animation; init.newwin must already hold the
    /// unmultiplied line value.
    /// </summary>
    public void winpres() {
        StartCoroutine(lightscript.ani_credit());
        StartCoroutine(lightscript.ani_level());
        // The bet is applied here, once, before anything is added: a line value of 100 at bet 3
        // becomes 300 in credit, score and levelpercent.
        init.newwin *= init.bet;
        init.credit = init.credit + init.newwin;
        init.score += init.newwin;
        initscript.levelpercent += init.newwin;
        if (sidepay == 2) initscript.GuiInfoline.text = line_strg + line_nr_strg + win_strgrtl + init.newwin.ToString();
        if (sidepay == 1) initscript.GuiInfoline.text = line_strg + line_nr_strg + win_strgltr + init.newwin.ToString();

        // The odometer is handed the final credit total before being incremented.
        creditodo.value = init.credit;
        creditodo.inkrement_odometer();

        StartCoroutine(contrscr.checklevel());
        // Level progress is written to PlayerPrefs right away so it survives a restart.
        PlayerPrefs.SetInt("percent", initscript.levelpercent);
        PlayerPrefs.Save();
        // lastwin totals every line paid, and Guinewwin shows that total rather than this single
        // line.
        init.lastwin += init.newwin;
        initscript.Guinewwin.text = init.lastwin.ToString();
        // Cleared so the next line's check starts from zero and this win is not booked twice.
        init.newwin = 0;
        // The line animation (LineAnimationGenerator) shows the win, then hands on to the next check.
        StartCoroutine(new LineAnimationGenerator(this).GetEnumerator());
    }

    /// <summary>
    /// Chooses the texts from the stored language and restores the number of win lines.
    /// </summary>
    public void Start () {
        // Language***************************
        if (PlayerPrefs.HasKey("language")){
            initscript.language_nr = PlayerPrefs.GetInt("language");
            // Language 1 gives English and 2 gives German; any other stored number leaves the
            // strings at their empty defaults.
            if(initscript.language_nr == 1) {
                line_strg = "Line ";
                win_strgrtl = " wins from\n right to left ";
                win_strgltr = " wins from\n left to right ";
            }
            if(initscript.language_nr == 2) {
                line_strg = "Linie ";
                win_strgrtl = " gewinnt von\nRechts nach Links ";
                win_strgltr = " gewinnt von\nLinks nach Rechts ";
            }
        }
        else {
            // With no stored language the English texts are used.
            line_strg = "Line ";
            win_strgrtl = " wins from\n right to left ";
            win_strgltr = " wins from\n left to right ";
        }
         // Language end ***************************
         if(PlayerPrefs.HasKey("winlines")) init.nrwlines = PlayerPrefs.GetInt("winlines");
         if(init.nrwlines > 15) init.nrwlines = 15;

        // Hides all nine segments; winning lines later get linecolMat or linegreyMat.
        initscript.liw1p1.renderer.material = linetransMat;
        initscript.liw1p2.renderer.material = linetransMat;
        initscript.liw1p3.renderer.material = linetransMat;
        initscript.liw2p1.renderer.material = linetransMat;
        initscript.liw2p2.renderer.material = linetransMat;
        initscript.liw2p3.renderer.material = linetransMat;
        initscript.liw3p1.renderer.material = linetransMat;
        initscript.liw3p2.renderer.material = linetransMat;
        initscript.liw3p3.renderer.material = linetransMat;
    }

    public void checknextline() {
        currentline += 1;
        if(currentline == 1){
            line_nr_strg = "1";
            winlight = wl_line1;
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
            }
        else if(currentline == 2){
            line_nr_strg = "2";
            winlight = wl_line2;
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
            }
        else if(currentline == 3){
            line_nr_strg = "3";
            winlight = wl_line3;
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
            }
        else if(currentline == 4){
            line_nr_strg = "4";
            winlight = wl_line4;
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
            }
        else if(currentline == 5){
            line_nr_strg = "5";
            winlight = wl_line5;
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
            }
        else if(currentline == 6){
            line_nr_strg = "6";
            winlight = wl_line6;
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
            }
        else if(currentline == 7){
            line_nr_strg = "7";
            winlight = wl_line7;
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
            }
        else if(currentline == 8){
            line_nr_strg = "8";
            winlight = wl_line8;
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
            }
        else if(currentline == 9){
            line_nr_strg = "9";
            winlight = wl_line9;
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
            }
        else if(currentline == 10){
            line_nr_strg = "10";
            winlight = wl_line10;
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
            }
        else if(currentline == 11){
            line_nr_strg = "11";
            winlight = wl_line11;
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
            }
        else if(currentline == 12){
            line_nr_strg = "12";
            winlight = wl_line12;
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
            }
        else if(currentline == 13){
            line_nr_strg = "13";
            winlight = wl_line13;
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
            }
        else if(currentline == 14){
            line_nr_strg = "14";
            winlight = wl_line14;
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
            }
        else if(currentline == 15){
            line_nr_strg = "15";
            winlight = wl_line15;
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
    /// Plays a sprite-sheet animation on symb1 by moving the texture offset over a grid whose cell
    /// size is 1/uvAnimationTileX by 1/uvAnimationTileY.
    /// </summary>
    public IEnumerator Aniw1p2() {
        int uvAnimationTileX = initscript.uvAnimationTileX;
        int uvAnimationTileY = initscript.uvAnimationTileY;
        int steps = 0;
        float posx = initscript.posx;
        float posy = initscript.posy;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
        float movex = initscript.movex;
        float movey = initscript.movey;

        // Offset and scale are set before the first wait so the first frame shows straight away.
        symb1.renderer.material.SetTextureOffset ("_MainTex", offset);
        symb1.renderer.material.SetTextureScale  ("_MainTex", size);

        // A step advances and counts only when help is inactive; the wait sits outside that check,
        // so while help is open the loop keeps polling every 0.03 s without using up any of
        // stepsfinal.
        while (steps < initscript.stepsfinal) {
            if (init.helpaktiv == 0){
            posx += movex;
            // When posx passes maxmovex it wraps to 0 and posy drops by posyminus, moving to the
            // next row. If movex is 0.25 and maxmovex is 0.75, posx goes 0.25, 0.5, 0.75, then 1.0
            // wraps to 0.
            if(posx <= initscript.maxmovex) {
            }
            else {
                posx = 0;
                posy -= initscript.posyminus;
            }
                    offset = new Vector2(posx, posy);
                    // symb1 is read from the field on every frame, so the animation follows
                    // whatever object checknextline last assigned.
                    symb1.renderer.material.SetTextureOffset ("_MainTex", offset);
                    symb1.renderer.material.SetTextureScale  ("_MainTex", size);
            steps += 1;
                }
        yield return new WaitForSeconds(0.03f);
        }
    }

    /// <summary>
    /// Same frame stepping as Aniw1p2, applied to symb2.
    /// </summary>
    public IEnumerator Aniw2p2() {
        int uvAnimationTileX = initscript.uvAnimationTileX;
        int uvAnimationTileY = initscript.uvAnimationTileY;
        int steps = 0;
        float posx = initscript.posx;
        float posy = initscript.posy;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
        float movex = initscript.movex;
        float movey = initscript.movey;

        symb2.renderer.material.SetTextureOffset ("_MainTex", offset);
        symb2.renderer.material.SetTextureScale  ("_MainTex", size);

        while (steps < initscript.stepsfinal) {
            if (init.helpaktiv == 0){
            posx += movex;
            if(posx <= initscript.maxmovex) {
            }
            else {
                posx = 0;
                posy -= initscript.posyminus;
            }
                    offset = new Vector2(posx, posy);
                    symb2.renderer.material.SetTextureOffset ("_MainTex", offset);
                    symb2.renderer.material.SetTextureScale  ("_MainTex", size);
            steps += 1;
                 }
        yield return new WaitForSeconds(0.03f);
        }
    }

    /// <summary>
    /// Same frame stepping as Aniw1p2, applied to symb3.
    /// </summary>
    public IEnumerator Aniw3p2() {
        int uvAnimationTileX = initscript.uvAnimationTileX;
        int uvAnimationTileY = initscript.uvAnimationTileY;
        int steps = 0;
        float posx = initscript.posx;
        float posy = initscript.posy;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
        float movex = initscript.movex;
        float movey = initscript.movey;

        symb3.renderer.material.SetTextureOffset ("_MainTex", offset);
        symb3.renderer.material.SetTextureScale  ("_MainTex", size);

        while (steps < initscript.stepsfinal) {
            if (init.helpaktiv == 0){
            posx += movex;
            if(posx <= initscript.maxmovex) {
            }
            else {
                posx = 0;
                posy -= initscript.posyminus;
            }
                    offset = new Vector2(posx, posy);
                    symb3.renderer.material.SetTextureOffset ("_MainTex", offset);
                    symb3.renderer.material.SetTextureScale  ("_MainTex", size);
            steps += 1;
         }
        yield return new WaitForSeconds(0.03f);
        }
    }

    /// <summary>
    /// Turns the win light to its normal material, waits 0.2 s, counts a cycle and, for the first
    /// two cycles, starts the lit phase.
    /// </summary>
    public IEnumerator blinkwl01p1() {
        winlight.renderer.material = wl_normMat;
        yield return new WaitForSeconds (0.2f);
        blinkline += 1;
        if(blinkline < 3) StartCoroutine(blinkwl01p2());
    }

    /// <summary>
    /// Lights the win light and waits 0.2 s; it starts nothing afterward.
    /// </summary>
    public IEnumerator blinkwl01p2() {
            winlight.renderer.material = wl_lightMat;
            yield return new WaitForSeconds (0.2f);
    }

    /// <summary>
    /// Waits 0.1 s and then retries the help check in pause_line01.
    /// </summary>
    public IEnumerator pause_line012() {
        yield return new WaitForSeconds (0.1f);
        StartCoroutine(pause_line01());
    }

    /// <summary>
    /// Starts checkline01 as soon as helpaktiv is 0; otherwise it retries through pause_line012
    /// every 0.1 s until help closes.
    /// </summary>
    public IEnumerator pause_line01() {
        if(init.helpaktiv == 0) StartCoroutine(checkline01());
        else StartCoroutine(pause_line012());
        yield break;
    }

    public IEnumerator pause_line01rtl2() {
        yield return new WaitForSeconds (0.1f);
        StartCoroutine(pause_line01rtl());
    }

    /// <summary>
    /// The same polling as pause_line01, but it resumes checkline01rtl.
    /// </summary>
    public IEnumerator pause_line01rtl() {
        if(init.helpaktiv == 0) StartCoroutine(checkline01rtl());
        else StartCoroutine(pause_line01rtl2());
        yield break;
    }

    /// <summary>
    /// Pays symbol 0 from the left. The first two positions must both be 0 to earn 50, and a third
    /// 0 adds another 50, so 100 is the most before the bet. At bet 2 that becomes 200 in winpres.
    /// </summary>
    public void checksymb0l1() {
        sidepay = 1;
        // Resetting here means an earlier value cannot be paid by this check.
        init.newwin = 0;
        if(symb1val == 0 && symb2val == 0) {
                        initscript.linecheck = 1;
                        // The sprite-sheet material is set before the Ani coroutines start,
                        // because they change the offset of the material that is current at that
                        // moment.
                        symb1.renderer.material = initscript.symb0spriteMaterial;
                        symb2.renderer.material = initscript.symb0spriteMaterial;

                        initscript.wline1 = 1;
                        init.newwin += 50;

                        StartCoroutine(Aniw1p2());
                        StartCoroutine(Aniw2p2());

                        l1p1.renderer.material = linecolMat;
                        l1p2.renderer.material = linecolMat;

                        // Plays the symbol-0 sound at a fixed world position with the shared
                        // volume.
                        AudioSource.PlayClipAtPoint(initscript.symb0snd, new Vector3(250,0,220), initscript.volume);

                        if(symb3val == 0) {
                            symb3.renderer.material = initscript.symb0spriteMaterial;
                            initscript.wline1 = 1;

                            init.newwin += 50;

                            StartCoroutine(Aniw3p2());

                            l1p3.renderer.material = linecolMat;
                        }
                        else l1p3.renderer.material = linegreyMat;
                        }
        // Only a non-zero result is paid, so with no match this method starts no animation or
        // payout.
        if(init.newwin>0) winpres();
    }
}
