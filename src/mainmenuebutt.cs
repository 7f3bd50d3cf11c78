/*
 * Drives one level-select button in a main menu: it scales the button by its horizontal distance
 * from the origin, picks its foreground material from level progress, purchase and download flags
 * kept in PlayerPrefs, and reacts to clicks. Start localises the texts, chooses the first
 * materials, then starts the click loop. Update rereads the PlayerPrefs flags every frame and
 * overrides the material, so changes to those keys show on the next frame. A click either starts
 * the transition coroutine that fades in and loads the scene, fetches the level's asset bundle
 * with progress text, starts a purchase, or shows a short message that infoaway clears after one
 * second.
 */
using System.Collections;

[System.Serializable]
public class mainmenuebutt : UnityEngine.MonoBehaviour
{
 public init initscript;
 public transition transscript;
 public UnityEngine.GameObject butt;
 public UnityEngine.GameObject butt_fg;
 /// <summary>
 /// Recomputed each frame as the absolute x position of the button, truncated to an int.
 /// </summary>
 public int distance  =  0;
 /// <summary>
 /// Uniform scale applied to the button, derived from distance in Update and never below 100.
 /// </summary>
 public int scalefactor  =  0;
 public int lvlnr  =  1;
 /// <summary>
 /// Prefix for the scene name and PlayerPrefs keys; with "lvl0" and lvlnr 7 the scene is "lvl07",
 /// the download key "lvl07downloaded" and the purchase key "lvl07ispayed".
 /// </summary>
 public string levelstrg  =  "lvl0";
 public string levelnamestrg;
 public UnityEngine.AudioClip buttpushsnd;
 public UnityEngine.Camera playercamera;
 public UnityEngine.Material butt_lockedmat;
 public UnityEngine.Material butt_unlockedmat;
 public UnityEngine.Material butt_comingnext;
 public UnityEngine.Material butt_poll;
 public UnityEngine.Material butt_buy;
 public UnityEngine.Material butt_download;
 public UnityEngine.Material butt_trans;
 public UnityEngine.TextMesh infogui;
 public string notavailablestrg;
 public string decisionstrg;
 public string soonstrg;
 public string paymentstrg  =  "ispayed";
 public string levelboughtstrg;
 public int levelboughtval;
 /// <summary>
 /// Address passed to LoadFromCacheOrDownload with cache version 1, so a bundle already cached
 /// under that version loads without a new transfer.
 /// </summary>
 public string downloadstrg  =  "http://www.gamehost.example/gameinfo/Streamed-Level70.unity3d";
 public string loadedstrg  =  "error downloading";
 public string downloadedstrg  =  " download complete!";
 public string levelrealnamestrg  =  "Level 70";
 public string downloaderrorstrg  =  "error downloading";
 public string proceedingstrg  =  "proceeding to Shop";
 public string errorconnectstrg  =  "proceeding to Shop";
 /// <summary>
 /// 1 once this level's bundle finished downloading, otherwise 0; mirrored in the PlayerPrefs key
 /// held in downloadisdonestrg.
 /// </summary>
 public int downloadisdoneval;
 public string downloadisdonestrg;
 public string preparestrg;
 public bool needpay;
 /// <summary>
 /// needpay marks a level that must be bought (or unlocked by the goldclub flag); needdownload
 /// marks a free level whose bundle must be fetched before play.
 /// </summary>
 public bool needdownload;
 public string buylevelstrg  =  "";
 public float percentageLoaded;
 /// <summary>
 /// Set while a progress loop runs; clicks check it so a second download of the same bundle is not
 /// started.
 /// </summary>
 public bool isloading;

