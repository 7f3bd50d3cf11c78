/*
 * Drives one level-select button in the main menu by choosing its foreground material from saved
 * progress, purchase and download state, scaling it by its horizontal distance from the origin,
 * and reacting to clicks. Start localizes messages, builds the PlayerPrefs keys, sets the first
 * material and only then launches maimenuebuttons, a click loop that runs every frame for the
 * component's lifetime. Update re-reads PlayerPrefs each frame and reapplies materials, so
 * purchases or downloads finished elsewhere show up without a reload. Clicks show a short message
 * cleared by infoaway, download the level bundle through showdownloadpayed, start a purchase, or
 * run transcome, which fades the transition overlay and loads the scene. The fields
 * downloadisdoneval, levelboughtval and isloading are written by several coroutines and read by
 * the click loop.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class mainmenuebuttlvl40 : MonoBehaviour
{

	public init initscript ;

	public transition transscript ;

	public GameObject butt ;

	public GameObject butt_fg ;

	public int distance ;

	public int scalefactor ;

	/// <summary>
	/// Appended to levelstrg to form both the scene name and the PlayerPrefs keys; with the
	/// defaults "lvl0" and 40 the scene is "lvl040", the download key "lvl040downloaded" and the
	/// purchase key "lvl040ispayed".
	/// </summary>
	public int lvlnr = 1;

	public string levelstrg = "lvl0";

	/// <summary>
	/// When true the button follows the paid path (buy, download, open) and ignores the
	/// level-unlock rules.
	/// </summary>
	public bool needpay = false;

	/// <summary>
	/// Only read on the free path; a free level with this set must also be downloaded before it can
	/// be opened.
	/// </summary>
	public bool needdownload = false;

	public string levelnamestrg ;

	public AudioClip buttpushsnd ;

	public Camera playercamera ;

	public Material butt_lockedmat ;

	public Material butt_unlockedmat ;

	public Material butt_comingnext ;

	public Material butt_poll ;

	public Material butt_buy ;

	public Material butt_download ;

	public Material butt_trans ;

	public TextMesh infogui ;

	public string notavailablestrg ;

	public string decisionstrg ;

	public string soonstrg ;

	public string paymentstrg = "ispayed";

	public string levelboughtstrg ;

	/// <summary>
	/// 1 once the level is bought, read from the key in levelboughtstrg; Update forces it to 1 in
	/// memory for gold members.
	/// </summary>
	public int levelboughtval ;

	public string downloadstrg = "http://www.gamehost.example/gameinfo/Streamed-Level70.unity3d";

	public string downloadedstrg = " download complete!";

	public string levelrealnamestrg = "Level 70";

	public string downloaderrorstrg = "error downloading";

	public string loadedstrg = "error downloading";

	public string proceedingstrg = "proceeding to Shop";

	public string errorconnectstrg = "proceeding to Shop";

	/// <summary>
	/// 1 once the level bundle has been fetched, persisted under downloadisdonestrg; any other
	/// value means it still has to be downloaded.
	/// </summary>
	public int downloadisdoneval ;

	public string downloadisdonestrg ;

	public string preparestrg ;

	/// <summary>
	/// Product identifier handed to the in-app purchase call when an unbought paid level is
	/// clicked.
	/// </summary>
	public string buylevelstrg = "";

	public float percentageLoaded ;

	/// <summary>
	/// True while a progress loop is running; the click paths check it so a second click does not
	/// start another download.
	/// </summary>
	public bool isloading ;

	/// <summary>
	/// Runs once; the 0.1 s wait below lets Update run first, so initscript.actual_level_num
	/// already holds maxlevel when the material rules are evaluated.
	/// </summary>
	public virtual IEnumerator Start()
	{
		bool a = true;
		// Language 1 gets English and 2 German messages; without the key or with any other value
		// the inspector or constructor strings stay.
		if ((PlayerPrefs.HasKey("language")))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if ((initscript.language_nr == 1))
			{
				notavailablestrg = "You need Level 20 to unlock...";
				decisionstrg = "We wait for YOUR decision!";
				soonstrg = "coming soon...";
				downloadedstrg = " download complete!";
				loadedstrg = " loaded: ";
				downloaderrorstrg = " error downloading";
				proceedingstrg = "proceeding to Shop";
				preparestrg = "preparing Level";
				errorconnectstrg = "ERROR connecting!";
			}
			if ((initscript.language_nr == 2))
			{
				notavailablestrg = "Du brauchst Level 20 fuer Freischaltung...";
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
		levelnamestrg = RuntimeServices.op_Addition(levelstrg, @lvlnr.ToString());
		yield return new WaitForSeconds(0.1f);
		if ((needpay == false))
		{
			// Level 1 keeps whatever material it was given in the scene.
			if ((lvlnr > 1))
			{
				// A level is unlocked up to 20 above the player's level: with level 5, buttons 2
				// to 25 get the unlocked material and 26 and above the locked one.
				if (((initscript.level + 20) >= lvlnr && lvlnr != initscript.actual_level_num))
				{
					butt_fg.renderer.material = butt_unlockedmat;
					if (needdownload == a)
					{
						downloadisdonestrg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(levelstrg, lvlnr), "downloaded");
						if ((PlayerPrefs.HasKey(downloadisdonestrg)))
						{
							downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
						}
						else
						{
							downloadisdoneval = 0;
							PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
							PlayerPrefs.Save();
						}
						if ((downloadisdoneval == 0))
						{
							butt_fg.renderer.material = butt_download;
						}
					}
				}
				if (((initscript.level + 20) < lvlnr && lvlnr != initscript.actual_level_num))
				{
					butt_fg.renderer.material = butt_lockedmat;
				}
				// These two checks run last so they win over the lock rules: with actual_level_num
				// 50, button 40 shows "coming next" and button 50 the poll material.
				if ((lvlnr == (initscript.actual_level_num - 10)))
				{
					butt_fg.renderer.material = butt_comingnext;
				}
				if ((lvlnr == initscript.actual_level_num))
				{
					butt_fg.renderer.material = butt_poll;
					butt.renderer.material = butt_trans;
				}
			}
		}
		else
		{
			// A missing goldclub key is created as 0 so later frames and clicks read a defined
			// value; gold membership (1) treats every paid level as owned.
			if ((PlayerPrefs.HasKey("goldclub")))
			{
				initscript.goldmember = PlayerPrefs.GetInt("goldclub");
			}
			else
			{
				initscript.goldmember = 0;
				PlayerPrefs.SetInt("goldclub", initscript.goldmember);
				PlayerPrefs.Save();
			}
			downloadisdonestrg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(levelstrg, lvlnr), "downloaded");
			if ((PlayerPrefs.HasKey(downloadisdonestrg)))
			{
				downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
			}
			else
			{
				downloadisdoneval = 0;
				PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
				PlayerPrefs.Save();
			}
			// Non-members need a purchase flag; an absent key is stored as 0 so the button shows
			// the buy material until a purchase sets it.
			if ((initscript.goldmember == 0))
			{
				levelboughtstrg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(levelstrg, @lvlnr.ToString()), paymentstrg);
				if ((PlayerPrefs.HasKey(levelboughtstrg)))
				{
					levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
					if ((levelboughtval == 0))
					{
						butt_fg.renderer.material = butt_buy;
					}
					else
					{
						if ((downloadisdoneval == 1))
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
					levelboughtval = 0;
					butt_fg.renderer.material = butt_buy;
					PlayerPrefs.SetInt(levelboughtstrg, levelboughtval);
					PlayerPrefs.Save();
				}
			}
			else
			{
				if ((downloadisdoneval == 1))
				{
					butt_fg.renderer.material = butt_trans;
				}
				else
				{
					butt_fg.renderer.material = butt_download;
				}
			}
		}
		// The click loop starts only after the initial material and keys are set, because its
		// branches read downloadisdonestrg and levelboughtval.
		StartCoroutine_Auto(maimenuebuttons());
	}

	/// <summary>
	/// Makes a request to the game host first and stops silently if it fails; otherwise fetches the
	/// bundle with cache version 1 and persists the downloaded flag.
	/// </summary>
	public virtual IEnumerator downloadlvl()
	{
		var check_connect = new WWW(RuntimeServices.op_Addition("http://www.gamehost.example", ""));
		yield return check_connect;
		if ((!(String.IsNullOrEmpty(check_connect.error))))
		{
			yield break;
		}
		var downloadlvl40 = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
		yield return downloadlvl40;
		downloadisdoneval = 1;
		PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
		PlayerPrefs.Save();
		var bundlelvl40 = downloadlvl40.assetBundle;
	}

	/// <summary>
	/// Runs each frame: scales the button, refreshes saved state and reapplies materials,
	/// overriding what Start chose except for the coming-next and poll buttons.
	/// </summary>
	public virtual void Update()
	{
		bool a = true;
		initscript.actual_level_num = (int)initscript.maxlevel;
		// Uses the absolute integer part of the x position; x = -20.7 gives 20.
		distance = (int)-butt.transform.position.x;
		if ((distance < 0))
		{
			distance *= -1;
		}
		// Scale is 155 minus distance, clamped at 100: distance 20 gives 135, distance 80 gives 75
		// and is raised to 100, so buttons near x = 0 grow.
		scalefactor = 55 - distance;
		scalefactor += 100;
		if ((scalefactor < 100))
		{
			scalefactor = 100;
		}
		butt.transform.localScale = new Vector3(scalefactor, scalefactor, scalefactor);
		if ((PlayerPrefs.HasKey("level")))
		{
			initscript.level = PlayerPrefs.GetInt("level");
		}
		if ((PlayerPrefs.HasKey("goldclub")))
		{
			initscript.goldmember = PlayerPrefs.GetInt("goldclub");
		}
		if ((PlayerPrefs.HasKey(levelboughtstrg)))
		{
			levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
		}
		// Gold members own every paid level, so only the download flag decides between the open
		// and download materials.
		if ((initscript.goldmember == 1))
		{
			if ((needpay == a))
			{
				levelboughtval = 1;
				downloadisdonestrg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(levelstrg, lvlnr), "downloaded");
				if ((PlayerPrefs.HasKey(downloadisdonestrg)))
				{
					downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
				}
				if ((downloadisdoneval == 1))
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
			if ((needpay == a))
			{
				if ((levelboughtval == 1))
				{
					downloadisdonestrg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(levelstrg, lvlnr), "downloaded");
					if ((PlayerPrefs.HasKey(downloadisdonestrg)))
					{
						downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
					}
					if ((downloadisdoneval == 1))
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
		}
		// Free levels are re-evaluated against the 20-level unlock window, skipping
		// actual_level_num and actual_level_num - 10 so their special materials from Start remain.
		if ((lvlnr > 1 && needpay == false))
		{
			if (((initscript.level + 20) >= lvlnr))
			{
				if ((lvlnr != initscript.actual_level_num && lvlnr != (initscript.actual_level_num - 10)))
				{
					if ((needdownload == false))
					{
						butt_fg.renderer.material = butt_trans;
					}
					else
					{
						if ((downloadisdoneval == 1))
						{
							butt_fg.renderer.material = butt_trans;
						}
						else
						{
							butt_fg.renderer.material = butt_download;
						}
					}
				}
			}
			else
			{
				if ((lvlnr != initscript.actual_level_num && lvlnr != (initscript.actual_level_num - 10)))
				{
					butt_fg.renderer.material = butt_lockedmat;
				}
			}
		}
	}

	/// <summary>
	/// Polls once per frame; a click counts only when the ray from the mouse hits this button's
	/// collider on the frame the left button goes down and the shared init.helpaktiv gate is 0.
	/// </summary>
	public virtual IEnumerator maimenuebuttons()
	{
		while ((true))
		{
			var hitInfo = default(RaycastHit);
			var r = playercamera.ScreenPointToRay(Input.mousePosition);
			if ((Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0) && hitInfo.collider == butt.collider && init.helpaktiv == 0))
			{
				AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
				if ((needpay == false))
				{
					if ((needdownload == false))
					{
						// The strict "< actual_level_num - 10" keeps the coming-next and poll
						// buttons from starting a level; setting helpaktiv to 1 blocks further
						// clicks on all buttons during the transition.
						if (((initscript.level + 20) >= lvlnr && lvlnr < initscript.actual_level_num - 10))
						{
							init.helpaktiv = 1;
							StartCoroutine_Auto(transcome());
						}
						if (((initscript.level + 20) < lvlnr && lvlnr != (initscript.actual_level_num - 10) && lvlnr != initscript.actual_level_num))
						{
							infogui.text = notavailablestrg;
							StartCoroutine_Auto(infoaway());
						}
						if ((lvlnr == (initscript.actual_level_num - 10)))
						{
							infogui.text = soonstrg;
							StartCoroutine_Auto(infoaway());
						}
						if ((lvlnr == initscript.actual_level_num))
						{
							infogui.text = decisionstrg;
							StartCoroutine_Auto(infoaway());
						}
					}
					else
					{
						// The connectivity check pauses this loop until the request finishes; if
						// it fails, a level already marked downloaded can still open from the
						// cache, otherwise an error message appears.
						if (((initscript.level + 20) >= lvlnr && lvlnr < initscript.actual_level_num - 10))
						{
							var check_connect4 = new WWW(RuntimeServices.op_Addition("http://www.gamehost.example", ""));
							yield return check_connect4;
							if ((!(String.IsNullOrEmpty(check_connect4.error))))
							{
								if ((downloadisdoneval == 1))
								{
									StartCoroutine_Auto(showdownloadpayed());
								}
								else
								{
									infogui.text = RuntimeServices.op_Addition(levelrealnamestrg, downloaderrorstrg);
									StartCoroutine_Auto(infoaway());
								}
							}
							else
							{
								if ((!(isloading)))
								{
									StartCoroutine_Auto(showdownloadpayed());
								}
							}
						}
						if (((initscript.level + 20) < lvlnr && lvlnr != (initscript.actual_level_num - 10) && lvlnr != initscript.actual_level_num))
						{
							infogui.text = notavailablestrg;
							StartCoroutine_Auto(infoaway());
						}
					}
				}
				else
				{
					// A bought level goes through the same connectivity check and download/open
					// logic as a downloadable free level.
					if ((initscript.goldmember == 0))
					{
						if ((levelboughtval == 1))
						{
							var check_connect = new WWW(RuntimeServices.op_Addition("http://www.gamehost.example", ""));
							yield return check_connect;
							if ((!(String.IsNullOrEmpty(check_connect.error))))
							{
								if ((downloadisdoneval == 1))
								{
									StartCoroutine_Auto(showdownloadpayed());
								}
								else
								{
									infogui.text = RuntimeServices.op_Addition(levelrealnamestrg, downloaderrorstrg);
									StartCoroutine_Auto(infoaway());
								}
							}
							else
							{
								if ((!(isloading)))
								{
									StartCoroutine_Auto(showdownloadpayed());
								}
							}
						}
						else
						{
							// An unbought level first checks the connection and only then calls
							// the purchase; Update later picks up the purchase flag from
							// PlayerPrefs.
							var check_connect2 = new WWW(RuntimeServices.op_Addition("http://www.gamehost.example", ""));
							yield return check_connect2;
							if ((!(String.IsNullOrEmpty(check_connect2.error))))
							{
								infogui.text = errorconnectstrg;
								StartCoroutine_Auto(infoaway());
							}
							else
							{
								SmartIAP.Instance().Purchase(buylevelstrg);
							}
						}
					}
					else
					{
						// Gold members skip the purchase check and go straight to the
						// download/open logic.
						var check_connect3 = new WWW(RuntimeServices.op_Addition("http://www.gamehost.example", ""));
						yield return check_connect3;
						if ((!(String.IsNullOrEmpty(check_connect3.error))))
						{
							if ((downloadisdoneval == 1))
							{
								StartCoroutine_Auto(showdownloadpayed());
							}
							else
							{
								infogui.text = RuntimeServices.op_Addition(levelrealnamestrg, downloaderrorstrg);
								StartCoroutine_Auto(infoaway());
							}
						}
						else
						{
							if ((!(isloading)))
							{
								StartCoroutine_Auto(showdownloadpayed());
							}
						}
					}
				}
			}
			yield return null;
		}
	}

	/// <summary>
	/// Shows download progress every frame, rounded to whole percent (progress 0.456 displays 46%),
	/// then marks the button openable and persists the downloaded flag.
	/// </summary>
	public virtual IEnumerator showdownload()
	{
		var downloadlvl40 = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
		while ((!(downloadlvl40.isDone)))
		{
			isloading = true;
			percentageLoaded = Mathf.Round(downloadlvl40.progress * 100);
			infogui.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(levelrealnamestrg, loadedstrg), percentageLoaded.ToString()), "%");
			yield return null;
		}
		yield return downloadlvl40;
		infogui.text = RuntimeServices.op_Addition(levelrealnamestrg, downloadedstrg);
		butt_fg.renderer.material = butt_trans;
		downloadisdoneval = 1;
		PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
		PlayerPrefs.Save();
		var bundlelvl40 = downloadlvl40.assetBundle;
		isloading = false;
	}

	/// <summary>
	/// When the level is already marked downloaded, this loads the bundle from the version-1 cache,
	/// locks other clicks and starts transcome; otherwise it downloads with a progress display and
	/// stops there, so a second click opens the level.
	/// </summary>
	public virtual IEnumerator showdownloadpayed()
	{
		var downloadlvl40 = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
		object bundlelvl40 = null;
		if ((downloadisdoneval == 1))
		{
			infogui.text = preparestrg;
			init.helpaktiv = 1;
			yield return downloadlvl40;
			bundlelvl40 = downloadlvl40.assetBundle;
			StartCoroutine_Auto(transcome());
		}
		else
		{
			while ((!(downloadlvl40.isDone)))
			{
				isloading = true;
				percentageLoaded = Mathf.Round(downloadlvl40.progress * 100);
				infogui.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(levelrealnamestrg, loadedstrg), percentageLoaded.ToString()), "%");
				yield return null;
			}
			yield return downloadlvl40;
			// On a failed download the flag stays 0 and isloading is cleared so the next click can
			// retry.
			if ((!(String.IsNullOrEmpty(downloadlvl40.error))))
			{
				infogui.text = RuntimeServices.op_Addition(levelrealnamestrg, downloaderrorstrg);
				isloading = false;
				StartCoroutine_Auto(infoaway());
				yield break;
			}
			infogui.text = RuntimeServices.op_Addition(levelrealnamestrg, downloadedstrg);
			butt_fg.renderer.material = butt_trans;
			downloadisdoneval = 1;
			PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
			PlayerPrefs.Save();
			bundlelvl40 = downloadlvl40.assetBundle;
			isloading = false;
		}
	}

	/// <summary>
	/// Fades music only when it is enabled: volume drops by 0.08 every 0.04 s and is set to 0 once
	/// it falls below 0.1; from 1.0 that takes 12 steps, about 0.5 s.
	/// </summary>
	public virtual IEnumerator musicgo()
	{
		bool a = true;
		if ((initscript.music == a))
		{
			while ((true))
			{
				initscript.volume = initscript.volume - 0.08f;
				if ((initscript.volume >= 0.1f))
				{
				}
				else
				{
					initscript.volume = 0;
					yield break;
				}
				yield return new WaitForSeconds(0.04f);
			}
		}
	}

	/// <summary>
	/// Starts the music fade, sets the transition texts for the language, enables the transition
	/// camera and fades the overlay in from alpha 0.
	/// </summary>
	public virtual IEnumerator transcome()
	{
		StartCoroutine_Auto(musicgo());
		if ((PlayerPrefs.HasKey("language")))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if ((initscript.language_nr == 1))
			{
				transscript.loadingstrg = "loading...";
				transscript.youwinstrg = "You win ";
				transscript.atfreestrg = " Credits\nat Freegame!!!";
			}
			if ((initscript.language_nr == 2))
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
		transscript.intransition = true;
		transscript.transitioncam.enabled = true;
		int startalpha = 0;
		Color startcolor = transscript.transbg.renderer.material.color;
		startcolor.a = startalpha;
		transscript.transbg.renderer.material.color = startcolor;
		transscript.infotrans.text = transscript.loadingstrg;
		// Alpha rises by 0.05 every 0.04 s; the scene named by levelnamestrg loads on the first
		// step where alpha exceeds 1, after roughly twenty steps, about 0.8 s.
		while ((true))
		{
			float newalpha = transscript.transbg.renderer.material.color.a + 0.05f;
			Color fadecolor = transscript.transbg.renderer.material.color;
			fadecolor.a = newalpha;
			transscript.transbg.renderer.material.color = fadecolor;
			if ((transscript.transbg.renderer.material.color.a <= 1))
			{
			}
			else
			{
				Application.LoadLevel(levelnamestrg);
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Clears the info text one second after a message is shown.
	/// </summary>
	public virtual IEnumerator infoaway()
	{
		yield return new WaitForSeconds(1);
		infogui.text = "";
	}


	/// <summary>
	/// Repeats the field initializers; values saved on the component in the scene still replace
	/// them.
	/// </summary>
	public mainmenuebuttlvl40()
	{
		lvlnr = 1;
		levelstrg = "lvl0";
		paymentstrg = "ispayed";
		downloadstrg = "http://www.gamehost.example/gameinfo/Streamed-Level70.unity3d";
		downloadedstrg = " download complete!";
		levelrealnamestrg = "Level 70";
		downloaderrorstrg = "error downloading";
		loadedstrg = "error downloading";
		proceedingstrg = "proceeding to Shop";
		errorconnectstrg = "proceeding to Shop";
		buylevelstrg = "";
	}
}
