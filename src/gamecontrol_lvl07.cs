/*
 * Runs one slot-machine scene. On start it loads saved settings and progress from PlayerPrefs,
 * picks the English or German label set, and starts per-frame coroutines that raycast mouse clicks
 * against the spin, bet, line, win, max-bet, pay-both-ways, auto-spin, shop, paytable and leave
 * buttons. Clicks are passed to the reel, line, double-up, shop and help components, while this
 * class does the bet arithmetic (total bet = lines × bet × pay sides) and the level progression in
 * the shared init state. The boolean gameisover is the shared switch: while it is false the
 * game-button loops run, and setting it true ends them so a leave or next-level confirmation loop
 * takes the clicks instead. Level-ups, booster rewards and the top-five high-score table are saved
 * here, and scene changes go through a fade-out and a delayed LoadLevel.
 */
using System;
using UnityEngine;

[Serializable]
public class gamecontrol_lvl07 : MonoBehaviour
{
	/// <summary>
	/// Shared state holder. This class reads and writes its instance fields (language_nr, level,
	/// nextlevel, levelpercent, volume, music, gamerun, basescreen, GuiInfoline, Guinewwin), and it
	/// also uses static state reached through the type name init (credit, score, bet, nrwlines,
	/// paysides, totbet, helpaktiv, ispayed).
	/// </summary>
	public init initscript;
	public help helpscript;
	/// <summary>
	/// Its every3rd coroutine is started when the leave confirmation opens.
	/// </summary>
	public lightani_big lightbig;
	public lightani lightscript;
	public shop shopscr;
	/// <summary>
	/// Its doublecome is called when the win button is clicked while isdouble is true.
	/// </summary>
	public doubleup_lvl07 doublescr;
	/// <summary>
	/// Reel controllers. Start calls their five setup methods per reel, and walze1scr.Reel1 is the
	/// entry point for every spin this class starts.
	/// </summary>
	public walze1_lvl07 walze1scr;
	public walze2_lvl07 walze2scr;
	public walze3_lvl07 walze3scr;
	/// <summary>
	/// Bet and line controller, called for betset, lineset, maxbet, minbet and notavailaway, and
	/// for the Guibetmax total-bet label.
	/// </summary>
	public linemani linescript;
	public transition transscript;
	public gifttimer giftscr;
	/// <summary>
	/// Credit display. Its value is assigned and then inkrement_odometer is called so the digits
	/// follow it.
	/// </summary>
	public odometer creditodo;
	public odometer levelodo;
	public GameObject hitparticle;
	/// <summary>
	/// Lifted 520 units on y when the leave confirmation opens and lowered 520 when it closes. The
	/// moves must stay paired, or its resting height drifts by 520 each time.
	/// </summary>
	public GameObject leavedummy;
	public GameObject movedummy;
	public GameObject headleave;
	public GameObject buttleaveno;
	public GameObject buttleaveyes;
	public TextMesh buttleavenotxt;
	public TextMesh buttleaveyestxt;
	public GameObject fgpanel;
	public Material fgpanel_defmat;
	public GameObject bgpanel;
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
	public GameObject buy1000;
	public GameObject buy50000;
	public GameObject buy100000;
	public GameObject buttgift;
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
	/// True while a double-up is on offer. The win button only reacts in this state, and
	/// butt_double_ani keeps blinking while it stays true.
	/// </summary>
	public bool isdouble;
	/// <summary>
	/// The button that click_animate_button shrinks and restores. Assign it just before starting
	/// that coroutine.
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
	/// Current auto-spin state, toggled by the auto-spin button. The label switches between
	/// autospinstrg and stopautospinstrg with it.
	/// </summary>
	public bool autospin;
	public GameObject buttgetbuy;
	public GameObject buttleavebuy;
	public TextMesh leavebuygui;
	public GameObject buttpaytable;
	public GUISkin gamesSkin;
	public GUISkin gamesSkinnobg;
	public GUISkin gamesSkindef;
	public GUISkin smallSkin;
	public GUISkin mediumSkin;
	public GUISkin bigSkin;
	public int buttwide;
	public int buttheight;
	public Texture btnexit;
	public string levelnamestrg;
	public string nextlvlstrg;
	public string nextlevelstrg;
	public Transform target;
	public Camera gamecamera;
	/// <summary>
	/// Written to the "time" key on every level-up. It is 200 unless the inspector sets otherwise.
	/// </summary>
	public int time;
	public TextMesh timegui;
	public int level;
	public TextMesh headlevelgui;
	public int nextlevel;
	public TextMesh headnextlevelgui;
	public TextMesh nextlevelgui;
	/// <summary>
	/// Copy of init.score taken by inkrement_hs for the high-score comparison.
	/// </summary>
	public int score;
	public TextMesh infogui;
	public TextMesh headleavemenu;
	public bool playeralive;
	/// <summary>
	/// Loop switch. basegamebuttons and menuebuttons run while it is false, and the leave and
	/// next-level confirmation loops run while it is true.
	/// </summary>
	public bool gameisover;
	/// <summary>
	/// Whether the max-bet button is currently in its maximum state. The next press flips between
	/// maximum and minimum bet.
	/// </summary>
	public bool maxbet;
	/// <summary>
	/// Camera for the menu, leave and next-level raycasts. gamecamera is used for the reel-area
	/// buttons.
	/// </summary>
	public Camera playercamera;
	public int scorelastgame;
	/// <summary>
	/// Top-five table, rank 1 highest, kept under the keys valrankN and savnameN. inkrement_hs
	/// loads and rewrites it.
	/// </summary>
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
	/// Name written into a rank slot when inkrement_hs places a score.
	/// </summary>
	public string playername;
	public AudioClip level01snd;
	public AudioClip gameoversnd;
	public AudioClip buttpushsnd;
	public float gamespeed;
	public int scenenr;
	/// <summary>
	/// Localized labels. They stay empty until Start fills them for language_nr 1 or 2, so a
	/// missing language key or any other number leaves those texts blank.
	/// </summary>
	public string spinstrg;
	public string autospinstrg;
	public string stopautospinstrg;
	public string winheadstrg;
	public string maxhead1strg;
	public string maxhead2strg;
	public string payhead1strg;
	public string payhead2strg;
	public string payvalonstrg;
	public string payvaloffstrg;
	public string betheadstrg;
	public string lineheadstrg;
	public string waitstrg;
	public string connectstrg;
	public string pushbuttstrg;
	public string goodluckstrg;
	public string notenoughcredstrg;
	public string multipliewinstrg;
	public string newlevelstrg;
	public string endlevelstrg;
	public string nomorecredstrg;
	public string freegamestrg;
	public string leavestrg;
	/// <summary>
	/// Next level at which a 2x booster is granted. It starts at 10, rises by 10 each time that
	/// level is reached, and is saved as setboostsmall.
	/// </summary>
	public int setsmallboost;
	/// <summary>
	/// Next level at which a 5x booster is granted. It starts at 20, rises by 20 when awarded, and
	/// is saved as setboostbig.
	/// </summary>
	public int setbigboost;
	/// <summary>
	/// Booster counts. They are re-read from smallboostnum and bigboostnum when an award happens,
	/// then incremented and written back.
	/// </summary>
	public int numboost_small;
	public int numboost_big;
	public Material smallpanmat;
	public GameObject smallpan;
	public Material light_on;
	public Material light_off;
	public TextMesh congratgui;
	public TextMesh smallpaninfogui;
	public string smallboostrg;
	public string bigboostrg;
	public string congratstrg;
	public AudioClip hurraysnd;
	/// <summary>
	/// Thirty-six lamps used by the infotxtlvl chase. They stay hidden outside that animation.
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
	/// Blink phase for butt_double_ani. A value of 1 shows the green panel with text, and any other
	/// value shows the double panel with no text.
	/// </summary>
	public int setdouble;

