using System;
using System.Collections;

/// <summary>
/// Start and the input loops dereference the linked scripts, objects, materials and clips without
/// null checks, so every public reference has to be assigned in the inspector for the scene to run.
/// </summary>
[System.Serializable]
public class gamecontrol_zodiac : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Holds the per-scene settings: Start writes symbol materials, language, level, nextlevel,
    /// levelpercent and the music flag into it, and the volume it holds is copied to the audio
    /// listener every frame by Update.
    /// </summary>
    public init initscript;
    public help helpscript;
    /// <summary>
    /// lightbig.every3rd is started each time the quit dialog opens.
    /// </summary>
    public lightani_big lightbig;
    public lightani lightscript;
    /// <summary>
    /// Its buycome coroutine is started at a zero-credit start, from the Buy button, and when a
    /// spin or auto spin is refused while credit is exactly 0.
    /// </summary>
    public shop shopscr;
    public doubleup_zod doublescr;
    /// <summary>
    /// Supplies the wild and plain symbol materials that Start copies into initscript, and its
    /// setcome method runs when buttzodiac is clicked.
    /// </summary>
    public setzodiac zodiacscr;
    /// <summary>
    /// Start runs each of these scripts' five math methods, reels 4 and 5 only when
    /// initscript.reels allows it, and walze1scr.Reel1 is the coroutine that every manual and
    /// automatic spin here starts.
    /// </summary>
    public walze1_zod walze1scr;
    public walze2_zod walze2scr;
    public walze3_zod walze3scr;
    public walze4_zod walze4scr;
    public walze5_zod walze5scr;
    /// <summary>
    /// Receives bet and line changes through betset, lineset, maxbet and minbet, shows the total
    /// bet in Guibetmax, and runs notavailaway after a refused spin, auto spin or max bet.
    /// </summary>
    public linemani linescript;
    /// <summary>
    /// transcome runs alongside the music fade before each of the two scene changes started from
    /// the dialogs.
    /// </summary>
    public transition_zod transscript;
    /// <summary>
    /// Each odometer update sets value and then calls inkrement_odometer; that pair is repeated
    /// wherever credit or level is shown.
    /// </summary>
    public odometer creditodo;
    public odometer levelodo;
    public UnityEngine.GameObject hitparticle;
    /// <summary>
    /// Raised by 520 units when the quit dialog opens and lowered by 520 when it closes; each raise
    /// in exitcome has to be matched by exactly one lowering, in exitgo or in the Yes path of
    /// leavebuttons, or its position drifts by 520 per unmatched opening.
    /// </summary>
    public UnityEngine.GameObject leavedummy;
    public UnityEngine.GameObject movedummy;
    public UnityEngine.GameObject headleave;
    public UnityEngine.GameObject buttleaveno;
    public UnityEngine.GameObject buttleaveyes;
    public UnityEngine.TextMesh buttleavenotxt;
    public UnityEngine.TextMesh buttleaveyestxt;
    /// <summary>
    /// Dialog panels; fgpanel gets fgpanel_defmat when the quit dialog opens and at a zero-credit
    /// start.
    /// </summary>
    public UnityEngine.GameObject fgpanel;
    public UnityEngine.GameObject bgpanel;
    public UnityEngine.Material fgpanel_defmat;
    public UnityEngine.GameObject buttleave_small;
    public UnityEngine.GameObject butthelp_left;
    public UnityEngine.TextMesh lefthelpgui;
    public UnityEngine.GameObject butthelp_right;
    public UnityEngine.TextMesh righthelpgui;
    public UnityEngine.GameObject buttleave;
    public UnityEngine.Material buttinakt;
    public UnityEngine.Material buttred;
    public UnityEngine.Material panelblue;
    public UnityEngine.Material panelorange;
    public UnityEngine.Material paninakt;
    public UnityEngine.Material panelgreen;
    public UnityEngine.Material paneldouble;
    public UnityEngine.Material buttplayakt;
    public UnityEngine.Material buttplayinakt;
    public UnityEngine.Material headinfopanmat;
    public UnityEngine.GameObject buttbet;
    public UnityEngine.TextMesh buttbetheadtxt;
    public UnityEngine.TextMesh buttbetvaltxt;
    public UnityEngine.GameObject buttline;
    public UnityEngine.TextMesh buttlineheadtxt;
    public UnityEngine.TextMesh buttlinevaltxt;
    public UnityEngine.GameObject buttwin;
    public UnityEngine.TextMesh buttwinheadtxt;
    public UnityEngine.GameObject buttmaxbet;
    public UnityEngine.TextMesh buttmaxbetind;
    public UnityEngine.TextMesh buttmaxbethead1;
    public UnityEngine.TextMesh buttmaxbethead2;
    /// <summary>
    /// True while buttwin acts as the double-up button: butt_double_ani sets it and keeps blinking
    /// while it stays true, a spin or auto spin clears it, and the Win button in basegamebuttons
    /// reacts only while it is true.
    /// </summary>
    public bool isdouble;
    /// <summary>
    /// Names the object that click_animate_button shrinks and restores; each button path assigns it
    /// just before starting that coroutine, and it is read again after the coroutine's 0.2 s wait.
    /// </summary>
    public UnityEngine.GameObject butt_default;
    public UnityEngine.GameObject buttpay;
    public UnityEngine.TextMesh payhead1;
    public UnityEngine.TextMesh payhead2;
    public UnityEngine.TextMesh payindikator;
    public UnityEngine.GameObject buttspin;
    public UnityEngine.TextMesh spintxt;
    public UnityEngine.GameObject buttautospin;
    public UnityEngine.TextMesh spinsmalltxt;
    /// <summary>
    /// Auto-spin state; the Auto Spin button toggles it while credit covers the total bet and
    /// forces it off when credit does not.
    /// </summary>
    public bool autospin;
    public UnityEngine.GameObject buttgetbuy;
    public UnityEngine.GameObject buttleavebuy;
    public UnityEngine.TextMesh leavebuygui;
    public UnityEngine.GameObject buttpaytable;
    public UnityEngine.GameObject menuecenter;
    public UnityEngine.GUISkin gamesSkin;
    public UnityEngine.GUISkin gamesSkinnobg;
    public UnityEngine.GUISkin gamesSkindef;
    public UnityEngine.GUISkin smallSkin;
    public UnityEngine.GUISkin mediumSkin;
    public UnityEngine.GUISkin bigSkin;
    public int buttwide = 64;
    public int buttheight = 64;
    public UnityEngine.Texture btnexit;
    /// <summary>
    /// nextlvlstrg only feeds the question text in nextlvlcome, while nextlevelstrg is the scene
    /// name loadnextlevel actually loads; they are separate fields, so changing one leaves the
    /// other as it was.
    /// </summary>
    public string levelnamestrg = "lvl01";
    public string nextlvlstrg = "lvl01";
    public string nextlevelstrg = "01";
    public UnityEngine.Transform target;
    public UnityEngine.Camera gamecamera;
    /// <summary>
    /// These level, nextlevel and score fields are separate from initscript's; the level logic in
    /// this class reads and writes initscript.level and initscript.nextlevel, and score serves only
    /// as a working copy inside inkrement_hs.
    /// </summary>
    public int level = 1;
    public UnityEngine.TextMesh headlevelgui;
    public int nextlevel = 1;
    public UnityEngine.TextMesh headnextlevelgui;
    public UnityEngine.TextMesh nextlevelgui;
    public int score;
    public UnityEngine.TextMesh infogui;
    public UnityEngine.TextMesh headleavemenu;
    public bool playeralive = true;
    /// <summary>
    /// Selects the running input loop: false keeps basegamebuttons looping, true keeps leavebuttons
    /// or nextlevelbuttons looping; each loop re-checks it once per frame after its yield.
    /// </summary>
    public bool gameisover;
    /// <summary>
    /// Whether Max Bet is in its maximum state; each press toggles it, and it falls back to false
    /// when the maximum stake exceeds credit.
    /// </summary>
    public bool maxbet;
    /// <summary>
    /// Every input loop builds its click ray from this camera with the current mouse position.
    /// </summary>
    public UnityEngine.Camera playercamera;
    public int scorelastgame;
    /// <summary>
    /// Working copy of the five-place highscore table; inkrement_hs reloads all ten values from
    /// PlayerPrefs on each call before changing any of them.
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
    /// Name written into a highscore place by inkrement_hs.
    /// </summary>
    public string playername;
    /// <summary>
    /// level01snd is the music at a normal start and gameoversnd at a zero-credit start;
    /// buttpushsnd is the click played for every button.
    /// </summary>
    public UnityEngine.AudioClip level01snd;
    public UnityEngine.AudioClip gameoversnd;
    public UnityEngine.AudioClip hurraysnd;
    public UnityEngine.AudioClip buttpushsnd;
    public float gamespeed = 1f;
    public int scenenr = 2;
    /// <summary>
    /// Localised UI strings; Start fills them only for language 1 or 2, and with no saved language
    /// or any other value they keep their serialized values.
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
    /// Next levels at which a 2x or a 5x booster is granted; Start loads them with defaults 10 and
    /// 20, and checklevel moves them on by 10 and 20 and saves them back.
    /// </summary>
    public int setsmallboost;
    public int setbigboost;
    /// <summary>
    /// Booster counts; checklevel re-reads the saved count before adding one, so the value under
    /// "smallboostnum" or "bigboostnum" is the running total.
    /// </summary>
    public int numboost_small;
    public int numboost_big;
    public string smallboostrg = string.Empty;
    public string bigboostrg = string.Empty;
    public UnityEngine.Material smallpanmat;
    public UnityEngine.GameObject smallpan;
    public UnityEngine.Material light_on;
    public UnityEngine.Material light_off;
    public UnityEngine.TextMesh congratgui;
    public UnityEngine.TextMesh smallpaninfogui;
    /// <summary>
    /// Thirty-six lamps used only by the infotxtlvl chase; Start hides them, and infotxtlvl shows
    /// them, runs the chase and hides them again.
    /// </summary>
    public UnityEngine.GameObject light01;
    public UnityEngine.GameObject light02;
    public UnityEngine.GameObject light03;
    public UnityEngine.GameObject light04;
    public UnityEngine.GameObject light05;
    public UnityEngine.GameObject light06;
    public UnityEngine.GameObject light07;
    public UnityEngine.GameObject light08;
    public UnityEngine.GameObject light09;
    public UnityEngine.GameObject light10;
    public UnityEngine.GameObject light11;
    public UnityEngine.GameObject light12;
    public UnityEngine.GameObject light13;
    public UnityEngine.GameObject light14;
    public UnityEngine.GameObject light15;
    public UnityEngine.GameObject light16;
    public UnityEngine.GameObject light17;
    public UnityEngine.GameObject light18;
    public UnityEngine.GameObject light19;
    public UnityEngine.GameObject light20;
    public UnityEngine.GameObject light21;
    public UnityEngine.GameObject light22;
    public UnityEngine.GameObject light23;
    public UnityEngine.GameObject light24;
    public UnityEngine.GameObject light25;
    public UnityEngine.GameObject light26;
    public UnityEngine.GameObject light27;
    public UnityEngine.GameObject light28;
    public UnityEngine.GameObject light29;
    public UnityEngine.GameObject light30;
    public UnityEngine.GameObject light31;
    public UnityEngine.GameObject light32;
    public UnityEngine.GameObject light33;
    public UnityEngine.GameObject light34;
    public UnityEngine.GameObject light35;
    public UnityEngine.GameObject light36;
    public string yourstrg = string.Empty;
    public string zodiacstrg = string.Empty;
    /// <summary>
    /// Saved under "zodiacnr" with default 1; Start has a branch for each of 1 to 12, and any other
    /// value matches none of them, leaving initscript's symbol materials untouched.
    /// </summary>
    public int zodiacnr = 1;
    public UnityEngine.GameObject buttzodiac;
    public UnityEngine.TextMesh zodiac1txt;
    public UnityEngine.TextMesh zodiac2txt;
    /// <summary>
    /// Phase counter for butt_double_ani: at 1 the next step shows the green panel, at any other
    /// value the plain double panel.
    /// </summary>
    public int setdouble = 1;

    #pragma warning disable 162
    /// <summary>
    /// Runs once when the scene starts. The order matters: symbol materials are set before the reel
    /// math methods run, strings are localised before any label is written, and paysides and credit
    /// are restored before the input loop can compute a bet. It ends by choosing between the normal
    /// start and the zero-credit start, which differ in music clip, an extra save and the shop
    /// opening.
    /// </summary>
    public virtual void Start()
    {
        // On first run the default 1 is written back, so the key exists from then on.
        if (UnityEngine.PlayerPrefs.HasKey("zodiacnr")) this.zodiacnr = UnityEngine.PlayerPrefs.GetInt("zodiacnr");
        else
        {
            this.zodiacnr = 1;
            UnityEngine.PlayerPrefs.SetInt("zodiacnr", this.zodiacnr);
        }
        // Each branch puts the chosen wild material into both symb0 and symbwild and fills symb1
        // to symb11 with the eleven other plain materials, so every one of the twelve materials
        // appears once in the set.
        if (this.zodiacnr == 1)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_lion_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_lion_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 2)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_scorp_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_scorp_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 3)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_steinb_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_steinb_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 4)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_waage_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_waage_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 5)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_widder_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_widder_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 6)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_fish_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_fish_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 7)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_jungf_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_jungf_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 8)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_zwill_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_zwill_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 9)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_schuetz_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_schuetz_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 10)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_krebs_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_krebs_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 11)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_stier_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_stier_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_widder;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_wassermann;
        }
        if (this.zodiacnr == 12)
        {
            this.initscript.symb0spriteMaterial = this.zodiacscr.symb_wassermann_wild;
            this.initscript.symbwildspriteMaterial = this.zodiacscr.symb_wassermann_wild;
            this.initscript.symb1spriteMaterial = this.zodiacscr.symb_scorp;
            this.initscript.symb2spriteMaterial = this.zodiacscr.symb_lion;
            this.initscript.symb3spriteMaterial = this.zodiacscr.symb_steinb;
            this.initscript.symb4spriteMaterial = this.zodiacscr.symb_waage;
            this.initscript.symb5spriteMaterial = this.zodiacscr.symb_fish;
            this.initscript.symb6spriteMaterial = this.zodiacscr.symb_jungf;
            this.initscript.symb7spriteMaterial = this.zodiacscr.symb_zwill;
            this.initscript.symb8spriteMaterial = this.zodiacscr.symb_schuetz;
            this.initscript.symb9spriteMaterial = this.zodiacscr.symb_krebs;
            this.initscript.symb10spriteMaterial = this.zodiacscr.symb_stier;
            this.initscript.symb11spriteMaterial = this.zodiacscr.symb_widder;
        }
        // The math setup runs for three reels always; the fourth set is added only when
        // initscript.reels is above 3, the fifth only when it is above 4.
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
        if (this.initscript.reels > 3)
        {
            this.walze4scr.mathw4p1();
            this.walze4scr.mathw4p2();
            this.walze4scr.mathw4p3();
            this.walze4scr.mathw4p4();
            this.walze4scr.mathw4p5();
        }
        if (this.initscript.reels > 4)
        {
            this.walze5scr.mathw5p1();
            this.walze5scr.mathw5p2();
            this.walze5scr.mathw5p3();
            this.walze5scr.mathw5p4();
            this.walze5scr.mathw5p5();
        }
        // Language is applied only when the key exists; otherwise language_nr is not touched here
        // and the strings keep their serialized values.
        if (UnityEngine.PlayerPrefs.HasKey("language"))
        {
            this.initscript.language_nr = UnityEngine.PlayerPrefs.GetInt("language");
            if (this.initscript.language_nr == 1)
            {
                // Language 1 sets English labels and resizes only the max-bet head.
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
                this.multipliewinstrg = "Multipl.\nWin";
                this.newlevelstrg = "You reached Level ";
                // The end-of-levels text embeds initscript.maxlevel as read at this moment.
                this.endlevelstrg = "Level " + this.initscript.maxlevel + "\ncoming soon";
                this.nomorecredstrg = "No more Credits!";
                this.freegamestrg = "Free Game run automatically!";
                this.leavestrg = "Really leave?";
                // The dialog button captions are written straight to their text meshes instead of
                // through string fields.
                this.buttleavenotxt.text = "NO";
                this.buttleaveyestxt.text = "YES";
                this.congratstrg = "CONGRATULATIONS!";
                this.smallboostrg = "Get a\n2x BOOSTER";
                this.bigboostrg = "Get a\n5x BOOSTER";
                this.yourstrg = "YOUR";
                this.zodiacstrg = "Zodiac";
            }
            if (this.initscript.language_nr == 2)
            {
                // Language 2 sets German labels and also sets characterSize on the spin, win,
                // max-bet, pay, bet and line heads.
                this.spinstrg = "SPIEL";
                this.spintxt.characterSize = 3.7f;
                this.autospinstrg = "Auto\nSpiel";
                this.stopautospinstrg = "Stop\nAuto\nSpiel";
                this.winheadstrg = "GEWINN";
                this.buttwinheadtxt.characterSize = 4.5f;
                this.maxhead1strg = "GESAMT";
                this.buttmaxbethead1.characterSize = 4.4f;
                this.maxhead2strg = "EINSATZ";
                this.buttmaxbethead2.characterSize = 4f;
                this.payhead1strg = "GEWINNE";
                this.payhead1.characterSize = 3.7f;
                this.payhead2strg = "BEIDSEIT.";
                this.payhead2.characterSize = 3.7f;
                this.betheadstrg = "EINSATZ";
                this.buttbetheadtxt.characterSize = 4.2f;
                this.lineheadstrg = "LINIEN";
                this.buttlineheadtxt.characterSize = 5f;
                this.payvalonstrg = "EIN";
                this.payvaloffstrg = "AUS";
                this.waitstrg = "warte...";
                this.connectstrg = "verbunden";
                this.pushbuttstrg = "Druecke SPIEL Knopf!";
                this.goodluckstrg = "Viel Glueck!";
                this.notenoughcredstrg = "Nicht genug Kredite!";
                this.multipliewinstrg = "Multipl.\nGewinn";
                this.newlevelstrg = "Du erreichst Level ";
                this.endlevelstrg = "Level " + this.initscript.maxlevel + "\nbald erh�ltlich";
                this.nomorecredstrg = "Kein Kredit mehr!";
                this.freegamestrg = "Freispiel lauuft automatisch!";
                this.leavestrg = "Wirklich beenden?";
                this.buttleavenotxt.text = "NEIN";
                this.buttleaveyestxt.text = "JA";
                this.congratstrg = "GRATULATION!";
                this.smallboostrg = "Hol Dir einen\n2x BOOSTER!!!";
                this.bigboostrg = "Hol Dir einen\n5x BOOSTER!!!";
                this.yourstrg = "DEIN";
                this.zodiacstrg = "Zeichen";
            }
        }
        // Labels are written only after the language block, so they show whatever strings it chose
        // or the serialized ones.
        this.zodiac1txt.text = this.yourstrg;
        this.zodiac2txt.text = this.zodiacstrg;
        this.buttbetheadtxt.text = this.betheadstrg;
        this.buttlineheadtxt.text = this.lineheadstrg;
        this.buttwinheadtxt.text = this.winheadstrg;
        this.buttmaxbethead1.text = this.maxhead1strg;
        this.buttmaxbethead2.text = this.maxhead2strg;
        this.payhead1.text = this.payhead1strg;
        this.payhead2.text = this.payhead2strg;
        this.spintxt.text = this.spinstrg;
        this.spinsmalltxt.text = this.autospinstrg;
        // Get Scorebalance     
        if (UnityEngine.PlayerPrefs.HasKey("score")) init.score = UnityEngine.PlayerPrefs.GetInt("score");
        else
        {
            // init.score is static, so the loaded balance is the one every other script sees
            // through init.score.
            init.score = 0;
            UnityEngine.PlayerPrefs.SetInt("score", init.score);
        }
        // Get info if Pay 1 Side or Pay 2 Sides
        if (UnityEngine.PlayerPrefs.HasKey("paysides"))
        {
            // Only a saved 2 shows the ON label in the final check below; a saved 1 or any other
            // number shows OFF.
            init.paysides = UnityEngine.PlayerPrefs.GetInt("paysides");
            this.payindikator.text = this.payvalonstrg;
        }
        else
        {
            // First run defaults to paying both sides and persists that choice.
            init.paysides = 2;
            UnityEngine.PlayerPrefs.SetInt("paysides", init.paysides);
        }
        // This check alone decides the indicator text, replacing what was written when the key was
        // read.
        if (init.paysides == 2)
        {
            this.payindikator.text = this.payvalonstrg;
        }
        else
        {
            this.payindikator.text = this.payvaloffstrg;
        }
        // Get Level
        if (UnityEngine.PlayerPrefs.HasKey("percent")) this.initscript.levelpercent = UnityEngine.PlayerPrefs.GetInt("percent");
        else
        {
            // levelpercent is the progress counter that checklevel compares against
            // initscript.nextlevel.
            this.initscript.levelpercent = 0;
            UnityEngine.PlayerPrefs.SetInt("percent", this.initscript.levelpercent);
        }
        // Get Credits
        if (UnityEngine.PlayerPrefs.HasKey("credit")) init.credit = UnityEngine.PlayerPrefs.GetInt("credit");
        else
        {
            // A first run starts with 2500 credits and saves them at once, so a restart before any
            // spin reads the saved value instead of granting them again.
            init.credit = 2500;
            UnityEngine.PlayerPrefs.SetInt("credit", init.credit);
        }
        // The credit odometer is set from the restored value before any input is possible.
        this.creditodo.value = init.credit;
        this.creditodo.inkrement_odometer();
        // Get Music
        int musicflag;
        // A stored 0 turns music off and any other number turns it on. With music off, musiccome
        // never raises the volume, so initscript.volume stays at the 0 set below and Update keeps
        // the whole listener, button clicks included, at zero.
        if (UnityEngine.PlayerPrefs.HasKey("music"))
        {
            musicflag = UnityEngine.PlayerPrefs.GetInt("music");
            if (musicflag == 0) this.initscript.music = false;
            else this.initscript.music = true;
        }
        else
        {
            musicflag = 1;
            UnityEngine.PlayerPrefs.SetInt("music", musicflag);
            this.initscript.music = true;
        }
        // Get Level
        if (UnityEngine.PlayerPrefs.HasKey("level")) this.initscript.level = UnityEngine.PlayerPrefs.GetInt("level");
        else
        {
            // Default level 1, shown on levelodo below.
            this.initscript.level = 1;
            UnityEngine.PlayerPrefs.SetInt("level", this.initscript.level);
        }
        this.levelodo.value = this.initscript.level;
        this.levelodo.inkrement_odometer();
        // Get Nextlevel
        if (UnityEngine.PlayerPrefs.HasKey("nextlevel")) this.initscript.nextlevel = UnityEngine.PlayerPrefs.GetInt("nextlevel");
        else
        {
            // First threshold is 10000 progress points, the same value checklevel uses for levels
            // below 5.
            this.initscript.nextlevel = 10000;
            UnityEngine.PlayerPrefs.SetInt("nextlevel", this.initscript.nextlevel);
        }
        // Clears the win display and puts the spin prompt in the info line.
        this.initscript.Guinewwin.text = "0";
        this.initscript.GuiInfoline.text = this.pushbuttstrg;
        // Booster levels are persisted so the next grant level survives restarts; defaults are 10
        // for the small and 20 for the big booster.
        if (UnityEngine.PlayerPrefs.HasKey("setboostsmall")) this.setsmallboost = UnityEngine.PlayerPrefs.GetInt("setboostsmall");
        else
        {
            this.setsmallboost = 10;
            UnityEngine.PlayerPrefs.SetInt("setboostsmall", this.setsmallboost);
        }
        if (UnityEngine.PlayerPrefs.HasKey("setboostbig")) this.setbigboost = UnityEngine.PlayerPrefs.GetInt("setboostbig");
        else
        {
            this.setbigboost = 20;
            UnityEngine.PlayerPrefs.SetInt("setboostbig", this.setbigboost);
        }
        // Hides the quit dialog, congratulation panel and all lamps, and disables the Yes and No
        // colliders so rays from the base loop cannot hit them until exitcome turns them back on.
        this.fgpanel.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.headleavemenu.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleaveno.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleaveyes.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleavenotxt.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleaveyestxt.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleaveno.GetComponent<UnityEngine.Collider>().enabled = false;
        this.buttleaveyes.GetComponent<UnityEngine.Collider>().enabled = false;
        this.congratgui.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.smallpaninfogui.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light01.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light02.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light03.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light04.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light05.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light06.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light07.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light08.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light09.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light10.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light11.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light12.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light13.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light14.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light15.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light16.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light17.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light18.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light19.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light20.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light21.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light22.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light23.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light24.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light25.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light26.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light27.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light28.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light29.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light30.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light31.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light32.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light33.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light34.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light35.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light36.GetComponent<UnityEngine.Renderer>().enabled = false;
        // With credit left the scene starts normally; with zero or less it plays the game-over
        // clip, saves lastscore and credit, and starts the shop alongside the base loop.
        if (init.credit > 0)
        {
            this.playercamera.enabled = true;
            init.helpaktiv = 0;
            this.gameisover = false;
            // basegamebuttons is started with gameisover already false, otherwise its loop would
            // end at its first check.
            this.StartCoroutine_Auto(this.basegamebuttons());
            // Volume starts at 0 so musiccome fades the whole listener in from silence.
            this.initscript.volume = 0f;
            this.GetComponent<UnityEngine.AudioSource>().clip = this.level01snd;
            this.GetComponent<UnityEngine.AudioSource>().Play();
            this.StartCoroutine_Auto(this.musiccome());
            this.levelodo.value = this.initscript.level;
            this.levelodo.inkrement_odometer();
            // Flushes the defaults written above to disk.
            UnityEngine.PlayerPrefs.Save();
        }
        else
        {
            this.playercamera.enabled = true;
            this.initscript.volume = 0f;
            init.helpaktiv = 0;
            this.gameisover = false;
            // fgpanel gets its default material here, as it does in exitcome.
            this.fgpanel.GetComponent<UnityEngine.Renderer>().material = this.fgpanel_defmat;
            // lastscore is written only on this zero-credit path.
            UnityEngine.PlayerPrefs.SetInt("lastscore", init.score);
            UnityEngine.PlayerPrefs.SetInt("credit", init.credit);
            UnityEngine.PlayerPrefs.Save();
            this.GetComponent<UnityEngine.AudioSource>().clip = this.gameoversnd;
            this.GetComponent<UnityEngine.AudioSource>().Play();
            this.levelodo.value = this.initscript.level;
            this.levelodo.inkrement_odometer();
            // Music still fades in on this path, now with the game-over clip.
            this.StartCoroutine_Auto(this.musiccome());
            this.StartCoroutine_Auto(this.basegamebuttons());
            this.StartCoroutine_Auto(this.shopscr.buycome());
        }
    }

    /// <summary>
    /// Copies initscript.volume to AudioListener.volume every frame; this is how musiccome and
    /// musicgo reach every sound, including the one-shot clicks, which also pass initscript.volume.
    /// </summary>
    public virtual void Update()
    {
        UnityEngine.AudioListener.volume = this.initscript.volume;
    }

    /// <summary>
    /// Fades in by adding 0.05 to initscript.volume every 0.04 s until it passes 1, then clamps it
    /// to 1; from 0 that is about 20 steps, roughly 0.8 s. Nothing happens when music is off.
    /// </summary>
    public virtual IEnumerator musiccome()
    {
        bool yes = true;
        // Comparing with a local true is just a test that initscript.music is true; the same
        // pattern is used for the other flags in this class.
        if (yes == this.initscript.music)
        {
            while (true)
            {
                this.initscript.volume = this.initscript.volume + 0.05f;
                if (this.initscript.volume <= 1f)
                {
                    yield return new UnityEngine.WaitForSeconds(0.04f);
                    continue;
                }
                this.initscript.volume = 1f;
                break;
            }
        }
    }

    /// <summary>
    /// Fades out by 0.05 every 0.04 s; once the volume drops below 0.1 it is set straight to 0.
    /// From 1 that takes about 19 steps, roughly 0.75 s, which ends before the 1.3 s scene loads
    /// that follow it. Nothing happens when music is off, and the volume stays where it is.
    /// </summary>
    public virtual IEnumerator musicgo()
    {
        bool yes = true;
        if (yes == this.initscript.music)
        {
            while (true)
            {
                this.initscript.volume = this.initscript.volume - 0.05f;
                if (this.initscript.volume >= 0.1f)
                {
                    yield return new UnityEngine.WaitForSeconds(0.04f);
                    continue;
                }
                this.initscript.volume = 0f;
                break;
            }
        }
    }

    /// <summary>
    /// Opens the next-scene question. gameisover is set before nextlevelbuttons starts so that
    /// loop's first check passes, and basegamebuttons stops at its next per-frame check; the
    /// question text is built from nextlvlstrg.
    /// </summary>
    public virtual void nextlvlcome()
    {
        this.headleavemenu.text = "Go to" + this.nextlvlstrg + "?";
        this.gameisover = true;
        this.StartCoroutine_Auto(this.nextlevelbuttons());
        this.playercamera.enabled = true;
    }

    /// <summary>
    /// Closes the next-scene question after 0.2 s: disables playercamera, clears gameisover first,
    /// and then restarts basegamebuttons so its loop condition holds.
    /// </summary>
    public virtual IEnumerator nextlvlgo()
    {
        yield return new UnityEngine.WaitForSeconds(0.2f);
        this.playercamera.enabled = false;
        this.gameisover = false;
        this.StartCoroutine_Auto(this.basegamebuttons());
    }

    /// <summary>
    /// Opens the quit dialog. leavebuttons is started before the Yes and No colliders are enabled,
    /// so its first pass, in the same frame as the Leave click, cannot hit them. It also starts
    /// lightbig.every3rd and raises leavedummy by 520 units, which exitgo or the Yes path in
    /// leavebuttons takes back.
    /// </summary>
    public virtual void exitcome()
    {
        this.headleavemenu.text = this.leavestrg;
        this.headleavemenu.GetComponent<UnityEngine.Renderer>().material = this.headinfopanmat;
        this.gameisover = true;
        this.StartCoroutine_Auto(this.leavebuttons());
        this.fgpanel.GetComponent<UnityEngine.Renderer>().material = this.fgpanel_defmat;
        this.fgpanel.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.bgpanel.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.headleavemenu.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.buttleaveno.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.buttleaveyes.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.buttleavenotxt.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.buttleaveyestxt.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.buttleaveno.GetComponent<UnityEngine.Collider>().enabled = true;
        this.buttleaveyes.GetComponent<UnityEngine.Collider>().enabled = true;
        this.StartCoroutine_Auto(this.lightbig.every3rd());
        float newy = this.leavedummy.transform.position.y + 520f;
        UnityEngine.Vector3 pos = this.leavedummy.transform.position;
        pos.y = newy;
        this.leavedummy.transform.position = pos;
    }

    /// <summary>
    /// Closes the quit dialog after 0.2 s: hides and disables everything exitcome showed, lowers
    /// leavedummy by 520, clears gameisover and helpaktiv, and restarts the base input loop.
    /// </summary>
    public virtual IEnumerator exitgo()
    {
        yield return new UnityEngine.WaitForSeconds(0.2f);
        this.fgpanel.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.bgpanel.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.headleavemenu.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleaveno.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleaveyes.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleavenotxt.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleaveyestxt.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.buttleaveno.GetComponent<UnityEngine.Collider>().enabled = false;
        this.buttleaveyes.GetComponent<UnityEngine.Collider>().enabled = false;
        float newy = this.leavedummy.transform.position.y - 520f;
        UnityEngine.Vector3 pos = this.leavedummy.transform.position;
        pos.y = newy;
        this.leavedummy.transform.position = pos;
        // Both must be cleared before basegamebuttons starts, since its loop needs gameisover
        // false and every one of its buttons needs helpaktiv 0.
        this.gameisover = false;
        init.helpaktiv = 0;
        this.StartCoroutine_Auto(this.basegamebuttons());
    }

    /// <summary>
    /// Main input loop, one pass per frame while gameisover is false. A click counts only when the
    /// ray from playercamera hits a collider in the frame the left button goes down, and the hit
    /// collider is then compared with each button's collider. Every button needs init.helpaktiv 0;
    /// spin, bet, line, win, max bet, buy and pay also need initscript.gamerun 0, and bet, line,
    /// max bet, pay, auto spin and the zodiac button also need initscript.basescreen.
    /// </summary>
    public virtual IEnumerator basegamebuttons()
    {
        bool yes = true;
        while (!this.gameisover)
        {
            UnityEngine.RaycastHit hitInfo;
            hitInfo = default(UnityEngine.RaycastHit);
            UnityEngine.Ray r = this.playercamera.ScreenPointToRay(UnityEngine.Input.mousePosition);
            // The button checks below are separate ifs; a click that calls exitcome still lets the
            // later checks in that pass run, and the loop only ends at its next check of
            // gameisover.
            if (UnityEngine.Physics.Raycast(r, out hitInfo) && UnityEngine.Input.GetMouseButtonDown(0))
            {
                // Spin path: plays the click, animates the button, divides the music source's
                // current volume by three (0.9 becomes 0.3) and puts the Win button back from
                // double mode to its orange look with the plain win label, all before any credit
                // check.
                if (hitInfo.collider == this.buttspin.GetComponent<UnityEngine.Collider>() && this.initscript.gamerun == 0 && init.helpaktiv == 0)
                {
                    // Clicks play at Camera.main's position with initscript.volume, so they follow
                    // the fades and stay silent with music off.
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.butt_default = this.buttspin;
                    this.StartCoroutine_Auto(this.click_animate_button());
                    this.GetComponent<UnityEngine.AudioSource>().volume = this.GetComponent<UnityEngine.AudioSource>().volume / 3f;
                    this.isdouble = false;
                    this.buttwin.GetComponent<UnityEngine.Renderer>().material = this.panelorange;
                    if (this.initscript.language_nr == 1) this.buttwinheadtxt.characterSize = 5f;
                    if (this.initscript.language_nr == 2) this.buttwinheadtxt.characterSize = 4.5f;
                    this.buttwinheadtxt.text = this.winheadstrg;
                    // On the base screen the spin is refused when the total bet exceeds credit,
                    // with error sound, message and notavailaway, and the shop opens only when
                    // credit is exactly 0; off the base screen Reel1 starts without this check.
                    if (yes == this.initscript.basescreen)
                    {
                        if (init.totbet > init.credit)
                        {
                            UnityEngine.AudioSource.PlayClipAtPoint(this.initscript.errorsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                            this.initscript.GuiInfoline.text = this.notenoughcredstrg;
                            this.StartCoroutine_Auto(this.linescript.notavailaway());
                            if (init.credit == 0) this.StartCoroutine_Auto(this.shopscr.buycome());
                        }
                        else this.StartCoroutine_Auto(this.walze1scr.Reel1());
                    }
                    else this.StartCoroutine_Auto(this.walze1scr.Reel1());
                }
                // Bet and line presses are handed to linescript.betset and linescript.lineset.
                if (hitInfo.collider == this.buttbet.GetComponent<UnityEngine.Collider>() && this.initscript.gamerun == 0 && init.helpaktiv == 0 && yes == this.initscript.basescreen)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.linescript.betset();
                    this.butt_default = this.buttbet;
                    this.StartCoroutine_Auto(this.click_animate_button());
                }
                if (hitInfo.collider == this.buttline.GetComponent<UnityEngine.Collider>() && this.initscript.gamerun == 0 && init.helpaktiv == 0 && yes == this.initscript.basescreen)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.linescript.lineset();
                    this.butt_default = this.buttline;
                    this.StartCoroutine_Auto(this.click_animate_button());
                }
                // The Win button acts only while isdouble is true and hands over to
                // doublescr.doublecome.
                if (hitInfo.collider == this.buttwin.GetComponent<UnityEngine.Collider>() && this.initscript.gamerun == 0 && init.helpaktiv == 0 && yes == this.isdouble)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.butt_default = this.buttwin;
                    this.StartCoroutine_Auto(this.click_animate_button());
                    this.doublescr.doublecome();
                }
                // Max Bet toggles. Turning it on sets bet 100, initscript.maxnrwlines lines and
                // both sides, so total = lines x 100 x 2; with 20 lines that would be 4000. If
                // that exceeds credit, the minimum setup is applied instead.
                if (hitInfo.collider == this.buttmaxbet.GetComponent<UnityEngine.Collider>() && this.initscript.gamerun == 0 && init.helpaktiv == 0 && yes == this.initscript.basescreen)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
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
                            // Refused maximum: error sound and message, then the same minimum as
                            // turning max off, 1 line x bet 1 x one side, a total of 1.
                            UnityEngine.AudioSource.PlayClipAtPoint(this.initscript.errorsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                            this.StartCoroutine_Auto(this.linescript.notavailaway());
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
                        // Turning max off restores the 1 x 1 x 1 = 1 minimum and the OFF
                        // indicator. paysides changes only in memory on both Max Bet paths; only
                        // the Pay button saves it.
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
                    this.StartCoroutine_Auto(this.click_animate_button());
                }
                // Buy opens the shop even off the base screen; it still needs no running game and
                // helpaktiv 0.
                if (hitInfo.collider == this.buttgetbuy.GetComponent<UnityEngine.Collider>() && init.helpaktiv == 0 && this.initscript.gamerun == 0)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.butt_default = this.buttgetbuy;
                    this.StartCoroutine_Auto(this.click_animate_button());
                    this.StartCoroutine_Auto(this.shopscr.buycome());
                }
                // Pay toggles between one and two paying sides and recomputes the total as lines x
                // bet x sides: 10 lines at bet 5 gives 50 with one side and 100 with two.
                if (hitInfo.collider == this.buttpay.GetComponent<UnityEngine.Collider>() && this.initscript.gamerun == 0 && init.helpaktiv == 0 && yes == this.initscript.basescreen)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.butt_default = this.buttpay;
                    this.StartCoroutine_Auto(this.click_animate_button());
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
                    // Saving at once lets Start restore the side choice on the next run.
                    UnityEngine.PlayerPrefs.SetInt("paysides", init.paysides);
                    UnityEngine.PlayerPrefs.Save();
                }
                // Paytable opens help and sets helpaktiv to 1, which blocks every button in this
                // loop, this one included, until helpaktiv is set back to 0; in this class Start,
                // exitgo and infotxtlvl do that.
                if (hitInfo.collider == this.buttpaytable.GetComponent<UnityEngine.Collider>() && init.helpaktiv == 0)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.butt_default = this.buttpaytable;
                    this.StartCoroutine_Auto(this.click_animate_button());
                    this.helpscript.helpcome();
                    init.helpaktiv = 1;
                }
                // Leave saves score and credit before the dialog appears, so the balance is stored
                // even if No is picked. Setting helpaktiv to 1 first also keeps the auto-spin and
                // zodiac checks later in this pass from acting.
                if (hitInfo.collider == this.buttleave.GetComponent<UnityEngine.Collider>() && init.helpaktiv == 0)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.butt_default = this.buttleave;
                    this.StartCoroutine_Auto(this.click_animate_button());
                    init.helpaktiv = 1;
                    UnityEngine.PlayerPrefs.SetInt("score", init.score);
                    UnityEngine.PlayerPrefs.SetInt("credit", init.credit);
                    UnityEngine.PlayerPrefs.Save();
                    this.exitcome();
                }
                // Auto Spin toggles only while credit covers the total bet; otherwise it is forced
                // off with the error feedback, and the shop opens at exactly 0 credit.
                if (hitInfo.collider == this.buttautospin.GetComponent<UnityEngine.Collider>() && init.helpaktiv == 0 && yes == this.initscript.basescreen)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.butt_default = this.buttautospin;
                    this.StartCoroutine_Auto(this.click_animate_button());
                    if (init.credit >= init.totbet)
                    {
                        // Pressing while auto spin is on just stops it and restores the label; no
                        // spin starts on that press.
                        if (this.autospin == yes)
                        {
                            this.autospin = false;
                            this.spinsmalltxt.text = this.autospinstrg;
                        }
                        else
                        {
                            // Switching on resets the Win button like a manual spin and starts
                            // Reel1 at once when no game is running.
                            this.autospin = true;
                            this.spinsmalltxt.text = this.stopautospinstrg;
                            if (yes == this.initscript.basescreen)
                            {
                                this.isdouble = false;
                                this.buttwin.GetComponent<UnityEngine.Renderer>().material = this.panelorange;
                                if (this.initscript.language_nr == 1) this.buttwinheadtxt.characterSize = 5f;
                                if (this.initscript.language_nr == 2) this.buttwinheadtxt.characterSize = 3.5f;
                                this.buttwinheadtxt.text = this.winheadstrg;
                                if (this.initscript.gamerun == 0) this.StartCoroutine_Auto(this.walze1scr.Reel1());
                            }
                            else
                            {
                                this.isdouble = false;
                                this.buttwin.GetComponent<UnityEngine.Renderer>().material = this.panelorange;
                                if (this.initscript.language_nr == 1) this.buttwinheadtxt.characterSize = 5f;
                                if (this.initscript.language_nr == 2) this.buttwinheadtxt.characterSize = 3.5f;
                                this.buttwinheadtxt.text = this.winheadstrg;
                                this.StartCoroutine_Auto(this.walze1scr.Reel1());
                            }
                        }
                    }
                    else
                    {
                        UnityEngine.AudioSource.PlayClipAtPoint(this.initscript.errorsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                        this.initscript.GuiInfoline.text = this.notenoughcredstrg;
                        this.autospin = false;
                        this.spinsmalltxt.text = this.autospinstrg;
                        this.StartCoroutine_Auto(this.linescript.notavailaway());
                        if (init.credit == 0) this.StartCoroutine_Auto(this.shopscr.buycome());
                    }
                }
                // Runs zodiacscr.setcome before the press animation starts.
                if (hitInfo.collider == this.buttzodiac.GetComponent<UnityEngine.Collider>() && init.helpaktiv == 0 && yes == this.initscript.basescreen)
                {
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, UnityEngine.Camera.main.transform.position, this.initscript.volume);
                    this.butt_default = this.buttzodiac;
                    this.zodiacscr.setcome();
                    this.StartCoroutine_Auto(this.click_animate_button());
                }
            }
            // One pass per frame; GetMouseButtonDown is true only in the frame of the press, so
            // each click is handled once.
            yield return null;
        }
    }

    /// <summary>
    /// Input loop for the next-scene question, one pass per frame while gameisover is true; only
    /// the shared Yes and No colliders are checked.
    /// </summary>
    public virtual IEnumerator nextlevelbuttons()
    {
        bool yes = true;
        while (yes == this.gameisover)
        {
            UnityEngine.RaycastHit hitInfo;
            hitInfo = default(UnityEngine.RaycastHit);
            UnityEngine.Ray r = this.playercamera.ScreenPointToRay(UnityEngine.Input.mousePosition);
            if (UnityEngine.Physics.Raycast(r, out hitInfo) && UnityEngine.Input.GetMouseButtonDown(0))
            {
                if (hitInfo.collider == this.buttleaveyes.GetComponent<UnityEngine.Collider>())
                {
                    // play a sound
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.playercamera.transform.position, this.initscript.volume);
                    // save Defaultsettings for next game
                    UnityEngine.PlayerPrefs.SetInt("score", init.score);
                    // Yes saves score and credit, fades the music, clears gameisover, runs the
                    // transition and loads the next scene after 1.3 s. The click here plays at
                    // playercamera's position rather than Camera.main's.
                    UnityEngine.PlayerPrefs.SetInt("credit", init.credit);
                    UnityEngine.PlayerPrefs.Save();
                    // musicgo and the 1.3 s load run side by side; a fade from full volume ends
                    // before the load.
                    this.StartCoroutine_Auto(this.musicgo());
                    this.gameisover = false;
                    this.StartCoroutine_Auto(this.transscript.transcome());
                    this.StartCoroutine_Auto(this.loadnextlevel());
                    // yield break ends this loop at once, so the same click is not handled again.
                    yield break;
                }
                if (hitInfo.collider == this.buttleaveno.GetComponent<UnityEngine.Collider>())
                {
                    // play a sound
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.playercamera.transform.position, this.initscript.volume);
                    // No hands over to nextlvlgo, which brings back the base loop after 0.2 s.
                    this.StartCoroutine_Auto(this.nextlvlgo());
                    yield break;
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Quit-dialog input loop; the double negation in its condition just means while gameisover is
    /// true.
    /// </summary>
    public virtual IEnumerator leavebuttons()
    {
        bool yes = true;
        while (!(yes != this.gameisover))
        {
            UnityEngine.RaycastHit hitInfo;
            hitInfo = default(UnityEngine.RaycastHit);
            UnityEngine.Ray r = this.playercamera.ScreenPointToRay(UnityEngine.Input.mousePosition);
            if (UnityEngine.Physics.Raycast(r, out hitInfo) && UnityEngine.Input.GetMouseButtonDown(0))
            {
                if (hitInfo.collider == this.buttleaveyes.GetComponent<UnityEngine.Collider>())
                {
                    // play a sound
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.playercamera.transform.position, this.initscript.volume);
                    // Yes also saves levelpercent, which the Leave press in the base loop does
                    // not, then waits one frame before lowering leavedummy, fading music and
                    // loading mainmenu after 1.3 s.
                    this.butt_default = this.buttleaveyes;
                    this.StartCoroutine_Auto(this.click_animate_button());
                    // save Defaultsettings for next game
                    UnityEngine.PlayerPrefs.SetInt("score", init.score);
                    UnityEngine.PlayerPrefs.SetInt("credit", init.credit);
                    UnityEngine.PlayerPrefs.SetInt("percent", this.initscript.levelpercent);
                    UnityEngine.PlayerPrefs.Save();
                    yield return null;
                    float newy = this.leavedummy.transform.position.y - 520f;
                    UnityEngine.Vector3 pos = this.leavedummy.transform.position;
                    pos.y = newy;
                    this.leavedummy.transform.position = pos;
                    this.StartCoroutine_Auto(this.musicgo());
                    // gameisover remains true on this path, so no base input loop runs during the
                    // transition.
                    this.gameisover = true;
                    this.StartCoroutine_Auto(this.transscript.transcome());
                    this.StartCoroutine_Auto(this.tomainmenue());
                    yield break;
                }
                if (hitInfo.collider == this.buttleaveno.GetComponent<UnityEngine.Collider>())
                {
                    // play a sound
                    UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.playercamera.transform.position, this.initscript.volume);
                    this.butt_default = this.buttleaveno;
                    this.StartCoroutine_Auto(this.click_animate_button());
                    // After this 0.2 s wait the press animation has restored the button's scale;
                    // exitgo then waits another 0.2 s before hiding the dialog, about 0.4 s in
                    // all.
                    yield return new UnityEngine.WaitForSeconds(0.2f);
                    this.StartCoroutine_Auto(this.exitgo());
                    yield break;
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Reloads the scene lvl01 after one second.
    /// </summary>
    public virtual IEnumerator restartgame()
    {
        yield return new UnityEngine.WaitForSeconds(1);
        UnityEngine.Application.LoadLevel("lvl01");
    }

    /// <summary>
    /// Reads the saved "payed" flag into the static init.ispayed, then loads the scene named by
    /// nextlevelstrg after 1.3 s; being static, init.ispayed keeps its value across the scene
    /// change. A missing key counts as not payed and is written as 0, and any non-zero value counts
    /// as payed.
    /// </summary>
    public virtual IEnumerator loadnextlevel()
    {
        int ispayed = 0;
        if (UnityEngine.PlayerPrefs.HasKey("payed"))
        {
            ispayed = UnityEngine.PlayerPrefs.GetInt("payed");
            if (ispayed == 0) init.ispayed = false;
            else init.ispayed = true;
        }
        else
        {
            ispayed = 0;
            init.ispayed = false;
            UnityEngine.PlayerPrefs.SetInt("payed", ispayed);
        }
        yield return new UnityEngine.WaitForSeconds(1.3f);
        UnityEngine.Application.LoadLevel(this.nextlevelstrg);
    }

    /// <summary>
    /// Loads mainmenu after 1.3 s; by then musicgo, started just before, has taken a full volume
    /// down to 0.
    /// </summary>
    public virtual IEnumerator tomainmenue()
    {
        yield return new UnityEngine.WaitForSeconds(1.3f);
        UnityEngine.Application.LoadLevel("mainmenu");
    }

    /// <summary>
    /// Congratulation overlay: sets helpaktiv to 1 so the base buttons stop reacting, shows the
    /// panel at full alpha, the text and all 36 lamps, runs a lamp chase and hides everything
    /// again. One run has 40 waits of 0.05 s, so it lasts at least 2 s. The caller writes
    /// smallpaninfogui.text; this coroutine only makes it visible.
    /// </summary>
    public virtual IEnumerator infotxtlvl()
    {
        // The hurray clip plays at a fixed world position with the current initscript.volume.
        UnityEngine.AudioSource.PlayClipAtPoint(this.hurraysnd, new UnityEngine.Vector3(250f, 0f, 220f), this.initscript.volume);
        init.helpaktiv = 1;
        // The panel is made opaque by assigning its material and then setting alpha to 1; at the
        // end alpha goes back to 0 while the panel's renderer stays enabled.
        this.smallpan.GetComponent<UnityEngine.Renderer>().material = this.smallpanmat;
        UnityEngine.Color pancolor = this.smallpan.GetComponent<UnityEngine.Renderer>().material.color;
        pancolor.a = 1f;
        this.smallpan.GetComponent<UnityEngine.Renderer>().material.color = pancolor;
        this.congratgui.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.smallpaninfogui.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light01.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light02.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light03.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light04.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light05.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light06.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light07.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light08.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light09.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light10.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light11.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light12.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light13.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light14.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light15.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light16.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light17.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light18.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light19.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light20.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light21.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light22.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light23.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light24.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light25.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light26.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light27.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light28.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light29.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light30.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light31.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light32.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light33.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light34.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light35.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.light36.GetComponent<UnityEngine.Renderer>().enabled = true;
        this.congratgui.text = this.congratstrg;
        // Chase out: lamp 34 first, then pairs moving away from it in both directions (35 and 33,
        // 36 and 32, 01 and 31, and so on up to 15 and 17), each pair lit for one 0.05 s step,
        // until both sides meet at lamp 16.
        this.light34.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light34.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light35.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light33.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light35.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light33.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light36.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light32.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light36.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light32.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light01.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light31.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light01.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light31.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light02.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light30.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light02.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light30.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light03.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light29.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light03.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light29.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light04.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light28.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light04.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light28.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light05.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light27.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light05.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light27.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light06.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light26.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light06.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light26.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light07.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light25.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light07.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light25.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light08.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light24.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light08.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light24.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light09.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light23.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light09.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light23.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light10.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light22.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light10.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light22.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light11.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light21.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light11.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light21.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light12.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light20.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light12.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light20.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light13.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light19.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light13.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light19.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light14.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light18.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light14.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light18.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light15.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light17.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light15.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light17.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        // Lamp 16 lights, goes off and lights again at the far point of the chase.
        this.light16.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light16.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light16.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light16.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        // Chase back: the same pairs in reverse order, ending with lamp 34 alone.
        this.light15.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light17.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light15.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light17.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light14.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light18.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light14.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light18.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light13.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light19.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light13.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light19.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light12.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light20.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light12.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light20.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light11.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light21.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light11.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light21.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light10.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light22.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light10.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light22.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light09.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light23.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light09.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light23.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light08.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light24.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light08.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light24.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light07.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light25.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light07.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light25.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light06.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light26.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light06.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light26.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light05.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light27.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light05.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light27.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light04.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light28.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light04.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light28.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light03.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light29.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light03.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light29.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light02.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light30.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light02.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light30.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light01.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light31.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light01.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light31.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light36.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light32.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light36.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light32.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light35.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        this.light33.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light35.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light33.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        this.light34.GetComponent<UnityEngine.Renderer>().material = this.light_on;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        this.light34.GetComponent<UnityEngine.Renderer>().material = this.light_off;
        yield return new UnityEngine.WaitForSeconds(0.05f);
        // The helpaktiv lock is released only when initscript.level differs from setbigboost; when
        // they are equal, helpaktiv stays 1 after the overlay ends.
        if (this.initscript.level != this.setbigboost) init.helpaktiv = 0;
        // Alpha drops to 0 and every text and lamp is hidden in the same frame, the state Start
        // sets.
        UnityEngine.Color hidecolor = this.smallpan.GetComponent<UnityEngine.Renderer>().material.color;
        hidecolor.a = 0f;
        this.smallpan.GetComponent<UnityEngine.Renderer>().material.color = hidecolor;
        this.congratgui.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.smallpaninfogui.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light01.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light02.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light03.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light04.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light05.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light06.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light07.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light08.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light09.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light10.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light11.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light12.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light13.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light14.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light15.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light16.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light17.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light18.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light19.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light20.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light21.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light22.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light23.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light24.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light25.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light26.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light27.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light28.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light29.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light30.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light31.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light32.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light33.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light34.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light35.GetComponent<UnityEngine.Renderer>().enabled = false;
        this.light36.GetComponent<UnityEngine.Renderer>().enabled = false;
    }

    /// <summary>
    /// Promotes one level once levelpercent has reached nextlevel and does nothing otherwise. The
    /// new threshold depends on the new level: 10000 below level 5, 20000 for levels 5 to 19 and
    /// 30000 from 20 on. Progress resets to 0, so any surplus is dropped: 12500 at a 10000
    /// threshold gives the next level with 0 progress, not 2500.
    /// </summary>
    public virtual IEnumerator checklevel()
    {
        if (this.initscript.levelpercent >= this.initscript.nextlevel)
        {
            this.initscript.level = this.initscript.level + 1;
            if (this.initscript.level < 5) this.initscript.nextlevel = 10000;
            if (this.initscript.level >= 5 && this.initscript.level < 20) this.initscript.nextlevel = 20000;
            if (this.initscript.level >= 20) this.initscript.nextlevel = 30000;
            // Booster levels take their own branch. If the new level matches only setbigboost,
            // this branch updates the odometer and progress but shows no message.
            if (this.initscript.level == this.setsmallboost || this.initscript.level == this.setbigboost)
            {
                // Small booster: adds one to the saved count, moves the next small-booster level
                // up by 10, saves both and starts the overlay.
                if (this.initscript.level == this.setsmallboost)
                {
                    // PlayerPrefs.GetInt returns 0 for a missing key, so the first small booster
                    // makes the count 1.
                    this.numboost_small = UnityEngine.PlayerPrefs.GetInt("smallboostnum");
                    this.numboost_small = this.numboost_small + 1;
                    this.setsmallboost = this.setsmallboost + 10;
                    // The text is level number plus booster text, written before infotxtlvl starts
                    // and shown by it.
                    this.smallpaninfogui.text = this.newlevelstrg + this.initscript.level + " !!!\n\n" + this.smallboostrg;
                    UnityEngine.PlayerPrefs.SetInt("smallboostnum", this.numboost_small);
                    UnityEngine.PlayerPrefs.SetInt("setboostsmall", this.setsmallboost);
                    this.StartCoroutine_Auto(this.infotxtlvl());
                    // The big booster is checked only inside the small-booster branch, so it is
                    // granted when the new level equals both thresholds. With the defaults 10 and
                    // 20, level 10 grants a small booster and moves that threshold to 20; level 20
                    // then matches both, the big booster follows 1.75 s after the small one, and
                    // the thresholds become 30 and 40.
                    if (this.initscript.level == this.setbigboost)
                    {
                        // The 1.75 s wait keeps the small-booster message up first; since one
                        // overlay run lasts at least 2 s, the second run starts before the first
                        // ends and its text replaces the first message.
                        yield return new UnityEngine.WaitForSeconds(1.75f);
                        this.numboost_big = UnityEngine.PlayerPrefs.GetInt("bigboostnum");
                        this.numboost_big = this.numboost_big + 1;
                        this.setbigboost = this.setbigboost + 20;
                        this.smallpaninfogui.text = this.newlevelstrg + this.initscript.level + " !!!\n\n" + this.bigboostrg;
                        UnityEngine.PlayerPrefs.SetInt("setboostbig", this.setbigboost);
                        UnityEngine.PlayerPrefs.SetInt("bigboostnum", this.numboost_big);
                        this.StartCoroutine_Auto(this.infotxtlvl());
                    }
                }
                // The level odometer and the progress reset apply to either booster case.
                this.levelodo.value = this.initscript.level;
                this.levelodo.inkrement_odometer();
                this.initscript.levelpercent = 0;
            }
            else
            {
                // Ordinary level-up: the overlay starts first and the message is written in the
                // same frame, so it is in place before the overlay is drawn.
                this.levelodo.value = this.initscript.level;
                this.levelodo.inkrement_odometer();
                this.initscript.levelpercent = 0;
                this.StartCoroutine_Auto(this.infotxtlvl());
                this.smallpaninfogui.text = this.newlevelstrg + this.initscript.level + "!!!";
            }
            // Level, threshold, progress and score are saved together after either branch.
            UnityEngine.PlayerPrefs.SetInt("level", this.initscript.level);
            UnityEngine.PlayerPrefs.SetInt("nextlevel", this.initscript.nextlevel);
            UnityEngine.PlayerPrefs.SetInt("percent", this.initscript.levelpercent);
            UnityEngine.PlayerPrefs.SetInt("score", init.score);
            UnityEngine.PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Reloads the five-place table from PlayerPrefs, missing entries as "No Name" with 0, and
    /// inserts init.score under playername at the first place whose value it reaches. Lower places
    /// shift down one and the old fifth is dropped. A tie ranks the new score above the stored one,
    /// so with an all-default table any score of 0 or more takes first place. A score below the
    /// fifth value changes and saves nothing.
    /// </summary>
    public virtual void inkrement_hs()
    {
        if (UnityEngine.PlayerPrefs.HasKey("savname1")) this.rank1name = UnityEngine.PlayerPrefs.GetString("savname1");
        else this.rank1name = "No Name";
        if (UnityEngine.PlayerPrefs.HasKey("valrank1")) this.rank1val = UnityEngine.PlayerPrefs.GetInt("valrank1");
        else this.rank1val = 0;
        if (UnityEngine.PlayerPrefs.HasKey("savname2")) this.rank2name = UnityEngine.PlayerPrefs.GetString("savname2");
        else this.rank2name = "No Name";
        if (UnityEngine.PlayerPrefs.HasKey("valrank2")) this.rank2val = UnityEngine.PlayerPrefs.GetInt("valrank2");
        else this.rank2val = 0;
        if (UnityEngine.PlayerPrefs.HasKey("savname3")) this.rank3name = UnityEngine.PlayerPrefs.GetString("savname3");
        else this.rank3name = "No Name";
        if (UnityEngine.PlayerPrefs.HasKey("valrank3")) this.rank3val = UnityEngine.PlayerPrefs.GetInt("valrank3");
        else this.rank3val = 0;
        if (UnityEngine.PlayerPrefs.HasKey("savname4")) this.rank4name = UnityEngine.PlayerPrefs.GetString("savname4");
        else this.rank4name = "No Name";
        if (UnityEngine.PlayerPrefs.HasKey("valrank4")) this.rank4val = UnityEngine.PlayerPrefs.GetInt("valrank4");
        else this.rank4val = 0;
        if (UnityEngine.PlayerPrefs.HasKey("savname5")) this.rank5name = UnityEngine.PlayerPrefs.GetString("savname5");
        else this.rank5name = "No Name";
        if (UnityEngine.PlayerPrefs.HasKey("valrank5")) this.rank5val = UnityEngine.PlayerPrefs.GetInt("valrank5");
        else this.rank5val = 0;
        // With stored values 500, 400, 300, 200, 100 and a score of 350, the third branch applies
        // and the table becomes 500, 400, 350, 300, 200.
        this.score = init.score;
        if (this.score >= this.rank1val)
        {
            // Shifting starts at the bottom, so each place is copied down before it is
            // overwritten.
            this.rank5val = this.rank4val;
            this.rank5name = this.rank4name;
            this.rank4val = this.rank3val;
            this.rank4name = this.rank3name;
            this.rank3val = this.rank2val;
            this.rank3name = this.rank2name;
            this.rank2val = this.rank1val;
            this.rank2name = this.rank1name;
            this.rank1val = this.score;
            this.rank1name = this.playername;
            UnityEngine.PlayerPrefs.SetInt("valrank5", this.rank5val);
            UnityEngine.PlayerPrefs.SetString("savname5", this.rank5name);
            UnityEngine.PlayerPrefs.SetInt("valrank4", this.rank4val);
            UnityEngine.PlayerPrefs.SetString("savname4", this.rank4name);
            UnityEngine.PlayerPrefs.SetInt("valrank3", this.rank3val);
            UnityEngine.PlayerPrefs.SetString("savname3", this.rank3name);
            UnityEngine.PlayerPrefs.SetInt("valrank2", this.rank2val);
            UnityEngine.PlayerPrefs.SetString("savname2", this.rank2name);
            UnityEngine.PlayerPrefs.SetInt("valrank1", this.rank1val);
            UnityEngine.PlayerPrefs.SetString("savname1", this.rank1name);
            UnityEngine.PlayerPrefs.Save();
        }
        else
        {
            if (this.score < this.rank1val && this.score >= this.rank2val)
            {
                this.rank5val = this.rank4val;
                this.rank5name = this.rank4name;
                this.rank4val = this.rank3val;
                this.rank4name = this.rank3name;
                this.rank3val = this.rank2val;
                this.rank3name = this.rank2name;
                this.rank2val = this.score;
                this.rank2name = this.playername;
                // Places above the insertion point keep their stored entries, so only keys for the
                // changed places are written.
                UnityEngine.PlayerPrefs.SetInt("valrank5", this.rank5val);
                UnityEngine.PlayerPrefs.SetString("savname5", this.rank5name);
                UnityEngine.PlayerPrefs.SetInt("valrank4", this.rank4val);
                UnityEngine.PlayerPrefs.SetString("savname4", this.rank4name);
                UnityEngine.PlayerPrefs.SetInt("valrank3", this.rank3val);
                UnityEngine.PlayerPrefs.SetString("savname3", this.rank3name);
                UnityEngine.PlayerPrefs.SetInt("valrank2", this.rank2val);
                UnityEngine.PlayerPrefs.SetString("savname2", this.rank2name);
                UnityEngine.PlayerPrefs.Save();
            }
            else
            {
                // Each nested condition repeats the upper bound that the failed branch above
                // already implies.
                if (this.score < this.rank2val && this.score >= this.rank3val)
                {
                    this.rank5val = this.rank4val;
                    this.rank5name = this.rank4name;
                    this.rank4val = this.rank3val;
                    this.rank4name = this.rank3name;
                    this.rank3name = this.playername;
                    this.rank3val = this.score;
                    UnityEngine.PlayerPrefs.SetInt("valrank5", this.rank5val);
                    UnityEngine.PlayerPrefs.SetString("savname5", this.rank5name);
                    UnityEngine.PlayerPrefs.SetInt("valrank4", this.rank4val);
                    UnityEngine.PlayerPrefs.SetString("savname4", this.rank4name);
                    UnityEngine.PlayerPrefs.SetInt("valrank3", this.rank3val);
                    UnityEngine.PlayerPrefs.SetString("savname3", this.rank3name);
                    UnityEngine.PlayerPrefs.Save();
                }
                else
                {
                    if (this.score < this.rank3val && this.score >= this.rank4val)
                    {
                        this.rank5val = this.rank4val;
                        this.rank5name = this.rank4name;
                        this.rank4val = this.score;
                        this.rank4name = this.playername;
                        UnityEngine.PlayerPrefs.SetInt("valrank5", this.rank5val);
                        UnityEngine.PlayerPrefs.SetString("savname5", this.rank5name);
                        UnityEngine.PlayerPrefs.SetInt("valrank4", this.rank4val);
                        UnityEngine.PlayerPrefs.SetString("savname4", this.rank4name);
                        UnityEngine.PlayerPrefs.Save();
                    }
                    else
                    {
                        if (this.score < this.rank4val && this.score >= this.rank5val)
                        {
                            this.rank5val = this.score;
                            this.rank5name = this.playername;
                            UnityEngine.PlayerPrefs.SetInt("valrank5", this.rank5val);
                            UnityEngine.PlayerPrefs.SetString("savname5", this.rank5name);
                            UnityEngine.PlayerPrefs.Save();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shrinks butt_default by 4 on each axis, then adds 4 back after 0.2 s. Both steps are
    /// relative, and butt_default is read again after the wait, so the restore goes to whichever
    /// object it names at that moment.
    /// </summary>
    public virtual IEnumerator click_animate_button()
    {
        this.butt_default.transform.localScale = this.butt_default.transform.localScale - new UnityEngine.Vector3(4f, 4f, 4f);
        yield return new UnityEngine.WaitForSeconds(0.2f);
        this.butt_default.transform.localScale = this.butt_default.transform.localScale + new UnityEngine.Vector3(4f, 4f, 4f);
    }

    /// <summary>
    /// Turns the Win button into a blinking double-up prompt: sets isdouble, then every 0.5 s
    /// alternates between panelgreen with the multiplier text and paneldouble with no text. It
    /// stops at the first check after isdouble turns false and leaves whichever look was last set;
    /// the spin and auto-spin paths then restore panelorange and the win label themselves.
    /// </summary>
    public virtual IEnumerator butt_double_ani()
    {
        bool yes = true;
        this.isdouble = true;
        this.setdouble = 1;
        this.buttwinheadtxt.characterSize = 5f;
        this.buttwinheadtxt.text = this.multipliewinstrg;
        while (yes == this.isdouble)
        {
            // setdouble flips between 1 and 2, so each look lasts one 0.5 s wait.
            if (this.setdouble == 1)
            {
                this.buttwin.GetComponent<UnityEngine.Renderer>().material = this.panelgreen;
                this.setdouble++;
                this.buttwinheadtxt.text = this.multipliewinstrg;
            }
            else
            {
                this.buttwin.GetComponent<UnityEngine.Renderer>().material = this.paneldouble;
                this.setdouble = 1;
                this.buttwinheadtxt.text = string.Empty;
            }
            yield return new UnityEngine.WaitForSeconds(0.5f);
        }
    }
    #pragma warning restore 162
}
