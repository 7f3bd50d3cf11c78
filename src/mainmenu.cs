/*
 * Drives the main menu: on Start it loads saved settings and progress from PlayerPrefs, writing
 * defaults for anything missing, fills the credit and level odometers, fades the menu music in and
 * starts a coroutine that raycasts from the mouse every frame to detect button clicks. A button
 * hit opens the shop, settings, highscore, social or exit panel on the referenced scripts, or
 * slides the level page strip one page. The gameisover flag selects which click loop runs:
 * exitcome sets it and starts leavebuttons, which ends the main loop, and exitgo clears it and
 * restarts maimenuebuttons. The static init.helpaktiv flag blocks the main menu buttons while it
 * is nonzero, and initscript.volume is the shared level that the fade coroutines change and Update
 * applies.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class mainmenu : MonoBehaviour
    {
    //game referenced external scripts
    public init initscript;
    public lightani_big lightbig;
    public shop shopscr;
    public settings settingsscr;
    public social socialscr;
    public odometer creditodo;
    public odometer levelodo;
    public highscore hsscript;
    public gifttimer giftscr;
    public updatemain updatemainscr;
    //game reference public text elements
    public TextMesh levelgui;
    public TextMesh infogui;
    //game reference public string elements
    public string playername = string.Empty;
    public string leavestrg = string.Empty;
    //game referenced public gameobjcts
    public GameObject indbutt01;
    public GameObject indbutt02;
    public GameObject indbutt03;
    public GameObject indbutt04;
    public GameObject indbutt05;
    public GameObject buttright;
    public GameObject buttleft;
    public GameObject buttexit;
    public Material arrow_aktivmat;
    public Material arrow_inaktivmat;
    public GameObject buttgetbuy;
    public GameObject buttsettings;
    public GameObject butthighscore;
    public GameObject buttsocial;
    public GameObject buttleaveno;
    public GameObject buttleaveyes;
    public TextMesh buttleavenotxt;
    public TextMesh buttleaveyestxt;
    public TextMesh buttleaveheadtxt;
    public GameObject butt_default;
    public GameObject fgpanel;
    public GameObject bgpanel;
    public Material fgpanel_defmat;
    public GameObject movedummy;
    public GameObject inddummy;
    /// <summary>
    /// Every click test casts a ray from the mouse position through this camera.
    /// </summary>
    public Camera playercamera;
    //int
    public int indnr = 1;
    public bool gameisover;
    public AudioClip buttpushsnd;
    public AudioClip menuesnd;
    public string pos1strg;
    public string pos2strg;
    public string pos3strg;
    public string pos4strg;
    public string pos5strg;
    public string pos6strg;
    public string pos7strg;
    public string pos8strg;
    public string pos9strg;
    public string pos10strg;
    public string firsttimeUrl = "http://www.gameserver.example/gifttimer/firstregister.php?";
    public string lastlevelUrl = "http://www.gameserver.example/gameinfo/getvegaslastlvl.php?";
    public string ident = "YOUR_IDENT_KEY";
    //updatemanager
    public int versnr_menu;
    public int aktualnr_menu = 1;
    //main menu
    public float wide;
    public float speed = 0.1f;
    //undefined
    public float movespeedx;
    public int status = 1;
    public int postionmenu = 1;
    public bool move;

    public virtual void updating_mainmenu()
    {
    }

    public virtual void Start()
    {
        // The leave dialog starts hidden; exitcome shows it and exitgo hides it again.
        buttleaveno.renderer.enabled = false;
        buttleaveyes.renderer.enabled = false;
        buttleavenotxt.renderer.enabled = false;
        buttleaveyestxt.renderer.enabled = false;

        // A stored identification means registration already succeeded on an earlier run, so it is
        // reused; otherwise a new one is generated and posted to the server.
        if (PlayerPrefs.HasKey("identification"))
        {
            initscript.identifier = PlayerPrefs.GetString("identification");
            StartCoroutine_Auto(initscript.inkrementplayer());
        }
        else
            StartCoroutine_Auto(setidentfication());

        infogui.text = string.Empty;

        if (PlayerPrefs.HasKey("music"))
        {
            // Any stored value other than 0 counts as music on.
            int num2 = PlayerPrefs.GetInt("music");
            if (num2 == 0)
                initscript.music = false;
            else
                initscript.music = true;
        }
        else
        {
            // With no stored choice, music defaults to on and the choice is saved as 1.
            int num2 = 1;
            PlayerPrefs.SetInt("music", num2);
            initscript.music = true;
        }

        if (PlayerPrefs.HasKey("credit"))
            init.credit = PlayerPrefs.GetInt("credit");
        else
        {
            // A first run starts with 100000 credits, which is stored right away so the next
            // launch reads the same value.
            init.credit = 100000;
            PlayerPrefs.SetInt("credit", init.credit);
        }

        // Sets the odometer's value and then calls its inkrement_odometer so the display reflects
        // the loaded credit.
        creditodo.value = init.credit;
        creditodo.inkrement_odometer();

        if (PlayerPrefs.HasKey("percent"))
            initscript.levelpercent = PlayerPrefs.GetInt("percent");
        else
        {
            initscript.levelpercent = 0;
            PlayerPrefs.SetInt("percent", initscript.levelpercent);
        }

        if (PlayerPrefs.HasKey("level"))
            initscript.level = PlayerPrefs.GetInt("level");
        else
        {
            initscript.level = 1;
            PlayerPrefs.SetInt("level", initscript.level);
        }

        if (PlayerPrefs.HasKey("nextlevel"))
            initscript.nextlevel = PlayerPrefs.GetInt("nextlevel");
        else
        {
            // Defaults for a fresh save are level 1, progress 0 and nextlevel 500.
            initscript.nextlevel = 500;
            PlayerPrefs.SetInt("nextlevel", initscript.nextlevel);
        }

        if (PlayerPrefs.HasKey("playername"))
            playername = PlayerPrefs.GetString("playername");
        else
        {
            // A player who never set a name is stored and shown as "Anonym".
            PlayerPrefs.SetString("playername", "Anonym");
            playername = "Anonym";
        }

        // Writes all defaults set above to disk at once instead of waiting for the application to
        // quit.
        PlayerPrefs.Save();
        levelodo.value = initscript.level;
        levelodo.inkrement_odometer();
        // Clears any overlay lock left over, so the main menu buttons respond.
        init.helpaktiv = 0;
        StartCoroutine_Auto(maimenuebuttons());
        set_arrowbutts();
        // Volume starts at 0 so musiccome can fade it in; if music is off the fade never runs and
        // Update keeps the listener silent.
        initscript.volume = 0;
        audio.clip = menuesnd;
        audio.Play();
        StartCoroutine_Auto(musiccome());
    }

    public virtual void exitcome()
    {//show exit panel
        // Language 1 gives English texts and 2 gives German; without a stored language English is
        // used, and any other stored number leaves the texts as they were.
        if (PlayerPrefs.HasKey("language"))
        {
            initscript.language_nr = PlayerPrefs.GetInt("language");
            if (initscript.language_nr == 1)
            {
                leavestrg = "Really leave?";
                buttleavenotxt.text = "NO";
                buttleaveyestxt.text = "YES";
            }

            if (initscript.language_nr == 2)
            {
                leavestrg = "Wirklich beenden?";
                buttleavenotxt.text = "NEIN";
                buttleaveyestxt.text = "JA";
            }
        }
        else
        {
            leavestrg = "Really leave?";
            buttleavenotxt.text = "NO";
            buttleaveyestxt.text = "YES";
        }

        // Setting gameisover before starting leavebuttons matters: maimenuebuttons stops at its
        // next loop check, and leavebuttons only loops while the flag is true.
        gameisover = true;
        buttleaveheadtxt.text = leavestrg;
        // Locks the main menu buttons while the dialog is shown.
        init.helpaktiv = 1;
        fgpanel.renderer.enabled = true;
        fgpanel.renderer.material = fgpanel_defmat;
        bgpanel.renderer.enabled = true;
        buttleaveheadtxt.renderer.enabled = true;
        buttleaveno.renderer.enabled = true;
        buttleaveyes.renderer.enabled = true;
        buttleavenotxt.renderer.enabled = true;
        buttleaveyestxt.renderer.enabled = true;
        Vector3 v = movedummy.transform.position;
        // Shifts movedummy up by 520; exitgo subtracts the same amount, so each exitcome must be
        // paired with exactly one exitgo to keep it in place.
        v.y = v.y + 520;
        movedummy.transform.position = v;
        StartCoroutine_Auto(lightbig.every3rd());
        StartCoroutine_Auto(leavebuttons());
    }

    public virtual void exitgo()
    {//close panels
        init.helpaktiv = 0;
        fgpanel.renderer.enabled = false;
        buttleaveheadtxt.renderer.enabled = false;
        bgpanel.renderer.enabled = false;
        buttleaveno.renderer.enabled = false;
        buttleaveyes.renderer.enabled = false;
        buttleavenotxt.renderer.enabled = false;
        buttleaveyestxt.renderer.enabled = false;
        Vector3 v = movedummy.transform.position;
        v.y = v.y - 520;
        movedummy.transform.position = v;
        // Clearing the flag before restarting maimenuebuttons is required, since that loop exits
        // immediately while gameisover is true.
        gameisover = false;
        StartCoroutine_Auto(maimenuebuttons());
    }

    public virtual System.Collections.IEnumerator leavebuttons()
    {//check exit screen buttons
        bool num = true;
        // Polls once per frame until the dialog closes; a click counts only on the frame the left
        // button goes down while the ray hits a collider.
        while (gameisover == num)
        {
            RaycastHit hitInfo = default(RaycastHit);
            Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
            {
                if (hitInfo.collider == buttleaveyes.collider)
                    Application.Quit();
                if (hitInfo.collider == buttleaveno.collider)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, playercamera.transform.position, initscript.volume);
                    butt_default = buttleaveno;
                    StartCoroutine_Auto(click_animate_button());
                    // Waits for the 0.2 second press animation before hiding the dialog, then
                    // stops this loop because exitgo has already restarted the main menu loop.
                    yield return new WaitForSeconds(0.2f);
                    exitgo();
                    yield break;
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Builds a ten-character random identifier, one character per frame, then registers it with
    /// the server.
    /// </summary>
    public virtual System.Collections.IEnumerator setidentfication()
    {//set player identification
        string dummystrg = default(string);
        int counter = 1;
        while (counter < 11)
        {
            int num = 0;
            // Each draw picks a number that the branches below map to a lowercase letter, digit or
            // uppercase letter.
            num = UnityEngine.Random.Range(1, 62);
            if(num ==1) dummystrg = "a";
            if(num ==2)dummystrg = "b";
            if (num == 3) dummystrg = "c";
            if (num == 4) dummystrg = "d";
            if (num == 5) dummystrg = "e";
            if(num == 6) dummystrg = "f";
            if (num == 7) dummystrg = "g";
            if (num == 8) dummystrg = "h";
            if (num == 9) dummystrg = "i";
            if (num == 10) dummystrg = "j";
            if (num == 11) dummystrg = "k";
            if(num == 12) dummystrg = "l";
            if (num == 13) dummystrg = "m";
            if (num == 14) dummystrg = "n";
            if (num == 15) dummystrg = "o";
            if (num == 16) dummystrg = "p";
            if (num == 17) dummystrg = "q";
            if(num == 18) dummystrg = "r";
            if (num == 19) dummystrg = "s";
            if (num == 20) dummystrg = "t";
            if (num == 21) dummystrg = "u";
            if (num == 22) dummystrg = "v";
            if(num == 23) dummystrg = "w";
            if (num == 24) dummystrg = "x";
            if (num == 25) dummystrg = "y";
            if (num == 26) dummystrg = "z";
            if(num == 27) dummystrg = "0";
            if (num == 28) dummystrg = "1";
            if (num == 29) dummystrg = "2";
            if (num == 30) dummystrg = "3";
            if(num == 31) dummystrg = "4";
            if (num == 32) dummystrg = "5";
            if (num == 33) dummystrg = "6";
            if (num == 34) dummystrg = "7";
            if(num == 35) dummystrg = "8";
            if (num == 36) dummystrg = "9";
            if (num == 37) dummystrg = "A";
            if (num == 38) dummystrg = "B";
            if(num == 39) dummystrg = "C";
            if (num == 40) dummystrg = "D";
            if (num == 41) dummystrg = "E";
            if (num == 42) dummystrg = "F";
            if(num == 43) dummystrg = "G";
            if (num == 44) dummystrg = "H";
            if (num == 45) dummystrg = "I";
            if (num == 46) dummystrg = "J";
            if(num == 47) dummystrg = "K";
            if (num == 48) dummystrg = "L";
            if (num == 49) dummystrg = "M";
            if (num == 50) dummystrg = "N";
            if(num == 51) dummystrg = "O";
            if (num == 52) dummystrg = "P";
            if (num == 53) dummystrg = "Q";
            if (num == 54) dummystrg = "R";
            if(num == 55) dummystrg = "S";
            if (num == 56) dummystrg = "T";
            if (num == 57) dummystrg = "U";
            if (num == 58) dummystrg = "V";
            if(num == 59) dummystrg = "W";
            if (num == 60) dummystrg = "X";
            if (num == 61) dummystrg = "Y";
            if (num == 62) dummystrg = "Z";

            // counter selects which of the ten position strings receives this frame's character.
            if (counter == 1) pos1strg = dummystrg;
            if (counter == 2) pos2strg = dummystrg;
            if (counter == 3) pos3strg = dummystrg;
            if (counter == 4) pos4strg = dummystrg;
            if (counter == 5) pos5strg = dummystrg;
            if (counter == 6) pos6strg = dummystrg;
            if (counter == 7) pos7strg = dummystrg;
            if (counter == 8) pos8strg = dummystrg;
            if (counter == 9) pos9strg = dummystrg;
            if (counter == 10)
            {
                pos10strg = dummystrg;
                // Joins pos1strg through pos10strg in order into the identifier.
                initscript.identifier = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(pos1strg, pos2strg), pos3strg), pos4strg), pos5strg), pos6strg), pos7strg), pos8strg), pos9strg), pos10strg);
                // Request URL is firsttimeUrl followed by identification=<identifier>&ident=<ident
                // key>.
                string submitfirst_url = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(firsttimeUrl, "identification="), initscript.identifier), "&ident="), ident);
                submitfirst_url = submitfirst_url.ToString();
                var hs_post = new WWW(submitfirst_url);
                // Suspends until the web request finishes.
                yield return hs_post;
                if (!string.IsNullOrEmpty(hs_post.error))
                {
                    // On a request error the identifier is not stored, so the next launch
                    // generates and posts a new one.
                    StartCoroutine_Auto(giftscr.inkrementime());
                }
                else
                {
                    // Only after a successful request is the identifier saved, which makes Start
                    // take the inkrementplayer path on later launches.
                    PlayerPrefs.SetString("identification", initscript.identifier);
                    PlayerPrefs.Save();
                    StartCoroutine_Auto(initscript.savgamevals());
                    // Waits one frame so savgamevals and savbuyvals start on separate frames.
                    yield return null;
                    StartCoroutine_Auto(initscript.savbuyvals());
                }
            }
            counter = counter + 1;
            yield return null;
        }
    }

    /// <summary>
    /// Fades in by 0.05 every 0.04 seconds, so from 0 it reaches full volume in about 20 steps,
    /// roughly 0.8 seconds, then clamps to exactly 1; with music off it does nothing.
    /// </summary>
    public virtual System.Collections.IEnumerator musiccome()
    {
        bool num = true;
        if (initscript.music == num)
        {
            while (true)
            {
                initscript.volume = initscript.volume + 0.05f;
                if (!(initscript.volume <= 1))
                {
                    initscript.volume = 1;
                    yield break;
                }
                yield return new WaitForSeconds(0.04f);
            }
        }
    }

    /// <summary>
    /// Fades out by 0.05 every 0.04 seconds and snaps to 0 once the volume drops below 0.1; with
    /// music off it leaves the volume unchanged.
    /// </summary>
    public virtual System.Collections.IEnumerator musicgo()
    {
        bool num = true;
        if (initscript.music == num)
        {
            while (true)
            {
                initscript.volume = initscript.volume - 0.05f;
                if (!(initscript.volume >= 0.1f))
                {
                    initscript.volume = 0;
                    yield break;
                }
                yield return new WaitForSeconds(0.04f);
            }
        }
    }

    public virtual void Update()
    {
        // Copying the shared volume every frame is what makes the fades audible and applies them
        // to all sound.
        AudioListener.volume = initscript.volume;
    }

    public virtual void set_arrowbutts()
    {
        // A missing maxlevel key reads as 0, which allows only page 1.
        initscript.maxlevel = PlayerPrefs.GetInt("maxlevel");
        if (postionmenu < 2)
            buttleft.renderer.material = arrow_inaktivmat;
        else
            buttleft.renderer.material = arrow_aktivmat;
        // Page count is (maxlevel + 10) / 10 with integer division: maxlevel 25 gives 35 / 10 = 3
        // pages, so the right arrow is active on pages 1 and 2 and inactive on page 3.
        if (postionmenu < (initscript.maxlevel + 10) / 10)
            buttright.renderer.material = arrow_aktivmat;
        else
            buttright.renderer.material = arrow_inaktivmat;
    }

    /// <summary>
    /// Slides the level strip 14 units left per frame over 10 frames, 140 units in all, advancing
    /// to the next page.
    /// </summary>
    public virtual System.Collections.IEnumerator moveleft()
    {//set panels
        move = true;
        int counter = 1;
        while (counter < 11)
        {
            inddummy.transform.Translate(-14, 0, 0);
            counter++;
            // On the ninth step move is cleared, the page number is raised and the arrows are
            // updated; the loop still runs one more step before ending.
            if (counter == 10)
            {
                move = false;
                postionmenu++;
                set_arrowbutts();
            }
            yield return null;
        }
    }

    /// <summary>
    /// Mirror of moveleft: slides the strip right by 140 units and lowers the page number.
    /// </summary>
    public virtual System.Collections.IEnumerator moveright()
    {//set panels
        move = true;
        int counter = 1;
        while (counter < 11)
        {
            inddummy.transform.Translate(14, 0, 0);
            counter++;
            if (counter == 10)
            {
                move = false;
                postionmenu--;
                set_arrowbutts();
            }
            yield return null;
        }
    }

    public virtual System.Collections.IEnumerator maimenuebuttons()
    {//check main menu screen buttons
        int movemaxleft = default(int);
        // Runs while the main menu is active; exitcome ends it by setting gameisover.
        while (!gameisover)
        {
            RaycastHit hitInfo = default(RaycastHit);
            Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
            {
                // Every button checks helpaktiv == 0, so nothing here reacts while an overlay
                // holds the lock.
                if (hitInfo.collider == buttgetbuy.collider && init.helpaktiv == 0)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = buttgetbuy;
                    StartCoroutine_Auto(click_animate_button());
                    fgpanel.renderer.material = fgpanel_defmat;
                    StartCoroutine_Auto(shopscr.buycome());
                }
                if (hitInfo.collider == buttsettings.collider && init.helpaktiv == 0)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = buttsettings;
                    StartCoroutine_Auto(click_animate_button());
                    settingsscr.settingscome();
                    // Only the settings button sets the lock here; shop, highscore and social
                    // leave helpaktiv as it is in this method.
                    init.helpaktiv = 1;
                }
                if (hitInfo.collider == butthighscore.collider && init.helpaktiv == 0)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = butthighscore;
                    StartCoroutine_Auto(click_animate_button());
                    hsscript.hicome();
                }
                if (hitInfo.collider == buttsocial.collider && init.helpaktiv == 0)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = buttsocial;
                    StartCoroutine_Auto(click_animate_button());
                    socialscr.socialcome();
                }
                if (hitInfo.collider == buttexit.collider && init.helpaktiv == 0)
                {
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    butt_default = buttexit;
                    StartCoroutine_Auto(click_animate_button());
                    exitcome();
                }

                if (hitInfo.collider == buttright.collider && init.helpaktiv == 0)
                {
                    // Same page limit as set_arrowbutts: with maxlevel 25, movemaxleft is 35 and
                    // moving is allowed while postionmenu is below 3.
                    movemaxleft = initscript.maxlevel + 10;
                    // The move check stops a new slide from starting while one is in progress.
                    if (postionmenu < movemaxleft / 10 && !move)
                    {
                        AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                        butt_default = buttright;
                        StartCoroutine_Auto(click_animate_button());
                        // The right arrow starts moveleft, because the strip travels left to show
                        // the next page.
                        StartCoroutine_Auto(moveleft());
                    }
                }

                if (hitInfo.collider == buttleft.collider && init.helpaktiv == 0)
                {
                    // Page 1 is the first page, so the left arrow only works from page 2 on.
                    if (postionmenu > 1 && !move)
                    {
                        AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                        butt_default = buttleft;
                        StartCoroutine_Auto(click_animate_button());
                        StartCoroutine_Auto(moveright());
                    }
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Shrinks the button in butt_default by 4 on each axis and restores it 0.2 seconds later;
    /// callers must assign butt_default before starting it, because both steps read that field.
    /// </summary>
    public virtual System.Collections.IEnumerator click_animate_button()
    {//click animation
        butt_default.transform.localScale -= new Vector3(4, 4, 4);
        yield return new WaitForSeconds(0.2f);
        butt_default.transform.localScale += new Vector3(4, 4, 4);
    }

    public virtual void Main()
    {
    }
}