	/// <summary>
	/// Field defaults for a new component. Serialized inspector values replace them when Unity
	/// loads the scene, so editing a value here may not change objects already placed in a scene.
	/// </summary>
	public gamecontrol_lvl07()
	{
		this.buttwide = 64;
		this.buttheight = 64;
		this.levelnamestrg = "lvl01";
		this.nextlvlstrg = "lvl01";
		this.nextlevelstrg = "01";
		this.time = 200;
		this.level = 1;
		this.nextlevel = 1;
		this.playeralive = true;
		this.gamespeed = 1f;
		this.scenenr = 2;
		// Labels start empty, and Start only fills them when a language key is stored.
		this.spinstrg = string.Empty;
		this.autospinstrg = string.Empty;
		this.stopautospinstrg = string.Empty;
		this.winheadstrg = string.Empty;
		this.maxhead1strg = string.Empty;
		this.maxhead2strg = string.Empty;
		this.payhead1strg = string.Empty;
		this.payhead2strg = string.Empty;
		this.payvalonstrg = string.Empty;
		this.payvaloffstrg = string.Empty;
		this.betheadstrg = string.Empty;
		this.lineheadstrg = string.Empty;
		this.waitstrg = string.Empty;
		this.connectstrg = string.Empty;
		this.pushbuttstrg = string.Empty;
		this.goodluckstrg = string.Empty;
		this.notenoughcredstrg = string.Empty;
		this.multipliewinstrg = string.Empty;
		this.newlevelstrg = string.Empty;
		this.endlevelstrg = string.Empty;
		this.nomorecredstrg = string.Empty;
		this.freegamestrg = string.Empty;
		this.leavestrg = string.Empty;
		this.smallboostrg = string.Empty;
		this.bigboostrg = string.Empty;
		this.congratstrg = string.Empty;
		this.setdouble = 1;
	}

	/// <summary>
	/// Runs once per scene load. It prepares the reels, localizes the labels, loads or seeds every
	/// saved value and hides the overlay art. Then it either starts normal play or, with no credit
	/// left, goes straight to the game-over path, which records the high score and opens the shop.
	/// </summary>
	public virtual void Start()
	{
		// The fifteen reel setup calls, five per reel, run in reel order before any input loop
		// starts.
		this.walze1scr.mathw1p1();
		this.walze1scr.mathw1p2();
		this.walze1scr.mathw1p3();
		this.walze1scr.mathw1p4();
		this.walze1scr.mathw1p5();
		this.walze2scr.mathw2p1();
		this.walze2scr.mathw2p2();
		this.walze2scr.mathw2p3();
		this.walze2scr.mathw2p4();
		this.walze2scr.mathw2p5();
		this.walze3scr.mathw3p1();
		this.walze3scr.mathw3p2();
		this.walze3scr.mathw3p3();
		this.walze3scr.mathw3p4();
		this.walze3scr.mathw3p5();
		// Without a stored language, the label strings keep their empty defaults and language_nr
		// keeps whatever initscript already holds.
		if (PlayerPrefs.HasKey("language"))
		{
			this.initscript.language_nr = PlayerPrefs.GetInt("language");
			if (this.initscript.language_nr == 1)
			{
				this.spinstrg = "SPIN";
				this.autospinstrg = "Auto\nSpin";
				this.stopautospinstrg = "Stop\nAuto\nSpin";
				this.winheadstrg = "WIN";
				this.maxhead1strg = "TOTAL";
				this.maxhead2strg = "BET";
				this.buttmaxbethead1.characterSize = 4.6f;
				this.payhead1strg = "WIN 2";
				this.payhead2strg = "WAYS";
				this.betheadstrg = "BET";
				this.lineheadstrg = "LINE";
				this.payvalonstrg = "ON";
				this.payvaloffstrg = "OFF";
				this.waitstrg = "waiting...";
				this.connectstrg = "connected";
				this.pushbuttstrg = "Push SPIN Button!";
				this.goodluckstrg = "Good Luck!";
				this.notenoughcredstrg = "Not enough Credits!";
				this.multipliewinstrg = "Multiplie\nWin";
				this.newlevelstrg = "You reached Level ";
				this.endlevelstrg = "Level 22\ncoming soon";
				this.nomorecredstrg = "No more Credits!";
				this.freegamestrg = "Free Game run\nautomatically!";
				this.leavestrg = "Really leave?";
				this.buttleavenotxt.text = "NO";
				this.buttleaveyestxt.text = "YES";
				this.congratstrg = "CONGRATULATIONS!";
				this.smallboostrg = "Get a\n2x BOOSTER";
				this.bigboostrg = "Get a\n5x BOOSTER";
			}
			if (this.initscript.language_nr == 2)
			{
				this.spinstrg = "SPIEL";
				// The German set also shrinks several TextMesh character sizes alongside its
				// longer strings.
				this.spintxt.characterSize = 3.7f;
				this.autospinstrg = "Auto\nSpiel";
				this.stopautospinstrg = "Stop\nAuto\nSpiel";
				this.winheadstrg = "GEWINN";
				this.buttwinheadtxt.characterSize = 3f;
				this.maxhead1strg = "GESAMT";
				this.buttmaxbethead1.characterSize = 3.5f;
				this.maxhead2strg = "EINSATZ";
				this.buttmaxbethead2.characterSize = 3.5f;
				this.payhead1strg = "GEWINNE";
				this.payhead1.characterSize = 3.3f;
				this.payhead2strg = "BEIDSEIT.";
				this.payhead2.characterSize = 3.3f;
				this.betheadstrg = "EINSATZ";
				this.buttbetheadtxt.characterSize = 3.5f;
				this.lineheadstrg = "LINIEN";
				this.buttlineheadtxt.characterSize = 3.5f;
				this.payvalonstrg = "EIN";
				this.payvaloffstrg = "AUS";
				this.waitstrg = "warte...";
				this.connectstrg = "verbunden";
				this.pushbuttstrg = "Druecke SPIEL Knopf!";
				this.goodluckstrg = "Viel Glueck!";
				this.notenoughcredstrg = "Nicht genug Kredite!";
				this.multipliewinstrg = "Multipl.\nGewinn";
				this.newlevelstrg = "Du erreichst Level ";
				this.endlevelstrg = "Level 22\nbald erhältlich";
				this.nomorecredstrg = "Kein Kredit mehr!";
				this.freegamestrg = "Freispiel laeuft\nautomatisch!";
				this.leavestrg = "Wirklich beenden?";
				this.buttleavenotxt.text = "NEIN";
				this.buttleaveyestxt.text = "JA";
				this.congratstrg = "GRATULATION!";
				this.smallboostrg = "Hol Dir einen\n2x BOOSTER!!!";
				this.bigboostrg = "Hol Dir einen\n5x BOOSTER!!!";
			}
		}
		// The leave-confirmation art starts hidden and its colliders disabled, so raycasts cannot
		// hit the yes/no buttons until exitcome turns them on.
		this.fgpanel.renderer.enabled = false;
		this.headleavemenu.renderer.enabled = false;
		this.buttleaveno.renderer.enabled = false;
		this.buttleaveyes.renderer.enabled = false;
		this.buttleavenotxt.renderer.enabled = false;
		this.buttleaveyestxt.renderer.enabled = false;
		this.buttleaveno.collider.enabled = false;
		this.buttleaveyes.collider.enabled = false;
		// The chosen strings are copied into the button labels. This must come after the language
		// block, or the labels get the empty defaults.
		this.buttbetheadtxt.text = this.betheadstrg;
		this.buttlineheadtxt.text = this.lineheadstrg;
		this.buttwinheadtxt.text = this.winheadstrg;
		this.buttmaxbethead1.text = this.maxhead1strg;
		this.buttmaxbethead2.text = this.maxhead2strg;
		this.payhead1.text = this.payhead1strg;
		this.payhead2.text = this.payhead2strg;
		this.spintxt.text = this.spinstrg;
		this.spinsmalltxt.text = this.autospinstrg;
		// Each saved value below follows the same pattern: read it if the key exists, otherwise
		// write the default back so later reads find it. The defaults are score 0, pay sides 2,
		// percent 0, credit 2500, music on, level 1, next level 10000, small booster level 10 and
		// big booster level 20.
		if (PlayerPrefs.HasKey("score"))
		{
			init.score = PlayerPrefs.GetInt("score");
		}
		else
		{
			init.score = 0;
			PlayerPrefs.SetInt("score", init.score);
		}
		if (PlayerPrefs.HasKey("paysides"))
		{
			init.paysides = PlayerPrefs.GetInt("paysides");
			this.payindikator.text = this.payvalonstrg;
		}
		else
		{
			init.paysides = 2;
			PlayerPrefs.SetInt("paysides", init.paysides);
		}
		// The indicator ends up showing the loaded or default pay-sides value. A value of 2 shows
		// the on string, and any other value shows off.
		if (init.paysides == 2)
		{
			this.payindikator.text = this.payvalonstrg;
		}
		else
		{
			this.payindikator.text = this.payvaloffstrg;
		}
		if (PlayerPrefs.HasKey("percent"))
		{
			this.initscript.levelpercent = PlayerPrefs.GetInt("percent");
		}
		else
		{
			this.initscript.levelpercent = 0;
			PlayerPrefs.SetInt("percent", this.initscript.levelpercent);
		}
		if (PlayerPrefs.HasKey("credit"))
		{
			init.credit = PlayerPrefs.GetInt("credit");
		}
		else
		{
			init.credit = 2500;
			PlayerPrefs.SetInt("credit", init.credit);
		}
		this.creditodo.value = init.credit;
		this.creditodo.inkrement_odometer();
		// Music is stored as an int. 0 means off and any other value means on.
		if (PlayerPrefs.HasKey("music"))
		{
			int @int = PlayerPrefs.GetInt("music");
			if (@int == 0)
			{
				this.initscript.music = false;
			}
			else
			{
				this.initscript.music = true;
			}
		}
		else
		{
			int x = 1;
			PlayerPrefs.SetInt("music", x);
			this.initscript.music = true;
		}
		if (PlayerPrefs.HasKey("level"))
		{
			// The level odometer below shows the loaded or default level.
			this.initscript.level = PlayerPrefs.GetInt("level");
		}
		else
		{
			this.initscript.level = 1;
			PlayerPrefs.SetInt("level", this.initscript.level);
		}
		this.levelodo.value = this.initscript.level;
		this.levelodo.inkrement_odometer();
		if (PlayerPrefs.HasKey("nextlevel"))
		{
			this.initscript.nextlevel = PlayerPrefs.GetInt("nextlevel");
		}
		else
		{
			this.initscript.nextlevel = 10000;
			PlayerPrefs.SetInt("nextlevel", this.initscript.nextlevel);
		}
		// Clears the last-win display and prompts the player to spin.
		this.initscript.Guinewwin.text = "0";
		this.initscript.GuiInfoline.text = this.pushbuttstrg;
		if (PlayerPrefs.HasKey("setboostsmall"))
		{
			this.setsmallboost = PlayerPrefs.GetInt("setboostsmall");
		}
		else
		{
			this.setsmallboost = 10;
			PlayerPrefs.SetInt("setboostsmall", this.setsmallboost);
		}
		if (PlayerPrefs.HasKey("setboostbig"))
		{
			this.setbigboost = PlayerPrefs.GetInt("setboostbig");
		}
		else
		{
			this.setbigboost = 20;
			PlayerPrefs.SetInt("setboostbig", this.setbigboost);
		}
		this.initscript.Guinewwin.text = "0";
		this.initscript.GuiInfoline.text = this.pushbuttstrg;
		// The level-up panel and all lamps start hidden until infotxtlvl shows them.
		this.congratgui.renderer.enabled = false;
		this.smallpaninfogui.renderer.enabled = false;
		this.light01.renderer.enabled = false;
		this.light02.renderer.enabled = false;
		this.light03.renderer.enabled = false;
		this.light04.renderer.enabled = false;
		this.light05.renderer.enabled = false;
		this.light06.renderer.enabled = false;
		this.light07.renderer.enabled = false;
		this.light08.renderer.enabled = false;
		this.light09.renderer.enabled = false;
		this.light10.renderer.enabled = false;
		this.light11.renderer.enabled = false;
		this.light12.renderer.enabled = false;
		this.light13.renderer.enabled = false;
		this.light14.renderer.enabled = false;
		this.light15.renderer.enabled = false;
		this.light16.renderer.enabled = false;
		this.light17.renderer.enabled = false;
		this.light18.renderer.enabled = false;
		this.light19.renderer.enabled = false;
		this.light20.renderer.enabled = false;
		this.light21.renderer.enabled = false;
		this.light22.renderer.enabled = false;
		this.light23.renderer.enabled = false;
		this.light24.renderer.enabled = false;
		this.light25.renderer.enabled = false;
		this.light26.renderer.enabled = false;
		this.light27.renderer.enabled = false;
		this.light28.renderer.enabled = false;
		this.light29.renderer.enabled = false;
		this.light30.renderer.enabled = false;
		this.light31.renderer.enabled = false;
		this.light32.renderer.enabled = false;
		this.light33.renderer.enabled = false;
		this.light34.renderer.enabled = false;
		this.light35.renderer.enabled = false;
		this.light36.renderer.enabled = false;
		// Positive credit starts the click loops, the level music with a fade-in from volume 0,
		// and the scene transition. Zero or negative credit takes the game-over route.
		if (init.credit > 0)
		{
			this.playercamera.enabled = true;
			init.helpaktiv = 0;
			this.gameisover = false;
			base.StartCoroutine_Auto(this.basegamebuttons());
			// Volume is zeroed before the clip plays so musiccome can ramp it up. Update copies it
			// into AudioListener every frame.
			this.initscript.volume = 0f;
			base.audio.clip = this.level01snd;
			base.audio.Play();
			base.StartCoroutine_Auto(this.musiccome());
			base.StartCoroutine_Auto(this.transscript.transgo());
			this.levelodo.value = this.initscript.level;
			this.levelodo.inkrement_odometer();
			PlayerPrefs.Save();
		}
		else
		{
			// With no credit, the score and credit are saved first. Then inkrement_hs may place
			// the score in the table, the game-over clip plays, and the shop opens on top of the
			// normal click loops.
			this.playercamera.enabled = true;
			this.initscript.volume = 0f;
			init.helpaktiv = 0;
			this.gameisover = false;
			this.fgpanel.renderer.material = this.fgpanel_defmat;
			PlayerPrefs.SetInt("lastscore", init.score);
			PlayerPrefs.SetInt("credit", init.credit);
			PlayerPrefs.Save();
			// inkrement_hs reads init.score, which was loaded above.
			this.inkrement_hs();
			base.audio.clip = this.gameoversnd;
			base.audio.Play();
			this.levelodo.value = this.initscript.level;
			this.levelodo.inkrement_odometer();
			base.StartCoroutine_Auto(this.musiccome());
			base.StartCoroutine_Auto(this.basegamebuttons());
			base.StartCoroutine_Auto(this.shopscr.buycome());
		}
	}

