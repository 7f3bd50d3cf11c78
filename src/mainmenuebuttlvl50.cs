/*
 * Drives one level-select button in the main menu: it picks the button's materials from the saved
 * player progress, the gold-club flag and the bought and downloaded flags stored in PlayerPrefs,
 * and it reacts to clicks by showing a message, downloading the level as an asset bundle, starting
 * a purchase, or fading out and loading the level's scene. Start sets the localized texts and the
 * first materials, then launches the click-polling coroutine. Update rescales the button by its
 * horizontal distance from x = 0 and re-derives the materials every frame, so flag changes show up
 * without a restart. The static init.helpaktiv flag gates clicks; it is set to 1 right before a
 * scene transition starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mainmenuebuttlvl50 : MonoBehaviour
{
    /// <summary>
    /// Shared game state read and written here: level, maxlevel, actual_level_num, goldmember,
    /// volume, language_nr and music.
    /// </summary>
    public init initscript;
    public transition transscript;
    
    /// <summary>
    /// butt carries the collider that the click raycast must hit and is the object that gets
    /// scaled; butt_fg is the overlay whose material shows the button's state.
    /// </summary>
    public GameObject butt;
    public GameObject butt_fg;
    
    /// <summary>
    /// Both values are recomputed in Update from the button's x position, so anything set in the
    /// inspector is overwritten on the first frame.
    /// </summary>
    public int distance;
    public int scalefactor;
  
    /// <summary>
    /// The level number is appended to levelstrg to build the scene name and the PlayerPrefs keys,
    /// e.g. "lvl0" + 5 gives the scene "lvl05".
    /// </summary>
    public int lvlnr = 1;
    public string levelstrg = "lvl0";
    
    /// <summary>
    /// needpay chooses between the purchase path and the progress-unlocked path; needdownload only
    /// matters on the unlocked path, since paid levels are always treated as downloadable.
    /// </summary>
    public bool needpay;
    public bool needdownload;
    
    /// <summary>
    /// The scene name passed to Application.LoadLevel, built once in Start.
    /// </summary>
    public string levelnamestrg;

    public AudioClip buttpushsnd;
    
    public Camera playercamera;

    /// <summary>
    /// One material per button state; the code chooses between them, and butt_trans is also used
    /// for the plain playable or downloaded state.
    /// </summary>
    public Material butt_lockedmat;
    public Material butt_unlockedmat;
    public Material butt_comingnext;
    public Material butt_poll;
    public Material butt_buy;
    public Material butt_download;
    public Material butt_trans;
	
    /// <summary>
    /// The text mesh that shows every status message and the download percentage; infoaway clears
    /// it.
    /// </summary>
    public TextMesh infogui;
    public string notavailablestrg;
    public string decisionstrg;
    public string soonstrg;
    /// <summary>
    /// Suffix for the bought-flag key, so lvlnr 5 with "lvl0" gives the key "lvl05ispayed".
    /// </summary>
    public string paymentstrg = "ispayed";
    public string levelboughtstrg;
    public int levelboughtval;
    
    /// <summary>
    /// Address of the level's asset bundle, used by every LoadFromCacheOrDownload call here with
    /// cache version 1.
    /// </summary>
    public string downloadstrg = "http://www.elremex.com/gameinfo/Streamed-Level70.unity3d";
    public string downloadedstrg = " download complete!";
    public string levelrealnamestrg = "Level 70";
    public string downloaderrorstrg = "error downloading";
    public string loadedstrg = "error downloading";
    public string proceedingstrg = "proceeding to Shop";
    
    public string errorconnectstrg = "proceeding to Shop";
    
    /// <summary>
    /// Cached copy of the "&lt;levelstrg&gt;&lt;lvlnr&gt;downloaded" PlayerPrefs flag, where 1
    /// means the bundle has been fetched and stored.
    /// </summary>
    public int downloadisdoneval;
    public string downloadisdonestrg;
    
    public string preparestrg;
    public string buylevelstrg = "";
    
    /// <summary>
    /// Download progress rounded to a whole percent, e.g. progress 0.426 gives 43.
    /// </summary>
    public float percentageLoaded;
    /// <summary>
    /// True while one of the download coroutines is in its progress loop; click handlers check it
    /// so a second download is not started.
    /// </summary>
    public bool isloading = false;
    
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    public IEnumerator Start ()
    {
		// Texts are only switched for language 1 or 2; with no saved language, or any other
		// number, the inspector values stay.
		if(PlayerPrefs.HasKey("language")) {
			initscript.language_nr = PlayerPrefs.GetInt("language");
			// set Texts!
			// english
			if(initscript.language_nr == 1) {
				notavailablestrg = "You need Level 30 to unlock...";
				decisionstrg = "We wait for YOUR decision!";
				soonstrg = "coming soon...";
				downloadedstrg = " download complete!";
				loadedstrg = " loaded: ";
				downloaderrorstrg = " error downloading";
				proceedingstrg = "proceeding to Shop";
				preparestrg = "preparing Level";
				errorconnectstrg = "ERROR connecting!";
			}
            // german
            if(initscript.language_nr == 2) {
				notavailablestrg = "Du brauchst Level 30 fuer Freischaltung...";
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
		
        // The scene name is built before the wait, so it is in place even if a click is handled
        // soon after.
        levelnamestrg = levelstrg + lvlnr;
        // Waiting 0.1 s lets Update run first, and Update copies maxlevel into actual_level_num,
        // which the checks below rely on.
        yield return new WaitForSeconds(0.1f);
        
        // NO PAYMENT - TEST/FREE LEVEL
        if (needpay == false) {
            // Level 1 is skipped here and in Update, so its button keeps whatever material it was
            // given in the editor.
            if (lvlnr > 1) {
                // Unlocked when the saved level plus 20 reaches this number, e.g. level 12 unlocks
                // up to lvlnr 32; the button equal to actual_level_num is left for the poll case
                // below.
                if (initscript.level+20 >= lvlnr && lvlnr != initscript.actual_level_num) {
                    butt_fg.renderer.material = butt_unlockedmat;
                    
                    // do we need to download level?
                    if (needdownload == true) {
                        // The key has the form "lvl05downloaded"; a missing key is created as 0 so
                        // later reads always find it.
                        downloadisdonestrg = levelstrg+lvlnr+"downloaded";
                        if(PlayerPrefs.HasKey(downloadisdonestrg)) {
                            downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
                        }
                        else {
                            downloadisdoneval = 0;
                            PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
                            PlayerPrefs.Save();
                        }
                        // An unlocked but not yet downloaded level shows the download material
                        // instead of the unlocked one.
                        if (downloadisdoneval == 0) butt_fg.renderer.material = butt_download;
                    
                    }
                }
                    
                // Locked when lvlnr is beyond level + 20, e.g. level 12 locks lvlnr 33 and up.
                if (initscript.level+20 < lvlnr && lvlnr != initscript.actual_level_num) {
                    butt_fg.renderer.material = butt_lockedmat;
                }
                    
                // Checked after the locked and unlocked cases so it overrides them; with
                // actual_level_num 40, button 30 shows coming-next whatever the player's level.
                if (lvlnr == initscript.actual_level_num-10) {
                    butt_fg.renderer.material = butt_comingnext;
                }
                    
                // The button equal to actual_level_num shows the poll material on the overlay and
                // the transparent material on the base as well.
                if (lvlnr == initscript.actual_level_num) {
                    butt_fg.renderer.material = butt_poll;
                    butt.renderer.material = butt_trans;
                }
            }
        }
        // PAYMENT BASED LEVEL
        else {
			// check goldclub
            if(PlayerPrefs.HasKey("goldclub")) {
				// The gold-club flag is loaded, or created as 0 and saved, before the material
				// choice below depends on it.
				initscript.goldmember = PlayerPrefs.GetInt("goldclub");
			}
            else {
                initscript.goldmember = 0;
				PlayerPrefs.SetInt("goldclub", initscript.goldmember);
				PlayerPrefs.Save();
            }
            
            // check download is needed
            downloadisdonestrg = levelstrg+lvlnr+"downloaded";
            // Paid levels always track a downloaded flag, independent of needdownload.
            if(PlayerPrefs.HasKey(downloadisdonestrg)) {
                downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
            }
            else {
                downloadisdoneval = 0;
                PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
                PlayerPrefs.Save();
            }
            
            // show correct Material
            if(initscript.goldmember == 0) {
                // Non-members see buy until the bought flag is 1; after that they see download, or
                // the transparent material once the bundle is stored.
                levelboughtstrg = levelstrg+lvlnr.ToString()+paymentstrg;
                if(PlayerPrefs.HasKey(levelboughtstrg)) {
					levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
                    if(levelboughtval == 0) butt_fg.renderer.material = butt_buy;
                    else {
                       if(downloadisdoneval == 1) butt_fg.renderer.material = butt_trans;
                       else butt_fg.renderer.material = butt_download;
                    }
				}
                else {
					// First visit: the bought flag is created as 0 so Update can read it from then
					// on.
					levelboughtval = 0;
                    butt_fg.renderer.material = butt_buy;
                    PlayerPrefs.SetInt(levelboughtstrg, levelboughtval);
                    PlayerPrefs.Save();
                }
            }
            else {
                // Gold members skip the bought check and only the downloaded flag decides the
                // material.
                if(downloadisdoneval == 1) butt_fg.renderer.material = butt_trans;
                else butt_fg.renderer.material = butt_download;
            }
        }
        // Click polling starts only after the materials are set and runs for the life of this
        // object.
        StartCoroutine(maimenuebuttons());
    }
	
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    // download Level
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
	public IEnumerator downloadlvl() {
        // check Webserver
        WWW check_connect = new WWW("http://www.elremex.com");
        // A request to the server's root page acts as a connection test; if it reports an error,
        // nothing further happens.
        yield return check_connect;
        if(!string.IsNullOrEmpty(check_connect.error))
		{
            // error
        }
        else
        {
            // download Level
            WWW downloadlvl50 = WWW.LoadFromCacheOrDownload(downloadstrg, 1);   
            // Version 1 is the cache version, so a bundle already cached under that version is
            // read locally instead of being fetched again.
            yield return downloadlvl50;
            // On a failed download the flag stays 0 and the button keeps offering the download.
            if(!string.IsNullOrEmpty(downloadlvl50.error)) yield break;
            downloadisdoneval = 1;
            PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
            PlayerPrefs.Save();
            // The flag is saved before the bundle is read from the finished request.
            AssetBundle bundlelvl50 = downloadlvl50.assetBundle;
        }
    }
    
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    // continues checks
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    public void Update ()
    {
        // Runs every frame, so actual_level_num always mirrors maxlevel before any of the checks
        // below.
        initscript.actual_level_num = initscript.maxlevel;
        // Absolute horizontal distance from x = 0, truncated to an int, e.g. x = -20.7 gives 20.
        distance = (int)(0-butt.transform.position.x);
        if (distance < 0) distance = distance*(-1);
        // The scale is 155 minus the distance, floored at 100: a distance of 20 gives 135, and any
        // distance of 55 or more gives 100.
        scalefactor = 55-distance;
        scalefactor = scalefactor+100;
        if (scalefactor < 100) scalefactor = 100;
        butt.transform.localScale = new Vector3(scalefactor, scalefactor, scalefactor);
            
        // some changes of buttons!?!
        if(PlayerPrefs.HasKey("level")) initscript.level = PlayerPrefs.GetInt("level");
        if(PlayerPrefs.HasKey("goldclub")) initscript.goldmember = PlayerPrefs.GetInt("goldclub");
        // Re-reading the flags each frame means a change to the level, gold-club or bought key
        // takes effect on the next frame.
        if(PlayerPrefs.HasKey(levelboughtstrg)) levelboughtval = PlayerPrefs.GetInt(levelboughtstrg); 
        
        // is goldmember change buttons
        if (initscript.goldmember == 1) {
            if (needpay == true) {
                    // Membership counts as owning every paid level, so the bought value is forced
                    // to 1 in memory without being saved.
                    levelboughtval = 1;
                    downloadisdonestrg = levelstrg+lvlnr+"downloaded";
                    if(PlayerPrefs.HasKey(downloadisdonestrg)) {
                        downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
                    }
                    if (downloadisdoneval == 1) butt_fg.renderer.material = butt_trans;
                    else butt_fg.renderer.material = butt_download;
            }
        }
        // check for change of buttons!?!
        else {
            if (needpay == true) {
                if (levelboughtval == 1) {
                    downloadisdonestrg = levelstrg+lvlnr+"downloaded";
                    if(PlayerPrefs.HasKey(downloadisdonestrg)) {
                        downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
                    }
                    if (downloadisdoneval == 1) butt_fg.renderer.material = butt_trans;
                    else butt_fg.renderer.material = butt_download;
                }
                else butt_fg.renderer.material = butt_buy;
            }
        }
        // Repeats the Start rules every frame for free levels, except that unlocked, downloaded
        // levels now show the transparent material, and the coming-next and poll buttons are left
        // alone.
        if (lvlnr > 1 && needpay == false) {
            if (initscript.level+20 >= lvlnr) {
                // Excluding actual_level_num and actual_level_num - 10 keeps the poll and
                // coming-next materials set in Start from being replaced.
                if (lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num-10) {
                    if (needdownload == false) butt_fg.renderer.material = butt_trans;
                    else {
                        if (downloadisdoneval == 1) butt_fg.renderer.material = butt_trans;
                        else butt_fg.renderer.material = butt_download;
                    }
                }
            }
            else {
                if (lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num-10) {
                    butt_fg.renderer.material = butt_lockedmat;
                }
            }
        }
    }
    
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    // react if pushed
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    public IEnumerator maimenuebuttons () {
        while (true)
        {
            // get touch
            RaycastHit hitInfo = new RaycastHit();
            // The ray starts at the mouse position, which on touch devices follows the touch.
            Ray r = playercamera.ScreenPointToRay (Input.mousePosition);
            int i = 0;
            // A click counts only on the frame the button goes down, when the ray hits this
            // button's collider and no transition has set helpaktiv.
            if ( Physics.Raycast(r, out hitInfo) && (Input.GetMouseButtonDown(0)) && (hitInfo.collider == butt.collider) && (init.helpaktiv == 0)) 
            {   
                // The click sound plays at the main camera's position at the shared volume, before
                // any branch is taken.
                AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
                if (needpay == false) {
                    if (needdownload == false) { // no download!
                        // start new scene
                        // we want to the level
                        if (initscript.level+20 >= lvlnr && lvlnr < initscript.actual_level_num-10) {
                            // Setting the static flag before the fade blocks clicks on every
                            // button while the scene changes; the playable range needs lvlnr below
                            // actual_level_num - 10, e.g. under 30 when that is 40.
                            init.helpaktiv = 1;
                            StartCoroutine(transcome());
                        }
                        // not yet
                        if (initscript.level+20 < lvlnr && lvlnr != initscript.actual_level_num-10 && lvlnr != initscript.actual_level_num) {
                            infogui.text = notavailablestrg;
                            StartCoroutine(infoaway());
                        }
                        // not available at the moment (soon)
                        if (lvlnr == initscript.actual_level_num-10) {
                            infogui.text = soonstrg;
                            StartCoroutine(infoaway());
                        }
                        // poll!
                        if (lvlnr == initscript.actual_level_num) {
                            infogui.text = decisionstrg;
                            StartCoroutine(infoaway());
                        }
                    }
                    // need download
                    else {
                        // we want to the level 
                        if (initscript.level+20 >= lvlnr && lvlnr < initscript.actual_level_num-10) {
                            // check connect!!!
                            WWW check_connect4 = new WWW("http://www.elremex.com");
                            // The coroutine waits here for the connection test, so no clicks are
                            // polled until it returns.
                            yield return check_connect4;
                            if(!string.IsNullOrEmpty(check_connect4.error))
		                    {
                                // no connect
                                if(downloadisdoneval == 1) StartCoroutine(showdownloadpayed());
                                else 
                                {
                                    // Offline with nothing downloaded, only the error text is
                                    // shown; offline with the bundle stored, the level can still
                                    // be started from the cache.
                                    infogui.text = levelrealnamestrg+downloaderrorstrg;
                                    StartCoroutine(infoaway());
                                }
                            }
                            // play!
                            else {
                                // Online, the download-or-start coroutine is skipped while a
                                // download is already running.
                                if (isloading == false) StartCoroutine(showdownloadpayed());
                            }
                        }
                        // not yet
                        if (initscript.level+20 < lvlnr && lvlnr != initscript.actual_level_num-10 && lvlnr != initscript.actual_level_num) {
                            infogui.text = notavailablestrg;
                            StartCoroutine(infoaway());
                        }
                    }
                }
                // payment needed!
                else {
                    // Paid levels: non-members need the bought flag, while gold members go
                    // straight to the download-or-start step.
                    if (initscript.goldmember == 0) {
                        // we have payed for level: GO
                        if (levelboughtval == 1) {
                            // check connect!!!
                            WWW check_connect = new WWW("http://www.elremex.com");
                            yield return check_connect;
                            if(!string.IsNullOrEmpty(check_connect.error))
		                    {
                                // no connect
                                // is downloaded: start game
                                if(downloadisdoneval == 1) StartCoroutine(showdownloadpayed());
                                // no - send info: not available
                                else 
                                {
                                    infogui.text = levelrealnamestrg+downloaderrorstrg;
                                    StartCoroutine(infoaway());
                                }
                            }
                            // connect ok: download from webserver
                            else {
                                if (isloading == false) StartCoroutine(showdownloadpayed());
                            }
                        }
                        // we have to pay for level first
                        else {
                            // check connect!!!
                            WWW check_connect2 = new WWW("http://www.elremex.com");
                            yield return check_connect2;
                            if(!string.IsNullOrEmpty(check_connect2.error))
		                    {
                                // no connect
                                infogui.text = errorconnectstrg;
                                StartCoroutine(infoaway());
                            }
                            // pay
                            else {
                                // The purchase call only runs after the connection test succeeds;
                                // this code does not change the bought flag itself.
                                SmartIAP.Instance().Purchase(buylevelstrg);
                            }
                        }
                    }
                    // goldmember
                    else {
                        // check connect!!!
                        WWW check_connect3 = new WWW("http://www.elremex.com");
                        yield return check_connect3;
                        if(!string.IsNullOrEmpty(check_connect3.error))
		                {
                            // no connect
                            // is downloaded: start game
                            if(downloadisdoneval == 1) StartCoroutine(showdownloadpayed());
                            // no - send info: not available
                            else 
                            {
                                infogui.text = levelrealnamestrg+downloaderrorstrg;
                                StartCoroutine(infoaway());
                            }
                        }
                        // GotoLevel
                        else {
                            // Gold members follow the same offline and online rules as buyers.
                            if (isloading == false) StartCoroutine(showdownloadpayed());
                        }
                    }
                }
            }       
            // Yielding once per frame keeps the loop from blocking and checks for a click again on
            // the next frame.
            yield return null;
        }
    }
    
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    // download scene 
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    public IEnumerator showdownload () {
        // Same download and progress display as in showdownloadpayed, without the direct-start
        // branch.
        WWW downloadlvl50 = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
        // show percentage
        while (!downloadlvl50.isDone) {
            // loading is active
            isloading = true;
            // The text is rebuilt every frame while the request runs, e.g. the level name, the
            // loaded text and "43%".
            percentageLoaded = Mathf.Round(downloadlvl50.progress * 100);
            infogui.text = levelrealnamestrg+loadedstrg+percentageLoaded.ToString()+"%";
            yield return null;
        }
        // Yielding on the finished request before reading error and assetBundle.
        yield return downloadlvl50;
        if(!string.IsNullOrEmpty(downloadlvl50.error)) {
            infogui.text = levelrealnamestrg+downloaderrorstrg;
            isloading = false;
            yield break;
        }
        infogui.text = levelrealnamestrg+downloadedstrg;
        // downloaded butt
        butt_fg.renderer.material = butt_trans;
        // The flag is saved so Start and Update pick the transparent material on later runs.
        downloadisdoneval = 1;
        PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
        PlayerPrefs.Save();
        // Level is downloaded!
        AssetBundle bundlelvl50 = downloadlvl50.assetBundle;
        isloading = false;
    }

    public IEnumerator showdownloadpayed () {
        // The request starts before the branch; when the bundle is already cached under version 1,
        // it is read locally.
        WWW downloadlvl50 = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
        AssetBundle bundlelvl50;
        // start level directly!
        if (downloadisdoneval == 1) {
            // Already downloaded: the bundle is loaded and the transition starts, with helpaktiv
            // set first so no other button reacts meanwhile.
            infogui.text = preparestrg;
            init.helpaktiv = 1;
            yield return downloadlvl50;
            bundlelvl50 = downloadlvl50.assetBundle;
            StartCoroutine(transcome());
        }
        // download
        else {
            // show percentage
            while (!downloadlvl50.isDone) {
                // loading is active
                isloading = true;
                // Not yet downloaded: the percentage is shown each frame and isloading stays true
                // until the request ends.
                percentageLoaded = Mathf.Round(downloadlvl50.progress * 100);
                infogui.text = levelrealnamestrg+loadedstrg+percentageLoaded.ToString()+"%";
                yield return null;
            }
            yield return downloadlvl50;
            if(!string.IsNullOrEmpty(downloadlvl50.error)) {
                infogui.text = levelrealnamestrg+downloaderrorstrg;
                isloading = false;
                yield break;
            }
            infogui.text = levelrealnamestrg+downloadedstrg;
            // downloaded butt
            butt_fg.renderer.material = butt_trans;
            // After a successful download the level is not started; the button turns transparent,
            // and the next click finds downloadisdoneval at 1 and takes the direct-start branch.
            downloadisdoneval = 1;
            PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
            PlayerPrefs.Save();
            // Level is downloaded!
            bundlelvl50 = downloadlvl50.assetBundle;
            isloading = false;
        }
    }
    
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    // stop music
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    public IEnumerator musicgo() {
		// stop music if needed
		if(initscript.music == true) {
			// The volume drops by 0.08 every 0.04 s and is set to 0 once below 0.1, so from 1.0 it
			// reaches 0 after 12 steps, about half a second.
			while(true) {
				// Reduces the shared initscript.volume value, which is also used for the click
				// sound.
				initscript.volume = initscript.volume - 0.08f;
				if(initscript.volume<0.1f) {
					initscript.volume = 0;
					break;
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
	}
	
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    // fade out/in
    //-////////////////////////////////////////////////////////////////////////////////////////////////////
    public IEnumerator transcome () {
        // stop music if needed
        StartCoroutine(musicgo());
        
        // adjust transition texts
		if(PlayerPrefs.HasKey("language")) {
			// The transition texts follow the same language rule as Start; here, a missing
			// language key falls back to English.
			initscript.language_nr = PlayerPrefs.GetInt("language");
			// set Texts!
			// english
			if(initscript.language_nr == 1) {
				transscript.loadingstrg = "loading...";
				transscript.youwinstrg = "You win ";
				transscript.atfreestrg = " Credits\nat Freegame!!!";
			}
            // german
            if(initscript.language_nr == 2) {
				transscript.loadingstrg = "ladet...";
				transscript.youwinstrg = "Du gewinnst ";
				transscript.atfreestrg = " Kredite\nim Freispiel!!!";
            }
		}
		else {
			// The English fallback puts a space after the line break, unlike the language 1 text.
			transscript.loadingstrg = "loading...";
			transscript.youwinstrg = "You win ";
			transscript.atfreestrg = " Credits\n at Freegame!!!";
		}
        
        // The transition camera is switched on and the background alpha is reset to 0 before the
        // fade-in starts.
        transscript.intransition = true;
        transscript.transitioncam.enabled = true;
        
        // Color is a struct, so the value is copied out, changed and assigned back to the
        // material.
        Color col = transscript.transbg.renderer.material.color;
        col.a = 0;
        transscript.transbg.renderer.material.color = col;
        transscript.infotrans.text = transscript.loadingstrg;
        
        while (true) 
        {
				// The alpha rises by 0.05 every 0.04 s, so it passes 1 after about 20 steps,
				// roughly 0.8 s.
				float a = transscript.transbg.renderer.material.color.a + 0.05f;
				col = transscript.transbg.renderer.material.color;
                col.a = a;
                transscript.transbg.renderer.material.color = col;

				if (transscript.transbg.renderer.material.color.a > 1) 
				{
						// The scene named in Start is loaded once the background is fully opaque,
						// and the loop ends.
						Application.LoadLevel(levelnamestrg);
						break;
				}
			    
          	    yield return new WaitForSeconds(0.04f);
        }
    }
    

    /// <summary>
    /// Each call clears the info text one second after it starts.
    /// </summary>
    public IEnumerator infoaway ()  {
        // wait 1 seconds an then off!
        yield return new WaitForSeconds(1);
        infogui.text = "";
    }

}
