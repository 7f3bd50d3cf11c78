/*
 * Drives one level button in the main menu. Start applies the saved language, builds the scene
 * name and PlayerPrefs keys, picks a foreground material (locked, unlocked, coming next, poll, buy
 * or download), then starts maimenuebuttons, which checks for clicks once per frame for the rest
 * of the component's life. Update re-reads progress, membership and bought flags every frame,
 * rescales the button by its distance from x = 0 and re-applies the state material, so it
 * overrides much of what Start chose. A click leads to a message that infoaway clears, a purchase
 * request, a bundle download through showdownloadpayed, or transcome, which fades an overlay and
 * loads the level scene. State is shared with the init and transition components, including the
 * static init.helpaktiv flag, which blocks further clicks once a level is being entered.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class mainmenuebuttlvl80 : MonoBehaviour
{
    public init initscript;
    public transition transscript;
    public GameObject butt;
    public GameObject butt_fg;
    /// <summary>
    /// Whole-unit distance of butt from x = 0, recomputed every Update and used only to size the
    /// button.
    /// </summary>
    public int distance;
    /// <summary>
    /// Uniform scale set every frame: 155 minus distance, never below 100. At x = 20 this gives
    /// 135. At x = 70 it gives 85, which is raised to 100.
    /// </summary>
    public int scalefactor;
    /// <summary>
    /// Compared with initscript.level + 20 (the unlock range), with actual_level_num (the poll
    /// button) and with actual_level_num - 10 (the coming-next button).
    /// </summary>
    public int lvlnr = 1;
    /// <summary>
    /// Joined with lvlnr to form both the scene name and the prefix of this button's PlayerPrefs
    /// keys: "lvl0" and 12 give "lvl012".
    /// </summary>
    public String levelstrg = "lvl0";
    /// <summary>
    /// When true, the button ignores the level range and goes by gold membership or the bought
    /// flag.
    /// </summary>
    public bool needpay;
    /// <summary>
    /// Only read on buttons that don't need payment; such levels must have their bundle fetched
    /// before they can be entered.
    /// </summary>
    public bool needdownload;

    /// <summary>
    /// Scene name passed to Application.LoadLevel in transcome; it is set in Start.
    /// </summary>
    public String levelnamestrg;


    public AudioClip buttpushsnd;
    public Camera playercamera;

    public Material butt_lockedmat;
    public Material butt_unlockedmat;
    public Material butt_comingnext;
    public Material butt_poll;
    public Material butt_buy;
    public Material butt_download;
    public Material butt_trans;

    public TextMesh infogui;
    public String notavailablestrg;
    public String decisionstrg;
    public String soonstrg;
    /// <summary>
    /// Appended to the key prefix to form the bought key, e.g. "lvl012ispayed".
    /// </summary>
    public String paymentstrg = "ispayed";
    public String levelboughtstrg;
    /// <summary>
    /// A value of 1 means bought; any other value shows the buy material. Update reloads it every
    /// frame, and gold membership forces it to 1 on paid buttons.
    /// </summary>
    public int levelboughtval;

    public String downloadstrg = "http://www.levelserver.example/gameinfo/Streamed-Level70.unity3d";
    public String downloadedstrg = " download complete!";
    public String levelrealnamestrg = "Level 70";
    public String downloaderrorstrg = "error downloading";
    public String loadedstrg = "error downloading";
    public String proceedingstrg = "proceeding to Shop";
    public String errorconnectstrg = "proceeding to Shop";

    /// <summary>
    /// Set to 1 once the bundle has been fetched, and stored under downloadisdonestrg. Any other
    /// value counts as not downloaded.
    /// </summary>
    public int downloadisdoneval;
    public String downloadisdonestrg;
    public String preparestrg;
    /// <summary>
    /// Product identifier handed to the purchase call when a paid level that isn't bought yet is
    /// clicked.
    /// </summary>
    public String buylevelstrg = "";

    /// <summary>
    /// Download progress as a whole percent: a progress of 0.437 becomes 44.
    /// </summary>
    public float percentageLoaded;

    /// <summary>
    /// True while a progress loop is running. The click handler won't start another
    /// showdownloadpayed while it is set.
    /// </summary>
    public Boolean isloading;

    /// <summary>
    /// Start runs as a coroutine so it can wait 0.1 s before choosing the material and starting the
    /// click loop.
    /// </summary>
    IEnumerator Start()
    {
        Boolean Dummy1 = true;

        // Without a "language" key, the strings set in the Inspector stay. Only the values 1 and 2
        // replace them.
        if (PlayerPrefs.HasKey("language"))
        {
            initscript.language_nr = PlayerPrefs.GetInt("language");

            if (initscript.language_nr == 1)
            {
                notavailablestrg = "You need Level 60 to unlock...";
                decisionstrg = "We wait for YOUR decision!";
                soonstrg = "coming soon...";
                downloadedstrg = " download complete!";
                loadedstrg = " loaded: ";
                downloaderrorstrg = " error downloading";
                proceedingstrg = "proceeding to Shop";
                preparestrg = "preparing Level";
                errorconnectstrg = "ERROR connecting!";
            } // if english

            if (initscript.language_nr == 2)
            {
                notavailablestrg = "Du brauchst Level 60 fuer Freischaltung...";
                decisionstrg = "Wir warten auf EURE Entscheidung!";
                soonstrg = "bald erhaeltlich...";
                downloadedstrg = " Download abgeschlossen!";
                loadedstrg = " geladen: ";
                downloaderrorstrg = " Fehler beim downloaden!";
                proceedingstrg = "Lade Shop";
                preparestrg = "bereite Level vor";
                errorconnectstrg = "Fehler beim Verbinden!";
            } // if german
        } // if language

        // Example: "lvl0" and lvlnr 12 give the scene name "lvl012".
        levelnamestrg = levelstrg + lvlnr;

        yield return new WaitForSeconds(0.1f);

        if (needpay == false)
        {
            // Level 1 keeps the material it has in the Inspector. Only buttons above 1 are
            // restyled here.
            if (lvlnr > 1)
            {
                // A level is unlocked when it is within 20 of the player's level: level 30 unlocks
                // up to 50. The current poll number is left out here.
                if (initscript.level + 20 >= lvlnr && lvlnr != initscript.actual_level_num)
                {
                    butt_fg.renderer.material = butt_unlockedmat;

                    // An unlocked level that needs a download shows the download material until
                    // its stored flag is 1. A missing key is created and saved as 0.
                    if (needdownload == Dummy1)
                    {
                        downloadisdonestrg = levelstrg + lvlnr + "downloaded";

                        if (PlayerPrefs.HasKey(downloadisdonestrg))
                        {
                            downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
                        } // if HasKey downloadlvlXX

                        else
                        {
                            downloadisdoneval = 0;
                            PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
                            PlayerPrefs.Save();
                        } // if else hasKey downloadlvlXX

                        if (downloadisdoneval == 0)
                        {
                            butt_fg.renderer.material = butt_download;
                        } // if downloadisdoneval 0
                    } // if needdownload
                } // if cirriculum

                // Levels beyond the unlock range are shown locked.
                if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num)
                {
                    butt_fg.renderer.material = butt_lockedmat;
                } // if cirriculum

                // These two checks run last, so they override earlier materials for those numbers.
                // With actual_level_num 40, button 30 shows coming next and button 40 shows the
                // poll.
                if (lvlnr == initscript.actual_level_num - 10)
                {
                    butt_fg.renderer.material = butt_comingnext;
                } // if cirriculum

                // The poll button also switches its back part, butt, to the butt_trans material.
                if (lvlnr == initscript.actual_level_num)
                {
                    butt_fg.renderer.material = butt_poll;
                    butt.renderer.material = butt_trans;
                } // if cirriculum

            } // if mm only lvl 1
        } // if not pay

        else
        {
            // Paid branch: membership is read from the "goldclub" key, and the key is created and
            // saved as 0 if it is missing.
            if (PlayerPrefs.HasKey("goldclub"))
            {
                initscript.goldmember = PlayerPrefs.GetInt("goldclub");

            } // if  HasKey goldclub

            else
            {
                initscript.goldmember = 0;
                PlayerPrefs.SetInt("goldclub", initscript.goldmember);
                PlayerPrefs.Save();

            } // if else HasKey goldclub

            // Same download key as the free branch, so both kinds of button store their download
            // state the same way.
            downloadisdonestrg = levelstrg + lvlnr + "downloaded";

            if (PlayerPrefs.HasKey(downloadisdonestrg))
            {
                downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
            } // if HasKey downloadlvlXX

            else
            {
                downloadisdoneval = 0;
                PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
                PlayerPrefs.Save();
            } // if else hasKey downloadlvlXX

            // For non-members the bought key decides the material: not bought shows buy, bought
            // but not downloaded shows download, and both shows butt_trans. A missing key is saved
            // as not bought.
            if (initscript.goldmember == 0)
            {
                levelboughtstrg = levelstrg + lvlnr + paymentstrg;
                if (PlayerPrefs.HasKey(levelboughtstrg))
                {
                    levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
                    if (levelboughtval == 0)
                    {
                        butt_fg.renderer.material = butt_buy;
                    } // if not paied
                    else
                    {
                        if (downloadisdoneval == 1)
                        {
                            butt_fg.renderer.material = butt_trans;
                        } // if downloadisdoneval 1

                        else
                        {
                            butt_fg.renderer.material = butt_download;
                        } // if else downloadisdoneval 1
                    }
                } // if HasKey levelboughtstrg

                else
                {
                    levelboughtval = 0;
                    butt_fg.renderer.material = butt_buy;
                    PlayerPrefs.SetInt(levelboughtstrg, levelboughtval);
                    PlayerPrefs.Save();
                } // else has key
            } // if goldmember == 0

            else
            {
                // Members skip the bought check and only the download flag matters.
                if (downloadisdoneval == 1)
                {
                    butt_fg.renderer.material = butt_trans;
                } // if downloadisdoneval 1

                else
                {
                    butt_fg.renderer.material = butt_download;
                } // if else downloadisdoneval 1

            } // if else goldmember == 0



        } // if need pay

        // The click loop starts only after the material is chosen.
        StartCoroutine(maimenuebuttons());

    } // --------------------------------------  start

    /// <summary>
    /// Checks the connection by requesting the server root. Only if that request reports no error
    /// does it fetch the bundle from cache or network and store the downloaded flag. On a
    /// connection error nothing happens.
    /// </summary>
    IEnumerator downloadlvl()
    {
        WWW check_connect = new WWW("http://www.levelserver.example");
        yield return check_connect;

        if (!string.IsNullOrEmpty(check_connect.error))
        {
        } // if not empty connnect
        else
        {
            // Version 1 must match the other load calls so they all share the same cache entry.
            WWW downloadlvl80 = WWW.LoadFromCacheOrDownload("" + downloadstrg, 1);
            yield return downloadlvl80;

            downloadisdoneval = 1;
            PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
            PlayerPrefs.Save();

            AssetBundle bundlelvl80 = downloadlvl80.assetBundle;
        } // else download
    } //-------------------------------------- downldlvl



    void Update()
    {
        Boolean Dummy1 = true;


        // actual_level_num is overwritten from initscript.maxlevel every frame, so the poll and
        // coming-next numbers follow maxlevel.
        initscript.actual_level_num = initscript.maxlevel;

        // The cast truncates toward zero: x = -12.7 gives 0 - (-12) = 12.
        distance = 0 - (int)butt.transform.position.x;
        if (distance < 0)
        {
            distance = distance * -1;
        } // if distance < 0

        // Buttons within 55 units of the center grow, up to 155 at x = 0. Buttons further out stay
        // at 100.
        scalefactor = 55 - distance;
        scalefactor = scalefactor + 100;
        if (scalefactor < 100)
        {
            scalefactor = 100;
        } // if scalefactor < 100
        butt.transform.localScale = new Vector3(scalefactor, scalefactor, scalefactor);


        // These keys are re-read every frame, so progress, membership or a purchase stored
        // elsewhere shows on the button without restarting the menu.
        if (PlayerPrefs.HasKey("level"))
        {
            initscript.level = PlayerPrefs.GetInt("level");
        } // if HasKey level


        if (PlayerPrefs.HasKey("goldclub"))
        {
            initscript.goldmember = PlayerPrefs.GetInt("goldclub");

        } // if  HasKey goldclub

        if (PlayerPrefs.HasKey(levelboughtstrg))
        {
            levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);

        } // if  HasKey levelboughtstrg

        // For members, paid levels count as bought, and the material depends only on the stored
        // download flag.
        if (initscript.goldmember == 1)
        {
            if (needpay == Dummy1)
            {
                levelboughtval = 1;



                downloadisdonestrg = levelstrg + lvlnr + "downloaded";
                if (PlayerPrefs.HasKey(downloadisdonestrg))
                {
                    downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
                } // if HasKey downloadlvlXX
                if (downloadisdoneval == 1)
                {
                    butt_fg.renderer.material = butt_trans;
                } // if downloadisdoneval 1

                else
                {
                    butt_fg.renderer.material = butt_download;
                } // if else downloadisdoneval 1
            } // if needpay
        } // if goldmember

        else
        {

            // For non-members, a bought paid level shows download or butt_trans by its flag, and
            // one not bought shows buy.
            if (needpay == Dummy1)
            {
                if (levelboughtval == 1)
                {
                    downloadisdonestrg = levelstrg + lvlnr + "downloaded";
                    if (PlayerPrefs.HasKey(downloadisdonestrg))
                    {
                        downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);

                    } // if HasKey downloadlvlXX
                    if (downloadisdoneval == 1)
                    {
                        butt_fg.renderer.material = butt_trans;
                    } // if downloadisdoneval 1

                    else
                    {
                        butt_fg.renderer.material = butt_download;
                    } // if else downloadisdoneval 1
                } // if levelbought 1


                else
                {
                    butt_fg.renderer.material = butt_buy;
                } // if levelboughtval 1
            } // if need pay


        } // if else goldmember

        // Free levels above 1: inside the range they show butt_trans, or download while a needed
        // bundle is missing. Outside it they show locked. Poll and coming-next buttons keep what
        // Start gave them.
        if (lvlnr > 1)
        {
            if (needpay == false)
            {
                if (initscript.level + 20 >= lvlnr)
                {
                    if (lvlnr != initscript.actual_level_num
                        && lvlnr != initscript.actual_level_num - 10)
                    {
                        if (needdownload == false)
                        {
                            butt_fg.renderer.material = butt_trans;
                        } // if needdownload false
                        else
                        {
                            if (downloadisdoneval == 1)
                            {
                                butt_fg.renderer.material = butt_trans;
                            } // if downloadisdoneval 1

                            else
                            {
                                butt_fg.renderer.material = butt_download;
                            } // if else downloadisdoneval 1

                        } // if fneedownload true
                    } // if not actual
                } // if level+20 >= lvlnr

                else
                {
                    if (lvlnr != initscript.actual_level_num
                        && lvlnr != initscript.actual_level_num - 10)
                    {
                        butt_fg.renderer.material = butt_lockedmat;
                    } // if not actual
                } // if else level+20 >= lvlnr

            } // if needpay false

        } // if lvlnr > 1
    } // ------------------------------- update

    /// <summary>
    /// Runs forever, one pass per frame. The yields on the connection checks pause this loop, so
    /// clicks aren't read while a check is pending.
    /// </summary>
    IEnumerator maimenuebuttons()
    {

        while (true)
        {
            RaycastHit hitInfo = new RaycastHit();
            Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
            int i = 0;

            // A click counts only if the ray from the mouse hits something, the left button went
            // down this frame and the hit collider is this button's.
            if (Physics.Raycast(r, out hitInfo))
            {
                if (Input.GetMouseButtonDown(0))
                {
                    if (hitInfo.collider == butt.collider)
                    {
                        // The static flag is 0 while menu input is allowed. It is set to 1 before
                        // a level is entered so that no other button reacts.
                        if (init.helpaktiv == 0)
                        {
                            // The click sound plays at the main camera at the shared volume,
                            // before any branch is chosen.
                            AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);

                            if (needpay == false)
                            {
                                if (needdownload == false)
                                {
                                    // Example with player level 30 and actual_level_num 80: button
                                    // 45 enters, 55 shows not available, 70 shows coming soon and
                                    // 80 asks for a decision.
                                    if (initscript.level + 20 >= lvlnr && lvlnr < initscript.actual_level_num - 10)
                                    {
                                        init.helpaktiv = 1;
                                        StartCoroutine(transcome());
                                    } // if goto lvl

                                    if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num - 10 && lvlnr != initscript.actual_level_num)
                                    {
                                        infogui.text = notavailablestrg;
                                        StartCoroutine(infoaway());
                                    } // if level not accessible

                                    if (lvlnr == initscript.actual_level_num - 10)
                                    {
                                        infogui.text = soonstrg;
                                        StartCoroutine(infoaway());
                                    } // if coming soon - poll choice

                                    if (lvlnr == initscript.actual_level_num)
                                    {
                                        infogui.text = decisionstrg;
                                        StartCoroutine(infoaway());
                                    } // if poll accessible

                                } // if needdownload false

                                else
                                {
                                    // A level in range that needs a download checks the connection
                                    // first. Offline, a flagged bundle is still entered from the
                                    // cache, and an unflagged one shows the download error.
                                    // Online, showdownloadpayed starts unless a download is
                                    // already running.
                                    if (initscript.level + 20 >= lvlnr && lvlnr < initscript.actual_level_num - 10)
                                    {
                                        WWW check_connect4 = new WWW("http://www.levelserver.example");
                                        yield return check_connect4;
                                        if (!string.IsNullOrEmpty(check_connect4.error))
                                        {
                                            if (downloadisdoneval == 1)
                                            {
                                                StartCoroutine(showdownloadpayed());
                                            } // if downloadisdoneval == 1
                                            else
                                            {
                                                infogui.text = levelrealnamestrg + downloaderrorstrg;
                                                StartCoroutine(infoaway());
                                            } // if else downloadisdoneval == 1
                                        } // if not empty connnect
                                        else
                                        {
                                            if (isloading == false)
                                            {
                                                StartCoroutine(showdownloadpayed());
                                            } // if  !isloading
                                        } // else download
                                    } // if level access

                                    // Out-of-range download levels get the same not-available
                                    // message as free ones.
                                    if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num - 10 && lvlnr != initscript.actual_level_num)
                                    {
                                        infogui.text = notavailablestrg;
                                        StartCoroutine(infoaway());
                                    } // if level not accessible


                                } // if else needdownload false

                            } // if !pay
                            else
                            {
                                // Non-members whose level is bought take the same
                                // connect-then-download path.
                                if (initscript.goldmember == 0)
                                {
                                    if (levelboughtval == 1)
                                    {
                                        WWW check_connect = new WWW("http://www.levelserver.example");
                                        yield return check_connect;
                                        if (!string.IsNullOrEmpty(check_connect.error))
                                        {
                                            if (downloadisdoneval == 1)
                                            {
                                                StartCoroutine(showdownloadpayed());
                                            } // if downloadisdoneval == 1
                                            else
                                            {
                                                infogui.text = levelrealnamestrg + downloaderrorstrg;
                                                StartCoroutine(infoaway());
                                            } // if else downloadisdoneval == 1
                                        } // if not empty connnect
                                        else
                                        {
                                            if (isloading == false)
                                            {
                                                StartCoroutine(showdownloadpayed());
                                            } // if  !isloading
                                        } // else download

                                    } // if level bought
                                    else
                                    {
                                        // A level that isn't bought needs a working connection
                                        // before the purchase request is sent. A bought key stored
                                        // later is picked up by Update.
                                        WWW check_connect2 = new WWW("http://www.levelserver.example");
                                        yield return check_connect2;
                                        if (!string.IsNullOrEmpty(check_connect2.error))
                                        {
                                            infogui.text = errorconnectstrg;
                                            StartCoroutine(infoaway());
                                        } // if not empty connnect
                                        else
                                        {
                                            SmartIAP.Instance().Purchase(buylevelstrg);
                                        } // else connect
                                    } // else level bought
                                } // if goldmember == 0
                                else
                                {
                                    // Members skip the bought check and go straight to the
                                    // connect-then-download path.
                                    WWW check_connect = new WWW("http://www.levelserver.example");
                                    yield return check_connect;
                                    if (!string.IsNullOrEmpty(check_connect.error))
                                    {
                                        if (downloadisdoneval == 1)
                                        {
                                            StartCoroutine(showdownloadpayed());
                                        } // if downloadisdoneval == 1
                                        else
                                        {
                                            infogui.text = levelrealnamestrg + downloaderrorstrg;
                                            StartCoroutine(infoaway());
                                        } // if else downloadisdoneval == 1
                                    } // if not empty connnect
                                    else
                                    {
                                        if (isloading == false)
                                        {
                                            StartCoroutine(showdownloadpayed());
                                        } // if  !isloading
                                    } // else download
                                } // if else goldmember == 0
                            } // if else pay
                        } // if helpaktiv
                    } // if hit
                } // if click
            } // if hit
            // Waiting one frame between passes keeps the loop from blocking the game.
            yield return null;
        } // while true
    } // ------------------------------ mainmenucontrol

    /// <summary>
    /// Fetches the bundle while showing a percentage, then switches to butt_trans and stores the
    /// downloaded flag. It never enters the level.
    /// </summary>
    IEnumerator showdownload()
    {


        WWW downloadlvl80 = WWW.LoadFromCacheOrDownload("" + downloadstrg, 1);
        // isloading is set only inside the loop, so it stays false if the request is already done
        // at the first check.
        while (!downloadlvl80.isDone)
        {
            isloading = true;
            percentageLoaded = Mathf.Round(downloadlvl80.progress * 100);
            infogui.text = levelrealnamestrg + loadedstrg + percentageLoaded + "%";
            yield return null;
        } // while not isdone

        // Yielding on a finished request resumes on the next frame.
        yield return downloadlvl80;

        infogui.text = levelrealnamestrg + downloadedstrg;
        butt_fg.renderer.material = butt_trans;
        downloadisdoneval = 1;
        PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
        PlayerPrefs.Save();

        AssetBundle bundlelvl80 = downloadlvl80.assetBundle;
        isloading = false;
    } // ----------------------- showdownload

    /// <summary>
    /// Fetches the bundle. A level already marked as downloaded is entered at once. Otherwise it
    /// only downloads, and a second click then enters it.
    /// </summary>
    IEnumerator showdownloadpayed()
    {

        // The request is made in both branches. For a downloaded level it is served from the cache
        // by address and version.
        WWW downloadlvl80 = WWW.LoadFromCacheOrDownload("" + downloadstrg, 1);

        object bundlelvl80 = null;

        // Input is blocked through init.helpaktiv before waiting, so no other click can start
        // while the bundle loads and the transition runs.
        if (downloadisdoneval == 1)
        {
            infogui.text = preparestrg;

            init.helpaktiv = 1;
            yield return downloadlvl80;
            bundlelvl80 = downloadlvl80.assetBundle;
            StartCoroutine(transcome());
        } // if downloaded
        else
        {

            // Shows progress each frame, e.g. a progress of 0.5 reads as the level name,
            // loadedstrg and "50%".
            while (!downloadlvl80.isDone)
            {
                isloading = true;
                percentageLoaded = Mathf.Round(downloadlvl80.progress * 100);
                infogui.text = levelrealnamestrg + loadedstrg + percentageLoaded + "%";
                yield return null;
            } // while not isdone

            yield return downloadlvl80;

            // On error the flag isn't stored and isloading is cleared, so the button can be
            // clicked again to retry.
            if (!string.IsNullOrEmpty(downloadlvl80.error))
            {
                infogui.text = levelrealnamestrg + downloaderrorstrg;
                StartCoroutine(infoaway());
                isloading = false;
                yield break;
            } // if download error

            // On success the flag is stored and the material changes, but the level isn't entered
            // yet.
            infogui.text = levelrealnamestrg + downloadedstrg;
            butt_fg.renderer.material = butt_trans;
            downloadisdoneval = 1;
            PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
            PlayerPrefs.Save();
            bundlelvl80 = downloadlvl80.assetBundle;

            isloading = false;
        } // else if downloaded
    } // ----------------------- showdownloadpayed

    /// <summary>
    /// With music on, lowers the shared volume by 0.08 every 0.04 s until it falls below 0.1, then
    /// sets it to 0. From 1.0 this takes 12 steps, ending near 0.04, which becomes 0.
    /// </summary>
    IEnumerator musicgo()
    {
        Boolean Dummy1 = true;

        if (initscript.music == Dummy1)
        {
            while (true)
            {
                initscript.volume = initscript.volume - 0.08f;
                if (initscript.volume >= 0.1f)
                {
                    yield return new WaitForSeconds(0.04f);
                }
                else
                {
                    initscript.volume = 0;
                    yield break;
                } // if else volume
            } // while true
        } // if.. music == Dummy1
    } // ---- musicgo

    /// <summary>
    /// Starts the music fade, sets the transition texts by language, shows the overlay camera and
    /// raises the overlay alpha from 0 by 0.05 every 0.04 s. It loads the level scene once alpha
    /// passes 1, after about 20 steps or 0.8 s.
    /// </summary>
    IEnumerator transcome()
    {


        StartCoroutine(musicgo());

        if (PlayerPrefs.HasKey("language"))
        {
            initscript.language_nr = PlayerPrefs.GetInt("language");

            if (initscript.language_nr == 1)
            {
                transscript.loadingstrg = "loading...";
                transscript.youwinstrg = "You win ";
                transscript.atfreestrg = " Credits\nat Freegame!!!";

            } // if english

            if (initscript.language_nr == 2)
            {
                transscript.loadingstrg = "ladet...";
                transscript.youwinstrg = "Du gewinnst ";
                transscript.atfreestrg = " Kredite\nim Freispiel!!!";
            } // if german
        } // if language

        else
        {
            transscript.loadingstrg = "loading...";
            transscript.youwinstrg = "You win ";
            transscript.atfreestrg = " Credits\n at Freegame!!!";

        } // if else language

        // The transition component is marked active and its camera enabled before the fade starts.
        transscript.intransition = true;
        transscript.transitioncam.enabled = true;
        int counter;

        counter = 0;
        // Material colors are structs, so the code reads a copy, changes its alpha and assigns it
        // back. Changing the alpha in place wouldn't take effect.
        Color transcolor = transscript.transbg.renderer.material.color;
        transcolor.a = counter;
        transscript.transbg.renderer.material.color = transcolor;
        transscript.infotrans.text = transscript.loadingstrg;
        while (true)
        {
            Color fadecolor = transscript.transbg.renderer.material.color;
            fadecolor.a = fadecolor.a + 0.05f;
            transscript.transbg.renderer.material.color = fadecolor;
            // The test is strictly greater than 1, so the fade runs one more step past full
            // opacity before the scene loads.
            if (transscript.transbg.renderer.material.color.a > 1)
            {
                Application.LoadLevel(levelnamestrg);
                yield break;
            } //  if else
            else
            {
                yield return new WaitForSeconds(0.04f);
            } // if else
        } // while

    } // ---- transcome

    /// <summary>
    /// Clears the message after one second. When several calls overlap, each clears the text on its
    /// own schedule, which can also remove a newer message.
    /// </summary>
    IEnumerator infoaway()
    {
        yield return new WaitForSeconds(1);
        infogui.text = "";

    } // --------------------------------- infoaway


} // ----------------------------------------------------------- class mainmenuebuttlvl80
