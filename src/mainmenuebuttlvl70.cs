/*
 * Drives one main-menu level button. Start picks the foreground material from saved progress,
 * purchase and download flags in PlayerPrefs, and Update rescales the button by its distance from
 * x = 0 and reapplies those material rules every frame. The click loop started at the end of Start
 * raycasts from the player camera. On a left click on this button it either shows a timed message,
 * starts a purchase, downloads or loads the level bundle, or fades in the transition overlay and
 * loads the scene named levelstrg plus lvlnr. The static init.helpaktiv flag gates clicks and is
 * set to 1 once a level load begins, while isloading and downloadisdoneval are shared between the
 * click loop and the download coroutines.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class mainmenuebuttlvl70 : MonoBehaviour
{
    #region public members

    /// <summary>
    /// Shared init component that supplies the language number, saved level, actual_level_num,
    /// goldmember, the music flag and the volume used for the click sound.
    /// </summary>
    public init initscript;
    /// <summary>
    /// Transition overlay whose camera, background alpha and texts transcome sets before the scene
    /// load.
    /// </summary>
    public transition transscript;
    /// <summary>
    /// Button body; its collider is the click target, and Update animates its scale.
    /// </summary>
    public GameObject butt;
    /// <summary>
    /// Foreground whose material shows the button state: locked, unlocked, buy, download, coming
    /// next, poll or transparent.
    /// </summary>
    public GameObject butt_fg;
    /// <summary>
    /// Absolute horizontal distance of butt from the origin, truncated to an int and recomputed
    /// every frame.
    /// </summary>
    public int distance;
    public int scalefactor;
    /// <summary>
    /// This button's level number, compared against initscript.level + 20 and against
    /// actual_level_num and actual_level_num - 10.
    /// </summary>
    public int lvlnr = 1;
    public string levelstrg = "lvl0";
    /// <summary>
    /// Selects the paid branch in Start, Update and the click loop; needdownload is only consulted
    /// when this is false.
    /// </summary>
    public bool needpay;
    public bool needdownload;
    /// <summary>
    /// Scene name built in Start as levelstrg + lvlnr; with the defaults "lvl0" and 1 it becomes
    /// "lvl01".
    /// </summary>
    public string levelnamestrg;
    public AudioClip buttpushsnd;
    public Camera playercamera;
    public Material butt_lockedmat;
    public Material butt_unlockedmat;
    /// <summary>
    /// Used for the level exactly ten below actual_level_num.
    /// </summary>
    public Material butt_comingnext;
    /// <summary>
    /// Used for the level equal to actual_level_num, together with butt_trans on the body.
    /// </summary>
    public Material butt_poll;
    public Material butt_buy;
    public Material butt_download;
    public Material butt_trans;
    public TextMesh infogui;
    /// <summary>
    /// These texts keep their inspector values unless Start finds a language code of 1 or 2.
    /// </summary>
    public string notavailablestrg;
    public string decisionstrg;
    public string soonstrg;
    /// <summary>
    /// Suffix of the purchase key; levelboughtstrg = levelstrg + lvlnr + this, e.g. "lvl0" + "70" +
    /// "ispayed" gives "lvl070ispayed".
    /// </summary>
    public string paymentstrg = "ispayed";

    public string levelboughtstrg;
    /// <summary>
    /// 1 means the level is bought (or forced in memory for gold members in Update); 0 means the
    /// buy material is shown.
    /// </summary>
    public int levelboughtval;

    public string downloadstrg = "http://www.levelhost.example/gameinfo/Streamed-Level70.unity3d";

    public string downloadedstrg = " download complete!";

    public string levelrealnamestrg = "Level 70";

    public string downloaderrorstrg = "error downloading";
    public string loadedstrg = "error downloading";
    public string proceedingstrg = "proceeding to Shop";
    public string errorconnectstrg = "proceeding to Shop";

    /// <summary>
    /// Becomes 1 once the bundle has finished downloading and is persisted under downloadisdonestrg
    /// (levelstrg + lvlnr + "downloaded"), so the state survives restarts.
    /// </summary>
    public int downloadisdoneval;
    public string downloadisdonestrg;

    public string preparestrg;

    /// <summary>
    /// Product identifier handed to the purchase call when an unbought paid level is clicked.
    /// </summary>
    public string buylevelstrg = "";

    /// <summary>
    /// Download progress as a whole percentage, e.g. progress 0.456 rounds to 46.
    /// </summary>
    public float percentageLoaded;

    /// <summary>
    /// True while a download coroutine is polling progress; the click loop checks it before
    /// starting another download.
    /// </summary>
    public bool isloading;

    #endregion

    #region start etc.

    IEnumerator Start()
    {
        var a = true;
        
        // Only language codes 1 and 2 replace the texts; a missing key or any other code leaves
        // the inspector strings in place.
        if (PlayerPrefs.HasKey("language"))
        {
            initscript.language_nr = PlayerPrefs.GetInt("language");
            
            if(initscript.language_nr == 1)
            {
                notavailablestrg = "You need Level 50 to unlock...";
                decisionstrg = "We wait for YOUR decision!";
                soonstrg = "coming soon...";
                downloadedstrg = " download complete!";
                loadedstrg = " loaded: ";
                downloaderrorstrg = " error downloading";
                proceedingstrg = "proceeding to Shop";
                preparestrg = "preparing Level";
                errorconnectstrg = "ERROR connecting!";
            }
            if(initscript.language_nr == 2)
            {
                notavailablestrg = "Du brauchst Level 50 fuer Freischaltung...";
                decisionstrg = "Wir warten auf EURE Entscheidung!";
                soonstrg = "bald erhaeltlich...";
                downloadedstrg = " Download abgeschlossen!";
                loadedstrg = " geladen: ";
                downloaderrorstrg = " Fehler beim downloaden!";
                proceedingstrg = "Lade Shop";
                preparestrg = "bereite Level vor";
                errorconnectstrg = "Fehler beim Verbinden!";
            }
        }
        
        // Initialisierung
        levelnamestrg = levelstrg + lvlnr;
        
        // add delay
        yield return new WaitForSeconds(.1f);
        
        // nicht kostenpflichtige
        if (!needpay)
        {
            // erstes Level freispielen
            if (lvlnr > 1)
            {
                // A free level counts as unlocked when it is at most 20 above the saved level,
                // e.g. saved level 50 unlocks up to lvlnr 70; lvlnr 1 skips all of these checks
                // and keeps its scene material.
                if (initscript.level + 20 >= lvlnr && lvlnr != initscript.actual_level_num)
                {
                    butt_fg.renderer.material = butt_unlockedmat;
                    
                    // Downloadable free levels swap the unlocked look for the download look until
                    // the persisted flag reads 1.
                    if (needdownload == a)
                    {
                        downloadisdonestrg = levelstrg + lvlnr + "downloaded";
                        
                        if (PlayerPrefs.HasKey(downloadisdonestrg))
                        {
                            downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
                        }
                        else
                        {
                            // reset value
                            downloadisdoneval = 0;
                            
                            // Missing keys are written as 0 so later reads in Update and the click
                            // loop find a defined value.
                            PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
                            PlayerPrefs.Save();
                        }
                        
                        if (downloadisdoneval == 0)
                        {
                            butt_fg.renderer.material = butt_download;
                        }
                    }
                }
                
                // Beyond the 20-level window the button shows locked, unless it is the current
                // poll level.
                if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num)
                {
                    butt_fg.renderer.material = butt_lockedmat;
                }
                
                // These two checks come last so they override the lock or unlock choice above;
                // e.g. actual_level_num 80 marks lvlnr 70 as coming next and lvlnr 80 as the poll.
                if (lvlnr == initscript.actual_level_num - 10)
                {
                    butt_fg.renderer.material = butt_comingnext;
                }
                
                if (lvlnr == initscript.actual_level_num)
                {
                    butt_fg.renderer.material = butt_poll;
                    
                    // The poll button also makes its body transparent, not just the foreground.
                    butt.renderer.material = butt_trans;
                }
            }
        }
        else 
            // kostenpflichtiges Level
        {
            // Goldmitglied?
            if (PlayerPrefs.HasKey("goldclub"))
            {
                // Gold membership is read here so the paid branch below can skip the per-level
                // purchase check.
                initscript.goldmember = PlayerPrefs.GetInt("goldclub");
            }
            else
            {
                // reset value
                initscript.goldmember = 0;

                PlayerPrefs.SetInt("goldclub", initscript.goldmember);
                PlayerPrefs.Save();
            }
            
            // The download flag is loaded for paid levels regardless of membership, since both
            // paths below need it.
            downloadisdonestrg = levelstrg + lvlnr + "downloaded";
            
            if (PlayerPrefs.HasKey(downloadisdonestrg))
            {
                downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
            }
            else
            {
                // reset value
                downloadisdoneval = 0;
                
                PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
                PlayerPrefs.Save();
            }
            
            // wenn Spieler noch keine Gold-Member ist
            if (initscript.goldmember == 0)
            {
                // Non-members see buy until this level's purchase key holds a nonzero value, then
                // transparent or download depending on the download flag.
                levelboughtstrg = levelstrg + lvlnr.ToString() + paymentstrg;
                
                if (PlayerPrefs.HasKey(levelboughtstrg))
                {
                    levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
                    
                    if (levelboughtval == 0)
                    {
                        butt_fg.renderer.material = butt_buy;
                    }
                    else
                    {
                        if (downloadisdoneval == 1)
                        {
                            butt_fg.renderer.material = butt_trans;
                        }
                        else
                        {
                            butt_fg.renderer.material = butt_download;
                        }
                    }
                }
                else
                {
                    // reset value
                    levelboughtval = 0;

                    // A first visit writes the purchase key as 0, which Update then reads every
                    // frame.
                    butt_fg.renderer.material = butt_buy;
                    PlayerPrefs.SetInt(levelboughtstrg, levelboughtval);
                    PlayerPrefs.Save();
                }
            }
            else
            {
                // Gold members skip purchase entirely; only the download state picks the material.
                if (downloadisdoneval == 1)
                {
                    butt_fg.renderer.material = butt_trans;
                }
                else
                {
                    butt_fg.renderer.material = butt_download;
                }
            }
        }
        
        // The click loop starts only after the initial materials are set and then runs for the
        // lifetime of this component.
        StartCoroutine(maimenuebuttons());
    }
    
    #endregion

    #region download

    // cross-platform compatible method for caching assets
    IEnumerator downloadlvl()
    {
        // check connection
        var check_connect = new WWW("http://www.levelhost.example");
        // Connectivity probe; the bundle is only requested when the probe finishes with an empty
        // error.
        yield return check_connect;

        // no error        
        if (string.IsNullOrEmpty(check_connect.error))
        {
            // Version 1 lets a cached copy be returned without a network fetch.
            var downloadlvl70 = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
            yield return downloadlvl70;
            
            // The finished flag is saved immediately so Start and Update show the level as
            // downloaded on later runs.
            downloadisdoneval = 1;
            PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
            PlayerPrefs.Save();
            
            // To load the asset bundle
            var bundlelvl70 = downloadlvl70.assetBundle;
        }
    }

    #endregion

    #region update events

    /// <summary>
    /// Runs every frame: animation first, then a refresh of saved state, then material rules that
    /// mirror Start.
    /// </summary>
    void Update()
    {
        bool a = true;
        
        // actual_level_num is replaced by maxlevel every frame, so the comparisons here and in the
        // click loop use maxlevel.
        initscript.actual_level_num = initscript.maxlevel;
        
        //animation
        distance = (int)(0 - butt.transform.position.x);
        
        if (distance < 0)
        {
            distance = distance * -1;
        }
        
        // Scale is 155 minus the distance, clamped at 100: x = -20 gives 135, while |x| of 55 or
        // more gives 100.
        scalefactor = 55 - distance;
        scalefactor = scalefactor + 100;
        
        if (scalefactor < 100)
        {
            scalefactor = 100;
        }
        
        butt.transform.localScale = new Vector3(scalefactor, scalefactor, scalefactor);
        
        // Saved level and membership are re-read every frame so changes written elsewhere show
        // without reloading the menu.
        if (PlayerPrefs.HasKey("level"))
        {
            initscript.level = PlayerPrefs.GetInt("level");
        }
        
        if (PlayerPrefs.HasKey("goldclub"))
        {
            initscript.goldmember = PlayerPrefs.GetInt("goldclub");
        }
        
        // Picks up a purchase recorded in PlayerPrefs after Start, switching the button away from
        // buy.
        if (PlayerPrefs.HasKey(levelboughtstrg))
        {
            levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
        }
        
        // For gold members levelboughtval is set to 1 only in memory; the saved purchase key is
        // not changed.
        if (initscript.goldmember == 1)
        {
            if (needpay == a)
            {
                // gueltiger wert
                levelboughtval = 1;
                downloadisdonestrg = levelstrg + lvlnr + "downloaded";
                
                if (PlayerPrefs.HasKey(downloadisdonestrg))
                {
                    downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
                }
                
                // The download flag here can also have been set by a download coroutine on this
                // same object.
                if (downloadisdoneval == 1)
                {
                    butt_fg.renderer.material = butt_trans;
                }
                else
                {
                    butt_fg.renderer.material = butt_download;
                }
            }
        }
        else if (needpay == a)
        {
            if (levelboughtval == 1)
            {
                downloadisdonestrg = levelstrg + lvlnr + "downloaded";
                
                if (PlayerPrefs.HasKey(downloadisdonestrg))
                {
                    downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
                }
                
                if (downloadisdoneval == 1)
                {
                    butt_fg.renderer.material = butt_trans;
                }
                else
                {
                    butt_fg.renderer.material = butt_download;
                }
            }
            else
            {
                butt_fg.renderer.material = butt_buy;
            }
        }
        
        // Free levels above 1 are re-evaluated, but the coming-next and poll levels are excluded
        // so the materials Start gave them stay.
        if (lvlnr > 1 && !needpay)
        {
            if (initscript.level + 20 >= lvlnr)
            {
                // Here downloadisdoneval is the field value from Start or a finished download; it
                // is not re-read from PlayerPrefs.
                if (lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num - 10)
                {
                    if (!needdownload)
                    {
                        butt_fg.renderer.material = butt_trans;
                    }
                    else if (downloadisdoneval == 1)
                    {
                        butt_fg.renderer.material = butt_trans;
                    }
                    else
                    {
                        butt_fg.renderer.material = butt_download;
                    }
                }
            }
            else
            {
                // Levels beyond the unlock window revert to locked every frame, e.g. after a saved
                // level change lowers the window.
                if (lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num - 10)
                {
                    butt_fg.renderer.material = butt_lockedmat;
                }
            }
        }
    }

    #endregion
    
    #region level_buttons

    // when pressing the button..
    IEnumerator maimenuebuttons()
    {
        // Loops once per frame; every yield on a connection probe below pauses the loop, so no
        // clicks are detected until the probe completes.
        while (true)
        {
            // ray out of camera
            var hitInfo = new RaycastHit();
            // Ray from the player camera through the current mouse position.
            var r = playercamera.ScreenPointToRay(Input.mousePosition);
            
            // error
            var error = 0;
            
            // A hit on any collider is needed first; the click is then handled only if it was a
            // fresh left press on this button's collider while init.helpaktiv is 0.
            if (Physics.Raycast(r, out hitInfo))
            {
                // mouse click and helphintaktiv != 1
                if (Input.GetMouseButtonDown(0) && hitInfo.collider == butt.collider && init.helpaktiv == 0)
                {
                    // sound abspielen
                    AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                    
                    // nicht kostenpflichtige Level
                    if (!needpay)
                    {
                        // Free levels without a bundle load directly or report why they cannot.
                        if (!needdownload)
                        {
                            // Loads only when unlocked and more than ten below actual_level_num;
                            // with maxlevel 80, levels up to 69 load, 70 says coming soon and 80
                            // shows the decision text.
                            if (initscript.level + 20 >= lvlnr && lvlnr < initscript.actual_level_num - 10)
                            {
                                // Setting the static flag blocks further clicks on every button
                                // while the transition runs.
                                init.helpaktiv = 1;
                                StartCoroutine(transcome());
                            }
                            
                            // The same three-way split as above decides which message appears
                            // instead of a load.
                            if (initscript.level + 20 < lvlnr &&
                                lvlnr != initscript.actual_level_num - 10 &&
                                lvlnr != initscript.actual_level_num
                                )
                            {
                                infogui.text = notavailablestrg;
                                // The message is cleared one second later by infoaway.
                                StartCoroutine(infoaway());
                            }
                            
                            if (lvlnr == initscript.actual_level_num - 10)
                            {
                                infogui.text = soonstrg;
                                StartCoroutine(infoaway());
                            }
                            
                            if (lvlnr == initscript.actual_level_num)
                            {
                                infogui.text = decisionstrg;
                                StartCoroutine(infoaway());
                            }
                        }
                        else
                        {
                            // downloadbare, aber freie level
                            if (initscript.level + 20 >= lvlnr && 
                                lvlnr < initscript.actual_level_num - 10
                                )
                            {
                                // check connection
                                var check_connect = new WWW("http://www.levelhost.example");
                                // The probe must finish before the branch decides between offline
                                // and online handling.
                                yield return check_connect;

                                // Offline: an already downloaded level is still loaded from cache,
                                // otherwise an error message is shown.
                                if (!string.IsNullOrEmpty(check_connect.error))
                                {
                                    if (downloadisdoneval == 1)
                                    {
                                        // no connection, but level already downloaded
                                        StartCoroutine(showdownloadpayed());                                        
                                    }
                                    else
                                    {
                                        // report error to the user
                                        infogui.text = levelrealnamestrg + downloaderrorstrg;
                                        StartCoroutine(infoaway());
                                    }
                                }
                                else
                                {
                                    // No errors
                                    if (!isloading)
                                    {
                                        // Online: a download or load starts only if no download is
                                        // already being polled.
                                        StartCoroutine(showdownloadpayed());
                                    }
                                }
                            }
                            
                            // zu teure Level
                            if (initscript.level + 20 < lvlnr &&
                                lvlnr != initscript.actual_level_num - 10 &&
                                lvlnr != initscript.actual_level_num
                                )
                            {
                                // Levels outside the unlock window get the not-available message;
                                // the coming-next and poll levels are excluded here.
                                infogui.text = notavailablestrg;
                                StartCoroutine(infoaway());
                            }
                        }
                    }
                    else
                        // kostenpflichtige Level
                    {
                        // kein Goldmitglied
                        if (initscript.goldmember == 0)
                        {
                            // A bought level follows the same probe, offline and online handling
                            // as the free downloadable levels.
                            if (levelboughtval == 1)
                            {
                                // check connection
                                var check_connect = new WWW("http://www.levelhost.example");
                                yield return check_connect;
                                
                                if (!string.IsNullOrEmpty(check_connect.error))
                                {
                                    if (downloadisdoneval == 1)
                                    {
                                        // no connection, but level already downloaded
                                        StartCoroutine(showdownloadpayed());                                        
                                    }
                                    else
                                    {
                                        // report error to the user
                                        infogui.text = levelrealnamestrg + downloaderrorstrg;
                                        StartCoroutine(infoaway());
                                    }
                                }
                                else
                                {
                                    // No errors
                                    if (!isloading)
                                    {
                                        StartCoroutine(showdownloadpayed());
                                    }
                                }
                            }
                            else
                            {
                                // kaufen, wenn es noch nicht bezhalt wurde
                                // check connection
                                var check_connect = new WWW("http://www.levelhost.example");
                                // Unbought paid level: a connection is required before the
                                // purchase is requested.
                                yield return check_connect;

                                // Offline shows the connection error; online hands buylevelstrg to
                                // the purchase call, and the purchase value Update reads then
                                // decides when the button changes.
                                if (!string.IsNullOrEmpty(check_connect.error))
                                {
                                    infogui.text = errorconnectstrg;
                                    StartCoroutine(infoaway());
                                }
                                else
                                {
                                    // No errors
                                    // buy level
                                    SmartIAP.Instance().Purchase(buylevelstrg);
                                }
                            }
                        }
                        else // Goldmitglied
                        {
                            // check connection
                            var check_connect = new WWW("http://www.levelhost.example");
                            // Gold members go straight to download or load, using the same offline
                            // fallback to an already downloaded bundle.
                            yield return check_connect;
                            
                            if (!string.IsNullOrEmpty(check_connect.error))
                            {
                                if (downloadisdoneval == 1)
                                {
                                    // no connection, but level already downloaded
                                    StartCoroutine(showdownloadpayed());                                        
                                }
                                else
                                {
                                    // report error to the user
                                    infogui.text = levelrealnamestrg + downloaderrorstrg;
                                    StartCoroutine(infoaway());
                                }
                            }
                            else
                            {
                                if (!isloading)
                                {
                                    StartCoroutine(showdownloadpayed());
                                }
                            }
                        }
                    }
                }
            }
            
            // Waits one frame before the next raycast.
            yield return null;
        }
    }

    // only download
    IEnumerator showdownload()
    {
        // The request starts immediately; cached data completes it quickly.
        var downloadlvl70 = WWW.LoadFromCacheOrDownload(downloadstrg, 1);

        // Polls every frame and shows progress, e.g. "Level 70 loaded: 46%"; isloading is only set
        // if the request is not already done at the first check.
        while (!downloadlvl70.isDone)
        {
            // flag to prevent double-loading
            isloading = true;

            percentageLoaded = Mathf.Round(downloadlvl70.progress * 100);
                    
            infogui.text = levelrealnamestrg + loadedstrg + percentageLoaded + "%";
            yield return null;
        }
                
        // Yields the finished request before its bundle is read.
        yield return downloadlvl70;
                
        infogui.text = levelrealnamestrg + downloadedstrg;
        // The button turns transparent and the finished flag is persisted for later sessions.
        butt_fg.renderer.material = butt_trans;
                
        downloadisdoneval = 1;
        PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
        PlayerPrefs.Save();
                
        // To load the asset bundle
        var bundlelvl70 = downloadlvl70.assetBundle;

        // Clearing the flag lets the click loop start another download or load.
        isloading = false;
    }

    // only download for payed level
    IEnumerator showdownloadpayed()
    {
        // When the flag is already 1 this request resolves from cache; otherwise it performs the
        // download.
        var downloadlvl70 = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
        object bundlelvl70 = null;

        // Already downloaded: shows the prepare text, blocks clicks, waits for the bundle and
        // starts the transition.
        if (downloadisdoneval == 1)
        {
            infogui.text = preparestrg;
            init.helpaktiv = 1;
            
            yield return downloadlvl70;
            
            bundlelvl70 = downloadlvl70.assetBundle;
            
            StartCoroutine(transcome());

        }
        else
        {
            // Not downloaded yet: shows live progress and marks isloading so repeated clicks do
            // not start another request.
            while (!downloadlvl70.isDone)
            {
                // flag to prevent double-loading
                isloading = true;
                
                percentageLoaded = Mathf.Round(downloadlvl70.progress * 100);
            
                infogui.text = levelrealnamestrg + loadedstrg + percentageLoaded + "%";
                yield return null;
            }
        
            yield return downloadlvl70;
        
            // On a download error the flag stays 0 and isloading is cleared, so a later click
            // retries.
            if (!string.IsNullOrEmpty(downloadlvl70.error))
            {
                infogui.text = levelrealnamestrg + downloaderrorstrg;
                isloading = false;
                StartCoroutine(infoaway());
                yield break;
            }

            // A successful download only marks the level ready; a further click takes the first
            // branch and loads it.
            infogui.text = levelrealnamestrg + downloadedstrg;
        
            butt_fg.renderer.material = butt_trans;
        
            downloadisdoneval = 1;
            PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
            PlayerPrefs.Save();
        
            // To load the asset bundle
            bundlelvl70 = downloadlvl70.assetBundle;

            isloading = false;
        }
    }

    #endregion

    #region music handling

    /// <summary>
    /// Fades the music only when the music flag is on.
    /// </summary>
    IEnumerator musicgo()
    {
        var a = true;
        
        // fade out music
        if(initscript.music == a)
        {
            // Volume drops 0.08 every 0.04 s until it falls below 0.1, then snaps to 0; from 1.0
            // that is twelve steps, ending at 0.04 before the snap.
            while (true)
            {
                initscript.volume -= .08f;
                
                if (!(initscript.volume >= .1f))
                {
                    initscript.volume = 0;
                    yield break;
                }
                
                yield return new WaitForSeconds(0.04f);
            }
        }
    }

    #endregion

    #region transition
    
    IEnumerator transcome()
    {
        // The music fade runs in parallel with the screen fade below.
        StartCoroutine(musicgo());
        
        // Transition texts follow the saved language; a saved code other than 1 or 2 leaves the
        // transition's current texts.
        if (PlayerPrefs.HasKey("language"))
        {
            initscript.language_nr = PlayerPrefs.GetInt("language");
            
            if(initscript.language_nr == 1)
            {
                transscript.loadingstrg = "loading...";
                transscript.youwinstrg = "You win ";
                transscript.atfreestrg = " Credits\nat Freegame!!!";
            }
            if(initscript.language_nr == 2)
            {
                transscript.loadingstrg = "ladet...";
                transscript.youwinstrg = "Du gewinnst ";
                transscript.atfreestrg = " Kredite\nim Freispiel!!!";
            }
        }
        else
        {
            transscript.loadingstrg = "loading...";
            transscript.youwinstrg = "You win ";
            transscript.atfreestrg = " Credits\n at Freegame!!!";
        }
        
        // Enabling the transition camera makes the overlay visible before its alpha is raised.
        transscript.intransition = true;
        transscript.transitioncam.enabled = true;
        
        // Alpha starts at 0 so the overlay fades in from fully transparent.
        var transparenz = 0;
        var transcolor = transscript.transbg.renderer.material.color;
        transcolor.a = transparenz;
        transscript.transbg.renderer.material.color = transcolor;
        transscript.infotrans.text = transscript.loadingstrg;
        
        // Alpha rises by 0.05 every 0.04 s; after roughly twenty-one steps it exceeds 1 and the
        // scene is loaded.
        while (true)
        {
            var fadecolor = transscript.transbg.renderer.material.color;
            fadecolor.a = transscript.transbg.renderer.material.color.a + 0.05f;
            transscript.transbg.renderer.material.color = fadecolor;
            
            // The scene loaded is levelnamestrg, built in Start from levelstrg and lvlnr.
            if (transscript.transbg.renderer.material.color.a > 1)
            {
                // go to device scene
                Application.LoadLevel(levelnamestrg);
                yield break;
            }
            
            yield return new WaitForSeconds(0.04f);
        }
    }
    #endregion
    
    #region info

    /// <summary>
    /// Each call clears the info text one second later; overlapping calls can clear a newer message
    /// early.
    /// </summary>
    IEnumerator infoaway()
    {
        yield return new WaitForSeconds(1f);
        
        infogui.text = "";
    }

    #endregion
}
