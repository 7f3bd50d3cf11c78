/*
 * Drives one level button in the main menu. It picks the button's foreground material from saved
 * progress, payment and download state, and answers clicks with info text, a download, a purchase,
 * or a fade-out followed by loading the level's scene. Start reads the language and the saved keys
 * once, sets the first material, then launches the maimenuebuttons loop, which polls for clicks
 * every frame. Update rereads PlayerPrefs each frame, scales the button by its distance from x = 0
 * and reapplies the materials. The coroutines share downloadisdoneval, levelboughtval, isloading
 * and the static init.helpaktiv flag, and clicks are ignored while that flag is non-zero.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mainmenuebuttlvl60 : MonoBehaviour {
	/// <summary>
	/// Shared game state read and written here: language_nr, level, actual_level_num, maxlevel,
	/// goldmember, music and volume.
	/// </summary>
	public init initscript;
	public transition transscript;
	public GameObject butt;
	public GameObject butt_fg;
	
	public int distance;
	public int scalefactor;
	
	/// <summary>
	/// Combined with levelstrg, lvlnr gives the scene name and the PlayerPrefs key prefix, e.g.
	/// "lvl0" and 5 give "lvl05".
	/// </summary>
	public int lvlnr = 1;
	public string levelstrg = "lvl0";
	
	/// <summary>
	/// needpay selects the paid branch everywhere, and needdownload is only consulted when needpay
	/// is false.
	/// </summary>
	public bool needpay = false;
	public bool needdownload = false;
	
	public string levelnamestrg;
	
	/// <summary>
	/// Appended to levelstrg plus lvlnr to form the levelboughtstrg key.
	/// </summary>
	public string paymentstrg = "ispayed";
	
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
	
	public string notavailablestrg;
	public string decisionstrg;
	public string soonstrg;
	
	public string levelboughtstrg;
	public int levelboughtval;
	
	public string downloadstrg = "http://www.gameserver.example/gameinfo/Streamed-Level70.unity3d";
	
	public string downloadedstrg = " download complete!";
	
	public string levelrealnamestrg = "Level 70";
	
	public string downloaderrorstrg = "error downloading";
	
	/// <summary>
	/// Mirrors the PlayerPrefs int stored under downloadisdonestrg, where 1 means the bundle has
	/// been fetched and 0 means it has not.
	/// </summary>
	public int downloadisdoneval;
	public string downloadisdonestrg;
	
	public string loadedstrg = "error downloading";
	public string proceedingstrg = "proceeding to Shop";
	
	public string preparestrg;
	public string errorconnectstrg = "proceeding to Shop";
	
	public float percentageLoaded;
	
	/// <summary>
	/// True while a progress loop is running, so a click started during that time does not begin a
	/// second download.
	/// </summary>
	public bool isloading = false;
	
	/// <summary>
	/// Product id handed to the purchase call for a paid level that has not been bought.
	/// </summary>
	public string buylevelstrg = "";
	
	public IEnumerator Start () {
		// Only language numbers 1 and 2 replace the texts, so with no key or any other number the
		// field defaults stay.
		if (PlayerPrefs.HasKey("language")){
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1){
				notavailablestrg = "You need Level 40 to unlock...";
				decisionstrg = "We wait for YOUR decision!";
				soonstrg = "coming soon...";
				downloadedstrg = " download complete!";
				loadedstrg = " loaded: ";
				downloaderrorstrg = " error downloading";
				proceedingstrg = "proceeding to Shop";
				preparestrg = "preparing Level";
				errorconnectstrg = "ERROR connecting!";
			}
			if (initscript.language_nr == 2){
				notavailablestrg = "Du brauchst Level 40 fuer Freischaltung...";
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
		levelnamestrg = levelstrg + lvlnr;
		// The material checks run only after this 0.1 second wait, so they see the initscript
		// values as they stand at that point.
		yield return new WaitForSeconds (0.1f);
		if (needpay == false){
			if (lvlnr > 1){
				// A free level unlocks when the player's level plus 20 reaches lvlnr, so level 30
				// unlocks buttons up to 50, and the button equal to actual_level_num is handled
				// further down.
				if (initscript.level + 20 >= lvlnr && lvlnr != initscript.actual_level_num){
					
					butt_fg.renderer.material = butt_unlockedmat;
					
					// A missing downloaded key is created as 0 and saved, so later reads in Update
					// and the click handlers find it.
					if (needdownload == true){
						downloadisdonestrg = levelstrg + (object)lvlnr + "downloaded";
						if (PlayerPrefs.HasKey(downloadisdonestrg))
							downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
						else {
							downloadisdoneval = 0;
							PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
							PlayerPrefs.Save();
						}
						
						if (downloadisdoneval == 0)
							butt_fg.renderer.material = butt_download;
					}
				}
				
				if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num){
					butt_fg.renderer.material = butt_lockedmat;
				}
		
				// These checks come after the unlock checks so they override them, e.g. with
				// actual_level_num 60, button 50 gets butt_comingnext, and button 60 gets
				// butt_poll with its background switched to butt_trans.
				if (lvlnr == initscript.actual_level_num - 10){
					butt_fg.renderer.material = butt_comingnext;
				}
				
				if (lvlnr == initscript.actual_level_num){
					butt_fg.renderer.material = butt_poll;
					butt.renderer.material = butt_trans;
				}
			}
		} else {
			
			if (PlayerPrefs.HasKey("goldclub"))
				initscript.goldmember = PlayerPrefs.GetInt("goldclub");
			else {
				initscript.goldmember = 0;
				PlayerPrefs.SetInt("goldclub", initscript.goldmember);
				PlayerPrefs.Save();
			}
			
			downloadisdonestrg = levelstrg + (object)lvlnr + "downloaded";
						if (PlayerPrefs.HasKey(downloadisdonestrg))
							downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
						else {
							downloadisdoneval = 0;
							PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
							PlayerPrefs.Save();
						}
			
			// A non-member sees butt_buy until the bought flag is non-zero, then butt_trans once
			// downloaded or butt_download before that, while a gold member skips the bought check.
			if (initscript.goldmember == 0){
					
				levelboughtstrg = levelstrg + lvlnr + paymentstrg;
				if (PlayerPrefs.HasKey(levelboughtstrg)){
					
					levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
					
					if (levelboughtval == 0)
						butt_fg.renderer.material = butt_buy;
					else {
						if (downloadisdoneval == 1)
							butt_fg.renderer.material = butt_trans;
							else
							butt_fg.renderer.material = butt_download;
					}
				} else {
					// The first visit stores the bought flag as 0, so Update can read it from then
					// on.
					levelboughtval = 0;
					butt_fg.renderer.material = butt_buy;
					PlayerPrefs.SetInt(levelboughtstrg, levelboughtval);
					PlayerPrefs.Save();
				}
			} else {
				if (downloadisdoneval == 1)
					butt_fg.renderer.material = butt_trans;
				else
					butt_fg.renderer.material = butt_download;
			}
		}
		// Click polling starts only after the first material has been set.
		StartCoroutine(maimenuebuttons());
	}
	
	/// <summary>
	/// Requests the server root as a connectivity check and does nothing on error; the bundle is
	/// fetched with cache version 1, and the downloaded flag is saved only when the fetch reports
	/// no error.
	/// </summary>
	public IEnumerator downloadlvl () {
		WWW check_connect = new WWW ("http://www.gameserver.example");
		yield return check_connect;
		if (!string.IsNullOrEmpty(check_connect.error)){
			
		}else {
			WWW downloadlvl60 = WWW.LoadFromCacheOrDownload(downloadstrg,1);
			yield return downloadlvl60;
			if (!string.IsNullOrEmpty(downloadlvl60.error))
				yield break;
			downloadisdoneval = 1;
			PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
			PlayerPrefs.Save();
			AssetBundle bundlelvl60 = downloadlvl60.assetBundle;
		}
	}
	
	public void Update () {
		// actual_level_num is overwritten from maxlevel every frame, so all the comparisons below
		// use maxlevel.
		initscript.actual_level_num = initscript.maxlevel;
		// Absolute x offset truncated to int; scalefactor is then 155 minus distance, floored at
		// 100, e.g. x = 20 gives 135 and any distance of 55 or more gives 100.
		distance = (int)(0 - butt.transform.position.x);
		
		if (distance < 0)
			distance *= -1;
			
		scalefactor = 55 - distance;
		scalefactor += 100;
		if (scalefactor < 100)
			scalefactor = 100;
		
		butt.transform.localScale = new Vector3(scalefactor, scalefactor, scalefactor);
		
		// Rereading every frame picks up values written elsewhere, such as a bought flag set after
		// a purchase.
		if (PlayerPrefs.HasKey("level"))
			initscript.level = PlayerPrefs.GetInt("level");
		
		if (PlayerPrefs.HasKey("goldclub"))
			initscript.goldmember = PlayerPrefs.GetInt("goldclub");
		
		// levelboughtstrg is built in Start only on the paid, non-member path.
		if (PlayerPrefs.HasKey(levelboughtstrg))
			levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
			

		// Gold membership counts as bought for every paid button.
		if (initscript.goldmember == 1){
			if (needpay == true){
				levelboughtval = 1;
				downloadisdonestrg = levelstrg + (object)lvlnr + "downloaded";
				if (PlayerPrefs.HasKey(downloadisdonestrg))
					downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
			
				if (downloadisdoneval == 1)
					butt_fg.renderer.material = butt_trans;
				else
					butt_fg.renderer.material = butt_download;
			}
			
		} else if (needpay == true){
			if (levelboughtval == 1){
				downloadisdonestrg = levelstrg + (object)lvlnr + "downloaded";
				if (PlayerPrefs.HasKey(downloadisdonestrg))
					downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
			
				if (downloadisdoneval == 1)
					butt_fg.renderer.material = butt_trans;
				else
					butt_fg.renderer.material = butt_download;
			} else
				butt_fg.renderer.material = butt_buy;
		}
		
		// Repeats Start's free-level rules each frame but leaves the coming-next and poll buttons
		// untouched, and unlocked buttons end up with butt_trans rather than butt_unlockedmat.
		if (lvlnr > 1 && needpay == false){
			if (initscript.level + 20 >= lvlnr){
				if (lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num - 10){
					if (!needdownload){
						butt_fg.renderer.material = butt_trans;
					} else {
						if (downloadisdoneval == 1)
							butt_fg.renderer.material = butt_trans;
						else
							butt_fg.renderer.material = butt_download;
					}
				}
			} else {
				if (lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num - 10){
					butt_fg.renderer.material = butt_lockedmat;
				}
			}
		}
	}
	
	/// <summary>
	/// Loops forever, one pass per frame through yield return null; while a connection check is
	/// awaited the loop is paused, so clicks made in between are not seen.
	/// </summary>
	public IEnumerator maimenuebuttons () {
		while (true) {
			RaycastHit hitInfo = new RaycastHit();
			Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
			int layerMask = 0;
			// A click counts only when the mouse button went down this frame, the ray hits this
			// button's collider and init.helpaktiv is 0.
			if (Physics.Raycast (r , out hitInfo, Mathf.Infinity) && Input.GetMouseButtonDown(0) && (hitInfo.collider == butt.collider) && init.helpaktiv == 0){
				AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
				if (needpay == false){
					if (needdownload == false){
						// Playable only when unlocked and below actual_level_num - 10; helpaktiv
						// is set to 1 before the fade so no button reacts afterwards.
						if (initscript.level + 20 >= lvlnr && lvlnr < initscript.actual_level_num - 10){
							init.helpaktiv = 1;
							StartCoroutine(transcome());
						}
					
						if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num - 10 && lvlnr != initscript.actual_level_num){
							infogui.text = notavailablestrg;
							StartCoroutine(infoaway());
						}
					
						if (lvlnr == initscript.actual_level_num - 10){
							infogui.text = soonstrg;
							StartCoroutine(infoaway());
						}
					
						if (lvlnr == initscript.actual_level_num){
							infogui.text = decisionstrg;
							StartCoroutine(infoaway());
						}
					} else {
						// Offline but already downloaded still proceeds through the cached path in
						// showdownloadpayed, while offline and not downloaded shows the error
						// text.
						if (initscript.level + 20 >= lvlnr && lvlnr < initscript.actual_level_num - 10){
							WWW check_connect = new WWW ("http://www.gameserver.example");
							yield return check_connect;
							if (!string.IsNullOrEmpty(check_connect.error)){
								if (downloadisdoneval == 1)
									StartCoroutine(showdownloadpayed());
								else {
									infogui.text = levelrealnamestrg + downloaderrorstrg;
									StartCoroutine(infoaway());
								}
							} else {
								if (isloading == false)
									StartCoroutine(showdownloadpayed());
							}
							
						}
						if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num - 10 && lvlnr != initscript.actual_level_num){
							infogui.text = notavailablestrg;
							StartCoroutine(infoaway());
						}
					}
					
				} else {
					// A bought level follows the download flow, and an unbought one needs a
					// working connection before the purchase call.
					if (initscript.goldmember == 0){
						if (levelboughtval == 1){
							WWW check_connect = new WWW ("http://www.gameserver.example");
							yield return check_connect;
							if (!string.IsNullOrEmpty(check_connect.error)){
								if (downloadisdoneval == 1)
									StartCoroutine(showdownloadpayed());
								else {
									infogui.text = levelrealnamestrg + downloaderrorstrg;
									StartCoroutine(infoaway());
								}
							} else {
								if (isloading == false)
									StartCoroutine(showdownloadpayed());
							}
						} else {
							WWW check_connect = new WWW ("http://www.gameserver.example");
							yield return check_connect;
							if (!string.IsNullOrEmpty(check_connect.error)){
								infogui.text = errorconnectstrg;
								StartCoroutine(infoaway());
							} else {
								SmartIAP.Instance().Purchase(buylevelstrg);
							}
						}
					} else {
						// A gold member follows the same flow as a bought level.
						WWW check_connect = new WWW ("http://www.gameserver.example");
						yield return check_connect;
						if (!string.IsNullOrEmpty(check_connect.error)){
								if (downloadisdoneval == 1)
									StartCoroutine(showdownloadpayed());
								else {
									infogui.text = levelrealnamestrg + downloaderrorstrg;
									StartCoroutine(infoaway());
								}
						} else {
							if (isloading == false)
								StartCoroutine(showdownloadpayed());
						}
					}
				}
			}
				
			yield return null;
		}
	}
	
	
	
	/// <summary>
	/// The same progress display as the download branch of showdownloadpayed, without its error
	/// check.
	/// </summary>
	public IEnumerator showdownload () {
        	
        WWW downloadlvl60 = WWW.LoadFromCacheOrDownload(downloadstrg,1);
        while (!downloadlvl60.isDone){
        	isloading = true;
        	
        	// Progress runs from 0 to 1 and becomes a whole percent, e.g. 0.456 shows 46.
        	percentageLoaded = Mathf.Round(downloadlvl60.progress * 100);
        	
        	infogui.text = levelrealnamestrg + loadedstrg + percentageLoaded + "%";
            yield return null;
       	}
        yield return downloadlvl60;
        infogui.text = levelrealnamestrg + downloadedstrg;
        butt_fg.renderer.material = butt_trans;
        downloadisdoneval = 1;
        PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
			PlayerPrefs.Save();
        AssetBundle bundlelvl60 = downloadlvl60.assetBundle;
        isloading = false;
    }
	
	
	
	/// <summary>
	/// If the flag says the level is downloaded, this shows preparestrg, blocks clicks, waits for
	/// the cached bundle and starts transcome. Otherwise it shows progress, and on error resets
	/// isloading so another click can retry. On success it marks the level downloaded without
	/// starting it, so another click is needed.
	/// </summary>
	public IEnumerator showdownloadpayed () {
        	
        WWW downloadlvl60 = WWW.LoadFromCacheOrDownload(downloadstrg,1);
        object bundlelvl60 = null;
        if (downloadisdoneval == 1){
			infogui.text = preparestrg;
			init.helpaktiv = 1;
			yield return downloadlvl60;
			bundlelvl60 = downloadlvl60.assetBundle;
			StartCoroutine(transcome());
		} else {
			while (!downloadlvl60.isDone){
				isloading = true;
        	
				percentageLoaded = Mathf.Round(downloadlvl60.progress * 100);
        	
				infogui.text = levelrealnamestrg + loadedstrg + percentageLoaded + "%";
				yield return null;
			}
			yield return downloadlvl60;
			if (!string.IsNullOrEmpty(downloadlvl60.error)) {
				infogui.text = levelrealnamestrg + downloaderrorstrg;
				isloading = false;
				StartCoroutine(infoaway());
				yield break;
			}
			infogui.text = levelrealnamestrg + downloadedstrg;
			butt_fg.renderer.material = butt_trans;
			downloadisdoneval = 1;
			PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
					PlayerPrefs.Save();
			bundlelvl60 = downloadlvl60.assetBundle;
			isloading = false;
		}
	}
	
	
	/// <summary>
	/// Runs only when music is on: volume drops by 0.08 every 0.04 seconds and is snapped to 0 once
	/// below 0.1, so from 1.0 it reaches 0 after twelve decrements.
	/// </summary>
	public IEnumerator musicgo () {
		if (initscript.music == true)
			while (true) {
				initscript.volume -= 0.08f;
				if (initscript.volume >= 0.1f){
					yield return new WaitForSeconds (0.04f);
				} else {
					initscript.volume = 0;
					yield break;
				}
			}
	}
	
	/// <summary>
	/// Fades the transition overlay from alpha 0 upward by 0.05 every 0.04 seconds, and loads
	/// levelnamestrg once alpha exceeds 1, which takes a bit under a second.
	/// </summary>
	public IEnumerator transcome () {
		StartCoroutine(musicgo());
		// Without a language key the English texts are used.
		if (PlayerPrefs.HasKey("language")){
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1){
				transscript.loadingstrg = "loading...";
				transscript.youwinstrg = "You win ";
				transscript.atfreestrg = " Credits\nat Freegame!!!";
			}
			if (initscript.language_nr == 2){
				transscript.loadingstrg = "ladet...";
				transscript.youwinstrg = "Du gewinnst ";
				transscript.atfreestrg = " Kredite\nim Freispiel!!!";
			}
		} else {
			transscript.loadingstrg = "loading...";
			transscript.youwinstrg = "You win ";
			transscript.atfreestrg = " Credits\n at Freegame!!!";
		}
		transscript.intransition = true;
		transscript.transitioncam.enabled = true;
		float timing = 0;
		Color transcolor = transscript.transbg.renderer.material.color;
		transcolor.a = timing;
		transscript.transbg.renderer.material.color = transcolor;
		transscript.infotrans.text = transscript.loadingstrg;
		while (true) {
			timing = transscript.transbg.renderer.material.color.a + 0.05f;
			Color transcolor1 = transscript.transbg.renderer.material.color;
			transcolor1.a = timing;
			transscript.transbg.renderer.material.color = transcolor1;
			if (transscript.transbg.renderer.material.color.a <= 1){
				yield return new WaitForSeconds (0.04f);
			} else {
				Application.LoadLevel(levelnamestrg);
				yield break;
			}
		}
	}
	
	/// <summary>
	/// Clears the info text one second after it was set.
	/// </summary>
	public IEnumerator infoaway () {
		yield return new WaitForSeconds (1);
		infogui.text = "";
	}
}