	/// <summary>
	/// Copies initscript.volume into the global listener volume every frame. This is how the fade
	/// coroutines and the zeroed start volume take effect, including on the button clicks played at
	/// that same volume.
	/// </summary>
	public virtual void Update()
	{
		AudioListener.volume = this.initscript.volume;
	}

	/// <summary>
	/// Fades in by adding 0.05 every 0.04 s until the value passes 1, then pins it at 1. From 0
	/// that is about twenty steps, roughly 0.8 s. With music off it returns at once, so after Start
	/// has set volume to 0 the listener stays at 0.
	/// </summary>
	public virtual System.Collections.IEnumerator musiccome()
	{
    	bool music = this.initscript.music;
		if (music == true)
		{
			for (;;)
			{
				this.initscript.volume += 0.05f;
				if (this.initscript.volume > 1f)
				{
					break;
				}
				yield return new WaitForSeconds(0.04f);
			}
			// Clamps the overshoot left by the last addition.
			this.initscript.volume = 1f;
		}
	}

	/// <summary>
	/// Fades out by subtracting 0.05 every 0.04 s until the value drops below 0.1, then sets it to
	/// 0. From 1 that is about eighteen or nineteen steps, roughly 0.75 s. With music off it does
	/// nothing and the volume is left unchanged.
	/// </summary>
	public virtual System.Collections.IEnumerator musicgo()
	{
    	bool music = this.initscript.music;
		if (music == true)
		{
			for (;;)
			{
				this.initscript.volume -= 0.05f;
				if (this.initscript.volume < 0.1f)
				{
					break;
				}
				yield return new WaitForSeconds(0.04f);
			}
			this.initscript.volume = 0f;
		}
	}

	/// <summary>
	/// Switches to the next-level prompt. Setting gameisover ends the game-button loops on their
	/// next frame, and nextlevelbuttons takes over the yes/no clicks.
	/// </summary>
	public virtual void nextlvlcome()
	{
		this.headleavemenu.text = "Go to" + this.nextlvlstrg + "?";
		this.gameisover = true;
		base.StartCoroutine_Auto(this.nextlevelbuttons());
		this.playercamera.enabled = true;
	}

