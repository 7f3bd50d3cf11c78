/*
 * Shows a level-select button that grows as it nears x = 0, downloads an asset bundle for a
 * streamed level when clicked, and then fades into that level. Start picks localized strings,
 * reads a per-level "downloaded" flag from PlayerPrefs and starts the click-polling coroutine. A
 * click runs showdownload, which either shows download progress and stores the flag, or, if the
 * flag is already set, opens the cached bundle and runs transcome. transcome fades out the music
 * and fades in a transition overlay before loading the scene named levelstrg plus lvlnr. While
 * isloading is true, further clicks start no new download.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class gimmick11 : MonoBehaviour
{
	public init initscript;
	public transition transscript;
	public GameObject butt;
	public GameObject butt_fg;

	public int distance;
	public int scalefactor;

	public int lvlnr = 1;
    public string levelstrg = "lvl0";
	public bool needpay;
	public bool needdownload;
	public string levelnamestrg;
	public AudioClip buttpushsnd;
	public Camera playercamera;
	public Material butt_download;
	public Material butt_trans;

	public TextMesh infogui;
	public string downloadstrg = "http://www.levelhost.example/gameinfo/Streamed-Level70.unity3d";
	public string downloadedstrg = " download complete!";
	public string levelrealnamestrg = "Level 70";

	public string downloaderrorstrg = "error downloading";
	public string loadedstrg = "error downloading";
	public int downloadisdoneval;
	public string downloadisdonestrg;
	public string preparestrg;

	public float percentageLoaded;
	public bool isloading;


	public IEnumerator Start()
	{

		
		// Only language values 1 and 2 replace the strings; any other value, or no saved language,
		// keeps the field defaults.
		if (PlayerPrefs.HasKey("language")) {
			initscript.language_nr = PlayerPrefs.GetInt("language");			
			if (initscript.language_nr == 1) {
				downloadedstrg = " download complete!";
				loadedstrg = " loaded: ";
				downloaderrorstrg = " error downloading";
				preparestrg = "preparing Level";
			}
			
			if (initscript.language_nr == 2) {
				downloadedstrg = " Download abgeschlossen!";
				loadedstrg = " geladen: ";
				downloaderrorstrg = " Fehler beim downloaden!";
				preparestrg = "bereite Level vor";
			}
		}

		// With the defaults "lvl0" and 1 this gives "lvl01", the scene that transcome loads.
		levelnamestrg = levelstrg + lvlnr;


		yield return new WaitForSeconds (0.5f);
	

		// A missing key is written as 0 and saved, so the key exists from then on and showdownload
		// can read it back.
		downloadisdonestrg = levelstrg + lvlnr+"downloaded";
		if (PlayerPrefs.HasKey (downloadisdonestrg))
						downloadisdoneval = PlayerPrefs.GetInt (downloadisdonestrg);
				else {
						downloadisdoneval = 0;
						PlayerPrefs.SetInt (downloadisdonestrg, downloadisdoneval);
						PlayerPrefs.Save ();
				}

		if (downloadisdoneval == 0) {
				butt_fg.renderer.material = butt_download;

		}  else {
				butt_fg.renderer.material = butt_trans;

		}


		StartCoroutine (maimenuebuttons ());
	}

	
	public void Update () 
	{
		
		initscript.actual_level_num = (initscript.maxlevel);
	
		// Scale comes from the x distance to the origin, truncated to int and made positive: scale
		// = 155 - distance, with a floor of 100. For example, x = 20 gives 135, and any x of 55 or
		// more gives 100.
		distance = (int)(0 - butt.transform.position.x);
	
		if (distance < 0) {
		 	distance=distance*-1;
			
		}
	
		scalefactor = 55 - distance;
		
		scalefactor = scalefactor + 100;
		
		if (scalefactor < 100)
			scalefactor = 100;
		
		butt.transform.localScale = new Vector3 (scalefactor, scalefactor, scalefactor);

		// This runs each frame, so the material follows downloadisdoneval once showdownload
		// changes it.
		if (downloadisdoneval == 0) {
				butt_fg.renderer.material = butt_download;

		}  else {
				butt_fg.renderer.material = butt_trans;

		}
	}


	public IEnumerator maimenuebuttons()
	{
		while(true)
		{
			RaycastHit hitInfo = new RaycastHit();
			Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
			int i = 0;

			if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				// init.helpaktiv is shared through the init type; the cached path of showdownload
				// sets it to 1, which blocks further clicks once the transition begins.
				if (hitInfo.collider == butt.collider && init.helpaktiv==0)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position,initscript.volume);
					if(!isloading) StartCoroutine(showdownload());					
				}
			}
			yield return null;
		} // end while
	}


	
	public IEnumerator showdownload()
	{		
		// Re-reads the flag so that a download finished earlier in the session is picked up.
		if (PlayerPrefs.HasKey (downloadisdonestrg))
						downloadisdoneval = PlayerPrefs.GetInt (downloadisdonestrg);
				
		// Version 1 is used for the cache check, so a copy that is already cached is reused
		// instead of fetched again.
		var downloadgimm11 = WWW.LoadFromCacheOrDownload (downloadstrg, 1);

		object bundlegimm11 = null;
		if (downloadisdoneval == 1) {

						infogui.text = preparestrg;
						init.helpaktiv = 1;
						yield return downloadgimm11;				
						bundlegimm11 = downloadgimm11.assetBundle;
			
						StartCoroutine(transcome());
		
				} else {		

						while (!downloadgimm11.isDone) {
								isloading = true;
								// progress runs from 0 to 1 and is rounded to a whole percent;
								// 0.437 shows as 44.
								percentageLoaded = Mathf.Round (downloadgimm11.progress * 100);
								infogui.text = levelrealnamestrg + loadedstrg + percentageLoaded + "%";			
								yield return null;
						}

						yield return downloadgimm11;
						// On error the flag stays 0, so a later click tries the download again,
						// and the message is cleared after one second.
						if (!string.IsNullOrEmpty (downloadgimm11.error)) {
								infogui.text = levelrealnamestrg + downloaderrorstrg;
								isloading = false;
								StartCoroutine (infoaway ());
								yield break;
						}
			
						infogui.text = levelrealnamestrg + downloadedstrg;
		
						butt_fg.renderer.material = butt_trans;
						downloadisdoneval = 1;
						PlayerPrefs.SetInt (downloadisdonestrg, downloadisdoneval);
						PlayerPrefs.Save ();
			
						bundlegimm11 = downloadgimm11.assetBundle;
						isloading = false;
				}
		
	}	
	
	
	public IEnumerator musicgo()
	{
	    bool a = true;
		if (initscript.music ==  a) {
			while (true)
			{
				// Volume drops by 0.08 every 0.04 s and is set to 0 once it falls below 0.1. From
				// 1.0 this takes 12 steps, about 0.44 s.
				initscript.volume = initscript.volume - .08f;

				if (initscript.volume >= 0.1f) {
				yield return new WaitForSeconds(0.04f);
				}	else {
					initscript.volume = 0;
					break;		
				}
	 
	     	}
		}
	}


	
	public IEnumerator transcome()
	{	
		
		StartCoroutine(musicgo());
		
		if (PlayerPrefs.HasKey("language")) {
			initscript.language_nr = PlayerPrefs.GetInt("language");			
			if (initscript.language_nr == 1) 						
				transscript.loadingstrg = "loading...";			
			
			if (initscript.language_nr == 2) 			
				transscript.loadingstrg = "ladet...";			
				
				} else 				
						transscript.loadingstrg = "loading...";			
		
		transscript.intransition = true;
		transscript.transitioncam.enabled = true;
		
		// The overlay alpha is reset to 0 and then raised by 0.05 every 0.04 s. The scene loads
		// once alpha goes above 1, which takes about 0.8 s.
		Color startcolor = transscript.transbg.renderer.material.color;
		startcolor.a = 0;
		transscript.transbg.renderer.material.color = startcolor;
		transscript.infotrans.text = transscript.loadingstrg;
		while (true)
		{
					
			Color fadecolor = transscript.transbg.renderer.material.color;
			fadecolor.a = transscript.transbg.renderer.material.color.a + .05f;
			transscript.transbg.renderer.material.color = fadecolor;
			if (transscript.transbg.renderer.material.color.a <= 1) {
					yield return new WaitForSeconds(0.04f);

			}	else {
						Application.LoadLevel(levelnamestrg);
						break;		
				}
 
     	}

	
		   
	}

	
	
	/// <summary>
	/// Started only after a failed download, so the error text stays visible for one second.
	/// </summary>
	public IEnumerator infoaway(){
		yield return new WaitForSeconds(1f);
		infogui.text = string.Empty;
		
	}
		
}
