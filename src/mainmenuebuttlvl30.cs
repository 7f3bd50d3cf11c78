/*
 * A level-select button in a scrolling menu that reads progress, purchase and download flags from
 * PlayerPrefs to choose its foreground material. Start localizes the message strings, picks the
 * initial look, then starts a coroutine that polls for clicks every frame. Update rescales the
 * button by its distance from x = 0 and re-picks the material each frame. A click shows a timed
 * info message, starts a purchase, downloads an asset bundle with percentage progress, or fades to
 * black and loads the scene levelnamestrg. The static init.helpaktiv flag is set before a scene
 * load and blocks clicks from then on, while isloading stops a second download from being started.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class mainmenuebuttlvl30 : MonoBehaviour
{
  /// <summary>
  /// Shared game state: player level, maximum level, language, gold membership, music and volume
  /// flags.
  /// </summary>
  public init initscript;
  public transition transscript;
  public GameObject butt;
  public GameObject butt_fg;
  /// <summary>
  /// Absolute x distance of the button from the world origin; Update recomputes it every frame.
  /// </summary>
  public int distance;
  /// <summary>
  /// Uniform scale applied in Update, ranging from 100 at 55 units or more from x = 0 up to 155 at
  /// x = 0.
  /// </summary>
  public int scalefactor;
  /// <summary>
  /// Level number of this button; it is appended to levelstrg to build the scene name and the
  /// PlayerPrefs keys.
  /// </summary>
  public int lvlnr;
  public string levelstrg;
  /// <summary>
  /// Paid level: its look and clicks depend on gold membership and the per-level bought flag
  /// instead of the player's level.
  /// </summary>
  public bool needpay;
  /// <summary>
  /// Unlocked free level that still needs its asset bundle downloaded before it can be played.
  /// </summary>
  public bool needdownload;
  public string levelnamestrg;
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
  public string paymentstrg;
  public string levelboughtstrg;
  /// <summary>
  /// 1 when the PlayerPrefs key levelboughtstrg marks this paid level as bought, else 0.
  /// </summary>
  public int levelboughtval;
  public string downloadstrg;
  public string downloadedstrg;
  public string levelrealnamestrg;
  public string downloaderrorstrg;
  public string loadedstrg;
  public string proceedingstrg;
  public string errorconnectstrg;
  /// <summary>
  /// 1 once this level's bundle has been downloaded, mirrored in the PlayerPrefs key
  /// downloadisdonestrg.
  /// </summary>
  public int downloadisdoneval;
  public string downloadisdonestrg;
  public string preparestrg;
  public string buylevelstrg;
  /// <summary>
  /// Download progress rounded to a whole percent, as shown in infogui.
  /// </summary>
  public float percentageLoaded;
  /// <summary>
  /// True while a progress loop runs, so the click handler does not start a second download.
  /// </summary>
  public bool isloading;

  /// <summary>
  /// Defaults for serialized fields; Unity applies inspector values after the constructor runs, so
  /// these only hold where the inspector leaves them unset.
  /// </summary>
  public mainmenuebuttlvl30()
  {
    lvlnr = 1;
    levelstrg = "lvl0";
    paymentstrg = "ispayed";
    downloadstrg = "http://www.levelhost.example/gameinfo/Streamed-Level70.unity3d";
    downloadedstrg = " download complete!";
    levelrealnamestrg = "Level 70";
    downloaderrorstrg = "error downloading";
    loadedstrg = "error downloading";
    proceedingstrg = "proceeding to Shop";
    errorconnectstrg = "proceeding to Shop";
    buylevelstrg = string.Empty;
  }

  public virtual IEnumerator Start()
  {
    // Language 1 selects English text and 2 German; with no stored language, or any other value,
    // the strings keep their inspector or constructor values.
    if (PlayerPrefs.HasKey("language"))
    {
      initscript.language_nr = PlayerPrefs.GetInt("language");
      if (initscript.language_nr == 1)
      {
        notavailablestrg = "You need Level 10 to unlock...";
        decisionstrg = "We wait for YOUR decision!";
        soonstrg = "coming soon...";
        downloadedstrg = " download complete!";
        loadedstrg = " loaded: ";
        downloaderrorstrg = " error downloading";
        proceedingstrg = "proceeding to Shop";
        preparestrg = "preparing Level";
        errorconnectstrg = "ERROR connecting!";
      }

      if (initscript.language_nr == 2)
      {
        notavailablestrg = "Du brauchst Level 10 fuer Freischaltung...";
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

    // The number is appended, not added: levelstrg "lvl0" with lvlnr 7 gives "lvl07", and lvlnr 12
    // gives "lvl012".
    levelnamestrg = levelstrg + lvlnr;
    // Update runs during this wait, so initscript.actual_level_num has already been copied from
    // maxlevel before the comparisons below.
    yield return new WaitForSeconds(0.1f);
    if (!needpay)
    {
      if (lvlnr > 1)
      {
        // A free level unlocks at up to 20 above the player's level: at level 5, lvlnr 25 is
        // unlocked and 26 is locked.
        if (initscript.level + 20 >= lvlnr && lvlnr != initscript.actual_level_num)
        {
          butt_fg.renderer.material = butt_unlockedmat;
          if (needdownload)
          {
            downloadisdonestrg = levelstrg + lvlnr + "downloaded";
            // A missing downloaded key is created as 0, so later reads find it.
            if (PlayerPrefs.HasKey(downloadisdonestrg))
              downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
            else
            {
              downloadisdoneval = 0;
              PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
              PlayerPrefs.Save();
            }

            if (downloadisdoneval == 0)
              butt_fg.renderer.material = butt_download;
          }
        }

        if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num)
          butt_fg.renderer.material = butt_lockedmat;
        // Checked after the unlock tests so it overrides them: with actual_level_num 70, lvlnr 60
        // shows the coming-next material and lvlnr 70 the poll material.
        if (lvlnr == initscript.actual_level_num - 10)
          butt_fg.renderer.material = butt_comingnext;
        if (lvlnr == initscript.actual_level_num)
        {
          butt_fg.renderer.material = butt_poll;
          butt.renderer.material = butt_trans;
        }
      }
    }
    else
    {
      // Paid levels first load gold membership, creating the key as 0 when absent.
      if (PlayerPrefs.HasKey("goldclub"))
        initscript.goldmember = PlayerPrefs.GetInt("goldclub");
      else
      {
        initscript.goldmember = 0;
        PlayerPrefs.SetInt("goldclub", initscript.goldmember);
        PlayerPrefs.Save();
      }

      downloadisdonestrg = levelstrg + lvlnr + "downloaded";
      if (PlayerPrefs.HasKey(downloadisdonestrg))
        downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
      else
      {
        downloadisdoneval = 0;
        PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
        PlayerPrefs.Save();
      }

      // Non-members see buy until the level is bought, then download until the bundle is present,
      // then the transparent material; members skip the bought check.
      if (initscript.goldmember == 0)
      {
        levelboughtstrg = levelstrg + lvlnr + paymentstrg;
        if (PlayerPrefs.HasKey(levelboughtstrg))
        {
          levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
          if (levelboughtval == 0)
            butt_fg.renderer.material = butt_buy;
          else if (downloadisdoneval == 1)
            butt_fg.renderer.material = butt_trans;
          else
            butt_fg.renderer.material = butt_download;
        }
        else
        {
          levelboughtval = 0;
          butt_fg.renderer.material = butt_buy;
          PlayerPrefs.SetInt(levelboughtstrg, levelboughtval);
          PlayerPrefs.Save();
        }
      }
      else if (downloadisdoneval == 1)
        butt_fg.renderer.material = butt_trans;
      else
        butt_fg.renderer.material = butt_download;
    }

    // Click polling starts only after the initial material has been chosen.
    StartCoroutine(maimenuebuttons());
  }

  public virtual IEnumerator downloadlvl()
  {
    // Downloads only when a request to the level host succeeds; the downloaded flag is then set
    // and saved.
    var check_connect = new WWW("http://www.levelhost.example");
    yield return check_connect;
    if (string.IsNullOrEmpty(check_connect.error))
    {
      // Unity's cache is keyed by URL and version 1, so a level already cached loads without
      // fetching again.
      var download = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
      yield return download;
      downloadisdoneval = 1;
      PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
      PlayerPrefs.Save();
      var bundle = download.assetBundle;
    }
  }

  public virtual void Update()
  {
    initscript.actual_level_num = initscript.maxlevel;
    // Example: a button at x = -20 gives distance 20 and scale 55 - 20 + 100 = 135; at x = 70 the
    // result 85 is clamped to 100.
    distance = (int)(0 - butt.transform.position.x);
    if (distance < 0)
      distance = distance * -1;
    scalefactor = 55 - distance;
    scalefactor = scalefactor + 100;
    if (scalefactor < 100)
      scalefactor = 100;
    butt.transform.localScale = new Vector3(scalefactor, scalefactor, scalefactor);
    // Prefs are re-read each frame so purchases, membership and level changes made elsewhere show
    // up at once.
    if (PlayerPrefs.HasKey("level"))
      initscript.level = PlayerPrefs.GetInt("level");
    if (PlayerPrefs.HasKey("goldclub"))
      initscript.goldmember = PlayerPrefs.GetInt("goldclub");
    if (PlayerPrefs.HasKey(levelboughtstrg))
      levelboughtval = PlayerPrefs.GetInt(levelboughtstrg);
    if (initscript.goldmember == 1)
    {
      if (needpay)
      {
        // Gold members count every paid level as bought, whatever the stored bought flag holds.
        levelboughtval = 1;
        downloadisdonestrg = levelstrg + lvlnr + "downloaded";
        if (PlayerPrefs.HasKey(downloadisdonestrg))
          downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
        if (downloadisdoneval == 1)
          butt_fg.renderer.material = butt_trans;
        else
          butt_fg.renderer.material = butt_download;
      }
    }
    else if (needpay)
    {
      if (levelboughtval == 1)
      {
        downloadisdonestrg = levelstrg + lvlnr + "downloaded";
        if (PlayerPrefs.HasKey(downloadisdonestrg))
          downloadisdoneval = PlayerPrefs.GetInt(downloadisdonestrg);
        if (downloadisdoneval == 1)
          butt_fg.renderer.material = butt_trans;
        else
          butt_fg.renderer.material = butt_download;
      }
      else
        butt_fg.renderer.material = butt_buy;
    }

    // Free unlocked levels switch to the transparent material, replacing the unlocked material set
    // in Start; the coming-next and current-level buttons are left alone, so Start's materials for
    // them stay.
    if (lvlnr > 1 && !needpay)
    {
      if (initscript.level + 20 >= lvlnr)
      {
        if (lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num - 10)
        {
          if (!needdownload)
            butt_fg.renderer.material = butt_trans;
          else if (downloadisdoneval == 1)
            butt_fg.renderer.material = butt_trans;
          else
            butt_fg.renderer.material = butt_download;
        }
      }
      else if (lvlnr != initscript.actual_level_num && lvlnr != initscript.actual_level_num - 10)
        butt_fg.renderer.material = butt_lockedmat;
    }
  }

  public virtual IEnumerator maimenuebuttons()
  {
    while (true)
    {
      var hitInfo = default(RaycastHit);
      var r = playercamera.ScreenPointToRay(Input.mousePosition);
      // The click counts only if the ray under the mouse hits this button's collider on the frame
      // the left button goes down and no scene transition has begun.
      if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0) &&
          hitInfo.collider == butt.collider && init.helpaktiv == 0)
      {
        AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
        if (!needpay)
        {
          if (!needdownload)
          {
            // Only levels below actual_level_num - 10 are playable; setting helpaktiv first blocks
            // every further button click.
            if (initscript.level + 20 >= lvlnr && lvlnr < initscript.actual_level_num - 10)
            {
              init.helpaktiv = 1;
              StartCoroutine(transcome());
            }

            if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num - 10 && lvlnr != initscript.actual_level_num)
            {
              infogui.text = notavailablestrg;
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
            // Yielding on the connectivity check pauses this polling loop, so clicks made while it
            // is pending are not seen.
            if (initscript.level + 20 >= lvlnr && lvlnr < initscript.actual_level_num - 10)
            {
              var check_connect = new WWW("http://www.levelhost.example");
              yield return check_connect;
              // Without a connection a level already downloaded is still played from the cache;
              // otherwise an error message is shown.
              if (!string.IsNullOrEmpty(check_connect.error))
              {
                if (downloadisdoneval == 1)
                  StartCoroutine(showdownloadpayed());
                else
                {
                  infogui.text = levelrealnamestrg + downloaderrorstrg;
                  StartCoroutine(infoaway());
                }
              }
              else if (!isloading)
                StartCoroutine(showdownloadpayed());
            }

            if (initscript.level + 20 < lvlnr && lvlnr != initscript.actual_level_num - 10 && lvlnr != initscript.actual_level_num)
            {
              infogui.text = notavailablestrg;
              StartCoroutine(infoaway());
            }
          }
        }
        else if (initscript.goldmember == 0)
        {
          if (levelboughtval == 1)
          {
            var check_connect = new WWW("http://www.levelhost.example");
            yield return check_connect;
            if (!string.IsNullOrEmpty(check_connect.error))
            {
              if (downloadisdoneval == 1)
                StartCoroutine(showdownloadpayed());
              else
              {
                infogui.text = levelrealnamestrg + downloaderrorstrg;
                StartCoroutine(infoaway());
              }
            }
            else if (!isloading)
              StartCoroutine(showdownloadpayed());
          }
          else
          {
            // An unbought paid level starts a purchase of buylevelstrg, but only when the host is
            // reachable.
            var check_connect = new WWW("http://www.levelhost.example");
            yield return check_connect;
            if (!string.IsNullOrEmpty(check_connect.error))
            {
              infogui.text = errorconnectstrg;
              StartCoroutine(infoaway());
            }
            else
              SmartIAP.Instance().Purchase(buylevelstrg);
          }
        }
        else
        {
          // Gold members follow the same download-or-play path as bought levels.
          var check_connect = new WWW("http://www.levelhost.example");
          yield return check_connect;
          if (!string.IsNullOrEmpty(check_connect.error))
          {
            if (downloadisdoneval == 1)
              StartCoroutine(showdownloadpayed());
            else
            {
              infogui.text = levelrealnamestrg + downloaderrorstrg;
              StartCoroutine(infoaway());
            }
          }
          else if (!isloading)
            StartCoroutine(showdownloadpayed());
        }
      }

      // One click check per frame.
      yield return null;
    }
  }

  /// <summary>
  /// Downloads the bundle while showing percentage progress, then marks the level downloaded;
  /// unlike showdownloadpayed it does not check the request error.
  /// </summary>
  public virtual IEnumerator showdownload()
  {
    var download = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
    while (!download.isDone)
    {
      isloading = true;
      // Example: progress 0.456 is shown as 46%.
      percentageLoaded = Mathf.Round(download.progress * 100);
      infogui.text = levelrealnamestrg + loadedstrg + percentageLoaded + "%";
      yield return null;
    }

    yield return download;
    infogui.text = levelrealnamestrg + downloadedstrg;
    butt_fg.renderer.material = butt_trans;
    downloadisdoneval = 1;
    PlayerPrefs.SetInt(downloadisdonestrg, downloadisdoneval);
    PlayerPrefs.Save();
    var bundle = download.assetBundle;
    isloading = false;
  }

  /// <summary>
  /// Plays a level already downloaded, or downloads it with progress and stops; after a successful
  /// download the player must click again to start the level.
  /// </summary>
  public virtual IEnumerator showdownloadpayed()
  {
    var download = WWW.LoadFromCacheOrDownload(downloadstrg, 1);
    if (downloadisdoneval == 1)
    {
      infogui.text = preparestrg;
      // Clicks are blocked before waiting on the cached bundle, so the transition cannot be
      // started twice.
      init.helpaktiv = 1;
      yield return download;
      var bundle = download.assetBundle;
      StartCoroutine(transcome());
    }
    else
    {
      while (!download.isDone)
      {
        isloading = true;
        percentageLoaded = Mathf.Round(download.progress * 100);
        infogui.text = levelrealnamestrg + loadedstrg + percentageLoaded + "%";
        yield return null;
      }

      yield return download;
      // On failure isloading is cleared so a later click can retry, and the downloaded flag stays
      // 0.
      if (!string.IsNullOrEmpty(download.error))
      {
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
      var bundle = download.assetBundle;
      isloading = false;
    }
  }

  /// <summary>
  /// Fades the shared volume by 0.08 every 0.04 seconds and sets it to 0 once it falls below 0.1;
  /// from 1.0 that takes 12 steps, about 0.44 seconds, and nothing changes while music is off.
  /// </summary>
  public virtual IEnumerator musicgo()
  {
    if (initscript.music == true)
      while (true)
      {
        initscript.volume = initscript.volume - 0.08f;
        if (!(initscript.volume >= 0.1f))
        {
          initscript.volume = 0;
          yield break;
        }

        yield return new WaitForSeconds(0.04f);
      }
  }

  /// <summary>
  /// Fades in a black transition overlay and then loads this button's scene, lowering the music at
  /// the same time.
  /// </summary>
  public virtual IEnumerator transcome()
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
      }

      if (initscript.language_nr == 2)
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
    // The overlay starts fully transparent, so the fade always begins from alpha 0.
    var color = transscript.transbg.renderer.material.color;
    color.a = 0;
    transscript.transbg.renderer.material.color = color;
    transscript.infotrans.text = transscript.loadingstrg;
    while (true)
    {
      var fadecolor = transscript.transbg.renderer.material.color;
      // Alpha rises by 0.05 every 0.04 seconds, about twenty steps or 0.8 seconds, before passing
      // 1 and loading the scene.
      fadecolor.a = fadecolor.a + 0.05f;
      transscript.transbg.renderer.material.color = fadecolor;
      if (!(transscript.transbg.renderer.material.color.a <= 1))
      {
        Application.LoadLevel(levelnamestrg);
        yield break;
      }

      yield return new WaitForSeconds(0.04f);
    }
  }

  /// <summary>
  /// Clears the message after one second; overlapping calls each clear the text after their own
  /// second, which may cut a newer message short.
  /// </summary>
  public virtual IEnumerator infoaway()
  {
    yield return new WaitForSeconds(1);
    infogui.text = string.Empty;
  }

  public virtual void Main()
  {
  }
}