	/// <summary>
	/// Declining the next level. After 0.2 s the player camera is turned off and gameisover is
	/// cleared before basegamebuttons restarts, because that loop exits at once while gameisover is
	/// true.
	/// </summary>
	public virtual System.Collections.IEnumerator nextlvlgo()
	{
		yield return new WaitForSeconds(0.2f);
		this.playercamera.enabled = false;
		this.gameisover = false;
		base.StartCoroutine_Auto(this.basegamebuttons());
		yield break;
	}

	/// <summary>
	/// Opens the leave confirmation. It ends the game loops through gameisover, starts
	/// leavebuttons, shows the panels, enables the yes/no colliders so raycasts can hit them, and
	/// lifts leavedummy 520 units.
	/// </summary>
	public virtual void exitcome()
	{
		this.headleavemenu.text = this.leavestrg;
		this.headleavemenu.renderer.material = this.headinfopanmat;
		this.gameisover = true;
		base.StartCoroutine_Auto(this.leavebuttons());
		this.fgpanel.renderer.material = this.fgpanel_defmat;
		this.fgpanel.renderer.enabled = true;
		this.bgpanel.renderer.enabled = true;
		this.headleavemenu.renderer.enabled = true;
		this.buttleaveno.renderer.enabled = true;
		this.buttleaveyes.renderer.enabled = true;
		this.buttleavenotxt.renderer.enabled = true;
		this.buttleaveyestxt.renderer.enabled = true;
		this.buttleaveno.collider.enabled = true;
		this.buttleaveyes.collider.enabled = true;
		base.StartCoroutine_Auto(this.lightbig.every3rd());
		// Transform.position returns a copy, so the change is made in a local Vector3 and assigned
		// back.
		float num = this.leavedummy.transform.position.y + 520f;
		Vector3 position = this.leavedummy.transform.position;
		position.y = num;
		this.leavedummy.transform.position = position;
	}

	/// <summary>
	/// Reverses exitcome after a 0.2 s pause. It hides the panels, disables the colliders, lowers
	/// leavedummy by the same 520 units, clears the help lock set by the leave click, and restarts
	/// the game loops.
	/// </summary>
	public virtual System.Collections.IEnumerator exitgo()
	{
		yield return new WaitForSeconds(0.2f);
		this.fgpanel.renderer.enabled = false;
		this.bgpanel.renderer.enabled = false;
		this.headleavemenu.renderer.enabled = false;
		this.buttleaveno.renderer.enabled = false;
		this.buttleaveyes.renderer.enabled = false;
		this.buttleavenotxt.renderer.enabled = false;
		this.buttleaveyestxt.renderer.enabled = false;
		this.buttleaveno.collider.enabled = false;
		this.buttleaveyes.collider.enabled = false;
		float num;
		float num2 = num = this.leavedummy.transform.position.y - 520f;
		Vector3 position;
		Vector3 vector = position = this.leavedummy.transform.position;
		vector.y = num2;
		this.leavedummy.transform.position = vector;
		// gameisover must be false before basegamebuttons starts, or its while loop ends
		// immediately.
		this.gameisover = false;
		init.helpaktiv = 0;
		base.StartCoroutine_Auto(this.basegamebuttons());
		yield break;
	}

