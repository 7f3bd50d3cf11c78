/*
 * Drives a selection panel of twelve symbol buttons. Start restores the last saved choice from
 * PlayerPrefs and hides the panel. setcome shows the panel and starts a per-frame click loop, and
 * setgo hides it again and ends that loop. The static flag init.helpaktiv ties these together:
 * setcome sets it to 1 before starting zodiacbuttons, whose while loop runs only while it stays 1,
 * and setgo sets it back to 0. A click on a symbol button does four things: it highlights that
 * button with its _wild material, fills the initscript sprite material slots with one arrangement
 * of the twelve symbols, runs the five walze scripts' math methods and saves the choice as
 * zodiacnr. The exit button goes through setgo, and click_animate_button gives every press a short
 * shrink-and-restore through the shared butt_default field.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Unity component whose scene references are public fields set in the Inspector. Start, setcome,
/// setgo and the click loop use them without null checks, so each button, panel, text mesh and
/// script field used below must be assigned before this component starts.
/// </summary>
[Serializable]
public class setzodiac : MonoBehaviour
{
    /// <summary>
    /// Receives the result of a selection: the click loop writes symb0spriteMaterial through
    /// symb11spriteMaterial and symbwildspriteMaterial here. It also reads volume for the click
    /// sound, and setcome copies the stored language number into language_nr.
    /// </summary>
    public init initscript;

    /// <summary>
    /// Used only to start its every3rd coroutine each time setcome opens the panel; setgo does not
    /// stop that coroutine.
    /// </summary>
    public lightani_big lightscr;

    /// <summary>
    /// The five walze script fields are only called, never read. After each symbol click their math
    /// methods run in reel order 1 to 5: three methods on reel 1, four on reel 2, five on reel 3,
    /// four on reel 4 and three on reel 5.
    /// </summary>
    public walze1_zod walze1scr;

    public walze2_zod walze2scr;

    public walze3_zod walze3scr;

    public walze4_zod walze4scr;

    public walze5_zod walze5scr;

    public TextMesh info;

    /// <summary>
    /// Exit button. Its collider is compared with the raycast hit, and a click on it closes the
    /// panel through setgo. Unlike the symbol buttons, it stays visible and keeps its collider
    /// enabled after setgo.
    /// </summary>
    public GameObject buttexit;

    /// <summary>
    /// Camera that turns the mouse position into the picking ray. The click sound is placed at
    /// Camera.main instead, so a camera tagged MainCamera must exist while the loop runs.
    /// </summary>
    public Camera playercamera;

    /// <summary>
    /// Tells click_animate_button which button to scale. Each click branch assigns it right before
    /// starting that coroutine, so any value set in the Inspector is replaced on the first click.
    /// </summary>
    public GameObject butt_default;

    /// <summary>
    /// Played once per click with AudioSource.PlayClipAtPoint at initscript.volume, as a one-shot
    /// sound that needs no AudioSource on this object.
    /// </summary>
    public AudioClip buttpushsnd;

    public Material headMaterial;

    /// <summary>
    /// Assigned to fgpanel every time setcome opens the panel, replacing whatever material fgpanel
    /// had before.
    /// </summary>
    public Material panMaterial;

    /// <summary>
    /// Shows the current choice outside the panel. It gets the matching _butt material in Start and
    /// in every symbol click branch, and this class never hides it.
    /// </summary>
    public GameObject butt_zodiac_fg;

    /// <summary>
    /// fgpanel and bgpanel are only switched on and off through their renderers; this class never
    /// touches their colliders.
    /// </summary>
    public GameObject fgpanel;

    public GameObject bgpanel;

    /// <summary>
    /// Moved up by 520 world units in setcome and down by 520 in setgo, so its resting height
    /// depends on those calls staying paired. Two setcome calls without a setgo in between leave it
    /// 1040 above where it started.
    /// </summary>
    public GameObject dummy;

    /// <summary>
    /// Mirrors the current choice with the same _wild material the highlighted button wears, and is
    /// shown and hidden together with the buttons.
    /// </summary>
    public GameObject indikator;

    /// <summary>
    /// Prompt text that setcome fills according to the language setting. wildtxt is only shown and
    /// hidden here; its text is never changed by this class.
    /// </summary>
    public TextMesh choosetxt;

    public TextMesh wildtxt;

    /// <summary>
    /// The twelve symbol buttons. The click loop compares each button's collider with the raycast
    /// hit, and Start and setgo disable those colliders so a hidden button cannot be picked.
    /// </summary>
    public GameObject butt_lion;

    public GameObject butt_scorp;

    public GameObject butt_steinb;

    public GameObject butt_waage;

    public GameObject butt_widder;

    public GameObject butt_fish;

    public GameObject butt_jungf;

    public GameObject butt_zwill;

    public GameObject butt_schuetz;

    public GameObject butt_krebs;

    public GameObject butt_stier;

    public GameObject butt_wassermann;

    /// <summary>
    /// Plain symbol materials. Every button that is not the current choice wears one, and the click
    /// loop copies the eleven unchosen ones into initscript's symb1 to symb11 slots.
    /// </summary>
    public Material symb_lion;

    public Material symb_scorp;

    public Material symb_steinb;

    public Material symb_waage;

    public Material symb_widder;

    public Material symb_fish;

    public Material symb_jungf;

    public Material symb_zwill;

    public Material symb_schuetz;

    public Material symb_krebs;

    public Material symb_stier;

    public Material symb_wassermann;

    /// <summary>
    /// Highlight materials. After any click exactly one button wears its _wild material, and the
    /// same material also goes to indikator, initscript.symb0spriteMaterial and
    /// initscript.symbwildspriteMaterial.
    /// </summary>
    public Material symb_lion_wild;

    public Material symb_scorp_wild;

    public Material symb_steinb_wild;

    public Material symb_waage_wild;

    public Material symb_widder_wild;

    public Material symb_fish_wild;

    public Material symb_jungf_wild;

    public Material symb_zwill_wild;

    public Material symb_schuetz_wild;

    public Material symb_krebs_wild;

    public Material symb_stier_wild;

    public Material symb_wassermann_wild;

    /// <summary>
    /// Materials used only for butt_zodiac_fg, one per symbol and picked by zodiacnr.
    /// </summary>
    public Material symb_lion_butt;

    public Material symb_scorp_butt;

    public Material symb_steinb_butt;

    public Material symb_waage_butt;

    public Material symb_widder_butt;

    public Material symb_fish_butt;

    public Material symb_jungf_butt;

    public Material symb_zwill_butt;

    public Material symb_schuetz_butt;

    public Material symb_krebs_butt;

    public Material symb_stier_butt;

    public Material symb_wassermann_butt;

    /// <summary>
    /// Current choice, 1 to 12, in this order: 1 lion, 2 scorp, 3 steinb, 4 waage, 5 widder, 6
    /// fish, 7 jungf, 8 zwill, 9 schuetz, 10 krebs, 11 stier, 12 wassermann. It is saved under the
    /// PlayerPrefs key zodiacnr, and Start always replaces the initializer value of 1, either from
    /// that key or by writing 1 to it.
    /// </summary>
    public int zodiacnr = 1;

    /// <summary>
    /// Runs once when the component starts. It restores the saved choice into the button, indikator
    /// and butt_zodiac_fg materials, then hides the whole panel and disables every button collider,
    /// so nothing can be clicked until setcome runs. It does not write initscript's sprite material
    /// slots; only a click in zodiacbuttons fills those.
    /// </summary>
    public virtual void Start()
    {

        // On a first run the key is missing, so the default 1 is both used and stored. SetInt
        // without Save keeps the value in memory until Unity writes its preferences, for example
        // on a normal quit.
        if (PlayerPrefs.HasKey("zodiacnr"))
        {
            // A stored value outside 1 to 12 matches none of the twelve blocks below. In that case
            // every button, indikator and butt_zodiac_fg keeps the material it had in the scene.
            zodiacnr = PlayerPrefs.GetInt("zodiacnr");
        }
        else
        {
            zodiacnr = 1;
            PlayerPrefs.SetInt("zodiacnr", zodiacnr);
        }

        // Twelve independent blocks, one per zodiacnr value, of which at most one matches. Each
        // block sets all twelve buttons, giving the chosen one its _wild material and the other
        // eleven their plain one, then points butt_zodiac_fg at the chosen _butt material and
        // indikator at the same _wild material. In block 1 lion is highlighted.
        if (zodiacnr == 1)
        {
            butt_lion.renderer.material = symb_lion_wild;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            // The _butt and _wild materials here must name the same symbol as the highlighted
            // button above, or the panel and butt_zodiac_fg would show different choices.
            butt_zodiac_fg.renderer.material = symb_lion_butt;
            indikator.renderer.material = symb_lion_wild;
        }

        // zodiacnr 2: scorp wears its _wild material and all other buttons are plain;
        // butt_zodiac_fg and indikator follow scorp.
        if (zodiacnr == 2)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp_wild;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_scorp_butt;
            indikator.renderer.material = symb_scorp_wild;
        }

        // zodiacnr 3: steinb is highlighted, with the same layout as block 1.
        if (zodiacnr == 3)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb_wild;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_steinb_butt;
            indikator.renderer.material = symb_steinb_wild;
        }

        // zodiacnr 4: waage is highlighted.
        if (zodiacnr == 4)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage_wild;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_waage_butt;
            indikator.renderer.material = symb_waage_wild;
        }

        // zodiacnr 5: widder is highlighted.
        if (zodiacnr == 5)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder_wild;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_widder_butt;
            indikator.renderer.material = symb_widder_wild;
        }

        // zodiacnr 6: fish is highlighted.
        if (zodiacnr == 6)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish_wild;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_fish_butt;
            indikator.renderer.material = symb_fish_wild;
        }

        // zodiacnr 7: jungf is highlighted.
        if (zodiacnr == 7)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf_wild;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_jungf_butt;
            indikator.renderer.material = symb_jungf_wild;
        }

        // zodiacnr 8: zwill is highlighted.
        if (zodiacnr == 8)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill_wild;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_zwill_butt;
            indikator.renderer.material = symb_zwill_wild;
        }

        // zodiacnr 9: schuetz is highlighted.
        if (zodiacnr == 9)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz_wild;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_schuetz_butt;
            indikator.renderer.material = symb_schuetz_wild;
        }

        // zodiacnr 10: krebs is highlighted.
        if (zodiacnr == 10)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs_wild;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_krebs_butt;
            indikator.renderer.material = symb_krebs_wild;
        }

        // zodiacnr 11: stier is highlighted.
        if (zodiacnr == 11)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier_wild;
            butt_wassermann.renderer.material = symb_wassermann;

            butt_zodiac_fg.renderer.material = symb_stier_butt;
            indikator.renderer.material = symb_stier_wild;
        }

        // zodiacnr 12, the highest value Start handles: wassermann is highlighted.
        if (zodiacnr == 12)
        {
            butt_lion.renderer.material = symb_lion;
            butt_scorp.renderer.material = symb_scorp;
            butt_steinb.renderer.material = symb_steinb;
            butt_waage.renderer.material = symb_waage;
            butt_widder.renderer.material = symb_widder;
            butt_fish.renderer.material = symb_fish;
            butt_jungf.renderer.material = symb_jungf;
            butt_zwill.renderer.material = symb_zwill;
            butt_schuetz.renderer.material = symb_schuetz;
            butt_krebs.renderer.material = symb_krebs;
            butt_stier.renderer.material = symb_stier;
            butt_wassermann.renderer.material = symb_wassermann_wild;

            butt_zodiac_fg.renderer.material = symb_wassermann_butt;
            indikator.renderer.material = symb_wassermann_wild;
        }

        // Start leaves the panel closed by hiding the panels, the exit button, all twelve buttons
        // and indikator. Materials are set before this, so the buttons already show the right
        // highlight once setcome enables their renderers.
        fgpanel.renderer.enabled = false;
        bgpanel.renderer.enabled = false;
        buttexit.renderer.enabled = false;
        butt_lion.renderer.enabled = false;
        butt_scorp.renderer.enabled = false;
        butt_steinb.renderer.enabled = false;
        butt_waage.renderer.enabled = false;
        butt_widder.renderer.enabled = false;
        butt_fish.renderer.enabled = false;
        butt_jungf.renderer.enabled = false;
        butt_zwill.renderer.enabled = false;
        butt_schuetz.renderer.enabled = false;
        butt_krebs.renderer.enabled = false;
        butt_stier.renderer.enabled = false;
        butt_wassermann.renderer.enabled = false;
        indikator.renderer.enabled = false;

        // Both text meshes are hidden through their renderers. choosetxt keeps its scene text
        // until setcome writes it.
        this.choosetxt.renderer.enabled = false;
        this.wildtxt.renderer.enabled = false;

        // Colliders are disabled as well, because a raycast still hits a collider whose renderer
        // is hidden. Start disables buttexit's collider too, whereas setgo leaves it enabled.
        buttexit.collider.enabled = false;
        butt_lion.collider.enabled = false;
        butt_scorp.collider.enabled = false;
        butt_steinb.collider.enabled = false;
        butt_waage.collider.enabled = false;
        butt_widder.collider.enabled = false;
        butt_fish.collider.enabled = false;
        butt_jungf.collider.enabled = false;
        butt_zwill.collider.enabled = false;
        butt_schuetz.collider.enabled = false;
        butt_krebs.collider.enabled = false;
        butt_stier.collider.enabled = false;
        butt_wassermann.collider.enabled = false;
    }

    /// <summary>
    /// Opens the panel. The flag is set first because zodiacbuttons checks it before its first
    /// frame and would end at once while it is still 0. After that the method sets the prompt text,
    /// shows and enables every part of the panel, lifts dummy by 520 and starts two coroutines
    /// hosted on this component: the click loop and lightscr.every3rd.
    /// </summary>
    public virtual void setcome()
    {
        // Static flag on init, read by zodiacbuttons on every frame; setgo resets it to 0.
        init.helpaktiv = 1;

        // The stored number is first copied into initscript.language_nr. A value of 1 gives the
        // English prompt and 2 the German one. Any other stored number leaves choosetxt with its
        // previous text, while a missing key falls back to English.
        if (PlayerPrefs.HasKey("language"))
        {
            initscript.language_nr = PlayerPrefs.GetInt("language");

            if (initscript.language_nr == 1)
            {
                this.choosetxt.text = "Choose YOUR Zodiac!!!";
            }
            if (initscript.language_nr == 2)
            {
                this.choosetxt.text = "Wähle DEIN Sternzeichen!";
            }
        }
        else
        {
            this.choosetxt.text = "Choose YOUR Zodiac!!!";
        }

        // Shows again everything that Start and setgo hid. fgpanel gets panMaterial each time
        // before it is shown.
        buttexit.renderer.enabled = true;
        fgpanel.renderer.material = panMaterial;
        fgpanel.renderer.enabled = true;
        bgpanel.renderer.enabled = true;
        butt_lion.renderer.enabled = true;
        butt_scorp.renderer.enabled = true;
        butt_steinb.renderer.enabled = true;
        butt_waage.renderer.enabled = true;
        butt_widder.renderer.enabled = true;
        butt_fish.renderer.enabled = true;
        butt_jungf.renderer.enabled = true;
        butt_zwill.renderer.enabled = true;
        butt_schuetz.renderer.enabled = true;
        butt_krebs.renderer.enabled = true;
        butt_stier.renderer.enabled = true;
        butt_wassermann.renderer.enabled = true;
        indikator.renderer.enabled = true;

        // wildtxt is shown with whatever text it already holds.
        this.choosetxt.renderer.enabled = true;
        this.wildtxt.renderer.enabled = true;

        // Colliders are enabled so the raycast in zodiacbuttons can hit the buttons; without this
        // the loop would run but no branch could match.
        buttexit.collider.enabled = true;
        butt_lion.collider.enabled = true;
        butt_scorp.collider.enabled = true;
        butt_steinb.collider.enabled = true;
        butt_waage.collider.enabled = true;
        butt_widder.collider.enabled = true;
        butt_fish.collider.enabled = true;
        butt_jungf.collider.enabled = true;
        butt_zwill.collider.enabled = true;
        butt_schuetz.collider.enabled = true;
        butt_krebs.collider.enabled = true;
        butt_stier.collider.enabled = true;
        butt_wassermann.collider.enabled = true;

        // Reads the language key a second time into initscript.language_nr. When the key is
        // present this stores the same value as the block above.
        if (PlayerPrefs.HasKey("language"))
        {
            initscript.language_nr = PlayerPrefs.GetInt("language");
        }

        // Transform.position returns a copy, so the y shift is made on a local Vector3 and written
        // back. For example, a dummy at y = 30 ends at y = 550, and setgo subtracts the same 520.
        Vector3 dummyPosition = dummy.transform.position;
        dummyPosition.y = dummy.transform.position.y + 520;
        dummy.transform.position = dummyPosition;
        // zodiacbuttons runs until setgo clears helpaktiv. every3rd comes from lightscr but is
        // started on this component, so it stops when this component's object is disabled or
        // destroyed, not when lightscr's is.
        StartCoroutine_Auto(zodiacbuttons());
        StartCoroutine_Auto(lightscr.every3rd());
    }

    /// <summary>
    /// Closes the panel and ends the click loop. It undoes setcome except in two places: buttexit
    /// keeps its renderer and collider enabled, and lightscr.every3rd is not stopped. The exit
    /// branch of zodiacbuttons calls it in the middle of a click, after the press animation has
    /// started.
    /// </summary>
    public virtual void setgo()
    {
        fgpanel.renderer.enabled = false;
        bgpanel.renderer.enabled = false;

        // Start hides buttexit, but here it is set visible. After setgo the exit button stays
        // visible with its collider on, but no click loop in this class reads clicks on it until
        // setcome runs again.
        buttexit.renderer.enabled = true;
        butt_lion.renderer.enabled = false;
        butt_scorp.renderer.enabled = false;
        butt_steinb.renderer.enabled = false;
        butt_waage.renderer.enabled = false;
        butt_widder.renderer.enabled = false;
        butt_fish.renderer.enabled = false;
        butt_jungf.renderer.enabled = false;
        butt_zwill.renderer.enabled = false;
        butt_schuetz.renderer.enabled = false;
        butt_krebs.renderer.enabled = false;
        butt_stier.renderer.enabled = false;
        butt_wassermann.renderer.enabled = false;
        indikator.renderer.enabled = false;

        // Both text meshes are hidden again, matching Start.
        this.choosetxt.renderer.enabled = false;
        this.wildtxt.renderer.enabled = false;

        buttexit.collider.enabled = true;
        butt_lion.collider.enabled = false;
        butt_scorp.collider.enabled = false;
        butt_steinb.collider.enabled = false;
        butt_waage.collider.enabled = false;
        butt_widder.collider.enabled = false;
        butt_fish.collider.enabled = false;
        butt_jungf.collider.enabled = false;
        butt_zwill.collider.enabled = false;
        butt_schuetz.collider.enabled = false;
        butt_krebs.collider.enabled = false;
        butt_stier.collider.enabled = false;
        butt_wassermann.collider.enabled = false;

        // Reverses setcome's lift with the same 520 units and the same copy, change and assign
        // pattern, so a balanced pair returns dummy to its starting y.
        Vector3 dummyPosition = dummy.transform.position;
        dummyPosition.y = dummy.transform.position.y - 520;
        dummy.transform.position = dummyPosition;
        // Cleared last. zodiacbuttons only sees the change at its next while check, after the rest
        // of its current frame's comparisons have run and it has yielded.
        init.helpaktiv = 0;
    }

    /// <summary>
    /// Per-frame click loop started by setcome. Each frame it casts a ray from playercamera through
    /// the mouse position. When that ray hits a collider on the same frame the left button goes
    /// down, it compares the hit collider with buttexit and then with each of the twelve buttons.
    /// The comparisons are separate ifs, but one raycast returns one collider, so at most one
    /// branch runs per click. The loop yields once per frame and ends when init.helpaktiv is no
    /// longer 1.
    /// </summary>
    public virtual System.Collections.IEnumerator zodiacbuttons()
    {
        while (init.helpaktiv == 1)
        {
            // hitInfo is reset each frame. Physics.Raycast overwrites it, and it is only read when
            // Raycast returned true.
            RaycastHit hitInfo;
            hitInfo = default(RaycastHit);
            Ray r = playercamera.ScreenPointToRay(Input.mousePosition);

            // Raycast is evaluated before the mouse test, so it runs every frame even without a
            // click. It uses the default maximum distance and layer mask, so the nearest collider
            // on the ray wins, and any collider in front of a button blocks that button.
            if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
            {
                // Exit: plays the click sound, animates buttexit and closes the panel through
                // setgo. zodiacnr is neither changed nor saved here; the click that made the
                // choice already saved it.
                if (hitInfo.collider == buttexit.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = buttexit;
                    // The shrink happens inside this call, before setgo runs, because
                    // StartCoroutine runs the coroutine up to its first yield at once.
                    StartCoroutine_Auto(click_animate_button());
                    setgo();
                }

                // Lion branch (zodiacnr 1). Every symbol branch follows the same steps in this
                // order: sound, press animation, button materials, initscript slots, indikator,
                // the walze math calls and finally saving zodiacnr. Lion gives the base
                // arrangement of the slots that the other branches change.
                if (hitInfo.collider == butt_lion.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_lion;
                    StartCoroutine_Auto(click_animate_button());

                    // All twelve buttons are set, not only the new one, so the previous highlight
                    // is cleared whichever button held it.
                    butt_lion.renderer.material = symb_lion_wild;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    // symb0 and the wild slot both get the chosen _wild material. In this branch
                    // symb1 to symb11 hold the other eleven symbols in base order: scorp, steinb,
                    // waage, widder, fish, jungf, zwill, schuetz, krebs, stier, wassermann.
                    initscript.symb0spriteMaterial = symb_lion_wild;
                    initscript.symbwildspriteMaterial = symb_lion_wild;
                    butt_zodiac_fg.renderer.material = symb_lion_butt;

                    initscript.symb1spriteMaterial = symb_scorp;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_lion_wild;

                    // The walze math methods run only after the initscript slots and indikator are
                    // updated. They go from reel 1 to reel 5, and within a reel in p1, p2 order,
                    // nineteen calls in all. Every symbol branch repeats this same sequence.
                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    // Stored and written to disk at once with PlayerPrefs.Save, so the choice
                    // survives an abnormal exit; Start reads it back on the next run.
                    zodiacnr = 1;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Scorp branch (zodiacnr 2), following the same steps as the lion branch.
                if (hitInfo.collider == butt_scorp.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_scorp;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp_wild;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_scorp_wild;
                    initscript.symbwildspriteMaterial = symb_scorp_wild;
                    butt_zodiac_fg.renderer.material = symb_scorp_butt;

                    // Every branch except lion uses the same slot rule. symb1 holds lion, the
                    // chosen symbol's own base slot holds scorp, and every other slot keeps the
                    // base order. Scorp's base slot is symb1 itself, so lion fills it and symb2 to
                    // symb11 match the lion branch.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_scorp_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    // Same save step as the lion branch, with value 2.
                    zodiacnr = 2;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Steinb branch (zodiacnr 3).
                if (hitInfo.collider == butt_steinb.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_steinb;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb_wild;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_steinb_wild;
                    initscript.symbwildspriteMaterial = symb_steinb_wild;
                    butt_zodiac_fg.renderer.material = symb_steinb_butt;

                    // Worked example of the slot rule: steinb's base slot is symb2, so symb1
                    // becomes lion and symb2 becomes scorp. Each of the twelve symbols still
                    // appears exactly once across symb0 to symb11.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_scorp;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_steinb_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    zodiacnr = 3;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Waage branch (zodiacnr 4).
                if (hitInfo.collider == butt_waage.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_waage;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage_wild;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_waage_wild;
                    initscript.symbwildspriteMaterial = symb_waage_wild;
                    butt_zodiac_fg.renderer.material = symb_waage_butt;

                    // symb1 holds lion, symb2 keeps steinb, and symb3, waage's base slot, holds
                    // scorp.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_scorp;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_waage_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    zodiacnr = 4;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Widder branch (zodiacnr 5).
                if (hitInfo.collider == butt_widder.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_widder;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder_wild;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_widder_wild;
                    initscript.symbwildspriteMaterial = symb_widder_wild;
                    butt_zodiac_fg.renderer.material = symb_widder_butt;

                    // Slot rule: lion moves to symb1 and scorp fills symb4, widder's base slot.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_scorp;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_widder_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    zodiacnr = 5;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Fish branch (zodiacnr 6).
                if (hitInfo.collider == butt_fish.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_fish;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish_wild;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_fish_wild;
                    initscript.symbwildspriteMaterial = symb_fish_wild;
                    butt_zodiac_fg.renderer.material = symb_fish_butt;

                    // Slot rule: lion moves to symb1 and scorp fills symb5, fish's base slot.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_scorp;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_fish_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    zodiacnr = 6;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Jungf branch (zodiacnr 7).
                if (hitInfo.collider == butt_jungf.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_jungf;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf_wild;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_jungf_wild;
                    initscript.symbwildspriteMaterial = symb_jungf_wild;
                    butt_zodiac_fg.renderer.material = symb_jungf_butt;

                    // Slot rule: lion moves to symb1 and scorp fills symb6, jungf's base slot.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_scorp;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_jungf_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    zodiacnr = 7;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Zwill branch (zodiacnr 8).
                if (hitInfo.collider == butt_zwill.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_zwill;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill_wild;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_zwill_wild;
                    initscript.symbwildspriteMaterial = symb_zwill_wild;
                    butt_zodiac_fg.renderer.material = symb_zwill_butt;

                    // Slot rule: lion moves to symb1 and scorp fills symb7, zwill's base slot.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_scorp;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_zwill_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    zodiacnr = 8;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Schuetz branch (zodiacnr 9).
                if (hitInfo.collider == butt_schuetz.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_schuetz;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz_wild;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_schuetz_wild;
                    initscript.symbwildspriteMaterial = symb_schuetz_wild;
                    butt_zodiac_fg.renderer.material = symb_schuetz_butt;

                    // Slot rule: lion moves to symb1 and scorp fills symb8, schuetz's base slot.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_scorp;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_schuetz_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    zodiacnr = 9;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Krebs branch (zodiacnr 10).
                if (hitInfo.collider == butt_krebs.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_krebs;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs_wild;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_krebs_wild;
                    initscript.symbwildspriteMaterial = symb_krebs_wild;
                    butt_zodiac_fg.renderer.material = symb_krebs_butt;

                    // Slot rule: lion moves to symb1 and scorp fills symb9, krebs's base slot.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_scorp;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_krebs_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    zodiacnr = 10;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Stier branch (zodiacnr 11).
                if (hitInfo.collider == butt_stier.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_stier;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier_wild;
                    butt_wassermann.renderer.material = symb_wassermann;

                    initscript.symb0spriteMaterial = symb_stier_wild;
                    initscript.symbwildspriteMaterial = symb_stier_wild;
                    butt_zodiac_fg.renderer.material = symb_stier_butt;

                    // Slot rule: lion moves to symb1 and scorp fills symb10, stier's base slot.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_scorp;
                    initscript.symb11spriteMaterial = symb_wassermann;

                    indikator.renderer.material = symb_stier_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    zodiacnr = 11;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }

                // Wassermann branch (zodiacnr 12), the last comparison in the loop.
                if (hitInfo.collider == butt_wassermann.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butt_wassermann;
                    StartCoroutine_Auto(click_animate_button());

                    butt_lion.renderer.material = symb_lion;
                    butt_scorp.renderer.material = symb_scorp;
                    butt_steinb.renderer.material = symb_steinb;
                    butt_waage.renderer.material = symb_waage;
                    butt_widder.renderer.material = symb_widder;
                    butt_fish.renderer.material = symb_fish;
                    butt_jungf.renderer.material = symb_jungf;
                    butt_zwill.renderer.material = symb_zwill;
                    butt_schuetz.renderer.material = symb_schuetz;
                    butt_krebs.renderer.material = symb_krebs;
                    butt_stier.renderer.material = symb_stier;
                    butt_wassermann.renderer.material = symb_wassermann_wild;

                    initscript.symb0spriteMaterial = symb_wassermann_wild;
                    initscript.symbwildspriteMaterial = symb_wassermann_wild;
                    butt_zodiac_fg.renderer.material = symb_wassermann_butt;

                    // Slot rule: lion moves to symb1 and scorp fills symb11, wassermann's base
                    // slot and the last slot.
                    initscript.symb1spriteMaterial = symb_lion;
                    initscript.symb2spriteMaterial = symb_steinb;
                    initscript.symb3spriteMaterial = symb_waage;
                    initscript.symb4spriteMaterial = symb_widder;
                    initscript.symb5spriteMaterial = symb_fish;
                    initscript.symb6spriteMaterial = symb_jungf;
                    initscript.symb7spriteMaterial = symb_zwill;
                    initscript.symb8spriteMaterial = symb_schuetz;
                    initscript.symb9spriteMaterial = symb_krebs;
                    initscript.symb10spriteMaterial = symb_stier;
                    initscript.symb11spriteMaterial = symb_scorp;

                    indikator.renderer.material = symb_wassermann_wild;

                    walze1scr.mathw1p1();
                    walze1scr.mathw1p2();
                    walze1scr.mathw1p3();
                    walze2scr.mathw2p1();
                    walze2scr.mathw2p2();
                    walze2scr.mathw2p3();
                    walze2scr.mathw2p4();
                    walze3scr.mathw3p1();
                    walze3scr.mathw3p2();
                    walze3scr.mathw3p3();
                    walze3scr.mathw3p4();
                    walze3scr.mathw3p5();
                    walze4scr.mathw4p1();
                    walze4scr.mathw4p2();
                    walze4scr.mathw4p3();
                    walze4scr.mathw4p4();
                    walze5scr.mathw5p1();
                    walze5scr.mathw5p2();
                    walze5scr.mathw5p3();

                    // Same save step with 12, the highest value Start restores.
                    zodiacnr = 12;
                    PlayerPrefs.SetInt("zodiacnr", zodiacnr);
                    PlayerPrefs.Save();
                }
            }

            // Yields once per frame whether or not anything was hit. Input.GetMouseButtonDown is
            // true only on the frame of the press, so each press fires a branch at most once.
            yield return null;
        }
    }

    /// <summary>
    /// Press effect for the button stored in butt_default. It shrinks the button's local scale by 2
    /// on each axis, waits 0.2 seconds of scaled game time, then adds 2 back: a scale of (10, 10,
    /// 10) goes to (8, 8, 8) and returns to (10, 10, 10). butt_default is read again after the
    /// wait, so the restore scales whichever button is stored at that moment. A scale below 2 on
    /// any axis turns negative during the press.
    /// </summary>
    public virtual System.Collections.IEnumerator click_animate_button()
    {
        butt_default.transform.localScale = butt_default.transform.localScale - new Vector3(2, 2, 2);
        yield return new WaitForSeconds(0.2f);
        butt_default.transform.localScale = butt_default.transform.localScale + new Vector3(2, 2, 2);
    }

    /// <summary>
    /// Empty body, so calling it has no effect.
    /// </summary>
    public virtual void Main()
    {
    }
}
