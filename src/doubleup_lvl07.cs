/*
 * Runs a double-or-nothing card round on the stake `init.lastwin`. `doublecome` shows the table
 * and starts the `doublebuttons` coroutine, which polls mouse clicks on the red, black and collect
 * buttons. Each red or black guess starts `move_cards`, which draws a random card into the next of
 * four slots, flips it and then doubles the stake or clears it. `winpres` and `loose` settle the
 * credit, save it to PlayerPrefs, blink a message and call `doublego` to hide everything. These
 * coroutines coordinate only through the shared fields `trynr`, `showtrie`, `newwin` and `tempwin`
 * and the static `init.helpaktiv`.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class doubleup_lvl07 : MonoBehaviour
{
    /// <summary>
    /// Used both to cast the click ray in `doublebuttons` and as the position where the swipe and
    /// result sounds play.
    /// </summary>
    public Camera playercamera;
    public init initscript;
    public gamecontrol_lvl07 contrscr;
    public odometer creditodo;
    public GameObject dummy;
    /// <summary>
    /// Holds whichever button was clicked last; it is set just before each `click_animate_button`
    /// call so the animation knows what to scale.
    /// </summary>
    public GameObject butt_default;
    public AudioClip swipesnd;
    public AudioClip hurraysnd;
    public AudioClip damnsnd;
    public GameObject movedummy;
    public GameObject bgdouble;
    /// <summary>
    /// These are the four card faces, one per guess; `move_cards` replaces a face's material with
    /// the drawn card before flipping it.
    /// </summary>
    public GameObject karte1;
    public GameObject karte2;
    public GameObject karte3;
    public GameObject karte4;
    public GameObject karte1back;
    public GameObject karte2back;
    public GameObject karte3back;
    public GameObject karte4back;
    public GameObject kartedummy;
    /// <summary>
    /// These are the objects `move_cards` rotates 180 degrees to turn over the slot with the same
    /// number; `winpres` and `loose` set them back to zero Euler angles.
    /// </summary>
    public GameObject axiskarte1;
    public GameObject axiskarte2;
    public GameObject axiskarte3;
    public GameObject axiskarte4;
    public GameObject axisdummy;
    public GameObject buttred;
    public TextMesh buttredtxt;
    public GameObject buttblack;
    public TextMesh buttblacktxt;
    public GameObject buttcollect;
    public TextMesh buttcollecttxt;
    public TextMesh win;
    public TextMesh triesleft;
    /// <summary>
    /// Put on `contrscr.fgpanel` while the round is shown; `doublego` puts
    /// `contrscr.fgpanel_defmat` back.
    /// </summary>
    public Material fggreenmat;
    /// <summary>
    /// `move_cards` maps card numbers 1–13 to kreuz ace down to 2, 14–26 to pique, 27–39 to karo
    /// and 40–52 to herz, in the same ace-to-2 order.
    /// </summary>
    public Material kreuzass;
    public Material kreuzking;
    public Material kreuzqueen;
    public Material kreuzjung;
    public Material kreuz10;
    public Material kreuz9;
    public Material kreuz8;
    public Material kreuz7;
    public Material kreuz6;
    public Material kreuz5;
    public Material kreuz4;
    public Material kreuz3;
    public Material kreuz2;
    public Material herzass;
    public Material herzking;
    public Material herzqueen;
    public Material herzjung;
    public Material herz10;
    public Material herz9;
    public Material herz8;
    public Material herz7;
    public Material herz6;
    public Material herz5;
    public Material herz4;
    public Material herz3;
    public Material herz2;
    public Material piqueass;
    public Material piqueking;
    public Material piquequeen;
    public Material piquejung;
    public Material pique10;
    public Material pique9;
    public Material pique8;
    public Material pique7;
    public Material pique6;
    public Material pique5;
    public Material pique4;
    public Material pique3;
    public Material pique2;
    public Material karoass;
    public Material karoking;
    public Material karoqueen;
    public Material karojung;
    public Material karo10;
    public Material karo9;
    public Material karo8;
    public Material karo7;
    public Material karo6;
    public Material karo5;
    public Material karo4;
    public Material karo3;
    public Material karo2;
    /// <summary>
    /// The last card number drawn by `move_cards`, from 1 to 52.
    /// </summary>
    public int choosencard;
    /// <summary>
    /// Set to 27 by the red button and 26 by the black button; `move_cards` compares it with the
    /// card-number ranges to judge the guess.
    /// </summary>
    public int choosencol;
    /// <summary>
    /// Indexes the next card slot (0–3) while guessing. It reaches 4 after the fourth draw, which
    /// ends the input loop. It is 5 after a collect and 10 once `winpres` or `loose` has started.
    /// `doublecome` resets it to 0, so the initial 1 is never used for a round.
    /// </summary>
    public int trynr = 1;
    /// <summary>
    /// Counts the guesses left on the label, from 4 down to 0; a correct guess that brings it to 0
    /// triggers `winpres`.
    /// </summary>
    public int showtrie = 4;
    /// <summary>
    /// The running stake: doubled on each correct guess and set to 0 on a wrong one.
    /// </summary>
    public int newwin;
    /// <summary>
    /// The stake at round start, kept unchanged so `winpres` and `loose` can work out the credit
    /// change from it.
    /// </summary>
    public int tempwin;
    public lightani_big lightscr;
    /// <summary>
    /// These strings are filled in by `doublecome` according to the stored language and reused by
    /// the other coroutines for their messages.
    /// </summary>
    public string message_strg = String.Empty;
    public string remain_strg = String.Empty;
    public string red_strg = String.Empty;
    public string black_strg = String.Empty;
    public string collect_strg = String.Empty;
    public string win_strg = String.Empty;
    public string loose_strg = String.Empty;
    public string winpan_strg = String.Empty;
    /// <summary>
    /// These labels receive text and a character size in `doublecome`; the `buttredtxt` group above
    /// is only shown and hidden.
    /// </summary>
    public TextMesh blacktxt;
    public TextMesh redtxt;
    public TextMesh collecttxt;
    
    /// <summary>
    /// Hides every card, button and label so nothing of the round is visible until `doublecome`
    /// runs.
    /// </summary>
    public virtual void Start ()
    {
        karte1.renderer.enabled = false;
        karte2.renderer.enabled = false;
        karte3.renderer.enabled = false;
        karte4.renderer.enabled = false;
        karte1back.renderer.enabled = false;
        karte2back.renderer.enabled = false;
        karte3back.renderer.enabled = false;
        karte4back.renderer.enabled = false;
        buttred.renderer.enabled = false;
        buttredtxt.renderer.enabled = false;
        buttblack.renderer.enabled = false;
        buttblacktxt.renderer.enabled = false;
        buttcollect.renderer.enabled = false;
        buttcollecttxt.renderer.enabled = false;
        win.renderer.enabled = false;
        triesleft.renderer.enabled = false;
    }
    
    /// <summary>
    /// Left empty; input is polled frame by frame in the `doublebuttons` coroutine instead.
    /// </summary>
    public virtual void Update ()
    {
    }
    
    /// <summary>
    /// Opens a round: it resets the counters, starts input polling and light animation, picks the
    /// texts by language, shows all round objects and raises `movedummy`.
    /// </summary>
    public virtual void doublecome ()
    {
        // Resetting `trynr` and `showtrie` here is what lets a second round start after a previous
        // one left `trynr` at 5 or 10.
        trynr = 0;
        showtrie = 4;
        // Both start at the same value; only `newwin` changes during guessing, so `newwin -
        // tempwin` is the round's gain.
        newwin = init.lastwin;
        tempwin = init.lastwin;
        // Must be set before `doublebuttons` starts, since its loop runs only while this is 1;
        // `doublego` sets it back to 0.
        init.helpaktiv = 1;
        StartCoroutine(doublebuttons());
        contrscr.fgpanel.renderer.material = fggreenmat;
        StartCoroutine(lightscr.every3rd());
        // Stored value 1 selects English texts and 2 German; with no stored key the English
        // defaults below are used.
        if (PlayerPrefs.HasKey("language"))
        {
            initscript.language_nr = PlayerPrefs.GetInt("language");
            if (initscript.language_nr == 1)
            {
                blacktxt.characterSize = 5;
                redtxt.characterSize = 5;
                // With language stored as 1 the collect label is size 4, while the no-key path
                // uses 5.
                collecttxt.characterSize = 4;
                remain_strg = " Remaining Tries ";
                message_strg = " Credits ";
                red_strg = "Red";
                black_strg = "Black";
                collect_strg = "Collect";
                win_strg = "You win ";
                loose_strg = "Sorry, You lost!";
                winpan_strg = "WIN";
            }
            // German labels are longer, so all three sizes are smaller here.
            if (initscript.language_nr == 2)
            {
                remain_strg = " Verbl. Versuche ";
                message_strg = " Kredite ";
                red_strg = "Rot";
                black_strg = "Schwarz";
                collect_strg = "Nehmen";
                win_strg = "Du gewinnst ";
                loose_strg = "Oje, Du verlierst ";
                winpan_strg = "GEWINN";
                blacktxt.characterSize = 3.8f;
                redtxt.characterSize = 3.8f;
                collecttxt.characterSize = 3.5f;
            }
        }
        else
        {
            // The no-key fallback sets the same English strings as language 1, differing only in
            // the collect label size.
            blacktxt.characterSize = 5;
            redtxt.characterSize = 5;
            collecttxt.characterSize = 5;
            remain_strg = " Remaining Tries ";
            message_strg = " Credits ";
            red_strg = "Red";
            black_strg = "Black";
            collect_strg = "Collect";
            win_strg = "You win ";
            loose_strg = "Sorry, You lost!";
            winpan_strg = "WIN";
        }
        blacktxt.text = black_strg;
        redtxt.text = red_strg;
        collecttxt.text = collect_strg;
        // With the English strings this shows " Remaining Tries 4" at the start of a round.
        triesleft.text = (remain_strg) + (showtrie);
        win.text = (message_strg) + (newwin);
        karte1.renderer.enabled = true;
        karte2.renderer.enabled = true;
        karte3.renderer.enabled = true;
        karte4.renderer.enabled = true;
        karte1back.renderer.enabled = true;
        karte2back.renderer.enabled = true;
        karte3back.renderer.enabled = true;
        karte4back.renderer.enabled = true;
        buttred.renderer.enabled = true;
        buttredtxt.renderer.enabled = true;
        buttblack.renderer.enabled = true;
        buttblacktxt.renderer.enabled = true;
        buttcollect.renderer.enabled = true;
        buttcollecttxt.renderer.enabled = true;
        contrscr.fgpanel.renderer.enabled = true;
        bgdouble.renderer.enabled = true;
        win.renderer.enabled = true;
        triesleft.renderer.enabled = true;
        // Raises `movedummy` by 520 units on y; `doublego` lowers `dummy`, not `movedummy`, by the
        // same amount.
        var @as = movedummy.transform.position.y + 520;
        var by = movedummy.transform.position;
        by.y = @as;
        movedummy.transform.position = by;
    }
    
    /// <summary>
    /// Ends the round display: it stops input polling, lowers `dummy` by 520, restores the panel
    /// material and hides every round object.
    /// </summary>
    public virtual void doublego ()
    {
        // Setting this to 0 makes the `doublebuttons` loop exit on its next check.
        init.helpaktiv = 0;
        var @as2 = dummy.transform.position.y - 520;
        var by2 = dummy.transform.position;
        by2.y = @as2;
        dummy.transform.position = by2;
        contrscr.fgpanel.renderer.material = contrscr.fgpanel_defmat;
        contrscr.fgpanel.renderer.enabled = false;
        bgdouble.renderer.enabled = false;
        karte1.renderer.enabled = false;
        karte2.renderer.enabled = false;
        karte3.renderer.enabled = false;
        karte4.renderer.enabled = false;
        karte1back.renderer.enabled = false;
        karte2back.renderer.enabled = false;
        karte3back.renderer.enabled = false;
        karte4back.renderer.enabled = false;
        buttred.renderer.enabled = false;
        buttredtxt.renderer.enabled = false;
        buttblack.renderer.enabled = false;
        buttblacktxt.renderer.enabled = false;
        buttcollect.renderer.enabled = false;
        buttcollecttxt.renderer.enabled = false;
        win.renderer.enabled = false;
        triesleft.renderer.enabled = false;
    }
    
    /// <summary>
    /// Polls once per frame for a click on one of the three buttons. It runs until `helpaktiv`
    /// drops to 0 or `trynr` reaches 4 or more, which happens after four draws, a collect (5) or a
    /// settlement (10).
    /// </summary>
    public virtual IEnumerator doublebuttons()
    {
        while (init.helpaktiv == 1 && trynr < 4)
        {
            RaycastHit hit = default(RaycastHit);
            // A new ray is built every frame, because the mouse may move between frames.
            Ray ray = playercamera.ScreenPointToRay(Input.mousePosition);
            // Only a press in the same frame the ray hits something counts; clicks on empty space
            // are ignored.
            if (Physics.Raycast(ray, out hit) && Input.GetMouseButtonDown(0))
            {
                if (hit.collider == buttred.collider)
                {
                    AudioSource.PlayClipAtPoint(contrscr.buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = buttred;
                    StartCoroutine(click_animate_button());
                    // 27 marks a red guess; `move_cards` counts it correct for cards 27–52.
                    choosencol = 27;
                    StartCoroutine(move_cards());
                }
                if (hit.collider == buttblack.collider)
                {
                    AudioSource.PlayClipAtPoint(contrscr.buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = buttblack;
                    StartCoroutine(click_animate_button());
                    // 26 marks a black guess; `move_cards` counts it correct for cards 1–26.
                    choosencol = 26;
                    StartCoroutine(move_cards());
                }
                if (hit.collider == buttcollect.collider)
                {
                    AudioSource.PlayClipAtPoint(contrscr.buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = buttcollect;
                    StartCoroutine(click_animate_button());
                    // Setting 5 both ends this loop and stops any flip still running in
                    // `move_cards` from judging its card, because that check requires `trynr`
                    // below 5.
                    trynr = 5;
                    // Pays out the current `newwin`, whatever number of doublings it has reached.
                    StartCoroutine(winpres());
                }
            }
            // Waits one frame, so a held button is read once per frame, not in a tight loop.
            yield return null;
        }
    }
    
    /// <summary>
    /// Draws one card into the slot chosen by `trynr`, flips it over ten frames and, on the last
    /// frame, judges it against `choosencol`.
    /// </summary>
    public virtual IEnumerator move_cards()
    {
        // The counter drops before the draw, so after the fourth guess it reads 0 and the
        // `showtrie == 0` checks below apply.
        showtrie--;
        triesleft.text = (remain_strg) + (showtrie);
        // Slot selection uses `trynr` before it is incremented further down, so guesses 1–4 land
        // in `karte1`–`karte4`.
        if (trynr == 0)
        {
            kartedummy = karte1;
        }
        if (trynr == 1)
        {
            kartedummy = karte2;
        }
        if (trynr == 2)
        {
            kartedummy = karte3;
        }
        if (trynr == 3)
        {
            kartedummy = karte4;
        }
        // The integer overload of `Random.Range` excludes its maximum, so this yields 1–52; draws
        // are independent, so the same card can come up twice in a round.
        choosencard = UnityEngine.Random.Range(1, 53);
        if (choosencard == 1)
        {
            kartedummy.renderer.material = kreuzass;
        }
        if (choosencard == 2)
        {
            kartedummy.renderer.material = kreuzking;
        }
        if (choosencard == 3)
        {
            kartedummy.renderer.material = kreuzqueen;
        }
        if (choosencard == 4)
        {
            kartedummy.renderer.material = kreuzjung;
        }
        if (choosencard == 5)
        {
            kartedummy.renderer.material = kreuz10;
        }
        if (choosencard == 6)
        {
            kartedummy.renderer.material = kreuz9;
        }
        if (choosencard == 7)
        {
            kartedummy.renderer.material = kreuz8;
        }
        if (choosencard == 8)
        {
            kartedummy.renderer.material = kreuz7;
        }
        if (choosencard == 9)
        {
            kartedummy.renderer.material = kreuz6;
        }
        if (choosencard == 10)
        {
            kartedummy.renderer.material = kreuz5;
        }
        if (choosencard == 11)
        {
            kartedummy.renderer.material = kreuz4;
        }
        if (choosencard == 12)
        {
            kartedummy.renderer.material = kreuz3;
        }
        if (choosencard == 13)
        {
            kartedummy.renderer.material = kreuz2;
        }
        if (choosencard == 14)
        {
            kartedummy.renderer.material = piqueass;
        }
        if (choosencard == 15)
        {
            kartedummy.renderer.material = piqueking;
        }
        if (choosencard == 16)
        {
            kartedummy.renderer.material = piquequeen;
        }
        if (choosencard == 17)
        {
            kartedummy.renderer.material = piquejung;
        }
        if (choosencard == 18)
        {
            kartedummy.renderer.material = pique10;
        }
        if (choosencard == 19)
        {
            kartedummy.renderer.material = pique9;
        }
        if (choosencard == 20)
        {
            kartedummy.renderer.material = pique8;
        }
        if (choosencard == 21)
        {
            kartedummy.renderer.material = pique7;
        }
        if (choosencard == 22)
        {
            kartedummy.renderer.material = pique6;
        }
        if (choosencard == 23)
        {
            kartedummy.renderer.material = pique5;
        }
        if (choosencard == 24)
        {
            kartedummy.renderer.material = pique4;
        }
        if (choosencard == 25)
        {
            kartedummy.renderer.material = pique3;
        }
        if (choosencard == 26)
        {
            kartedummy.renderer.material = pique2;
        }
        if (choosencard == 27)
        {
            kartedummy.renderer.material = karoass;
        }
        if (choosencard == 28)
        {
            kartedummy.renderer.material = karoking;
        }
        if (choosencard == 29)
        {
            kartedummy.renderer.material = karoqueen;
        }
        if (choosencard == 30)
        {
            kartedummy.renderer.material = karojung;
        }
        if (choosencard == 31)
        {
            kartedummy.renderer.material = karo10;
        }
        if (choosencard == 32)
        {
            kartedummy.renderer.material = karo9;
        }
        if (choosencard == 33)
        {
            kartedummy.renderer.material = karo8;
        }
        if (choosencard == 34)
        {
            kartedummy.renderer.material = karo7;
        }
        if (choosencard == 35)
        {
            kartedummy.renderer.material = karo6;
        }
        if (choosencard == 36)
        {
            kartedummy.renderer.material = karo5;
        }
        if (choosencard == 37)
        {
            kartedummy.renderer.material = karo4;
        }
        if (choosencard == 38)
        {
            kartedummy.renderer.material = karo3;
        }
        if (choosencard == 39)
        {
            kartedummy.renderer.material = karo2;
        }
        if (choosencard == 40)
        {
            kartedummy.renderer.material = herzass;
        }
        if (choosencard == 41)
        {
            kartedummy.renderer.material = herzking;
        }
        if (choosencard == 42)
        {
            kartedummy.renderer.material = herzqueen;
        }
        if (choosencard == 43)
        {
            kartedummy.renderer.material = herzjung;
        }
        if (choosencard == 44)
        {
            kartedummy.renderer.material = herz10;
        }
        if (choosencard == 45)
        {
            kartedummy.renderer.material = herz9;
        }
        if (choosencard == 46)
        {
            kartedummy.renderer.material = herz8;
        }
        if (choosencard == 47)
        {
            kartedummy.renderer.material = herz7;
        }
        if (choosencard == 48)
        {
            kartedummy.renderer.material = herz6;
        }
        if (choosencard == 49)
        {
            kartedummy.renderer.material = herz5;
        }
        if (choosencard == 50)
        {
            kartedummy.renderer.material = herz4;
        }
        if (choosencard == 51)
        {
            kartedummy.renderer.material = herz3;
        }
        if (choosencard == 52)
        {
            kartedummy.renderer.material = herz2;
        }
        // Picks the axis with the same index as the face chosen above, so the flipped object
        // matches the card whose material was set.
        if (trynr == 0)
        {
            axisdummy = axiskarte1;
        }
        if (trynr == 1)
        {
            axisdummy = axiskarte2;
        }
        if (trynr == 2)
        {
            axisdummy = axiskarte3;
        }
        if (trynr == 3)
        {
            axisdummy = axiskarte4;
        }
        int steps = 0;
        // Incremented before the flip, so `doublebuttons` already sees the next slot index; after
        // the fourth card it reaches 4 and input stops.
        trynr = trynr + 1;
        AudioSource.PlayClipAtPoint(swipesnd, playercamera.transform.position, initscript.volume);
        // Ten frames of 18 degrees turn the card axis 180 degrees to show its face. The result is
        // judged only on the last step, after the face is visible, and not once a collect or an
        // earlier card has settled the round (trynr 5 or 10).
        while (steps < 10)
        {
            steps++;
            axisdummy.transform.Rotate(0, 18, 0);
            if (steps == 10 && trynr < 5)
            {
                // A red guess on card 1–26 loses the whole stake, and `loose` settles it at once.
                if (choosencard >= 1 && choosencard <= 26 && choosencol == 27)
                {
                    newwin = 0;
                    win.text = (message_strg) + (newwin);
                    StartCoroutine(loose());
                    AudioSource.PlayClipAtPoint(damnsnd, playercamera.transform.position, initscript.volume);
                }
                // A black guess on card 27–52 loses the same way.
                if (choosencard >= 27 && choosencol == 26)
                {
                    newwin = 0;
                    win.text = (message_strg) + (newwin);
                    StartCoroutine(loose());
                    AudioSource.PlayClipAtPoint(damnsnd, playercamera.transform.position, initscript.volume);
                }
                // A correct guess doubles the stake; for example, a stake of 10 becomes 20, 40, 80
                // and then 160 after four correct guesses.
                if (choosencard >= 1 && choosencard <= 26 && choosencol == 26)
                {
                    newwin = newwin * 2;
                    win.text = (message_strg) + (newwin);
                    AudioSource.PlayClipAtPoint(hurraysnd, playercamera.transform.position, initscript.volume);
                    // Only the fourth correct guess pays out automatically; after earlier ones the
                    // player must guess again or collect.
                    if (showtrie == 0)
                    {
                        StartCoroutine(winpres());
                    }
                }
                if (choosencard >= 27 && choosencol == 27)
                {
                    newwin = newwin * 2;
                    win.text = (message_strg) + (newwin);
                    AudioSource.PlayClipAtPoint(hurraysnd, playercamera.transform.position, initscript.volume);
                    if (showtrie == 0)
                    {
                        StartCoroutine(winpres());
                    }
                }
            }
            // One step per frame, so the flip takes ten frames.
            yield return null;
        }
    }
    
    /// <summary>
    /// Settles a winning round by adding the gain to the credit, saving it, blinking the win text
    /// three times and handing control back to `contrscr`.
    /// </summary>
    public virtual IEnumerator winpres()
    {
        // Setting 10 ends input polling and stops any flip still running from judging its card.
        trynr = 10;
        // Adds only the gain over the starting stake; for example, with a starting stake of 10 and
        // a collect at 40, the credit rises by 30.
        init.credit = init.credit + newwin - tempwin;
        creditodo.value = init.credit;
        creditodo.inkrement_odometer();
        initscript.Guinewwin.text = newwin.ToString();
        // Credit and level percent are saved immediately so the result survives a restart.
        PlayerPrefs.SetInt("credit", init.credit);
        PlayerPrefs.SetInt("percent", initscript.levelpercent);
        PlayerPrefs.Save();
        // The text shows three times for 0.75 s each with 0.25 s gaps, about 2.75 s in all before
        // `doublego` runs.
        win.text = (win_strg) + (newwin) + (message_strg);
        yield return new WaitForSeconds(0.75f);
        win.text = String.Empty;
        yield return new WaitForSeconds(0.25f);
        win.text = (win_strg) + (newwin) + (message_strg);
        yield return new WaitForSeconds(0.75f);
        win.text = String.Empty;
        yield return new WaitForSeconds(0.25f);
        win.text = (win_strg) + (newwin) + (message_strg);
        yield return new WaitForSeconds(0.75f);
        // Hides the round and sets `helpaktiv` to 0 before `contrscr` is told the round is over.
        doublego();
        contrscr.isdouble = false;
        contrscr.buttwin.renderer.material = contrscr.panelorange;
        // Only language 1 or 2 changes the header size; any other value keeps the previous size.
        if (initscript.language_nr == 1)
            contrscr.buttwinheadtxt.characterSize = 5;
        if (initscript.language_nr == 2)
            contrscr.buttwinheadtxt.characterSize = 3.5f;
        contrscr.buttwinheadtxt.text = winpan_strg;
        // After a short wait, the four axes are set back to zero angles so the cards start face
        // down next round.
        yield return new WaitForSeconds(0.1f);
        axiskarte1.transform.eulerAngles = new Vector3(0, 0, 0);
        axiskarte2.transform.eulerAngles = new Vector3(0, 0, 0);
        axiskarte3.transform.eulerAngles = new Vector3(0, 0, 0);
        axiskarte4.transform.eulerAngles = new Vector3(0, 0, 0);
    }
    
    /// <summary>
    /// Settles a lost round by taking the starting stake off the credit, saving it, blinking the
    /// loss text and handing control back to `contrscr` the same way `winpres` does.
    /// </summary>
    public virtual IEnumerator loose()
    {
        trynr = 10;
        // Subtracts `tempwin`, not `newwin`, which `move_cards` has already set to 0; for example,
        // a starting stake of 10 lowers the credit by 10 however many doublings came before.
        init.credit -= tempwin;
        creditodo.value = init.credit;
        creditodo.inkrement_odometer();
        PlayerPrefs.SetInt("credit", init.credit);
        PlayerPrefs.SetInt("percent", initscript.levelpercent);
        PlayerPrefs.Save();
        win.text = loose_strg;
        yield return new WaitForSeconds(0.75f);
        win.text = String.Empty;
        yield return new WaitForSeconds(0.25f);
        win.text = loose_strg;
        yield return new WaitForSeconds(0.75f);
        win.text = String.Empty;
        yield return new WaitForSeconds(0.25f);
        win.text = loose_strg;
        yield return new WaitForSeconds(0.75f);
        doublego();
        // The win display is set to "0" here, where `winpres` shows `newwin` instead.
        initscript.Guinewwin.text = "0";
        contrscr.isdouble = false;
        contrscr.buttwin.renderer.material = contrscr.panelorange;
        if (initscript.language_nr == 1)
            contrscr.buttwinheadtxt.characterSize = 5;
        if (initscript.language_nr == 2)
            contrscr.buttwinheadtxt.characterSize = 3.5f;
        contrscr.buttwinheadtxt.text = winpan_strg;
        yield return new WaitForSeconds(0.1f);
        axiskarte1.transform.eulerAngles = new Vector3(0, 0, 0);
        axiskarte2.transform.eulerAngles = new Vector3(0, 0, 0);
        axiskarte3.transform.eulerAngles = new Vector3(0, 0, 0);
        axiskarte4.transform.eulerAngles = new Vector3(0, 0, 0);
    }
    
    /// <summary>
    /// Gives click feedback by shrinking the button in `butt_default` for 0.2 s.
    /// </summary>
    public virtual IEnumerator click_animate_button()
    {
        // Subtracts a fixed 4 units on each axis rather than a fraction, so the effect depends on
        // the button's own scale; the later addition restores it exactly.
        butt_default.transform.localScale = butt_default.transform.localScale - new Vector3(4, 4, 4);
        yield return new WaitForSeconds(0.2f);
        butt_default.transform.localScale = butt_default.transform.localScale + new Vector3(4, 4, 4);
    }
}