 public virtual IEnumerator Start()
 {
  // Compared with needdownload in place of the literal true.
  bool doit = true;
  if(UnityEngine.PlayerPrefs.HasKey("language"))
  {
   initscript.language_nr = UnityEngine.PlayerPrefs.GetInt("language");
   // Language 1 gives English texts, 2 German; any other value, or no "language" key, keeps the
   // inspector defaults.
   if(initscript.language_nr==1)
   {
    notavailablestrg = "You need Level "+lvlnr.ToString()+" to unlock...";
    decisionstrg = "We wait for YOUR decision!";
    soonstrg = "coming soon...";
    downloadedstrg = " download complete!";
    loadedstrg = " loaded: ";
    downloaderrorstrg = " error downloading";
    proceedingstrg = "proceeding to Shop";
    preparestrg = "preparing Level";
    errorconnectstrg = "ERROR connecting!";
   }

   if(initscript.language_nr==2)
   {
    notavailablestrg = "Du brauchst Level"+lvlnr.ToString()+" fuer Freischaltung...";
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

  levelnamestrg = levelstrg+lvlnr.ToString();

  // Update runs during this wait and copies maxlevel into actual_level_num and reads the saved
  // "level", so the checks below see those values rather than their initial ones.
  yield return new UnityEngine.WaitForSeconds(0.1f);

  if(needpay==false)
  {
   // Level 1 skips all of this and keeps its default materials.
   if(lvlnr>1)
   {
    // Example with actual_level_num 30 and saved level 12: button 8 is unlocked, button 20 is
    // locked and then gets the "coming next" material, button 30 gets the poll material with a
    // transparent background.
    if(initscript.level >= lvlnr && lvlnr != initscript.actual_level_num)
    {
     butt_fg.renderer.material = butt_unlockedmat;
     if(needdownload == doit)
     {
      downloadisdonestrg = levelstrg+lvlnr+"downloaded";
      // A missing download key is created as 0 and saved, so later reads in Update and clicks find
      // it.
      if(UnityEngine.PlayerPrefs.HasKey(downloadisdonestrg))
      {
       downloadisdoneval = UnityEngine.PlayerPrefs.GetInt(downloadisdonestrg);
      }
      else
      {
       downloadisdoneval=0;
       UnityEngine.PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
       UnityEngine.PlayerPrefs.Save();
      }
      if(downloadisdoneval == 0)
      {
       butt_fg.renderer.material = butt_download;
      }
     }
    }
    if(initscript.level < lvlnr && lvlnr != initscript.actual_level_num) butt_fg.renderer.material = butt_lockedmat;
    if(lvlnr == initscript.actual_level_num-10) butt_fg.renderer.material = butt_comingnext;

    if(lvlnr == initscript.actual_level_num)
    {
     butt_fg.renderer.material = butt_poll;
     butt.renderer.material = butt_trans;
    }
   }
  }
  else
  {
   // Paid branch: missing goldclub, download and purchase keys are all created as 0, giving the
   // buy material on first run.
   if(UnityEngine.PlayerPrefs.HasKey("goldclub"))
   {
    initscript.goldmember = UnityEngine.PlayerPrefs.GetInt("goldclub");
   }
   else
   {
    initscript.goldmember = 0;
    UnityEngine.PlayerPrefs.SetInt("goldclub", initscript.goldmember);
    UnityEngine.PlayerPrefs.Save();
   }

   downloadisdonestrg = levelstrg+lvlnr+"downloaded";
   if(UnityEngine.PlayerPrefs.HasKey(downloadisdonestrg))
   {
    downloadisdoneval = UnityEngine.PlayerPrefs.GetInt(downloadisdonestrg);
   }
   else
   {
    downloadisdoneval=0;
    UnityEngine.PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
    UnityEngine.PlayerPrefs.Save();
   }


   // A goldclub value other than 0 treats the level as bought, so only the download state decides
   // the material.
   if(initscript.goldmember == 0)
   {
    levelboughtstrg = levelstrg+lvlnr.ToString()+paymentstrg;
    if(UnityEngine.PlayerPrefs.HasKey(levelboughtstrg))
    {
     levelboughtval = UnityEngine.PlayerPrefs.GetInt(levelboughtstrg);
     if(levelboughtval == 0) { butt_fg.renderer.material = butt_buy; }
     else
     {
      if(downloadisdoneval == 1) { butt_fg.renderer.material = butt_trans; }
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
     UnityEngine.PlayerPrefs.SetInt(levelboughtstrg, levelboughtval);
     UnityEngine.PlayerPrefs.Save();
    }
   }
   else
   {
    if(downloadisdoneval == 1) { butt_fg.renderer.material = butt_trans; }
    else
    {
     butt_fg.renderer.material = butt_download;
    }
   }
  }
  // The click loop starts only after the materials are set; it runs for the life of the component.
  StartCoroutine(maimenuebuttons());
 }

 /// <summary>
 /// Checks connectivity first and, when that succeeds, fetches the bundle and stores the downloaded
 /// flag once the request finishes; a failed check does nothing.
 /// </summary>
 public virtual IEnumerator downloadlvl()
 {
  UnityEngine.WWW check_connect = new UnityEngine.WWW("http://www.gamehost.example");
  yield return check_connect;
  if(!string.IsNullOrEmpty(check_connect.error))
  {
  }
  else
  {
   UnityEngine.WWW download = UnityEngine.WWW.LoadFromCacheOrDownload(downloadstrg, 1);
   yield return download;

   downloadisdoneval=1;
   UnityEngine.PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
   UnityEngine.PlayerPrefs.Save();

   UnityEngine.AssetBundle bundle = download.assetBundle;
  }
 }

 public virtual void Update()
 {
  bool doitnow = true;

  // actual_level_num is copied from maxlevel every frame, so anything written to it elsewhere
  // lasts at most one frame.
  initscript.actual_level_num = initscript.maxlevel;

  // Example: at x = -20, distance is 20 and scalefactor 55 - 20 + 100 = 135; at x = 0 it peaks at
  // 155; at any |x| of 55 or more it is clamped to 100.
  distance = (int)(0-butt.transform.position.x);
  if( distance < 0 ) distance *= -1;

  scalefactor = 55 - distance;
  scalefactor += 100;
  if(scalefactor < 100) scalefactor = 100;

  butt.transform.localScale = new UnityEngine.Vector3( (float)scalefactor, (float)scalefactor, (float)scalefactor );

  // Rereading these keys every frame lets a purchase or download recorded in PlayerPrefs change
  // the button without restarting the scene.
  if(UnityEngine.PlayerPrefs.HasKey("level"))
  {
   initscript.level = UnityEngine.PlayerPrefs.GetInt("level");
  }
  if(UnityEngine.PlayerPrefs.HasKey("goldclub"))
  {
   initscript.goldmember = UnityEngine.PlayerPrefs.GetInt("goldclub");
  }
  if(UnityEngine.PlayerPrefs.HasKey(levelboughtstrg)) levelboughtval = UnityEngine.PlayerPrefs.GetInt(levelboughtstrg);

  // For paid levels a goldclub of 1 forces levelboughtval to 1, so the button shows downloaded or
  // download and never buy.
  if(initscript.goldmember==1)
  {
   if(needpay==doitnow)
   {
    levelboughtval = 1;
    downloadisdonestrg = levelstrg+lvlnr+"downloaded";
    if(UnityEngine.PlayerPrefs.HasKey(downloadisdonestrg))
    {
     downloadisdoneval = UnityEngine.PlayerPrefs.GetInt(downloadisdonestrg);
    }
    if(downloadisdoneval == 1) { butt_fg.renderer.material = butt_trans; }
    else
    {
     butt_fg.renderer.material = butt_download;
    }
   }
  }
  else
  {
   if(needpay==doitnow)
   {
    if(levelboughtval == 1)
    {
     downloadisdonestrg = levelstrg+lvlnr+"downloaded";
     if(UnityEngine.PlayerPrefs.HasKey(downloadisdonestrg))
     {
      downloadisdoneval = UnityEngine.PlayerPrefs.GetInt(downloadisdonestrg);
     }
     if(downloadisdoneval == 1) { butt_fg.renderer.material = butt_trans; }
     else
     {
      butt_fg.renderer.material = butt_download;
     }
    }
    else { butt_fg.renderer.material = butt_buy; }
   }
  }

  // For free levels above 1 this overrides what Start chose each frame: unlocked levels become
  // transparent or download, lower ones locked; the current level and the one ten below keep their
  // Start materials.
  if(lvlnr>1 && !needpay)
  {
   if(initscript.level >= lvlnr)
   {
    if(lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num-10)
    {
     if(!needdownload)
     {
      butt_fg.renderer.material = butt_trans;
     }
     else
     {
      if(downloadisdoneval == 1) { butt_fg.renderer.material = butt_trans; }
      else
      {
       butt_fg.renderer.material = butt_download;
      }
     }
    }
   }
   else { if(lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num-10) { butt_fg.renderer.material = butt_lockedmat; } }
  }
 }

 public virtual IEnumerator maimenuebuttons()
 {
  while(true)
  {
   UnityEngine.RaycastHit hitInfo = new UnityEngine.RaycastHit();
   UnityEngine.Ray r = playercamera.ScreenPointToRay(UnityEngine.Input.mousePosition);
   int did = 0;

   // A press counts only when the ray from the mouse hits this button's collider and the shared
   // init.helpaktiv is 0; setting it to 1 before a transition blocks clicks on every button using
   // that field.
   if( UnityEngine.Physics.Raycast( r, out hitInfo ) && UnityEngine.Input.GetMouseButtonDown( 0 ) && (hitInfo.collider == butt.collider) && init.helpaktiv==did)
   {
    UnityEngine.AudioSource.PlayClipAtPoint(buttpushsnd, UnityEngine.Camera.main.transform.position, initscript.volume);

    if(needpay==false)
    {
     if(needdownload==false)
     {
      // Free levels start the transition only when unlocked and strictly below actual_level_num -
      // 10; with actual 30, levels up to 19 can be entered.
      if(initscript.level >= lvlnr && lvlnr < initscript.actual_level_num-10)
      {
       init.helpaktiv = 1;
       StartCoroutine(transcome());
      }
      if(initscript.level < lvlnr && lvlnr != initscript.actual_level_num-10 && lvlnr != initscript.actual_level_num)
      {
       infogui.text = notavailablestrg;
       StartCoroutine(infoaway());
      }
      if(lvlnr == initscript.actual_level_num-10)
      {
       infogui.text = soonstrg;
       StartCoroutine(infoaway());
      }
      if(lvlnr == initscript.actual_level_num)
      {
       infogui.text = decisionstrg;
       StartCoroutine(infoaway());
      }
     }
     else
     {
      if(initscript.level >= lvlnr && lvlnr < initscript.actual_level_num-10)
      {
       // While this connection check is awaited the loop does not poll clicks; on failure a level
       // already downloaded still opens from the cache, otherwise an error message is shown.
       UnityEngine.WWW check_connect = new UnityEngine.WWW("http://www.gamehost.example");
       yield return check_connect;
       if(!string.IsNullOrEmpty(check_connect.error))
       {
        if(downloadisdoneval == 1)
        {
         StartCoroutine(showdownloadpayed());
        }
        else
        {
         infogui.text = levelrealnamestrg+downloaderrorstrg;
         StartCoroutine(infoaway());
        }
       }
       else
       {
        if(!isloading) StartCoroutine(showdownloadpayed());
       }
      }
      if(initscript.level < lvlnr && lvlnr != initscript.actual_level_num-10 && lvlnr != initscript.actual_level_num)
      {
       infogui.text = notavailablestrg;
       StartCoroutine(infoaway());
      }
     }
    }
    else
    {
     if(initscript.goldmember == 0)
     {
      // A bought level goes to the download or open path; an unbought one needs a successful
      // connection check before the purchase call with buylevelstrg.
      if(levelboughtval == 1)
      {
       UnityEngine.WWW check_connect = new UnityEngine.WWW("http://www.gamehost.example");
       yield return check_connect;
       if(!string.IsNullOrEmpty(check_connect.error))
       {
        if(downloadisdoneval == 1)
        {
         StartCoroutine(showdownloadpayed());
        }
        else
        {
         infogui.text = levelrealnamestrg+downloaderrorstrg;
         StartCoroutine(infoaway());
        }
       }
       else
       {
        if(!isloading) StartCoroutine(showdownloadpayed());
       }
      }
      else
      {
       UnityEngine.WWW check_connect = new UnityEngine.WWW("http://www.gamehost.example");
       yield return check_connect;
       if(!string.IsNullOrEmpty(check_connect.error))
       {
        infogui.text = errorconnectstrg;
        StartCoroutine(infoaway());
       }
       else
       {
        SmartIAP.Instance().Purchase( buylevelstrg );
       }
      }
     }
     else
     {
      UnityEngine.WWW check_connect = new UnityEngine.WWW("http://www.gamehost.example");
      yield return check_connect;
      if(!string.IsNullOrEmpty(check_connect.error))
      {
       if(downloadisdoneval == 1)
       {
        StartCoroutine(showdownloadpayed());
       }
       else
       {
        infogui.text = levelrealnamestrg+downloaderrorstrg;
        StartCoroutine(infoaway());
       }
      }
      else
      {
       if(!isloading) StartCoroutine(showdownloadpayed());
      }
     }
    }
   }
   // Waits one frame so the loop polls input once per frame.
   yield return null;
  }
 }

 /// <summary>
 /// Shows rounded percent progress each frame until the bundle request is done, then switches to
 /// the transparent material and saves the downloaded flag.
 /// </summary>
 public virtual IEnumerator showdownload()
 {
  UnityEngine.WWW download = UnityEngine.WWW.LoadFromCacheOrDownload(downloadstrg, 1);
  while(!download.isDone)
  {
   isloading = true;
   percentageLoaded = UnityEngine.Mathf.Round( download.progress * 100 );
   infogui.text = levelrealnamestrg+loadedstrg+percentageLoaded.ToString()+"%";
   yield return null;
  }
  infogui.text = levelrealnamestrg+downloadedstrg;
  butt_fg.renderer.material = butt_trans;

  downloadisdoneval = 1;
  UnityEngine.PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
  UnityEngine.PlayerPrefs.Save();

  UnityEngine.AssetBundle bundle = download.assetBundle;

  isloading = false;
 }

 /// <summary>
 /// Already downloaded: shows the prepare text, blocks clicks, waits for the cached bundle and
 /// starts the transition. Otherwise: shows progress, reports an error and clears isloading, or
 /// marks the level downloaded, after which a further click opens it.
 /// </summary>
 public virtual IEnumerator showdownloadpayed()
 {
  UnityEngine.WWW download = UnityEngine.WWW.LoadFromCacheOrDownload(downloadstrg, 1);
  UnityEngine.AssetBundle bundle = null;
  if(downloadisdoneval==1)
  {
   infogui.text = preparestrg;
   init.helpaktiv = 1;
   yield return download;
   bundle = download.assetBundle;
   StartCoroutine(transcome());
  }
  else
  {
   while(!download.isDone)
   {
    isloading = true;
    percentageLoaded = UnityEngine.Mathf.Round( download.progress * 100 );
    infogui.text = levelrealnamestrg+loadedstrg+percentageLoaded.ToString()+"%";
    yield return null;
   }
   yield return download;
   if(!string.IsNullOrEmpty(download.error))
   {
    infogui.text = levelrealnamestrg+downloaderrorstrg;
    StartCoroutine(infoaway());
    isloading = false;
    yield break;
   }
   infogui.text = levelrealnamestrg+downloadedstrg;
   butt_fg.renderer.material = butt_trans;

   downloadisdoneval = 1;
   UnityEngine.PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
   UnityEngine.PlayerPrefs.Save();

   bundle = download.assetBundle;

   isloading = false;
  }
 }
 /// <summary>
 /// Only when music is on: lowers volume by 0.08 every 0.04 s; from 1.0 it reaches 0.04 after
 /// twelve steps and is set to 0.
 /// </summary>
 public virtual IEnumerator musicgo()
 {
  bool doitnow = true;
  if(initscript.music == doitnow)
  {
   while(true)
   {
    initscript.volume = initscript.volume-0.08f;
    if(initscript.volume < 0.1f)
    {
     initscript.volume=0;
     break;
    }
    yield return new UnityEngine.WaitForSeconds(0.04f);
   }
  }
 }
 /// <summary>
 /// Sets the transition texts, shows the transition camera with a fully transparent background,
 /// waits for the bundle when needed, then fades in and loads the scene.
 /// </summary>
 public virtual IEnumerator transcome()
 {
  bool doit = true;
  StartCoroutine(musicgo());
  if(UnityEngine.PlayerPrefs.HasKey("language"))
  {
   initscript.language_nr = UnityEngine.PlayerPrefs.GetInt("language");
   if(initscript.language_nr==1)
   {
    transscript.loadingstrg = "loading...";
    transscript.youwinstrg = "You win ";
    transscript.atfreestrg = " Credits\nat Freegame!!!";
   }

   if(initscript.language_nr==2)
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
  int a=0;
  UnityEngine.Color x = transscript.transbg.renderer.material.color;
  x.a = a;
  transscript.transbg.renderer.material.color = x;
  transscript.infotrans.text = transscript.loadingstrg;

  if(needdownload == doit)
  {
   UnityEngine.WWW download = UnityEngine.WWW.LoadFromCacheOrDownload(downloadstrg, 1);
   UnityEngine.AssetBundle bundle = null;

   infogui.text = preparestrg;
   yield return download;
   bundle = download.assetBundle;
  }

  while(true)
  {
   // Alpha rises 0.05 every 0.04 s, so from 0 it passes 1 after about twenty steps, roughly 0.8 s,
   // and then the scene named in levelnamestrg is loaded.
   float finaloutro = transscript.transbg.renderer.material.color.a+0.05f;
   UnityEngine.Color colo = transscript.transbg.renderer.material.color;
   colo.a = finaloutro;
   transscript.transbg.renderer.material.color = colo;
   if(transscript.transbg.renderer.material.color.a>1)
   {
    UnityEngine.Application.LoadLevel(levelnamestrg);
    break;
   }
   yield return new UnityEngine.WaitForSeconds(0.04f);
  }
 }
 /// <summary>
 /// Clears the message after one second; several overlapping calls each clear the text when their
 /// own second ends.
 /// </summary>
 public virtual IEnumerator infoaway()
 {
  yield return new UnityEngine.WaitForSeconds(1);
  infogui.text = "";
 }
 public virtual void Main()
 {
 }
}
