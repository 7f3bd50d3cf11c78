/*
 * Runs a bonus pick round in which a grid of twelve pick slots is shown, each with a background
 * piece (bgpickN) and a foreground cover (fgpickN). Start hides every piece of the round's
 * display. initfeature1 loads the localized texts, shows the display, clears the per-round pick
 * counters and coinsum, calls pickbgset, and starts pickcoins as a separate coroutine. Update
 * copies the static init.freegames into the counter text every frame. Each coinNfade coroutine
 * fades the cover with the same number from opaque to transparent in steps of 0.1 alpha every 0.04
 * seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class feature1 : MonoBehaviour
{
    /// <summary>
    /// initfeature1 writes the stored language choice into language_nr on this object before
    /// picking the text set.
    /// </summary>
    public init initscript;
    public Camera featurecam;
    public TextMesh Guiinfo;
    public TextMesh Guifreegames;
    public TextMesh Guifreegameshead;
    public transition transscript;
    public AudioClip hurray;
    
    public int valcoin1;
    public int valcoin2;
    public int valcoin3;
    public int valcoin4;
    public int valcoin5;
    public int valcoin6;
    public int valcoin7;
    public int valcoin8;
    public int valcoin9;
    public int valcoin10;
    public int valcoin11;
    public int valcoin12;
    /// <summary>
    /// initfeature1 zeroes all twelve coinNpicked and all six symbNpicked counters at the start of
    /// each round, so no picks carry over from an earlier round.
    /// </summary>
    public int coin1picked;
    public int coin2picked;
    public int coin3picked;
    public int coin4picked;
    public int coin5picked;
    public int coin6picked;
    public int coin7picked;
    public int coin8picked;
    public int coin9picked;
    public int coin10picked;
    public int coin11picked;
    public int coin12picked;
    public int symb0picked;
    public int symb1picked;
    public int symb2picked;
    public int symb3picked;
    public int symb4picked;
    public int symb5picked;
    /// <summary>
    /// Starts at 11 and is set back to 11 by initfeature1 at each round start.
    /// </summary>
    public int coinsum = 11;
    public int freegamesleft;
    public Material badMat;
    public Material item1Mat;
    public Material item2Mat;
    public Material item3Mat;
    public Material item4Mat;
    public Material item5Mat;
    
    /// <summary>
    /// Start hides the renderers of bgpick1 to bgpick12 and initfeature1 shows them; bgpickdummy is
    /// set by neither.
    /// </summary>
    public GameObject bgpick1;
    public GameObject bgpick2;
    public GameObject bgpick3;
    public GameObject bgpick4;
    public GameObject bgpick5;
    public GameObject bgpick6;
    public GameObject bgpick7;
    public GameObject bgpick8;
    public GameObject bgpick9;
    public GameObject bgpick10;
    public GameObject bgpick11;
    public GameObject bgpick12;
    public GameObject bgpickdummy;
    /// <summary>
    /// Each fgpickN has a matching coinNfade coroutine that fades this object's material alpha.
    /// </summary>
    public GameObject fgpick1;
    public GameObject fgpick2;
    public GameObject fgpick3;
    public GameObject fgpick4;
    public GameObject fgpick5;
    public GameObject fgpick6;
    public GameObject fgpick7;
    public GameObject fgpick8;
    public GameObject fgpick9;
    public GameObject fgpick10;
    public GameObject fgpick11;
    public GameObject fgpick12;
    
    /// <summary>
    /// The feature background and the six descr/multipl/icon triples are hidden by Start and shown
    /// by initfeature1 together with the pick grid.
    /// </summary>
    public GameObject bgfeature;
    public GameObject item1descr;
    public GameObject item1multipl;
    public GameObject item1icon;
    public GameObject item2descr;
    public GameObject item2multipl;
    public GameObject item2icon;
    public GameObject item3descr;
    public GameObject item3multipl;
    public GameObject item3icon;
    public GameObject item4descr;
    public GameObject item4multipl;
    public GameObject item4icon;
    public GameObject item5descr;
    public GameObject item5multipl;
    public GameObject item5icon;
    public GameObject item6descr;
    public GameObject item6multipl;
    public GameObject item6icon;
    public Camera featurecamera;
    
    public AudioClip damnsnd;
    public AudioClip coinopensnd;

    /// <summary>
    /// These texts stay empty until initfeature1 fills them. If no "language" key is stored, or the
    /// stored value is neither 1 nor 2, they keep their earlier values, so on a first run the info
    /// and header texts would show as empty.
    /// </summary>
    public string findpairstrg = string.Empty;
    public string hurtstrg = string.Empty;
    public string youwinstrg = string.Empty;
    public string freegamesstrg = string.Empty;
    public string tryagainstrg = string.Empty;
    public string welcomestrg = string.Empty;
    public string greatstrg = string.Empty;
    public string byebyestrg = string.Empty;
    public string freegameswonstrg = string.Empty;
    
    /// <summary>
    /// Set to true by initfeature1 after the round state has been reset.
    /// </summary>
    public bool featurerun;
    public int featuredone;
    public int pickrand;
    
    /// <summary>
    /// Hides every text, pick slot and item display, so nothing of the bonus round is visible until
    /// initfeature1 runs. Each referenced object is dereferenced without a check, so all of them
    /// must be assigned in the Inspector.
    /// </summary>
    public virtual void Start ()
    {
        Guiinfo.renderer.enabled = false;
        Guifreegames.renderer.enabled = false;
        Guifreegameshead.renderer.enabled = false;
        bgpick1.renderer.enabled = false;
        bgpick2.renderer.enabled = false;
        bgpick3.renderer.enabled = false;
        bgpick4.renderer.enabled = false;
        bgpick5.renderer.enabled = false;
        bgpick6.renderer.enabled = false;
        bgpick7.renderer.enabled = false;
        bgpick8.renderer.enabled = false;
        bgpick9.renderer.enabled = false;
        bgpick10.renderer.enabled = false;
        bgpick11.renderer.enabled = false;
        bgpick12.renderer.enabled = false;
        fgpick1.renderer.enabled = false;
        fgpick2.renderer.enabled = false;
        fgpick3.renderer.enabled = false;
        fgpick4.renderer.enabled = false;
        fgpick5.renderer.enabled = false;
        fgpick6.renderer.enabled = false;
        fgpick7.renderer.enabled = false;
        fgpick8.renderer.enabled = false;
        fgpick9.renderer.enabled = false;
        fgpick10.renderer.enabled = false;
        fgpick11.renderer.enabled = false;
        fgpick12.renderer.enabled = false;
        bgfeature.renderer.enabled = false;
        item1descr.renderer.enabled = false;
        item1multipl.renderer.enabled = false;
        item1icon.renderer.enabled = false;
        item2descr.renderer.enabled = false;
        item2multipl.renderer.enabled = false;
        item2icon.renderer.enabled = false;
        item3descr.renderer.enabled = false;
        item3multipl.renderer.enabled = false;
        item3icon.renderer.enabled = false;
        item4descr.renderer.enabled = false;
        item4multipl.renderer.enabled = false;
        item4icon.renderer.enabled = false;
        item5descr.renderer.enabled = false;
        item5multipl.renderer.enabled = false;
        item5icon.renderer.enabled = false;
        item6descr.renderer.enabled = false;
        item6multipl.renderer.enabled = false;
        item6icon.renderer.enabled = false;
    }
    
    /// <summary>
    /// Copies the shared static init.freegames into the counter text every frame, so any change to
    /// that value shows up within one frame without this class being told.
    /// </summary>
    public virtual void Update ()
    {
        Guifreegames.text = init.freegames.ToString();
    }
    
    
    /// <summary>
    /// Must be started with StartCoroutine; called as a plain method, none of its body runs. Order
    /// matters: texts are chosen first, then the display is shown, then state is reset, and only
    /// then are pickbgset and pickcoins run.
    /// </summary>
    public virtual IEnumerator initfeature1 ()
    {
        // language_nr is updated only when the key exists; otherwise it keeps whatever value it
        // held before.
        if (PlayerPrefs.HasKey("language"))
        {
            initscript.language_nr = PlayerPrefs.GetInt("language");
            // Value 1 selects the English set and value 2 the German set. For example, a stored 3
            // matches neither branch and leaves all nine texts unchanged.
            if (initscript.language_nr == 1)
            {
                findpairstrg = "Find pairs of symbols!";
                hurtstrg = "That hurts!";
                youwinstrg = "You win ";
                freegamesstrg = " freegame(s)!";
                tryagainstrg = "Try again!";
                welcomestrg = "Welcome to Bonusgame";
                greatstrg = "GREAT\n";
                byebyestrg = "See You soon!";
                freegameswonstrg = "Won Freegames: ";
            }
            if (initscript.language_nr == 2)
            {
                findpairstrg = "Finde die Symbolpaare!";
                hurtstrg = "Das schmerzt!";
                youwinstrg = "Du gewinnst  ";
                freegamesstrg = " Freispiel(e)!";
                tryagainstrg = "Versuch es nochmal!";
                welcomestrg = "Willkommen im Bonusspiel";
                greatstrg = "FANTASTISCH\n";
                byebyestrg = "Bis bald!";
                freegameswonstrg = "Gew. Freispiele: ";
            }
        }
        // Reverses the hiding done in Start, making the same objects visible; bgpickdummy stays
        // untouched here as well.
        Guiinfo.renderer.enabled = true;
        Guifreegames.renderer.enabled = true;
        Guifreegameshead.renderer.enabled = true;
        bgpick1.renderer.enabled = true;
        bgpick2.renderer.enabled = true;
        bgpick3.renderer.enabled = true;
        bgpick4.renderer.enabled = true;
        bgpick5.renderer.enabled = true;
        bgpick6.renderer.enabled = true;
        bgpick7.renderer.enabled = true;
        bgpick8.renderer.enabled = true;
        bgpick9.renderer.enabled = true;
        bgpick10.renderer.enabled = true;
        bgpick11.renderer.enabled = true;
        bgpick12.renderer.enabled = true;
        fgpick1.renderer.enabled = true;
        fgpick2.renderer.enabled = true;
        fgpick3.renderer.enabled = true;
        fgpick4.renderer.enabled = true;
        fgpick5.renderer.enabled = true;
        fgpick6.renderer.enabled = true;
        fgpick7.renderer.enabled = true;
        fgpick8.renderer.enabled = true;
        fgpick9.renderer.enabled = true;
        fgpick10.renderer.enabled = true;
        fgpick11.renderer.enabled = true;
        fgpick12.renderer.enabled = true;
        bgfeature.renderer.enabled = true;
        item1descr.renderer.enabled = true;
        item1multipl.renderer.enabled = true;
        item1icon.renderer.enabled = true;
        item2descr.renderer.enabled = true;
        item2multipl.renderer.enabled = true;
        item2icon.renderer.enabled = true;
        item3descr.renderer.enabled = true;
        item3multipl.renderer.enabled = true;
        item3icon.renderer.enabled = true;
        item4descr.renderer.enabled = true;
        item4multipl.renderer.enabled = true;
        item4icon.renderer.enabled = true;
        item5descr.renderer.enabled = true;
        item5multipl.renderer.enabled = true;
        item5icon.renderer.enabled = true;
        item6descr.renderer.enabled = true;
        item6multipl.renderer.enabled = true;
        item6icon.renderer.enabled = true;
        // Guiinfo first shows the welcome text, which the wait below later replaces with the
        // instruction text; the counter text is also filled right away so it is correct before the
        // next Update.
        Guiinfo.text = welcomestrg;
        Guifreegames.text = init.freegames.ToString();
        Guifreegameshead.text = freegameswonstrg;
        // The counters and coinsum are reset before pickbgset runs and pickcoins starts, so both
        // work on the new round's state rather than on values left from the previous round.
        coin1picked = 0;
        coin2picked = 0;
        coin3picked = 0;
        coin4picked = 0;
        coin5picked = 0;
        coin6picked = 0;
        coin7picked = 0;
        coin8picked = 0;
        coin9picked = 0;
        coin10picked = 0;
        coin11picked = 0;
        coin12picked = 0;
        symb0picked = 0;
        symb1picked = 0;
        symb2picked = 0;
        symb3picked = 0;
        symb4picked = 0;
        symb5picked = 0;
        coinsum = 11;
        featurerun = true;
        pickbgset();
        // pickcoins runs as its own coroutine; initfeature1 does not wait for it to finish and
        // goes straight on to the one-second wait.
        StartCoroutine(pickcoins());
        // After one second the welcome text is replaced with the instruction text. Anything
        // written to Guiinfo by pickcoins during that second is overwritten here.
        yield return new WaitForSeconds(1);
        Guiinfo.text = findpairstrg;
    }
    
    /// <summary>
    /// Forces the cover's alpha to 1, then lowers it by 0.1 each pass with a 0.04-second pause
    /// between passes, so the fade takes about ten passes, roughly 0.4 seconds. Color is a struct,
    /// so each step copies the color, changes its alpha and assigns it back; changing the alpha on
    /// the read value alone would not reach the material.
    /// </summary>
    public virtual IEnumerator coin1fade ()
    {
        Color coincolor = fgpick1.renderer.material.color;
        coincolor.a = 1;
        fgpick1.renderer.material.color = coincolor;
        // The loop ends when alpha is no longer above 0. Because ten subtractions of 0.1f from 1
        // may not land exactly on 0, a tiny positive remainder causes one more pass.
        while (fgpick1.renderer.material.color.a > 0) {
            coincolor = fgpick1.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick1.renderer.material.color = coincolor;
            // When a step takes alpha below 0, it is set to exactly 0 and the coroutine ends at
            // once, so the cover never keeps a negative alpha.
            if (fgpick1.renderer.material.color.a < 0) {
                coincolor = fgpick1.renderer.material.color;
                coincolor.a = 0;
                fgpick1.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to the second cover, fgpick2.
    /// </summary>
    public virtual IEnumerator coin2fade ()
    {
        Color coincolor = fgpick2.renderer.material.color;
        coincolor.a = 1;
        fgpick2.renderer.material.color = coincolor;
        while (fgpick2.renderer.material.color.a > 0) {
            coincolor = fgpick2.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick2.renderer.material.color = coincolor;
            if (fgpick2.renderer.material.color.a < 0) {
                coincolor = fgpick2.renderer.material.color;
                coincolor.a = 0;
                fgpick2.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick3: reset to full alpha, then down by 0.1 every 0.04
    /// seconds until it reaches 0.
    /// </summary>
    public virtual IEnumerator coin3fade ()
    {
        Color coincolor = fgpick3.renderer.material.color;
        coincolor.a = 1;
        fgpick3.renderer.material.color = coincolor;
        while (fgpick3.renderer.material.color.a > 0) {
            coincolor = fgpick3.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick3.renderer.material.color = coincolor;
            if (fgpick3.renderer.material.color.a < 0) {
                coincolor = fgpick3.renderer.material.color;
                coincolor.a = 0;
                fgpick3.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick4.
    /// </summary>
    public virtual IEnumerator coin4fade ()
    {
        Color coincolor = fgpick4.renderer.material.color;
        coincolor.a = 1;
        fgpick4.renderer.material.color = coincolor;
        while (fgpick4.renderer.material.color.a > 0) {
            coincolor = fgpick4.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick4.renderer.material.color = coincolor;
            if (fgpick4.renderer.material.color.a < 0) {
                coincolor = fgpick4.renderer.material.color;
                coincolor.a = 0;
                fgpick4.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick5; an alpha that drops below 0 is set to 0 and the
    /// coroutine stops.
    /// </summary>
    public virtual IEnumerator coin5fade ()
    {
        Color coincolor = fgpick5.renderer.material.color;
        coincolor.a = 1;
        fgpick5.renderer.material.color = coincolor;
        while (fgpick5.renderer.material.color.a > 0) {
            coincolor = fgpick5.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick5.renderer.material.color = coincolor;
            if (fgpick5.renderer.material.color.a < 0) {
                coincolor = fgpick5.renderer.material.color;
                coincolor.a = 0;
                fgpick5.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick6.
    /// </summary>
    public virtual IEnumerator coin6fade ()
    {
        Color coincolor = fgpick6.renderer.material.color;
        coincolor.a = 1;
        fgpick6.renderer.material.color = coincolor;
        while (fgpick6.renderer.material.color.a > 0) {
            coincolor = fgpick6.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick6.renderer.material.color = coincolor;
            if (fgpick6.renderer.material.color.a < 0) {
                coincolor = fgpick6.renderer.material.color;
                coincolor.a = 0;
                fgpick6.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick7.
    /// </summary>
    public virtual IEnumerator coin7fade ()
    {
        Color coincolor = fgpick7.renderer.material.color;
        coincolor.a = 1;
        fgpick7.renderer.material.color = coincolor;
        while (fgpick7.renderer.material.color.a > 0) {
            coincolor = fgpick7.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick7.renderer.material.color = coincolor;
            if (fgpick7.renderer.material.color.a < 0) {
                coincolor = fgpick7.renderer.material.color;
                coincolor.a = 0;
                fgpick7.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick8.
    /// </summary>
    public virtual IEnumerator coin8fade ()
    {
        Color coincolor = fgpick8.renderer.material.color;
        coincolor.a = 1;
        fgpick8.renderer.material.color = coincolor;
        while (fgpick8.renderer.material.color.a > 0) {
            coincolor = fgpick8.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick8.renderer.material.color = coincolor;
            if (fgpick8.renderer.material.color.a < 0) {
                coincolor = fgpick8.renderer.material.color;
                coincolor.a = 0;
                fgpick8.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick9.
    /// </summary>
    public virtual IEnumerator coin9fade ()
    {
        Color coincolor = fgpick9.renderer.material.color;
        coincolor.a = 1;
        fgpick9.renderer.material.color = coincolor;
        while (fgpick9.renderer.material.color.a > 0) {
            coincolor = fgpick9.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick9.renderer.material.color = coincolor;
            if (fgpick9.renderer.material.color.a < 0) {
                coincolor = fgpick9.renderer.material.color;
                coincolor.a = 0;
                fgpick9.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick10.
    /// </summary>
    public virtual IEnumerator coin10fade ()
    {
        Color coincolor = fgpick10.renderer.material.color;
        coincolor.a = 1;
        fgpick10.renderer.material.color = coincolor;
        while (fgpick10.renderer.material.color.a > 0) {
            coincolor = fgpick10.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick10.renderer.material.color = coincolor;
            if (fgpick10.renderer.material.color.a < 0) {
                coincolor = fgpick10.renderer.material.color;
                coincolor.a = 0;
                fgpick10.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick11.
    /// </summary>
    public virtual IEnumerator coin11fade ()
    {
        Color coincolor = fgpick11.renderer.material.color;
        coincolor.a = 1;
        fgpick11.renderer.material.color = coincolor;
        while (fgpick11.renderer.material.color.a > 0) {
            coincolor = fgpick11.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick11.renderer.material.color = coincolor;
            if (fgpick11.renderer.material.color.a < 0) {
                coincolor = fgpick11.renderer.material.color;
                coincolor.a = 0;
                fgpick11.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
    
    /// <summary>
    /// Same fade as coin1fade, applied to fgpick12. Starting it again while a fade is still running
    /// resets alpha to 1, and both coroutines then lower the same value, so the cover fades about
    /// twice as fast until one of them stops.
    /// </summary>
    public virtual IEnumerator coin12fade ()
    {
        Color coincolor = fgpick12.renderer.material.color;
        coincolor.a = 1;
        fgpick12.renderer.material.color = coincolor;
        while (fgpick12.renderer.material.color.a > 0) {
            coincolor = fgpick12.renderer.material.color;
            coincolor.a = coincolor.a - 0.1f;
            fgpick12.renderer.material.color = coincolor;
            if (fgpick12.renderer.material.color.a < 0) {
                coincolor = fgpick12.renderer.material.color;
                coincolor.a = 0;
                fgpick12.renderer.material.color = coincolor;
                yield break;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }
}
