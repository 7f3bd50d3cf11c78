/*
 * Runs the main screen of a reel game. Start calls the per-reel setup methods, sets label text for
 * the saved language, and restores credit, score, level and booster milestones from PlayerPrefs,
 * using defaults for missing keys. It then starts play, or opens the shop when there is no credit.
 * Clicks are read by coroutines that cast a ray from the mouse each frame, and gameisover hands
 * input between basegamebuttons (runs while false) and the leave or next-level dialogs (run while
 * true). Bet, credit and score are static fields of init, while language, level, volume and the
 * gamerun and basescreen guards come from the initscript instance.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The references below are assigned in the Inspector. Start dereferences almost all of them
/// without checks, so one empty slot stops Start with an exception before any input loop begins.
/// </summary>
[System.Serializable]
public class gamecontrol : MonoBehaviour
{
    /// <summary>
    /// Scene instance of init. Language_nr, reels, maxlevel, level, nextlevel, levelpercent, music,
    /// volume, gamerun and basescreen are read through it. Credit, score, bet, totbet, nrwlines,
    /// paysides, helpaktiv and ispayed are reached through the type name as static fields, so they
    /// keep their values across Application.LoadLevel.
    /// </summary>
    public init initscript;
    public help helpscript;
    public lightani_big lightbig;
    public lightani lightscript;
    /// <summary>
    /// Its buycome coroutine is started from three places: at startup with no credit, when a spin
    /// or autospin finds credit at exactly 0, and from the buy button.
    /// </summary>
    public shop shopscr;
    /// <summary>
    /// Its doublecome is reached only through the win button, and only while isdouble is true.
    /// </summary>
    public doubleup doublescr;
    /// <summary>
    /// walze1scr.Reel1 is the one call used here to start a spin. The setup methods of walze4scr
    /// and walze5scr run only when initscript.reels is above 3 or above 4.
    /// </summary>
    public walze1 walze1scr;
    public walze2 walze2scr;
    public walze3 walze3scr;
    public walze4 walze4scr;
    public walze5 walze5scr;
    /// <summary>
    /// Supplies betset, lineset, maxbet, minbet, notavailaway and the Guibetmax text that the bet
    /// buttons below rely on.
    /// </summary>
    public linemani linescript;
    /// <summary>
    /// transgo runs when play starts, and transcome runs just before this scene is replaced by
    /// another level or the main menu.
    /// </summary>
    public transition transscript;
    /// <summary>
    /// Every update of these two displays in this class sets value first and then calls
    /// inkrement_odometer.
    /// </summary>
    public odometer creditodo;
    public odometer levelodo;
    public GameObject hitparticle;
    /// <summary>
    /// Lifted 520 units on y when the leave dialog opens. It is lowered by the same 520 when the
    /// dialog is closed or confirmed, so the three amounts must stay equal or the object drifts a
    /// little further on every open.
    /// </summary>
    public GameObject leavedummy;
    public GameObject movedummy;
    public GameObject headleave;
    /// <summary>
    /// The header, yes/no buttons and their labels serve both the leave dialog and the next-level
    /// prompt, and only the header text differs. Colliders are switched together with renderers so
    /// a hidden button can never take a raycast hit.
    /// </summary>
    public GameObject buttleaveno;
    public GameObject buttleaveyes;
    public TextMesh buttleavenotxt;
    public TextMesh buttleaveyestxt;
    /// <summary>
    /// Shown behind the leave dialog. fgpanel_defmat is put back on it when the dialog opens and in
    /// the no-credit start.
    /// </summary>
    public GameObject fgpanel;
    public GameObject bgpanel;
    public Material fgpanel_defmat;
    public GameObject buttleave_small;
    public GameObject butthelp_left;
    public TextMesh lefthelpgui;
    public GameObject butthelp_right;
    public TextMesh righthelpgui;
    public GameObject buttleave;
    public Material buttinakt;
    public Material buttred;
    public Material panelblue;
    public Material panelorange;
    public Material paninakt;
    public Material panelgreen;
    public Material paneldouble;
    public Material buttplayakt;
    public Material buttplayinakt;
    public Material headinfopanmat;
    /// <summary>
    /// Each button is recognised by comparing its collider with the first collider the mouse ray
    /// hits, so every clickable object needs its own collider, and nothing may sit in front of it
    /// along the ray.
    /// </summary>
    public GameObject buttbet;
    public TextMesh buttbetheadtxt;
    public TextMesh buttbetvaltxt;
    public GameObject buttline;
    public TextMesh buttlineheadtxt;
    public TextMesh buttlinevaltxt;
    public GameObject buttwin;
    public TextMesh buttwinheadtxt;
    public GameObject buttmaxbet;
    public TextMesh buttmaxbetind;
    public TextMesh buttmaxbethead1;
    public TextMesh buttmaxbethead2;
    /// <summary>
    /// Set true by butt_double_ani, which also makes the win button clickable. A spin or autospin
    /// press sets it false, which stops the blinking loop after its current 0.5 s wait.
    /// </summary>
    public bool isdouble;
    /// <summary>
    /// The object click_animate_button scales. It must be assigned before that coroutine is
    /// started, because the coroutine reads it immediately.
    /// </summary>
    public GameObject butt_default;
    public GameObject buttpay;
    public TextMesh payhead1;
    public TextMesh payhead2;
    public TextMesh payindikator;
    public GameObject buttspin;
    public TextMesh spintxt;
    public GameObject buttautospin;
    public TextMesh spinsmalltxt;
    /// <summary>
    /// Flipped by the autospin button, with spinsmalltxt switching between autospinstrg and
    /// stopautospinstrg to match.
    /// </summary>
    public bool autospin;
    public GameObject buttgetbuy;
    public GameObject buttleavebuy;
    public TextMesh leavebuygui;
    public GameObject buttpaytable;
    public GameObject menuecenter;
    public GUISkin gamesSkin;
    public GUISkin gamesSkinnobg;
    public GUISkin gamesSkindef;
    public GUISkin smallSkin;
    public GUISkin mediumSkin;
    public GUISkin bigSkin;

    public int buttwide = 64;
    public int buttheight = 64;
    public Texture btnexit;

    /// <summary>
    /// nextlvlstrg is only shown in the next-level prompt header, while nextlevelstrg is the scene
    /// name passed to Application.LoadLevel in loadnextlevel.
    /// </summary>
    public string levelnamestrg = "lvl01";
    public string nextlvlstrg = "lvl01";
    public string nextlevelstrg = "01";
    public Transform target;
    public Camera gamecamera;
    public int level = 1;
    public TextMesh headlevelgui;
    public int nextlevel = 1;
    public TextMesh headnextlevelgui;
    public TextMesh nextlevelgui;
    public int score;
    public TextMesh infogui;
    public TextMesh headleavemenu;
    /// <summary>
    /// Input switch shared by the polling coroutines. Flipping it ends whichever loop depends on
    /// the old value at that loop's next check, one frame later.
    /// </summary>
    public bool playeralive = true;
    public bool gameisover;
    /// <summary>
    /// Toggle state of the max-bet button. It is true only after a maximum bet was accepted for the
    /// current credit.
    /// </summary>
    public bool maxbet;
    public Camera playercamera;
    /// <summary>
    /// Five-place score table, with rank1 the highest. It is loaded from and saved to PlayerPrefs
    /// by inkrement_hs; missing entries read as 0 and "No Name".
    /// </summary>
    public int scorelastgame;
    public int rank1val;
    public string rank1name;
    public int rank2val;
    public string rank2name;
    public int rank3val;
    public string rank3name;
    public int rank4val;
    public string rank4name;
    public int rank5val;
    public string rank5name;
    /// <summary>
    /// Stored as the name of a new entry whenever inkrement_hs places the score in the table.
    /// </summary>
    public string playername;
    /// <summary>
    /// level01snd or gameoversnd is put on this object's AudioSource in Start, depending on credit.
    /// hurraysnd and buttpushsnd are played as one-shots at a point.
    /// </summary>
    public AudioClip level01snd;
    public AudioClip gameoversnd;
    public AudioClip hurraysnd;
    public AudioClip buttpushsnd;
    public float gamespeed = 1;
    public int scenenr = 2;

    /// <summary>
    /// Filled in Start for language 1 or 2 and then copied into the TextMeshes. With any other
    /// language setting they stay empty.
    /// </summary>
    public string spinstrg = string.Empty;
    public string autospinstrg = string.Empty;
    public string stopautospinstrg = string.Empty;
    public string winheadstrg = string.Empty;
    public string maxhead1strg = string.Empty;
    public string maxhead2strg = string.Empty;
    public string payhead1strg = string.Empty;
    public string payhead2strg = string.Empty;
    public string payvalonstrg = string.Empty;
    public string payvaloffstrg = string.Empty;
    public string betheadstrg = string.Empty;
    public string lineheadstrg = string.Empty;
    public string waitstrg = string.Empty;
    public string connectstrg = string.Empty;
    public string pushbuttstrg = string.Empty;
    public string goodluckstrg = string.Empty;
    public string notenoughcredstrg = string.Empty;
    public string multipliewinstrg = string.Empty;
    public string newlevelstrg = string.Empty;
    public string endlevelstrg = string.Empty;
    public string nomorecredstrg = string.Empty;
    public string freegamestrg = string.Empty;
    public string leavestrg = string.Empty;
    public string congratstrg = string.Empty;
    public int currentlevel;
    /// <summary>
    /// Next levels at which a small or big booster is awarded. They default to 10 and 20, and
    /// checklevel moves them on by 10 and 20 after each award.
    /// </summary>
    public int setsmallboost;
    public int setbigboost;
    /// <summary>
    /// Award counters, read from and written to the smallboostnum and bigboostnum keys in
    /// checklevel.
    /// </summary>
    public int numboost_small;
    public int numboost_big;
    public string smallboostrg = string.Empty;
    public string bigboostrg = string.Empty;
    /// <summary>
    /// Material put on smallpan each time infotxtlvl runs, before its alpha is raised to 1.
    /// </summary>
    public Material smallpanmat;
    public GameObject smallpan;
    /// <summary>
    /// The two materials infotxtlvl swaps on the 36 lights to make the chase.
    /// </summary>
    public Material light_on;
    public Material light_off;
    public TextMesh congratgui;
    public TextMesh smallpaninfogui;
    /// <summary>
    /// Ring of lights that stays hidden except while infotxtlvl runs its light chase.
    /// </summary>
    public GameObject light01;
    public GameObject light02;
    public GameObject light03;
    public GameObject light04;
    public GameObject light05;
    public GameObject light06;
    public GameObject light07;
    public GameObject light08;
    public GameObject light09;
    public GameObject light10;
    public GameObject light11;
    public GameObject light12;
    public GameObject light13;
    public GameObject light14;
    public GameObject light15;
    public GameObject light16;
    public GameObject light17;
    public GameObject light18;
    public GameObject light19;
    public GameObject light20;
    public GameObject light21;
    public GameObject light22;
    public GameObject light23;
    public GameObject light24;
    public GameObject light25;
    public GameObject light26;
    public GameObject light27;
    public GameObject light28;
    public GameObject light29;
    public GameObject light30;
    public GameObject light31;
    public GameObject light32;
    public GameObject light33;
    public GameObject light34;
    public GameObject light35;
    public GameObject light36;
    /// <summary>
    /// Phase of butt_double_ani's blink. A value of 1 means the green frame is drawn next; any
    /// other value means the paneldouble frame.
    /// </summary>
    public int setdouble = 1;

    /// <summary>
    /// The order inside Start matters. Strings are chosen before they are copied into the
    /// TextMeshes, saved values are loaded before the odometers show them, and gameisover is
    /// cleared before basegamebuttons starts, because that loop exits at once if the flag is true.
    /// </summary>
    public virtual void Start()
    {
        // Reels 1 to 3 are always prepared. initscript.reels and initscript.maxlevel must already
        // hold their values when this Start runs, since both are read below.
        walze1scr.mathw1p1();
        walze1scr.mathw1p2();
        walze1scr.mathw1p3();
        walze1scr.mathw1p4();
        walze1scr.mathw1p5();
        walze2scr.mathw2p1();
        walze2scr.mathw2p2();
        walze2scr.mathw2p3();
        walze2scr.mathw2p4();
        walze2scr.mathw2p5();
        walze3scr.mathw3p1();
        walze3scr.mathw3p2();
        walze3scr.mathw3p3();
        walze3scr.mathw3p4();
        walze3scr.mathw3p5();
        if (initscript.reels > 3)
        {
            walze4scr.mathw4p1();
            walze4scr.mathw4p2();
            walze4scr.mathw4p3();
            walze4scr.mathw4p4();
            walze4scr.mathw4p5();
        }
        if (initscript.reels > 4)
        {
            walze5scr.mathw5p1();
            walze5scr.mathw5p2();
            walze5scr.mathw5p3();
            walze5scr.mathw5p4();
            walze5scr.mathw5p5();
        }
        // ==========
        if (PlayerPrefs.HasKey("language"))
        {
            // Only 1 and 2 are handled. A stored language of any other number leaves every string
            // empty, and the labels show blank text.
            initscript.language_nr = PlayerPrefs.GetInt("language");
            if (initscript.language_nr == 1) // english
            {
                spinstrg = "SPIN";
                autospinstrg = "Auto\nSpin";
                stopautospinstrg = "Stop\nAuto\nSpin";
                winheadstrg = "WIN";
                maxhead1strg = "TOTAL";
                // The English text fits the scene's default character sizes except the first
                // max-bet header, which is shrunk to 4.6.
                buttmaxbethead1.characterSize = 4.6f;
                maxhead2strg = "BET";
                payhead1strg = "WIN 2";
                payhead2strg = "WAYS";
                betheadstrg = "BET";
                lineheadstrg = "LINE";
                payvalonstrg = "ON";
                payvaloffstrg = "OFF";
                waitstrg = "waiting...";
                connectstrg = "connected";
                pushbuttstrg = "Push SPIN Button!";
                goodluckstrg = "Good Luck!";
                notenoughcredstrg = "Not enough Credits!";
                multipliewinstrg = "Multipl.\nWin";
                newlevelstrg = "You reached Level ";
                endlevelstrg = "Level "+ initscript.maxlevel + "\ncoming soon";
                nomorecredstrg = "No more Credits!";
                freegamestrg = "Free Game run automatically!";
                leavestrg = "Really leave?";
                buttleavenotxt.text = "NO";
                buttleaveyestxt.text = "YES";
                congratstrg = "CONGRATULATIONS!";
                smallboostrg = "Get a\n2x BOOSTER";
                bigboostrg = "Get a\n5x BOOSTER";
            }
            if (initscript.language_nr == 2) // german
            {
                spinstrg = "SPIEL";
                // German words are longer, so most headers get a smaller characterSize here.
                // buttwinheadtxt is sized again on every spin press: 5 for English and 4.1 for
                // German.
                spintxt.characterSize = 3.7f;
                autospinstrg = "Auto\nSpiel";
                stopautospinstrg = "Stop\nAuto\nSpiel";
                winheadstrg = "GEWINN";
                buttwinheadtxt.characterSize = 4.1f;
                maxhead1strg = "GESAMT";
                buttmaxbethead1.characterSize = 4;
                maxhead2strg = "EINSATZ";
                buttmaxbethead2.characterSize = 3.9f;
                payhead1strg = "GEWINNE";
                payhead1.characterSize = 3.4f;
                payhead2strg = "BEIDSEIT.";
                payhead2.characterSize = 3.5f;
                betheadstrg = "EINSATZ";
                buttbetheadtxt.characterSize = 4;
                lineheadstrg = "LINIEN";
                buttlineheadtxt.characterSize = 4.5f;
                payvalonstrg = "EIN";
                payvaloffstrg = "AUS";
                waitstrg = "warte...";
                connectstrg = "verbunden";
                pushbuttstrg = "Druecke SPIEL Knopf!";
                goodluckstrg = "Viel Glueck!";
                notenoughcredstrg = "Nicht genug Kredite!";
                multipliewinstrg = "Multipl.\nGewinn";
                newlevelstrg = "Du erreichst Level ";
                endlevelstrg = "Level " + initscript.maxlevel.ToString() + "\nbald erhältlich";
                nomorecredstrg = "Kein Kredit mehr!";
                freegamestrg = "Freispiel laeuft automatisch!";
                leavestrg = "Wirklich beenden?";
                buttleavenotxt.text = "NEIN";
                buttleaveyestxt.text = "JA";
                congratstrg = "GRATULATION!";
                smallboostrg = "Hol Dir einen\n2x BOOSTER!!!";
                bigboostrg = "Hol Dir einen\n5x BOOSTER!!!";
            }
        }
        // ==========
        buttbetheadtxt.text = betheadstrg;
        // Copies the chosen strings into the button labels. This has to come after the language
        // block, or the labels would show the empty defaults.
        buttlineheadtxt.text = lineheadstrg;
        buttwinheadtxt.text = winheadstrg;
        buttmaxbethead1.text = maxhead1strg;
        buttmaxbethead2.text = maxhead2strg;
        payhead1.text = payhead1strg;
        payhead2.text = payhead2strg;
        spintxt.text = spinstrg;
        spinsmalltxt.text = autospinstrg;
        // ==========
        if (PlayerPrefs.HasKey("score"))
        {
            // Each PlayerPrefs block below follows one pattern: read the stored value, or set a
            // default and write it back so the key exists. These writes stay in memory until
            // PlayerPrefs.Save at the end of Start.
            init.score = PlayerPrefs.GetInt("score");
        }
        else
        {
            init.score = 0;
            PlayerPrefs.SetInt("score", init.score);
        }
        // Paysides is either 1 or 2. A first run defaults to 2, which doubles totbet for the same
        // lines and bet.
        if (PlayerPrefs.HasKey("paysides"))
        {
            init.paysides = PlayerPrefs.GetInt("paysides");
            payindikator.text = payvalonstrg;
        }
        else
        {
            init.paysides = 2;
            PlayerPrefs.SetInt("paysides", init.paysides);
        }
        // The label is decided here from the final value. A stored 1 therefore ends up showing
        // payvaloffstrg, even though the read branch above first wrote payvalonstrg.
        if (init.paysides == 2)
            payindikator.text = payvalonstrg;
        else
            payindikator.text = payvaloffstrg;
        // ==========
        if (PlayerPrefs.HasKey("percent"))
        {
            // Progress toward initscript.nextlevel. checklevel compares the two and resets this
            // value to 0 on each level-up.
            initscript.levelpercent = PlayerPrefs.GetInt("percent");
        }
        else
        {
            initscript.levelpercent = 0;
            PlayerPrefs.SetInt("percent", initscript.levelpercent);
        }
        // A first run starts with 2500 credits. The credit odometer below is filled from whichever
        // value was chosen.
        if (PlayerPrefs.HasKey("credit"))
        {
            init.credit = PlayerPrefs.GetInt("credit");
        }
        else
        {
            init.credit = 2500;
            PlayerPrefs.SetInt("credit", init.credit);
        }
        creditodo.value = init.credit;
        creditodo.inkrement_odometer();	
        // ==========
        int setmusic; // set music
        // A stored 0 turns music off and any other value turns it on. With music off, musiccome
        // never raises initscript.volume from 0, so Update keeps the whole listener muted, button
        // sounds included.
        if (PlayerPrefs.HasKey("music"))
	    {
            setmusic = PlayerPrefs.GetInt("music");
            if (setmusic == 0)
            {
                initscript.music = false;
            }
            else
            {
                initscript.music = true;
            }
	    }
	    else
	    {
            setmusic = 1;
		    PlayerPrefs.SetInt("music",setmusic);
		    initscript.music = true;
	    }
        // ==========
        if (PlayerPrefs.HasKey("level"))
        {
            // The level is also saved by checklevel on each promotion, so this read resumes the
            // player's last level.
            initscript.level = PlayerPrefs.GetInt("level");
        }
        else
        {
            initscript.level = 1;
            PlayerPrefs.SetInt("level", initscript.level);
        }
        levelodo.value = initscript.level;
        levelodo.inkrement_odometer();
        // ==========
        if (PlayerPrefs.HasKey("nextlevel"))
        {
            // The default 10000 matches the threshold checklevel assigns for levels below 5.
            initscript.nextlevel = PlayerPrefs.GetInt("nextlevel");
        }
        else
        {
            initscript.nextlevel = 10000;
            PlayerPrefs.SetInt("nextlevel", initscript.nextlevel);
        }
        // Clears the last-win display and puts the spin prompt in the info line.
        initscript.Guinewwin.text = "0";
        initscript.GuiInfoline.text = pushbuttstrg;
        // ===== Get Boosters
        if (PlayerPrefs.HasKey("setboostsmall"))
        {
            // Booster milestones default to levels 10 and 20 on a first run.
            setsmallboost = PlayerPrefs.GetInt("setboostsmall");
        }
        else
        {
            setsmallboost = 10;
            PlayerPrefs.SetInt("setboostsmall", setsmallboost);
        }
        if (PlayerPrefs.HasKey("setboostbig"))
        {
            setbigboost = PlayerPrefs.GetInt("setboostbig");
        }
        else
        {
            setbigboost = 20;
            PlayerPrefs.SetInt("setboostbig", setbigboost);
        }	
        // ===== Set Visible
        fgpanel.renderer.enabled = false;
        // Hides the dialog header and buttons. Disabling their colliders as well keeps the
        // invisible yes/no buttons from catching the mouse ray in basegamebuttons.
        headleavemenu.renderer.enabled = false;
        buttleaveno.renderer.enabled = false;
        buttleaveyes.renderer.enabled = false;
        buttleavenotxt.renderer.enabled = false;
        buttleaveyestxt.renderer.enabled = false;
        buttleaveno.collider.enabled = false;
        buttleaveyes.collider.enabled = false;
        congratgui.renderer.enabled = false;
        smallpaninfogui.renderer.enabled = false;
        // All 36 lights start hidden. infotxtlvl shows them and hides them again.
        light01.renderer.enabled = false;
        light02.renderer.enabled = false;
	    light03.renderer.enabled = false;
	    light04.renderer.enabled = false;
        light05.renderer.enabled = false;
        light06.renderer.enabled = false;
        light07.renderer.enabled = false;
        light08.renderer.enabled = false;
        light09.renderer.enabled = false;
        light10.renderer.enabled = false;
        light11.renderer.enabled = false;
        light12.renderer.enabled = false;
        light13.renderer.enabled = false;
        light14.renderer.enabled = false;
        light15.renderer.enabled = false;
        light16.renderer.enabled = false;
        light17.renderer.enabled = false;
        light18.renderer.enabled = false;
        light19.renderer.enabled = false;
        light20.renderer.enabled = false;
        light21.renderer.enabled = false;
        light22.renderer.enabled = false;
        light23.renderer.enabled = false;
        light24.renderer.enabled = false;
        light25.renderer.enabled = false;
        light26.renderer.enabled = false;
        light27.renderer.enabled = false;
        light28.renderer.enabled = false;
        light29.renderer.enabled = false;
        light30.renderer.enabled = false;
        light31.renderer.enabled = false;
        light32.renderer.enabled = false;
        light33.renderer.enabled = false;
        light34.renderer.enabled = false;
        light35.renderer.enabled = false;
        light36.renderer.enabled = false;
        // ====== start play ===========================================================
        if (init.credit > 0)
        {
		    // With credit left, play starts with volume at 0. musiccome then fades it up while
		    // level01snd plays, and basegamebuttons starts taking clicks.
		    playercamera.enabled = true;
		    init.helpaktiv = 0;
		    gameisover = false;
		    StartCoroutine(basegamebuttons());
		    initscript.volume = 0;
		    audio.clip = level01snd;
		    audio.Play();
		    StartCoroutine(musiccome());
	        levelodo.value = initscript.level;
		    levelodo.inkrement_odometer();
            StartCoroutine(transscript.transgo());	
		    //*** speichern ***//
		    PlayerPrefs.Save();	
        }
        else
        {
            // With no credit, lastscore and credit are saved, the game-over sound plays and the
            // shop opens. basegamebuttons still runs, so the buy, pay table and leave buttons keep
            // working.
            playercamera.enabled = true;
            initscript.volume = 0;
            init.helpaktiv = 0;
            gameisover = false;
            fgpanel.renderer.material = fgpanel_defmat;
            PlayerPrefs.SetInt("lastscore", init.score);
            PlayerPrefs.SetInt("credit", init.credit);
            PlayerPrefs.Save();
            audio.clip = gameoversnd;
            audio.Play();
        	levelodo.value = initscript.level;
		    levelodo.inkrement_odometer();
		    StartCoroutine(musiccome());
            StartCoroutine(basegamebuttons());
            StartCoroutine(shopscr.buycome());
        }
    }

    /// <summary>
    /// Copies initscript.volume to the global listener every frame. This is how the musiccome and
    /// musicgo fades, and the 0 set at startup, take effect on every sound.
    /// </summary>
    public virtual void Update()
    {
        AudioListener.volume = initscript.volume;
    }
	
    //=====================================================================================
    public virtual IEnumerator musiccome()
    {
	    // Raises volume by 0.05 every 0.04 s. From 0 it takes 20 or 21 steps, depending on float
	    // rounding, so roughly 0.8 s, and the step that overshoots is clamped to exactly 1.
	    if (initscript.music == true)
	    {
		    for (;;)
		    {
			    initscript.volume = initscript.volume + 0.05f;
			    if (initscript.volume <= 1)
			    {	
			    }
			    else
			    {
				    initscript.volume = 1;
				    break;
			    }
			    yield return new WaitForSeconds(0.04f);
		    }
	    }
    }
    //=====================================================================================
    public virtual IEnumerator musicgo()
    {
	    // Lowers volume by 0.05 every 0.04 s. From 1 it reaches about 0.05 after 19 steps, which
	    // fails the 0.1 test and snaps to 0, so the fade lasts about 0.75 s. With music off the
	    // volume is left as it is.
	    if (initscript.music == true)
	    {
		    for (;;)
		    {
			    initscript.volume = initscript.volume - 0.05f;
			    if (initscript.volume >= 0.1f)
			    {	
			    }
			    else
			    {
				    initscript.volume = 0;
				    break;
			    }
			    yield return new WaitForSeconds(0.04f);
		    }
	    }
    }
    //=====================================================================================
    public virtual void nextlvlcome()
    {
	    // Sets the header text and shows the yes and no buttons so that nextlevelbuttons can
	    // detect a click on them.
	    headleavemenu.text = "Go to" + nextlvlstrg + "?";
	    // Shows the prompt but leaves the collider checks to nextlevelbuttons.
	    headleavemenu.renderer.enabled = true;
	    buttleaveno.renderer.enabled = true;
	    buttleaveyes.renderer.enabled = true;
	    buttleavenotxt.renderer.enabled = true;
	    buttleaveyestxt.renderer.enabled = true;
	    buttleaveno.collider.enabled = true;
	    buttleaveyes.collider.enabled = true;
	    // Must be set before nextlevelbuttons starts, because that loop runs only while gameisover
	    // is true. It also stops basegamebuttons at its next frame.
	    gameisover = true;
	    StartCoroutine(nextlevelbuttons());
	    playercamera.enabled = true;
    }
    //=====================================================================================
    public virtual IEnumerator nextlvlgo()
    {
	    // Waits 0.2 s after the No click before hiding the prompt.
	    yield return new WaitForSeconds(0.2f);
	    headleavemenu.renderer.enabled = false;
	    buttleaveno.renderer.enabled = false;
	    buttleaveyes.renderer.enabled = false;
	    buttleavenotxt.renderer.enabled = false;
	    buttleaveyestxt.renderer.enabled = false;
	    buttleaveno.collider.enabled = false;
	    buttleaveyes.collider.enabled = false;
	    playercamera.enabled = false;
	    // Cleared before basegamebuttons is restarted, since that loop exits at once while
	    // gameisover is true.
	    gameisover = false;
	    StartCoroutine(basegamebuttons());
    }
    //=====================================================================================
    public virtual void exitcome()
    {
	    // Reuses the next-level prompt's objects with the leave text and the info-panel material
	    // on the header.
	    headleavemenu.text = leavestrg;
	    headleavemenu.renderer.material = headinfopanmat;
	    // Set before leavebuttons starts, for the same reason as in nextlvlcome. The flag also
	    // ends basegamebuttons, which already set helpaktiv to 1 when the leave button was
	    // clicked.
	    gameisover = true;
	    StartCoroutine(leavebuttons());
	    fgpanel.renderer.material = fgpanel_defmat;
	    fgpanel.renderer.enabled = true;
	    bgpanel.renderer.enabled = true;
	    headleavemenu.renderer.enabled = true;
	    buttleaveno.renderer.enabled = true;
	    buttleaveyes.renderer.enabled = true;
	    buttleavenotxt.renderer.enabled = true;
	    buttleaveyestxt.renderer.enabled = true;
	    buttleaveno.collider.enabled = true;
        buttleaveyes.collider.enabled = true;
        // Starts the big light animation for as long as the dialog is open.
        StartCoroutine(lightbig.every3rd());
	    // The position is copied into a local Vector3, changed and assigned back, because
	    // transform.position returns a copy that cannot be edited in place.
	    Vector3 leavepos = leavedummy.transform.position;
	    leavepos.y = leavepos.y + 520;
	    leavedummy.transform.position = leavepos;
    }
    //=====================================================================================
    public virtual IEnumerator exitgo()
    {    
	    // Runs after the No click and its own 0.2 s delay. It hides everything exitcome showed, in
	    // the same set.
	    yield return new WaitForSeconds(0.2f);
	    fgpanel.renderer.enabled = false;
	    bgpanel.renderer.enabled = false;
	    headleavemenu.renderer.enabled = false;
	    buttleaveno.renderer.enabled = false;
	    buttleaveyes.renderer.enabled = false;
	    buttleavenotxt.renderer.enabled = false;
	    buttleaveyestxt.renderer.enabled = false;
	    buttleaveno.collider.enabled = false;
        buttleaveyes.collider.enabled = false;
	    // Undoes exitcome's 520-unit lift.
	    float yPos = leavedummy.transform.position.y - 520;
	    Vector3 leavepos = leavedummy.transform.position;
	    leavepos.y = yPos;
	    leavedummy.transform.position = leavepos;
	    // Clears gameisover and helpaktiv before restarting basegamebuttons, so the game buttons
	    // respond again.
	    gameisover = false;
	    init.helpaktiv = 0;
	    StartCoroutine(basegamebuttons());
    }
    //=====================================================================================
    //=====================================================================================
    //=====================================================================================
    public virtual IEnumerator basegamebuttons()
    {
	    // The loop runs while gameisover is false, rechecked after each frame's yield. If the flag
	    // is true at start, the body never runs.
	    while (!gameisover)
	    {
		    RaycastHit hitInfo = new RaycastHit();
		    Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
		    // A click counts only when the ray hits something in the same frame the left button
		    // goes down. The separate ifs below then compare that collider with each button in
		    // turn.
		    if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
		    {
				    // Spin needs no reel run in progress (gamerun 0) and no overlay open
				    // (helpaktiv 0). Most other buttons add basescreen true as well.
				    if (hitInfo.collider == buttspin.collider && initscript.gamerun == 0 && init.helpaktiv == 0)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					    // Assigned first because click_animate_button shrinks butt_default
					    // immediately when it is started.
					    butt_default = buttspin;
					    StartCoroutine(click_animate_button());
					    // Lowers this object's own AudioSource to a third of its current level,
					    // for example from 1 to about 0.33. This is separate from the global level
					    // driven by initscript.volume.
					    audio.volume = audio.volume / 3;
					    // A new spin drops any pending double-up offer. The win button goes back
					    // to orange with the WIN label, and butt_double_ani's loop stops after its
					    // current wait.
					    isdouble = false;
					    buttwin.renderer.material = panelorange;
					    if (initscript.language_nr == 1) // english
	                    {
                            buttwinheadtxt.characterSize = 5;    
	                    }
	                    if (initscript.language_nr == 2) // german
	                    {
		                    buttwinheadtxt.characterSize = 4.1f;
	                    }				
					    buttwinheadtxt.text = winheadstrg;
					    // On the base screen a spin is refused when totbet is above credit. For
					    // example, credit 40 with totbet 50 shows notenoughcredstrg, while credit
					    // 50 spins.
					    if (initscript.basescreen == true) // check credits and start game
					    {
						    if (init.totbet > init.credit)
						    {
							    AudioSource.PlayClipAtPoint(initscript.errorsnd, Camera.main.transform.position, initscript.volume);	
							    initscript.GuiInfoline.text = notenoughcredstrg;
							    StartCoroutine(linescript.notavailaway());
							    // The shop opens only when credit is exactly 0. Any positive
							    // balance that is too low just shows the error.
							    if (init.credit == 0)
							    {
								    StartCoroutine(shopscr.buycome());
							    }	
						    }
						    else
						    {
							    StartCoroutine(walze1scr.Reel1());
						    }				
					    }
					    else
					    {
						    // Off the base screen, Reel1 is started without the credit check.
						    StartCoroutine(walze1scr.Reel1());
					    }
				    }
				    // Bet and line changes are left to linescript and are only allowed on the base
				    // screen while no spin runs.
				    if (hitInfo.collider == buttbet.collider && initscript.gamerun == 0 && init.helpaktiv == 0 && initscript.basescreen == true)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					    linescript.betset();
					    butt_default = buttbet;
					    StartCoroutine(click_animate_button());
				    }
				    if (hitInfo.collider == buttline.collider && initscript.gamerun == 0 && init.helpaktiv == 0 && initscript.basescreen == true)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					    linescript.lineset();
					    butt_default = buttline;
					    StartCoroutine(click_animate_button());
				    }
				    // The win button is live only while isdouble is true, which butt_double_ani
				    // sets.
				    if (hitInfo.collider == buttwin.collider && initscript.gamerun == 0 && init.helpaktiv == 0 && isdouble == true)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					    butt_default = buttwin;
					    StartCoroutine(click_animate_button());
					    doublescr.doublecome();
				    }
				    // Max bet toggles between the largest bet that credit allows and the minimum
				    // bet.
				    if (hitInfo.collider == buttmaxbet.collider && initscript.gamerun == 0 && init.helpaktiv == 0 && initscript.basescreen == true)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					    if (maxbet == false)
					    {
						    // The maximum is bet 100 on every line, paying both sides. For
						    // example, with maxnrwlines 20, totbet is 20 × 100 × 2 = 4000.
						    init.bet = 100;
						    init.nrwlines = initscript.maxnrwlines;
						    init.paysides = 2;
						    init.totbet = init.nrwlines * init.bet * init.paysides;
						    // The maximum is kept only if credit covers it, so with 3999 credit
						    // the 4000 example above falls back to the minimum.
						    if (init.totbet <= init.credit)
						    {
							    payindikator.text = payvalonstrg;
							    buttmaxbetind.text = init.totbet.ToString();
							    maxbet = true;
							    linescript.maxbet();
						    }
						    else
						    {
							    // On a failed maximum, everything drops to 1 × 1 × 1 = 1 rather
							    // than keeping the previous bet, and maxbet stays false.
							    AudioSource.PlayClipAtPoint(initscript.errorsnd, Camera.main.transform.position, initscript.volume);								
							    StartCoroutine(linescript.notavailaway());
							    init.bet = 1;
							    init.nrwlines = 1;
							    init.paysides = 1;
							    init.totbet = init.nrwlines * init.bet * init.paysides;
							    payindikator.text = payvaloffstrg;
							    buttmaxbetind.text = init.totbet.ToString();
							    maxbet = false;
							    linescript.minbet();
							    initscript.GuiInfoline.text = notenoughcredstrg;									
						    }
					    }
					    else
					    {
						    // A second press while maxbet is true resets to the same 1 × 1 × 1
						    // minimum.
						    init.bet = 1;
						    init.nrwlines = 1;
						    init.paysides = 1;
						    payindikator.text = payvaloffstrg;
						    init.totbet = init.nrwlines * init.bet * init.paysides;
						    buttmaxbetind.text = init.totbet.ToString();
						    maxbet = false;
						    linescript.minbet();
					    }
					    butt_default = buttmaxbet;
					    StartCoroutine(click_animate_button());
				    }
				    // The shop can be opened whenever no spin runs and no overlay is open, even
				    // off the base screen.
				    if (hitInfo.collider == buttgetbuy.collider && init.helpaktiv == 0 && initscript.gamerun == 0)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					    butt_default = buttgetbuy;
					    StartCoroutine(click_animate_button());
					    StartCoroutine(shopscr.buycome());
				    }
				    // Flips paysides between 1 and 2 and recomputes totbet, which doubles or
				    // halves it. For example, 10 lines × bet 5 goes from 50 to 100. There is no
				    // credit check here.
				    if (hitInfo.collider == buttpay.collider && initscript.gamerun == 0 && init.helpaktiv == 0 && initscript.basescreen == true)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					    butt_default = buttpay;
					    StartCoroutine(click_animate_button());
					    if (init.paysides == 1)
					    {
						    init.paysides = 2;
						    payindikator.text = payvalonstrg;
					    }
					    else
					    {
						    init.paysides = 1;
						    payindikator.text = payvaloffstrg;
					    }
					    init.totbet = init.nrwlines * init.bet * init.paysides;
					    linescript.Guibetmax.text = init.totbet.ToString();
					    // The new paysides is saved at once, so Start restores it on the next
					    // load.
					    PlayerPrefs.SetInt("paysides",init.paysides);
					    PlayerPrefs.Save();
				    }
				    // The pay table button skips the gamerun check, so it also works during a
				    // spin. Setting helpaktiv to 1 blocks every branch here that tests it until
				    // another method clears it.
				    if (hitInfo.collider == buttpaytable.collider && init.helpaktiv == 0)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					    butt_default = buttpaytable;
					    StartCoroutine(click_animate_button());
					    helpscript.helpcome();
					    init.helpaktiv = 1;
				    }
				    // Score and credit are saved before the dialog appears. helpaktiv 1 blocks the
				    // game buttons until exitgo clears it.
				    if (hitInfo.collider == buttleave.collider && init.helpaktiv == 0)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd,Camera.main.transform.position, initscript.volume);
					    butt_default = buttleave;
					    StartCoroutine(click_animate_button());
					    init.helpaktiv = 1;
					    PlayerPrefs.SetInt("score", init.score);
					    PlayerPrefs.SetInt("credit", init.credit);
					    PlayerPrefs.Save();
					    exitcome();
				    }
				    // Autospin requires the base screen and no open overlay, but it does not check
				    // gamerun, so the toggle also works mid-spin.
				    if (hitInfo.collider == buttautospin.collider && init.helpaktiv == 0 && initscript.basescreen == true)
				    {
					    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					    butt_default = buttautospin;
					    StartCoroutine(click_animate_button());
					    // Credit must cover totbet even to switch autospin off. When it doesn't,
					    // the else branch forces autospin off anyway, so the button always stops
					    // autospin.
					    if (init.credit >= init.totbet)
					    {					
						    // A press while autospin is running only switches it off and restores
						    // the label. The spin in progress is left alone.
						    if (autospin == true)
						    {
							    autospin = false;
							    spinsmalltxt.text = autospinstrg;
						    }
						    else
						    {
							    // Switching on resets the double-up display the same way a spin
							    // press does, then starts the first spin.
							    autospin = true;
							    spinsmalltxt.text = stopautospinstrg;					
							    if (initscript.basescreen == true)
							    {
								    isdouble = false;
								    buttwin.renderer.material = panelorange;
								    if (initscript.language_nr == 1) // english
	                                {
                                        buttwinheadtxt.characterSize = 5;    
	                                }
	                                if (initscript.language_nr == 2) // german
	                                {
		                                buttwinheadtxt.characterSize = 3.5f;
	                                }								
								    buttwinheadtxt.text = winheadstrg;
								    // The first spin starts only if no reel run is active.
								    // Otherwise only the flag and label change here.
								    if (initscript.gamerun == 0)
								    {
									    StartCoroutine(walze1scr.Reel1());
								    }
							    }
							    else
							    {
								    isdouble = false;
								    buttwin.renderer.material = panelorange;	
                                    if (initscript.language_nr == 1) // english
	                                {
                                        buttwinheadtxt.characterSize = 5;    
	                                }
	                                if (initscript.language_nr == 2) // german
	                                {
		                                buttwinheadtxt.characterSize = 3.5f;
	                                }									
								    buttwinheadtxt.text = winheadstrg;
								    StartCoroutine(walze1scr.Reel1());
							    }				
						    }
					    }
					    else
					    {
						    // Too little credit shows the error and forces autospin off. The shop
						    // opens only at exactly 0 credit.
						    AudioSource.PlayClipAtPoint(initscript.errorsnd, Camera.main.transform.position, initscript.volume);	
						    initscript.GuiInfoline.text = notenoughcredstrg;
						    autospin = false;
						    spinsmalltxt.text = autospinstrg;
						    StartCoroutine(linescript.notavailaway());
						    if (init.credit == 0)
						    {
							    StartCoroutine(shopscr.buycome());
						    }						
					    }
				    }
		    }
            // Waits one frame. GetMouseButtonDown is true only in the frame of the press, so each
            // click is handled once, and gameisover is rechecked after this wait.
            yield return null;
	    }
    }
    //=====================================================================================
    //=====================================================================================
    //=====================================================================================
	// ## level check nächsten leve buttons
	public virtual IEnumerator nextlevelbuttons()
	{
        // The loop runs while gameisover is true, as nextlvlcome set it. Each branch ends the
        // coroutine with yield break rather than by changing the flag.
        bool bet = true;
		while (gameisover == bet)
		{
            RaycastHit hitInfo = new RaycastHit();
            Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				// ----- NEXT LEVEL YES
				if (hitInfo.collider == buttleaveyes.collider)
				{
					// Yes saves score and credit, then fades the music and starts the transition
					// before the scene load.
					AudioSource.PlayClipAtPoint(buttpushsnd, playercamera.transform.position, initscript.volume);
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.SetInt("credit", init.credit);
					PlayerPrefs.Save();
					StartCoroutine(musicgo());
					// basegamebuttons is not restarted on this path, so no clicks are handled
					// during the 1.3 s before loadnextlevel switches scenes.
					gameisover = false;
					StartCoroutine(transscript.transcome());
					// The 1.3 s wait in loadnextlevel gives musicgo's roughly 0.75 s fade time to
					// finish.
					StartCoroutine(loadnextlevel());
					yield break;
				}
				// ----- NEXT LEVEL NO
				if (hitInfo.collider == buttleaveno.collider)
				{
					// No hands back to nextlvlgo, which hides the prompt after 0.2 s and restarts
					// the game buttons.
					AudioSource.PlayClipAtPoint(buttpushsnd,playercamera.transform.position, initscript.volume);
					StartCoroutine(nextlvlgo());
					yield break;
				}
            }
            yield return null;
        }
    }
    //=====================================================================================
    //=====================================================================================
    //=====================================================================================
    public virtual IEnumerator leavebuttons()
	{
        // Polls the leave dialog's buttons while gameisover is true, in the same way
        // nextlevelbuttons does.
        bool bet = true;
		while (gameisover == bet)
		{
            RaycastHit hitInfo = new RaycastHit();
            Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				if (hitInfo.collider == buttleaveyes.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, playercamera.transform.position, initscript.volume);
					butt_default = buttleaveyes;
					StartCoroutine(click_animate_button());
					// Level progress is saved here as well as score and credit, so the level bar
					// resumes from the same point on return.
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.SetInt("credit", init.credit);
					PlayerPrefs.SetInt("percent", initscript.levelpercent);
					PlayerPrefs.Save();
					// Waits one frame before lowering the dummy and starting the scene change.
					yield return null;
					// Lowers leavedummy by the 520 units exitcome added.
					float yPos = leavedummy.transform.position.y - 520;
					Vector3 leavepos = leavedummy.transform.position;
					leavepos.y = yPos;
					leavedummy.transform.position = leavepos;
					StartCoroutine(musicgo());
					// Kept true so basegamebuttons stays stopped while the main menu loads 1.3 s
					// later.
					gameisover = true;
					StartCoroutine(transscript.transcome());
					StartCoroutine(tomainmenue());
					yield break;
				}
				// The dialog closes about 0.4 s after the No click: 0.2 s here plus exitgo's own
				// 0.2 s.
				if (hitInfo.collider == buttleaveno.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, playercamera.transform.position, initscript.volume);
					butt_default = buttleaveno;
					StartCoroutine(click_animate_button());
					yield return new WaitForSeconds(0.2f);
					StartCoroutine(exitgo());
					yield break;
				}           
			}
            yield return null;
		}	
    }
    //=====================================================================================
    public virtual IEnumerator restartgame()
    {
	    // Reloads the lvl01 scene after one second.
	    yield return new WaitForSeconds(1);
	    Application.LoadLevel("lvl01");
    }
    //=====================================================================================
    public virtual IEnumerator loadnextlevel()
    {
	    // ## set buy ##
	    int ispayed = 0;
	    // Sets the static init.ispayed from the payed key before leaving, so the next scene sees
	    // it. A stored 0 means false, any other number means true, and a missing key is written as
	    // 0.
	    if (PlayerPrefs.HasKey("payed"))
	    {
		    ispayed = PlayerPrefs.GetInt("payed");
		    if (ispayed == 0)
		    {
			    init.ispayed = false;
		    }
		    else
		    {
			    init.ispayed = true;
		    }
	    }
	    else
	    {
		    ispayed = 0;
		    init.ispayed = false;
		    PlayerPrefs.SetInt("payed", ispayed);
	    }	
	    // Waits 1.3 s, enough for the transition and the music fade, then loads the scene named by
	    // nextlevelstrg.
	    yield return new WaitForSeconds(1.3f);	
	    Application.LoadLevel(nextlevelstrg);
    }
    //=====================================================================================
    public virtual IEnumerator tomainmenue()
    {
	    // Loads the mainmenu scene after the same 1.3 s used by loadnextlevel.
	    yield return new WaitForSeconds(1.3f);
	    Application.LoadLevel("mainmenu");
    }
    //=====================================================================================
    public virtual IEnumerator infotxtlvl()
    {
        // Plays the cheer at a fixed world position and sets helpaktiv to 1, which keeps every
        // game button blocked during the animation.
        AudioSource.PlayClipAtPoint(hurraysnd, new Vector3(250, 0, 220), initscript.volume);
	    init.helpaktiv = 1;
	    // Using renderer.material gives this renderer its own material instance, so the alpha
	    // changes below affect only smallpan.
	    smallpan.renderer.material = smallpanmat;
	    // Color is a struct, so the alpha is changed on a copy and written back. The panel is
	    // fully opaque here and fully transparent again at the end.
	    Color panelcolor = smallpan.renderer.material.color;
	    panelcolor.a = 1;
	    smallpan.renderer.material.color = panelcolor;
        congratgui.renderer.enabled = true;
        smallpaninfogui.renderer.enabled = true;
        light01.renderer.enabled = true;
        light02.renderer.enabled = true;
	    light03.renderer.enabled = true;
	    light04.renderer.enabled = true;
        light05.renderer.enabled = true;
        light06.renderer.enabled = true;
        light07.renderer.enabled = true;
        light08.renderer.enabled = true;
        light09.renderer.enabled = true;
        light10.renderer.enabled = true;
        light11.renderer.enabled = true;
        light12.renderer.enabled = true;
        light13.renderer.enabled = true;
        light14.renderer.enabled = true;
        light15.renderer.enabled = true;
        light16.renderer.enabled = true;
        light17.renderer.enabled = true;
        light18.renderer.enabled = true;
        light19.renderer.enabled = true;
        light20.renderer.enabled = true;
        light21.renderer.enabled = true;
        light22.renderer.enabled = true;
        light23.renderer.enabled = true;
        light24.renderer.enabled = true;
        light25.renderer.enabled = true;
        light26.renderer.enabled = true;
        light27.renderer.enabled = true;
        light28.renderer.enabled = true;
        light29.renderer.enabled = true;
        light30.renderer.enabled = true;
        light31.renderer.enabled = true;
        light32.renderer.enabled = true;
        light33.renderer.enabled = true;
        light34.renderer.enabled = true;
        light35.renderer.enabled = true;
        light36.renderer.enabled = true;
	    congratgui.text = congratstrg;
	    // The chase lights 34, then pairs moving toward light 16 (35 and 33, 36 and 32, 1 and 31,
	    // up to 15 and 17). Light 16 flashes twice, then the pairs move back out to 34.
	    light34.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light34.renderer.material = light_off;
	    light35.renderer.material = light_on;
	    light33.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light35.renderer.material = light_off;
	    light33.renderer.material = light_off;
	    light36.renderer.material = light_on;
	    light32.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light36.renderer.material = light_off;
	    light32.renderer.material = light_off;
	    light01.renderer.material = light_on;
	    light31.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light01.renderer.material = light_off;
	    light31.renderer.material = light_off;
	    light02.renderer.material = light_on;
	    light30.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light02.renderer.material = light_off;
	    light30.renderer.material = light_off;
	    light03.renderer.material = light_on;
	    light29.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light03.renderer.material = light_off;
	    light29.renderer.material = light_off;
	    light04.renderer.material = light_on;
	    light28.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light04.renderer.material = light_off;
	    light28.renderer.material = light_off;
	    light05.renderer.material = light_on;
	    light27.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light05.renderer.material = light_off;
	    light27.renderer.material = light_off;
	    light06.renderer.material = light_on;
	    light26.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light06.renderer.material = light_off;
	    light26.renderer.material = light_off;
	    light07.renderer.material = light_on;
	    light25.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light07.renderer.material = light_off;
	    light25.renderer.material = light_off;
	    light08.renderer.material = light_on;
	    light24.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light08.renderer.material = light_off;
	    light24.renderer.material = light_off;
	    light09.renderer.material = light_on;
	    light23.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light09.renderer.material = light_off;
	    light23.renderer.material = light_off;
	    light10.renderer.material = light_on;
	    light22.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light10.renderer.material = light_off;
	    light22.renderer.material = light_off;
	    light11.renderer.material = light_on;
	    light21.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light11.renderer.material = light_off;
	    light21.renderer.material = light_off;
	    light12.renderer.material = light_on;
	    light20.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light12.renderer.material = light_off;
	    light20.renderer.material = light_off;
	    light13.renderer.material = light_on;
	    light19.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light13.renderer.material = light_off;
	    light19.renderer.material = light_off;
	    light14.renderer.material = light_on;
	    light18.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light14.renderer.material = light_off;
	    light18.renderer.material = light_off;
	    light15.renderer.material = light_on;
	    light17.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light15.renderer.material = light_off;
	    light17.renderer.material = light_off;
	    light16.renderer.material = light_on;
	    // Light 16 is where the two sides meet. Its off, on, off sequence makes it blink before
	    // the chase reverses.
	    yield return new WaitForSeconds(0.05f);
	    light16.renderer.material = light_off;
	    yield return new WaitForSeconds(0.05f);
	    light16.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light16.renderer.material = light_off;
	    light15.renderer.material = light_on;
	    light17.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light15.renderer.material = light_off;
	    light17.renderer.material = light_off;
	    light14.renderer.material = light_on;
	    light18.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light14.renderer.material = light_off;
	    light18.renderer.material = light_off;
	    light13.renderer.material = light_on;
	    light19.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light13.renderer.material = light_off;
	    light19.renderer.material = light_off;
	    light12.renderer.material = light_on;
	    light20.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light12.renderer.material = light_off;
	    light20.renderer.material = light_off;
	    light11.renderer.material = light_on;
	    light21.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light11.renderer.material = light_off;
	    light21.renderer.material = light_off;
	    light10.renderer.material = light_on;
	    light22.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light10.renderer.material = light_off;
	    light22.renderer.material = light_off;
	    light09.renderer.material = light_on;
	    light23.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light09.renderer.material = light_off;
	    light23.renderer.material = light_off;
	    light08.renderer.material = light_on;
	    light24.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light08.renderer.material = light_off;
	    light24.renderer.material = light_off;
	    light07.renderer.material = light_on;
	    light25.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light07.renderer.material = light_off;
	    light25.renderer.material = light_off;
	    light06.renderer.material = light_on;
	    light26.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light06.renderer.material = light_off;
	    light26.renderer.material = light_off;
	    light05.renderer.material = light_on;
	    light27.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light05.renderer.material = light_off;
	    light27.renderer.material = light_off;
	    light04.renderer.material = light_on;
	    light28.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light04.renderer.material = light_off;
	    light28.renderer.material = light_off;
	    light03.renderer.material = light_on;
	    light29.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light03.renderer.material = light_off;
	    light29.renderer.material = light_off;
	    light02.renderer.material = light_on;
	    light30.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light02.renderer.material = light_off;
	    light30.renderer.material = light_off;
	    light01.renderer.material = light_on;
	    light31.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light01.renderer.material = light_off;
	    light31.renderer.material = light_off;
	    light36.renderer.material = light_on;
	    light32.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light36.renderer.material = light_off;
	    light32.renderer.material = light_off;
	    light35.renderer.material = light_on;
	    light33.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light35.renderer.material = light_off;
	    light33.renderer.material = light_off;
	    light34.renderer.material = light_on;
	    yield return new WaitForSeconds(0.05f);
	    light34.renderer.material = light_off;
	    // The animation contains 40 waits of 0.05 s, so it runs about 2 s from the first light to
	    // the cleanup.
	    yield return new WaitForSeconds(0.05f);
	    // #### deactivate
	    if (initscript.level != setbigboost)
	    {
		    // helpaktiv stays 1 only when the level equals setbigboost at the end of the
		    // animation. In every other case the game buttons are freed again.
		    init.helpaktiv = 0;
	    }
	    // Fades the panel back to alpha 0 and hides the text and all 36 lights.
	    panelcolor = smallpan.renderer.material.color;
	    panelcolor.a = 0;
	    smallpan.renderer.material.color = panelcolor;
        congratgui.renderer.enabled = false;
        smallpaninfogui.renderer.enabled = false;
        light01.renderer.enabled = false;
        light02.renderer.enabled = false;
	    light03.renderer.enabled = false;
	    light04.renderer.enabled = false;
        light05.renderer.enabled = false;
        light06.renderer.enabled = false;
        light07.renderer.enabled = false;
        light08.renderer.enabled = false;
        light09.renderer.enabled = false;
        light10.renderer.enabled = false;
        light11.renderer.enabled = false;
        light12.renderer.enabled = false;
        light13.renderer.enabled = false;
        light14.renderer.enabled = false;
        light15.renderer.enabled = false;
        light16.renderer.enabled = false;
        light17.renderer.enabled = false;
        light18.renderer.enabled = false;
        light19.renderer.enabled = false;
        light20.renderer.enabled = false;
        light21.renderer.enabled = false;
        light22.renderer.enabled = false;
        light23.renderer.enabled = false;
        light24.renderer.enabled = false;
        light25.renderer.enabled = false;
        light26.renderer.enabled = false;
        light27.renderer.enabled = false;
        light28.renderer.enabled = false;
        light29.renderer.enabled = false;
        light30.renderer.enabled = false;
        light31.renderer.enabled = false;
        light32.renderer.enabled = false;
        light33.renderer.enabled = false;
        light34.renderer.enabled = false;
        light35.renderer.enabled = false;
        light36.renderer.enabled = false;
    }
    //=====================================================================================
    public virtual IEnumerator checklevel()
    {
	    // Does nothing unless progress has reached the current threshold.
	    if (initscript.levelpercent >= initscript.nextlevel)
	    {
		    // Only one level is gained per call, and progress is reset to 0 below. For example,
		    // 12500 progress against 10000 gives one level, and the extra 2500 is not carried
		    // over.
		    initscript.level = initscript.level + 1;
		    // The next threshold depends on the new level: 10000 below level 5, 20000 from 5 to 19
		    // and 30000 from 20 on. Going from level 4 to 5 therefore sets 20000.
		    if (initscript.level < 5)
		    {
			    initscript.nextlevel = 10000;
		    }
		    if (initscript.level >= 5 && initscript.level < 20)
		    {
			    initscript.nextlevel = 20000;
		    }
		    if (initscript.level >= 20)
		    {
			    initscript.nextlevel = 30000;
		    }
		    // ---- boosterchecken
		    if (initscript.level == setsmallboost || initscript.level == setbigboost)
		    {
			    // The small booster is awarded when the level matches setsmallboost. With the
			    // defaults this happens at level 10, and setsmallboost then moves to 20.
			    if (initscript.level == setsmallboost)
			    {
				    // GetInt returns 0 for a missing key, so the first award stores a count of 1.
				    numboost_small = PlayerPrefs.GetInt("smallboostnum");
				    numboost_small++;
				    setsmallboost = setsmallboost + 10;
				    // The overlay shows the new-level text plus the small-booster line.
				    smallpaninfogui.text = newlevelstrg + initscript.level + " !!!\n\n" + smallboostrg;
				    PlayerPrefs.SetInt("smallboostnum", numboost_small);
				    PlayerPrefs.SetInt("setboostsmall", setsmallboost);
				    StartCoroutine(infotxtlvl());
				    // The big booster is checked only inside the small branch. With the defaults,
				    // the small milestones run 10, 20, 30, 40 and the big ones 20, 40, 60, so
				    // every big milestone also meets a small one: level 20 awards both.
				    if (initscript.level == setbigboost)
				    {
					    // Waits 1.75 s, which is shorter than infotxtlvl's roughly 2 s. The second
					    // overlay run starts before the first ends and replaces the text with the
					    // big-booster line. The level save below happens after this wait.
					    yield return new WaitForSeconds(1.75f);
					    numboost_big = PlayerPrefs.GetInt("bigboostnum");
					    numboost_big++;
					    setbigboost = setbigboost + 20;
					    smallpaninfogui.text = newlevelstrg + initscript.level + " !!!\n\n" + bigboostrg;
					    PlayerPrefs.SetInt("setboostbig", setbigboost);
					    PlayerPrefs.SetInt("bigboostnum", numboost_big);
					    StartCoroutine(infotxtlvl());
				    }
			    }
			    // This branch is also reached when the level matches only setbigboost. In that
			    // case neither award block runs, and only the odometer and progress change.
			    levelodo.value = initscript.level;
			    levelodo.inkrement_odometer();
			    initscript.levelpercent = 0;
		    }
		    else
		    {
			    // A plain level-up. infotxtlvl runs synchronously up to its first yield, so the
			    // text set just after it is still in place before the frame is drawn.
			    levelodo.value = initscript.level;
			    levelodo.inkrement_odometer();
			    initscript.levelpercent = 0;
			    StartCoroutine(infotxtlvl());
			    smallpaninfogui.text = newlevelstrg + initscript.level + "!!!";
		    }
		    // ----
		    PlayerPrefs.SetInt("level", initscript.level);
		    // Saves the new level, threshold, reset progress and score together in one
		    // PlayerPrefs.Save.
		    PlayerPrefs.SetInt("nextlevel", initscript.nextlevel);
		    PlayerPrefs.SetInt("percent", initscript.levelpercent);
		    PlayerPrefs.SetInt("score", init.score);
		    PlayerPrefs.Save();
	    }
    }
    //=====================================================================================
    public virtual void inkrement_hs()
    {
	    // Loads all five ranks, using "No Name" and 0 for missing keys. It then inserts init.score
	    // into the first rank whose value it meets or beats, shifts the lower entries down one
	    // place and drops the old fifth. Only the changed slots are written.
	    if (PlayerPrefs.HasKey("savname1"))
	    {
		    rank1name = PlayerPrefs.GetString("savname1");
	    } else {
		    rank1name = "No Name";
	    }
	    if (PlayerPrefs.HasKey("valrank1")) {
		    rank1val = PlayerPrefs.GetInt("valrank1");
	    }
	    else {
		    rank1val = 0;
	    }
	    if (PlayerPrefs.HasKey("savname2")) {
		    rank2name = PlayerPrefs.GetString("savname2");
	    }
	    else {
		    rank2name = "No Name";
	    }
	    if (PlayerPrefs.HasKey("valrank2")) {
		    rank2val = PlayerPrefs.GetInt("valrank2");
	    }
	    else {
		    rank2val = 0;
	    }
	    if (PlayerPrefs.HasKey("savname3")) {
		    rank3name = PlayerPrefs.GetString("savname3");
	    }
	    else {
		    rank3name = "No Name";
	    }
	    if (PlayerPrefs.HasKey("valrank3")) {
		    rank3val = PlayerPrefs.GetInt("valrank3");
	    }
	    else {
		    rank3val = 0;
	    }
	    if (PlayerPrefs.HasKey("savname4")) {
		    rank4name = PlayerPrefs.GetString("savname4");
	    }
	    else {
		    rank4name = "No Name";
	    }
	    if (PlayerPrefs.HasKey("valrank4")) {
		    rank4val = PlayerPrefs.GetInt("valrank4");
	    }
	    else {
		    rank4val = 0;
	    }
	    if (PlayerPrefs.HasKey("savname5")) {
		    rank5name = PlayerPrefs.GetString("savname5");
	    }
	    else {
		    rank5name = "No Name";
	    }
	    if (PlayerPrefs.HasKey("valrank5")) {
		    rank5val = PlayerPrefs.GetInt("valrank5");
	    }
	    else {
		    rank5val = 0;
	    }
	    // Ties go above the existing entry because the test is >=. A new top score pushes every
	    // entry down, and the old rank5 is lost.
	    if (init.score >= rank1val) {
		    rank5val = rank4val;
		    rank5name = rank4name;
		    rank4val = rank3val;
		    rank4name = rank3name;
		    rank3val = rank2val;
		    rank3name = rank2name;
		    rank2val = rank1val;
		    rank2name = rank1name;
		    rank1val = init.score;
		    rank1name = playername;
		    PlayerPrefs.SetInt("valrank5",rank5val);
		    PlayerPrefs.SetString("savname5",rank5name);
		    PlayerPrefs.SetInt("valrank4",rank4val);
		    PlayerPrefs.SetString("savname4",rank4name);
		    PlayerPrefs.SetInt("valrank3",rank3val);
		    PlayerPrefs.SetString("savname3",rank3name);
		    PlayerPrefs.SetInt("valrank2",rank2val);
		    PlayerPrefs.SetString("savname2",rank2name);
		    PlayerPrefs.SetInt("valrank1",rank1val);
		    PlayerPrefs.SetString("savname1",rank1name);
		    PlayerPrefs.Save();
	    }
	    else if (init.score < rank1val && init.score >= rank2val) {
		    // Example: with ranks 900, 700, 500, 300, 100, a score of 750 lands here. 700 moves to
		    // rank3 and 100 drops off.
		    rank5val = rank4val;
		    rank5name = rank4name;
		    rank4val = rank3val;
		    rank4name = rank3name;
		    rank3val = rank2val;
		    rank3name = rank2name;
		    rank2val = init.score;
		    rank2name = playername;
		    PlayerPrefs.SetInt("valrank5",rank5val);
		    PlayerPrefs.SetString("savname5",rank5name);
		    PlayerPrefs.SetInt("valrank4",rank4val);
		    PlayerPrefs.SetString("savname4",rank4name);
		    PlayerPrefs.SetInt("valrank3",rank3val);
		    PlayerPrefs.SetString("savname3",rank3name);
		    PlayerPrefs.SetInt("valrank2",rank2val);
		    PlayerPrefs.SetString("savname2",rank2name);
		    PlayerPrefs.Save();
	    }
	    else if (init.score < rank2val && init.score >= rank3val) {
		    // Example: with the same table, 600 lands here. 500 and 300 move down to ranks 4 and
		    // 5, and 600 takes rank3.
		    rank5val = rank4val;
		    rank5name = rank4name;
		    rank4val = rank3val;
		    rank4name = rank3name;
		    rank3name = playername;
		    rank3val = init.score;
		    PlayerPrefs.SetInt("valrank5",rank5val);
		    PlayerPrefs.SetString("savname5",rank5name);
		    PlayerPrefs.SetInt("valrank4",rank4val);
		    PlayerPrefs.SetString("savname4",rank4name);
		    PlayerPrefs.SetInt("valrank3",rank3val);
		    PlayerPrefs.SetString("savname3",rank3name);
		    PlayerPrefs.Save();
	    }
	    else if (init.score < rank3val && init.score >= rank4val) {
		    // Only rank4 and rank5 change. The old rank4 becomes the new rank5.
		    rank5val = rank4val;
		    rank5name = rank4name;
		    rank4val = init.score;
		    rank4name = playername;
		    PlayerPrefs.SetInt("valrank5",rank5val);
		    PlayerPrefs.SetString("savname5",rank5name);
		    PlayerPrefs.SetInt("valrank4",rank4val);
		    PlayerPrefs.SetString("savname4",rank4name);
		    PlayerPrefs.Save();
	    }
	    else if (init.score < rank4val && init.score >= rank5val)
	    {
		    // A score below rank5 falls through every branch, so nothing is saved.
		    rank5val = init.score;
		    rank5name = playername;
		    PlayerPrefs.SetInt("valrank5",rank5val);
		    PlayerPrefs.SetString("savname5",rank5name);
		    PlayerPrefs.Save();
	    }
    }
    //=====================================================================================	
    public virtual IEnumerator click_animate_button()
    {
	    // Shrinks the button by 4 on every axis and restores it after 0.2 s. For example, a scale
	    // of 20 on each axis goes to 16 and back. butt_default is read again after the wait.
	    butt_default.transform.localScale = butt_default.transform.localScale - new Vector3(4, 4, 4);
	    yield return new WaitForSeconds(0.2f);
	    butt_default.transform.localScale = butt_default.transform.localScale + new Vector3(4, 4, 4);
    }
    //=============================================================================
    public virtual IEnumerator butt_double_ani()
    {
	    // setio is a local true used only in the loop test. The loop runs while isdouble stays
	    // true.
	    bool setio = true;
	    isdouble = true;
	    setdouble = 1;
	    buttwinheadtxt.characterSize = 4.1f;
	    buttwinheadtxt.text = multipliewinstrg;
	    // isdouble is checked after each 0.5 s wait, so the blink can continue for up to half a
	    // second after a spin clears the flag.
	    while (isdouble == setio)
	    {
		    // Alternates every 0.5 s. setdouble 1 draws the green frame with the multiplier label
		    // and moves to 2; the next pass draws paneldouble with an empty label and goes back to
		    // 1.
		    if (setdouble == 1)
		    {
			    buttwin.renderer.material = panelgreen;
			    setdouble++;
			    buttwinheadtxt.text = multipliewinstrg;
		    }
		    else
		    {
			    buttwin.renderer.material = paneldouble;
			    buttwinheadtxt.text = string.Empty;
			    setdouble = 1;
		    }
		    yield return new WaitForSeconds(0.5f);
	    }
    }
}