	/// <summary>
	/// Per-frame click loop for the reel-area buttons, raycasting from gamecamera. It also starts
	/// menuebuttons, so both loops run together and both stop once gameisover becomes true. Each
	/// frame only the nearest collider hit is tested against the buttons, and a press counts only
	/// on the frame the left mouse button goes down.
	/// </summary>
	public virtual System.Collections.IEnumerator basegamebuttons()
	{
    	// Comparing against screenb is the same as testing a value for true.
    	bool screenb = true;
		base.StartCoroutine_Auto(this.menuebuttons());
		while (!this.gameisover)
		{
			RaycastHit raycastHit = default(RaycastHit);
			Ray ray = this.gamecamera.ScreenPointToRay(Input.mousePosition);
			int num = 0;
			if (Physics.Raycast(ray, out raycastHit) && Input.GetMouseButtonDown(0))
			{
				// Spin needs an idle machine (gamerun 0) and no help or leave overlay (helpaktiv
				// 0).
				if (raycastHit.collider == this.buttspin.collider && this.initscript.gamerun == 0 && init.helpaktiv == 0)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.butt_default = this.buttspin;
					base.StartCoroutine_Auto(this.click_animate_button());
					// Divides this object's own AudioSource volume by three on every spin press,
					// and it compounds across presses: 1, then about 0.33, then about 0.11.
					base.audio.volume /= 3f;
					// Spinning withdraws any double-up offer. Setting isdouble false stops
					// butt_double_ani, and the plain win panel and label size for the current
					// language are restored.
					this.isdouble = false;
					this.buttwin.renderer.material = this.panelorange;
					if (this.initscript.language_nr == 1)
					{
						this.buttwinheadtxt.characterSize = 4f;
					}
					if (this.initscript.language_nr == 2)
					{
						this.buttwinheadtxt.characterSize = 3f;
					}
					this.buttwinheadtxt.text = this.winheadstrg;
					// Credit is only checked on the base screen. With basescreen false, Reel1
					// starts without comparing totbet to credit. When the bet is too high and
					// credit is exactly 0, the shop opens as well.
					if (this.initscript.basescreen)
					{
						if (init.totbet > init.credit)
						{
							AudioSource.PlayClipAtPoint(this.initscript.errorsnd, Camera.main.transform.position, this.initscript.volume);
							this.initscript.GuiInfoline.text = this.notenoughcredstrg;
							base.StartCoroutine_Auto(this.linescript.notavailaway());
							if (init.credit == 0)
							{
								base.StartCoroutine_Auto(this.shopscr.buycome());
							}
						}
						else
						{
							base.StartCoroutine_Auto(this.walze1scr.Reel1());
						}
					}
					else
					{
						base.StartCoroutine_Auto(this.walze1scr.Reel1());
					}
				}
				// The bet, line, max-bet and pay buttons are accepted only while idle, with no
				// overlay, on the base screen.
				if (raycastHit.collider == this.buttbet.collider && this.initscript.gamerun == 0 && init.helpaktiv == 0 && this.initscript.basescreen == screenb)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.linescript.betset();
					this.butt_default = this.buttbet;
					base.StartCoroutine_Auto(this.click_animate_button());
				}
				if (raycastHit.collider == this.buttline.collider && this.initscript.gamerun == 0 && init.helpaktiv == 0 && this.initscript.basescreen == screenb)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.linescript.lineset();
					this.butt_default = this.buttline;
					base.StartCoroutine_Auto(this.click_animate_button());
				}
				// The win button only reacts while a double-up is on offer, and it opens the
				// double-up game.
				if (raycastHit.collider == this.buttwin.collider && this.initscript.gamerun == 0 && init.helpaktiv == 0 && this.isdouble == screenb)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.fgpanel.renderer.material = this.fgpanel_defmat;
					this.butt_default = this.buttwin;
					base.StartCoroutine_Auto(this.click_animate_button());
					this.doublescr.doublecome();
				}
				// Max-bet toggles. Going from off to on tries bet 100 on all lines and both sides;
				// if maxnrwlines were 20, that would be 20 × 100 × 2 = 4000, accepted only if
				// credit is at least that. Otherwise it falls back to the minimum 1 × 1 × 1 = 1
				// with an error sound. Going from on to off drops to that same minimum.
				if (raycastHit.collider == this.buttmaxbet.collider && this.initscript.gamerun == 0 && init.helpaktiv == 0 && this.initscript.basescreen == screenb)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					if (!this.maxbet)
					{
						init.bet = 100;
						init.nrwlines = this.initscript.maxnrwlines;
						init.paysides = 2;
						init.totbet = init.nrwlines * init.bet * init.paysides;
						if (init.totbet <= init.credit)
						{
							this.payindikator.text = this.payvalonstrg;
							this.buttmaxbetind.text = init.totbet.ToString();
							this.maxbet = true;
							this.linescript.maxbet();
						}
						else
						{
							AudioSource.PlayClipAtPoint(this.initscript.errorsnd, Camera.main.transform.position, this.initscript.volume);
							base.StartCoroutine_Auto(this.linescript.notavailaway());
							init.bet = 1;
							init.nrwlines = 1;
							init.paysides = 1;
							init.totbet = init.nrwlines * init.bet * init.paysides;
							this.payindikator.text = this.payvaloffstrg;
							this.buttmaxbetind.text = init.totbet.ToString();
							this.maxbet = false;
							this.linescript.minbet();
							this.initscript.GuiInfoline.text = this.notenoughcredstrg;
						}
					}
					else
					{
						init.bet = 1;
						init.nrwlines = 1;
						init.paysides = 1;
						this.payindikator.text = this.payvaloffstrg;
						init.totbet = init.nrwlines * init.bet * init.paysides;
						this.buttmaxbetind.text = init.totbet.ToString();
						this.maxbet = false;
						this.linescript.minbet();
					}
					this.butt_default = this.buttmaxbet;
					base.StartCoroutine_Auto(this.click_animate_button());
				}
				if (raycastHit.collider == this.buttpay.collider && this.initscript.gamerun == 0 && init.helpaktiv == 0 && this.initscript.basescreen == screenb)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.butt_default = this.buttpay;
					base.StartCoroutine_Auto(this.click_animate_button());
					// Pay-both-ways switches paysides between 1 and 2, which halves or doubles the
					// total bet: 5 lines × bet 10 × 2 sides = 100, or 50 with one side. The choice
					// is saved at once and the bet label is refreshed.
					if (init.paysides == 1)
					{
						init.paysides = 2;
						this.payindikator.text = this.payvalonstrg;
					}
					else
					{
						init.paysides = 1;
						this.payindikator.text = this.payvaloffstrg;
					}
					init.totbet = init.nrwlines * init.bet * init.paysides;
					this.linescript.Guibetmax.text = init.totbet.ToString();
					PlayerPrefs.SetInt("paysides", init.paysides);
					PlayerPrefs.Save();
				}
				// Auto-spin is not gated on gamerun, so it can be pressed during a spin. The
				// credit check wraps both directions: without credit for one total bet, autospin
				// is forced off with an error instead of being toggled.
				if (raycastHit.collider == this.buttautospin.collider && init.helpaktiv == 0 && this.initscript.basescreen == screenb)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.butt_default = this.buttautospin;
					base.StartCoroutine_Auto(this.click_animate_button());
					if (init.credit >= init.totbet)
					{
						if (this.autospin == screenb)
						{
							this.autospin = false;
							this.spinsmalltxt.text = this.autospinstrg;
						}
						else
						{
							this.autospin = true;
							this.spinsmalltxt.text = this.stopautospinstrg;
							// Turning auto-spin on also withdraws the double-up offer and starts a
							// spin. On the base screen the spin starts only if none is running;
							// otherwise it starts regardless.
							if (this.initscript.basescreen)
							{
								this.isdouble = false;
								this.buttwin.renderer.material = this.panelorange;
								if (this.initscript.language_nr == 1)
								{
									this.buttwinheadtxt.characterSize = 4f;
								}
								if (this.initscript.language_nr == 2)
								{
									this.buttwinheadtxt.characterSize = 3f;
								}
								this.buttwinheadtxt.text = this.winheadstrg;
								if (this.initscript.gamerun == 0)
								{
									base.StartCoroutine_Auto(this.walze1scr.Reel1());
								}
							}
							else
							{
								this.isdouble = false;
								this.buttwin.renderer.material = this.panelorange;
								if (this.initscript.language_nr == 1)
								{
									this.buttwinheadtxt.characterSize = 4f;
								}
								if (this.initscript.language_nr == 2)
								{
									this.buttwinheadtxt.characterSize = 3f;
								}
								this.buttwinheadtxt.text = this.winheadstrg;
								base.StartCoroutine_Auto(this.walze1scr.Reel1());
							}
						}
					}
					else
					{
						// At exactly 0 credit the shop opens as well.
						AudioSource.PlayClipAtPoint(this.initscript.errorsnd, Camera.main.transform.position, this.initscript.volume);
						this.initscript.GuiInfoline.text = this.notenoughcredstrg;
						this.autospin = false;
						this.spinsmalltxt.text = this.autospinstrg;
						base.StartCoroutine_Auto(this.linescript.notavailaway());
						if (init.credit == 0)
						{
							base.StartCoroutine_Auto(this.shopscr.buycome());
						}
					}
				}
			}
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// Companion loop to basegamebuttons for the shop, paytable and leave buttons. It raycasts from
	/// playercamera instead and shares the gameisover stop condition.
	/// </summary>
	public virtual System.Collections.IEnumerator menuebuttons()
	{
		while (!this.gameisover)
		{
			RaycastHit raycastHit = default(RaycastHit);
			Ray ray = this.playercamera.ScreenPointToRay(Input.mousePosition);
			int num = 0;
			if (Physics.Raycast(ray, out raycastHit) && Input.GetMouseButtonDown(0))
			{
				// The shop opens only while idle. Paytable and leave also work during a spin, but
				// none of the three fire while helpaktiv is set.
				if (raycastHit.collider == this.buttgetbuy.collider && init.helpaktiv == 0 && this.initscript.gamerun == 0)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.butt_default = this.buttgetbuy;
					base.StartCoroutine_Auto(this.click_animate_button());
					base.StartCoroutine_Auto(this.shopscr.buycome());
				}
				if (raycastHit.collider == this.buttpaytable.collider && init.helpaktiv == 0)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.butt_default = this.buttpaytable;
					base.StartCoroutine_Auto(this.click_animate_button());
					this.helpscript.helpcome();
					// Setting helpaktiv to 1 blocks every button gated on it until something
					// resets it to 0.
					init.helpaktiv = 1;
				}
				if (raycastHit.collider == this.buttleave.collider && init.helpaktiv == 0)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.butt_default = this.buttleave;
					base.StartCoroutine_Auto(this.click_animate_button());
					// Score and credit are saved before the confirmation appears, so they are kept
					// whichever answer is chosen.
					init.helpaktiv = 1;
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.SetInt("credit", init.credit);
					PlayerPrefs.Save();
					this.exitcome();
				}
			}
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// Yes/no loop for the next-level prompt. It runs while gameisover stays true and raycasts from
	/// playercamera.
	/// </summary>
	public virtual System.Collections.IEnumerator nextlevelbuttons()
	{
    	bool screenb = true;
		while (this.gameisover == screenb)
		{
			RaycastHit raycastHit = default(RaycastHit);
			Ray ray = this.playercamera.ScreenPointToRay(Input.mousePosition);
			int num = 0;
			if (Physics.Raycast(ray, out raycastHit) && Input.GetMouseButtonDown(0))
			{
				// Yes saves score and credit, fades the music and the screen, and loads the next
				// scene 1.3 s later through loadnextlevel.
				if (raycastHit.collider == this.buttleaveyes.collider)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, this.playercamera.transform.position, this.initscript.volume);
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.SetInt("credit", init.credit);
					PlayerPrefs.Save();
					base.StartCoroutine_Auto(this.musicgo());
					this.gameisover = false;
					base.StartCoroutine_Auto(this.transscript.transcome());
					base.StartCoroutine_Auto(this.loadnextlevel());
					break;
				}
				// No hands control back to play through nextlvlgo.
				if (raycastHit.collider == this.buttleaveno.collider)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, this.playercamera.transform.position, this.initscript.volume);
					base.StartCoroutine_Auto(this.nextlvlgo());
					break;
				}
			}
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// Yes/no loop for the leave prompt. It runs while gameisover stays true, which exitcome has
	/// set.
	/// </summary>
	public virtual System.Collections.IEnumerator leavebuttons()
	{
    	bool bet = true;
		while (this.gameisover == bet)
		{
			RaycastHit raycastHit = default(RaycastHit);
			Ray ray = this.playercamera.ScreenPointToRay(Input.mousePosition);
			int num = 0;
			if (Physics.Raycast(ray, out raycastHit) && Input.GetMouseButtonDown(0))
			{
				// Yes saves score, credit and level percent and waits one frame. It then lowers
				// leavedummy back, fades the music and the screen, and loads the main menu after
				// 1.3 s.
				if (raycastHit.collider == this.buttleaveyes.collider)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, this.playercamera.transform.position, this.initscript.volume);
					this.butt_default = this.buttleaveyes;
					base.StartCoroutine_Auto(this.click_animate_button());
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.SetInt("credit", init.credit);
					PlayerPrefs.SetInt("percent", this.initscript.levelpercent);
					PlayerPrefs.Save();
					yield return null;
					float num2;
					float num3 = num2 = this.leavedummy.transform.position.y - 520f;
					Vector3 position;
					Vector3 vector = position = this.leavedummy.transform.position;
					vector.y = num3;
					this.leavedummy.transform.position = vector;
					base.StartCoroutine_Auto(this.musicgo());
					this.gameisover = true;
					base.StartCoroutine_Auto(this.transscript.transcome());
					base.StartCoroutine_Auto(this.tomainmenue());
					break;
				}
				if (raycastHit.collider == this.buttleaveno.collider)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, this.playercamera.transform.position, this.initscript.volume);
					this.butt_default = this.buttleaveno;
					base.StartCoroutine_Auto(this.click_animate_button());
					// No waits 0.2 s here and exitgo waits another 0.2 s, so the panel hides about
					// 0.4 s after the click, once the press animation has finished.
					yield return new WaitForSeconds(0.2f);
					base.StartCoroutine_Auto(this.exitgo());
					break;
				}
			}
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// Reloads the lvl01 scene after one second.
	/// </summary>
	public virtual System.Collections.IEnumerator restartgame()
	{
		yield return new WaitForSeconds(1f);
		Application.LoadLevel("lvl01");
		yield break;
	}

	/// <summary>
	/// Refreshes init.ispayed from the payed key before the scene switch: 0 means false, any other
	/// value true, and a missing key is seeded as 0. It then loads the scene named by nextlevelstrg
	/// after 1.3 s, which leaves time for the fades started with it.
	/// </summary>
	public virtual System.Collections.IEnumerator loadnextlevel()
	{
		int @int = 0;
		if (PlayerPrefs.HasKey("payed"))
		{
			@int = PlayerPrefs.GetInt("payed");
			if (@int == 0)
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
			@int = 0;
			init.ispayed = false;
			PlayerPrefs.SetInt("payed", @int);
		}
		yield return new WaitForSeconds(1.3f);
		Application.LoadLevel(this.nextlevelstrg);
		yield break;
	}

	/// <summary>
	/// Loads the main menu scene 1.3 s after the leave fades start.
	/// </summary>
	public virtual System.Collections.IEnumerator tomainmenue()
	{
		yield return new WaitForSeconds(1.3f);
		Application.LoadLevel("mainmenu");
		yield break;
	}

	public virtual void gameoverbuttons()
	{
	}

	/// <summary>
	/// Level-up celebration. It plays the cheer sound, sets helpaktiv so buttons stay blocked,
	/// makes the small panel opaque, and shows the text and all 36 lamps. Then it runs a lamp chase
	/// and hides everything again. There are 40 waits of 0.05 s, so one run lasts at least 2 s.
	/// </summary>
	public virtual System.Collections.IEnumerator infotxtlvl()
	{
		AudioSource.PlayClipAtPoint(this.hurraysnd, new Vector3(250f, 0f, 220f), this.initscript.volume);
		init.helpaktiv = 1;
		// The panel material is reassigned and its alpha set to 1. Color is a struct, so it is
		// edited in a copy and written back.
		this.smallpan.renderer.material = this.smallpanmat;
		int num;
		int a = num = 1;
		Color color;
		Color color2 = color = this.smallpan.renderer.material.color;
		color2.a = (float)a;
		this.smallpan.renderer.material.color = color2;
		this.congratgui.renderer.enabled = true;
		this.smallpaninfogui.renderer.enabled = true;
		this.light01.renderer.enabled = true;
		this.light02.renderer.enabled = true;
		this.light03.renderer.enabled = true;
		this.light04.renderer.enabled = true;
		this.light05.renderer.enabled = true;
		this.light06.renderer.enabled = true;
		this.light07.renderer.enabled = true;
		this.light08.renderer.enabled = true;
		this.light09.renderer.enabled = true;
		this.light10.renderer.enabled = true;
		this.light11.renderer.enabled = true;
		this.light12.renderer.enabled = true;
		this.light13.renderer.enabled = true;
		this.light14.renderer.enabled = true;
		this.light15.renderer.enabled = true;
		this.light16.renderer.enabled = true;
		this.light17.renderer.enabled = true;
		this.light18.renderer.enabled = true;
		this.light19.renderer.enabled = true;
		this.light20.renderer.enabled = true;
		this.light21.renderer.enabled = true;
		this.light22.renderer.enabled = true;
		this.light23.renderer.enabled = true;
		this.light24.renderer.enabled = true;
		this.light25.renderer.enabled = true;
		this.light26.renderer.enabled = true;
		this.light27.renderer.enabled = true;
		this.light28.renderer.enabled = true;
		this.light29.renderer.enabled = true;
		this.light30.renderer.enabled = true;
		this.light31.renderer.enabled = true;
		this.light32.renderer.enabled = true;
		this.light33.renderer.enabled = true;
		this.light34.renderer.enabled = true;
		this.light35.renderer.enabled = true;
		this.light36.renderer.enabled = true;
		this.congratgui.text = this.congratstrg;
		// Chase pattern: it starts at light34 and spreads in mirrored pairs (35/33, 36/32, 01/31,
		// 02/30 and on to 15/17) until it reaches light16. It blinks that lamp once, then runs the
		// same pairs back to light34. Each step turns the previous pair off before lighting the
		// next.
		this.light34.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light34.renderer.material = this.light_off;
		this.light35.renderer.material = this.light_on;
		this.light33.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light35.renderer.material = this.light_off;
		this.light33.renderer.material = this.light_off;
		this.light36.renderer.material = this.light_on;
		this.light32.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light36.renderer.material = this.light_off;
		this.light32.renderer.material = this.light_off;
		this.light01.renderer.material = this.light_on;
		this.light31.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light01.renderer.material = this.light_off;
		this.light31.renderer.material = this.light_off;
		this.light02.renderer.material = this.light_on;
		this.light30.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light02.renderer.material = this.light_off;
		this.light30.renderer.material = this.light_off;
		this.light03.renderer.material = this.light_on;
		this.light29.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light03.renderer.material = this.light_off;
		this.light29.renderer.material = this.light_off;
		this.light04.renderer.material = this.light_on;
		this.light28.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light04.renderer.material = this.light_off;
		this.light28.renderer.material = this.light_off;
		this.light05.renderer.material = this.light_on;
		this.light27.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light05.renderer.material = this.light_off;
		this.light27.renderer.material = this.light_off;
		this.light06.renderer.material = this.light_on;
		this.light26.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light06.renderer.material = this.light_off;
		this.light26.renderer.material = this.light_off;
		this.light07.renderer.material = this.light_on;
		this.light25.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light07.renderer.material = this.light_off;
		this.light25.renderer.material = this.light_off;
		this.light08.renderer.material = this.light_on;
		this.light24.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light08.renderer.material = this.light_off;
		this.light24.renderer.material = this.light_off;
		this.light09.renderer.material = this.light_on;
		this.light23.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light09.renderer.material = this.light_off;
		this.light23.renderer.material = this.light_off;
		this.light10.renderer.material = this.light_on;
		this.light22.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light10.renderer.material = this.light_off;
		this.light22.renderer.material = this.light_off;
		this.light11.renderer.material = this.light_on;
		this.light21.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light11.renderer.material = this.light_off;
		this.light21.renderer.material = this.light_off;
		this.light12.renderer.material = this.light_on;
		this.light20.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light12.renderer.material = this.light_off;
		this.light20.renderer.material = this.light_off;
		this.light13.renderer.material = this.light_on;
		this.light19.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light13.renderer.material = this.light_off;
		this.light19.renderer.material = this.light_off;
		this.light14.renderer.material = this.light_on;
		this.light18.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light14.renderer.material = this.light_off;
		this.light18.renderer.material = this.light_off;
		this.light15.renderer.material = this.light_on;
		this.light17.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light15.renderer.material = this.light_off;
		this.light17.renderer.material = this.light_off;
		this.light16.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light16.renderer.material = this.light_off;
		yield return new WaitForSeconds(0.05f);
		this.light16.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light16.renderer.material = this.light_off;
		this.light15.renderer.material = this.light_on;
		this.light17.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light15.renderer.material = this.light_off;
		this.light17.renderer.material = this.light_off;
		this.light14.renderer.material = this.light_on;
		this.light18.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light14.renderer.material = this.light_off;
		this.light18.renderer.material = this.light_off;
		this.light13.renderer.material = this.light_on;
		this.light19.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light13.renderer.material = this.light_off;
		this.light19.renderer.material = this.light_off;
		this.light12.renderer.material = this.light_on;
		this.light20.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light12.renderer.material = this.light_off;
		this.light20.renderer.material = this.light_off;
		this.light11.renderer.material = this.light_on;
		this.light21.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light11.renderer.material = this.light_off;
		this.light21.renderer.material = this.light_off;
		this.light10.renderer.material = this.light_on;
		this.light22.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light10.renderer.material = this.light_off;
		this.light22.renderer.material = this.light_off;
		this.light09.renderer.material = this.light_on;
		this.light23.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light09.renderer.material = this.light_off;
		this.light23.renderer.material = this.light_off;
		this.light08.renderer.material = this.light_on;
		this.light24.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light08.renderer.material = this.light_off;
		this.light24.renderer.material = this.light_off;
		this.light07.renderer.material = this.light_on;
		this.light25.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light07.renderer.material = this.light_off;
		this.light25.renderer.material = this.light_off;
		this.light06.renderer.material = this.light_on;
		this.light26.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light06.renderer.material = this.light_off;
		this.light26.renderer.material = this.light_off;
		this.light05.renderer.material = this.light_on;
		this.light27.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light05.renderer.material = this.light_off;
		this.light27.renderer.material = this.light_off;
		this.light04.renderer.material = this.light_on;
		this.light28.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light04.renderer.material = this.light_off;
		this.light28.renderer.material = this.light_off;
		this.light03.renderer.material = this.light_on;
		this.light29.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light03.renderer.material = this.light_off;
		this.light29.renderer.material = this.light_off;
		this.light02.renderer.material = this.light_on;
		this.light30.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light02.renderer.material = this.light_off;
		this.light30.renderer.material = this.light_off;
		this.light01.renderer.material = this.light_on;
		this.light31.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light01.renderer.material = this.light_off;
		this.light31.renderer.material = this.light_off;
		this.light36.renderer.material = this.light_on;
		this.light32.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light36.renderer.material = this.light_off;
		this.light32.renderer.material = this.light_off;
		this.light35.renderer.material = this.light_on;
		this.light33.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light35.renderer.material = this.light_off;
		this.light33.renderer.material = this.light_off;
		this.light34.renderer.material = this.light_on;
		yield return new WaitForSeconds(0.05f);
		this.light34.renderer.material = this.light_off;
		yield return new WaitForSeconds(0.05f);
		// The help lock is cleared unless the level equals setbigboost at this moment. In that
		// case helpaktiv stays 1 and every button gated on it remains blocked.
		if (this.initscript.level != this.setbigboost)
		{
			init.helpaktiv = 0;
		}
		int num2b;
		// Alpha 0 makes the panel transparent again before the text and lamps are hidden.
		int a2 = num2b = 0;
		Color color5;
		Color color3 = color5 = this.smallpan.renderer.material.color;
		color3.a = (float)a2;
		this.smallpan.renderer.material.color = color3;
		this.congratgui.renderer.enabled = false;
		this.smallpaninfogui.renderer.enabled = false;
		this.light01.renderer.enabled = false;
		this.light02.renderer.enabled = false;
		this.light03.renderer.enabled = false;
		this.light04.renderer.enabled = false;
		this.light05.renderer.enabled = false;
		this.light06.renderer.enabled = false;
		this.light07.renderer.enabled = false;
		this.light08.renderer.enabled = false;
		this.light09.renderer.enabled = false;
		this.light10.renderer.enabled = false;
		this.light11.renderer.enabled = false;
		this.light12.renderer.enabled = false;
		this.light13.renderer.enabled = false;
		this.light14.renderer.enabled = false;
		this.light15.renderer.enabled = false;
		this.light16.renderer.enabled = false;
		this.light17.renderer.enabled = false;
		this.light18.renderer.enabled = false;
		this.light19.renderer.enabled = false;
		this.light20.renderer.enabled = false;
		this.light21.renderer.enabled = false;
		this.light22.renderer.enabled = false;
		this.light23.renderer.enabled = false;
		this.light24.renderer.enabled = false;
		this.light25.renderer.enabled = false;
		this.light26.renderer.enabled = false;
		this.light27.renderer.enabled = false;
		this.light28.renderer.enabled = false;
		this.light29.renderer.enabled = false;
		this.light30.renderer.enabled = false;
		this.light31.renderer.enabled = false;
		this.light32.renderer.enabled = false;
		this.light33.renderer.enabled = false;
		this.light34.renderer.enabled = false;
		this.light35.renderer.enabled = false;
		this.light36.renderer.enabled = false;
		yield break;
	}

	/// <summary>
	/// Compares levelpercent with nextlevel. When the threshold is reached, the level rises by one
	/// and the threshold for the following level is chosen. Booster rewards may be granted, the
	/// odometer updates, progress resets to 0, and everything is saved. Below the threshold it does
	/// nothing.
	/// </summary>
	public virtual System.Collections.IEnumerator checklevel()
	{
		if ((float)this.initscript.levelpercent >= (float)this.initscript.nextlevel)
		{
			this.initscript.level++;
			// Threshold bands by new level: below 5 needs 10000, 5 to 19 needs 20000, and 20 or
			// above needs 30000.
			if (this.initscript.level < 5)
			{
				this.initscript.nextlevel = 10000;
			}
			if (this.initscript.level >= 5 && this.initscript.level < 20)
			{
				this.initscript.nextlevel = 20000;
			}
			if (this.initscript.level >= 20)
			{
				this.initscript.nextlevel = 30000;
			}
			// With the defaults, reaching level 10 grants a small booster and moves setsmallboost
			// to 20. Reaching level 20 then matches both: the small award runs, setsmallboost
			// becomes 30, and after 1.75 s the big award follows and setbigboost becomes 40. The
			// big award sits inside the small branch, so it runs only when the level equals both
			// thresholds.
			if (this.initscript.level == this.setsmallboost || this.initscript.level == this.setbigboost)
			{
				if (this.initscript.level == this.setsmallboost)
				{
					// The count comes from PlayerPrefs rather than the field. A missing key reads
					// as 0, so the first award stores 1.
					this.numboost_small = PlayerPrefs.GetInt("smallboostnum");
					this.numboost_small++;
					this.setsmallboost += 10;
					this.smallpaninfogui.text = this.newlevelstrg + this.initscript.level.ToString() + " !!!\n\n" + this.smallboostrg;
					PlayerPrefs.SetInt("smallboostnum", this.numboost_small);
					PlayerPrefs.SetInt("setboostsmall", this.setsmallboost);
					base.StartCoroutine_Auto(this.infotxtlvl());
					if (this.initscript.level == this.setbigboost)
					{
						// One infotxtlvl run lasts about 2 s, so this second celebration starts
						// while the first is still finishing.
						yield return new WaitForSeconds(1.75f);
						this.numboost_big = PlayerPrefs.GetInt("bigboostnum");
						this.numboost_big++;
						this.setbigboost += 20;
						this.smallpaninfogui.text = this.newlevelstrg + this.initscript.level.ToString() + " !!!\n\n" + this.bigboostrg;
						PlayerPrefs.SetInt("setboostbig", this.setbigboost);
						PlayerPrefs.SetInt("bigboostnum", this.numboost_big);
						base.StartCoroutine_Auto(this.infotxtlvl());
					}
				}
				this.levelodo.value = this.initscript.level;
				this.levelodo.inkrement_odometer();
				this.initscript.levelpercent = 0;
			}
			else
			{
				this.levelodo.value = this.initscript.level;
				this.levelodo.inkrement_odometer();
				this.initscript.levelpercent = 0;
				base.StartCoroutine_Auto(this.infotxtlvl());
				// The text is set after the coroutine starts. infotxtlvl has already shown the
				// panel before its first wait, so the new text appears in the same frame.
				this.smallpaninfogui.text = this.newlevelstrg + this.initscript.level.ToString() + "!!!";
			}
			// Level, threshold, reset percent, score and time are written together and saved.
			PlayerPrefs.SetInt("level", this.initscript.level);
			PlayerPrefs.SetInt("nextlevel", this.initscript.nextlevel);
			PlayerPrefs.SetInt("percent", this.initscript.levelpercent);
			PlayerPrefs.SetInt("score", init.score);
			PlayerPrefs.SetInt("time", this.time);
			PlayerPrefs.Save();
		}
		yield break;
	}

	/// <summary>
	/// Inserts init.score into the five-entry table. It loads all ranks, with missing names
	/// becoming "No Name" and missing values 0. It finds the highest rank whose value the score
	/// meets or beats, shifts that rank and the ones below it down one place, drops the old fifth,
	/// and saves only the changed slots. Example: table 500, 400, 300, 200, 100 with score 350
	/// gives 500, 400, 350, 300, 200.
	/// </summary>
	public virtual void inkrement_hs()
	{
		if (PlayerPrefs.HasKey("savname1"))
		{
			this.rank1name = PlayerPrefs.GetString("savname1");
		}
		else
		{
			this.rank1name = "No Name";
		}
		if (PlayerPrefs.HasKey("valrank1"))
		{
			this.rank1val = PlayerPrefs.GetInt("valrank1");
		}
		else
		{
			this.rank1val = 0;
		}
		if (PlayerPrefs.HasKey("savname2"))
		{
			this.rank2name = PlayerPrefs.GetString("savname2");
		}
		else
		{
			this.rank2name = "No Name";
		}
		if (PlayerPrefs.HasKey("valrank2"))
		{
			this.rank2val = PlayerPrefs.GetInt("valrank2");
		}
		else
		{
			this.rank2val = 0;
		}
		if (PlayerPrefs.HasKey("savname3"))
		{
			this.rank3name = PlayerPrefs.GetString("savname3");
		}
		else
		{
			this.rank3name = "No Name";
		}
		if (PlayerPrefs.HasKey("valrank3"))
		{
			this.rank3val = PlayerPrefs.GetInt("valrank3");
		}
		else
		{
			this.rank3val = 0;
		}
		if (PlayerPrefs.HasKey("savname4"))
		{
			this.rank4name = PlayerPrefs.GetString("savname4");
		}
		else
		{
			this.rank4name = "No Name";
		}
		if (PlayerPrefs.HasKey("valrank4"))
		{
			this.rank4val = PlayerPrefs.GetInt("valrank4");
		}
		else
		{
			this.rank4val = 0;
		}
		if (PlayerPrefs.HasKey("savname5"))
		{
			this.rank5name = PlayerPrefs.GetString("savname5");
		}
		else
		{
			this.rank5name = "No Name";
		}
		if (PlayerPrefs.HasKey("valrank5"))
		{
			this.rank5val = PlayerPrefs.GetInt("valrank5");
		}
		else
		{
			this.rank5val = 0;
		}
		this.score = init.score;
		// A tie ranks above the existing entry. With an empty table every value is 0, so any
		// non-negative score takes rank 1. A score below the fifth value changes nothing.
		if (this.score >= this.rank1val)
		{
			this.rank5val = this.rank4val;
			this.rank5name = this.rank4name;
			this.rank4val = this.rank3val;
			this.rank4name = this.rank3name;
			this.rank3val = this.rank2val;
			this.rank3name = this.rank2name;
			this.rank2val = this.rank1val;
			this.rank2name = this.rank1name;
			// The new entry takes the current value of playername.
			this.rank1val = this.score;
			this.rank1name = this.playername;
			PlayerPrefs.SetInt("valrank5", this.rank5val);
			PlayerPrefs.SetString("savname5", this.rank5name);
			PlayerPrefs.SetInt("valrank4", this.rank4val);
			PlayerPrefs.SetString("savname4", this.rank4name);
			PlayerPrefs.SetInt("valrank3", this.rank3val);
			PlayerPrefs.SetString("savname3", this.rank3name);
			PlayerPrefs.SetInt("valrank2", this.rank2val);
			PlayerPrefs.SetString("savname2", this.rank2name);
			PlayerPrefs.SetInt("valrank1", this.rank1val);
			PlayerPrefs.SetString("savname1", this.rank1name);
			PlayerPrefs.Save();
		}
		else
		{
			if (this.score < this.rank1val && init.score >= this.rank2val)
			{
				this.rank5val = this.rank4val;
				this.rank5name = this.rank4name;
				this.rank4val = this.rank3val;
				this.rank4name = this.rank3name;
				this.rank3val = this.rank2val;
				this.rank3name = this.rank2name;
				this.rank2val = this.score;
				this.rank2name = this.playername;
				PlayerPrefs.SetInt("valrank5", this.rank5val);
				PlayerPrefs.SetString("savname5", this.rank5name);
				PlayerPrefs.SetInt("valrank4", this.rank4val);
				PlayerPrefs.SetString("savname4", this.rank4name);
				PlayerPrefs.SetInt("valrank3", this.rank3val);
				PlayerPrefs.SetString("savname3", this.rank3name);
				PlayerPrefs.SetInt("valrank2", this.rank2val);
				PlayerPrefs.SetString("savname2", this.rank2name);
				PlayerPrefs.Save();
			}
			else
			{
				if (this.score < this.rank2val && init.score >= this.rank3val)
				{
					this.rank5val = this.rank4val;
					this.rank5name = this.rank4name;
					this.rank4val = this.rank3val;
					this.rank4name = this.rank3name;
					this.rank3name = this.playername;
					this.rank3val = this.score;
					PlayerPrefs.SetInt("valrank5", this.rank5val);
					PlayerPrefs.SetString("savname5", this.rank5name);
					PlayerPrefs.SetInt("valrank4", this.rank4val);
					PlayerPrefs.SetString("savname4", this.rank4name);
					PlayerPrefs.SetInt("valrank3", this.rank3val);
					PlayerPrefs.SetString("savname3", this.rank3name);
					PlayerPrefs.Save();
				}
				else
				{
					if (this.score < this.rank3val && init.score >= this.rank4val)
					{
						this.rank5val = this.rank4val;
						this.rank5name = this.rank4name;
						this.rank4val = this.score;
						this.rank4name = this.playername;
						PlayerPrefs.SetInt("valrank5", this.rank5val);
						PlayerPrefs.SetString("savname5", this.rank5name);
						PlayerPrefs.SetInt("valrank4", this.rank4val);
						PlayerPrefs.SetString("savname4", this.rank4name);
						PlayerPrefs.Save();
					}
					else
					{
						if (this.score < this.rank4val && init.score >= this.rank5val)
						{
							this.rank5val = this.score;
							this.rank5name = this.playername;
							PlayerPrefs.SetInt("valrank5", this.rank5val);
							PlayerPrefs.SetString("savname5", this.rank5name);
							PlayerPrefs.Save();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Press feedback. It shrinks butt_default's scale by 4 on each axis, waits 0.2 s and adds the
	/// 4 back. The field is read again after the wait, so if another click reassigns it in between,
	/// the restore goes to the new button.
	/// </summary>
	public virtual System.Collections.IEnumerator click_animate_button()
	{
		this.butt_default.transform.localScale = this.butt_default.transform.localScale - new Vector3(4f, 4f, 4f);
		yield return new WaitForSeconds(0.2f);
		this.butt_default.transform.localScale = this.butt_default.transform.localScale + new Vector3(4f, 4f, 4f);
		yield break;
	}

	/// <summary>
	/// Marks a double-up as available and blinks the win button every 0.5 s between the green panel
	/// with the multiply label and the double panel with no text. Starting at setdouble 1 makes the
	/// first phase green. It keeps blinking while isdouble stays true; spin and auto-spin clear it,
	/// and the loop stops after its current wait.
	/// </summary>
	public virtual System.Collections.IEnumerator butt_double_ani()
	{
    	bool screenb = true;
		this.isdouble = true;
		this.setdouble = 1;
		this.buttwinheadtxt.characterSize = 2.8f;
		this.buttwinheadtxt.text = this.multipliewinstrg;
		while (this.isdouble == screenb)
		{
			if (this.setdouble == 1)
			{
				this.buttwin.renderer.material = this.panelgreen;
				this.setdouble++;
				this.buttwinheadtxt.text = this.multipliewinstrg;
			}
			else
			{
				this.buttwin.renderer.material = this.paneldouble;
				this.setdouble = 1;
				this.buttwinheadtxt.text = string.Empty;
			}
			yield return new WaitForSeconds(0.5f);
		}
		yield break;
	}
}
