/*
 * Keeps one object alive across scene loads and, at startup, asks a server for the newest level
 * number. The stored "maxlevel" value defaults to 80. When the server number is higher, the code
 * checks that the host is reachable and downloads the level asset bundle. The "loadingmain"
 * preference marks a download in progress. It is set to 1 before the download and cleared on
 * success or on application quit.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class updatemain : MonoBehaviour
{
    public init initscript;

    /// <summary>
    /// The response body must be plain integer text, because getlastlevel passes it to int.Parse.
    /// </summary>
    public string lastlevelUrl;
    public bool updating;

    /// <summary>
    /// Mirrors the "loadingmain" preference; Awake starts the check only when this is 0.
    /// </summary>
    public int setloading;

    public updatemain()
    {
        lastlevelUrl = "http://www.levelserver.example/gameinfo/getvegaslastlvl.php?";
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnApplicationQuit()
    {
        PlayerPrefs.SetInt("loadingmain", 0);
        PlayerPrefs.Save();
    }

    public virtual void Awake()
    {
        // Keeps the object through scene changes so the running coroutine is not cut off.
        DontDestroyOnLoad(transform.gameObject);
        if (PlayerPrefs.HasKey("loadingmain"))
            setloading = PlayerPrefs.GetInt("loadingmain");
        else
        {
            setloading = 0;
            PlayerPrefs.SetInt("loadingmain", setloading);
            PlayerPrefs.Save();
        }
        if (setloading == 0)
            StartCoroutine(getlastlevel());
    }

    public virtual IEnumerator getlastlevel()
    {
        string gettinglastlevelURL = lastlevelUrl;
        gettinglastlevelURL = gettinglastlevelURL.ToString();
        WWW hs_get = new WWW(gettinglastlevelURL);
        yield return hs_get;
        // On a request error the object is destroyed after half a second, and maxlevel comes from
        // preferences or is seeded with 80.
        if (!string.IsNullOrEmpty(hs_get.error))
        {
            Destroy(gameObject, 0.5f);
            if (PlayerPrefs.HasKey("maxlevel"))
            {
                initscript.maxlevel = PlayerPrefs.GetInt("maxlevel");
                initscript.actual_level_num = initscript.maxlevel;
            }
            else
            {
                PlayerPrefs.SetInt("maxlevel", 80);
                initscript.maxlevel = 80;
                initscript.actual_level_num = initscript.maxlevel;
                PlayerPrefs.Save();
            }
        }
        else
        {
            string hslist = null;
            int lasttemp = new int();
            if (PlayerPrefs.HasKey("maxlevel"))
            {
                initscript.maxlevel = PlayerPrefs.GetInt("maxlevel");
                initscript.actual_level_num = initscript.maxlevel;
            }
            else
            {
                PlayerPrefs.SetInt("maxlevel", 80);
                initscript.maxlevel = 80;
                initscript.actual_level_num = initscript.maxlevel;
                PlayerPrefs.Save();
            }
            // For example, with a stored 80, a response of "85" gives newtemp 85 and starts a
            // download, while "80" or less does nothing.
            lasttemp = initscript.maxlevel;

            hslist = hs_get.text;
            int newtemp = new int();
            newtemp = int.Parse(hslist);
            if (lasttemp < newtemp)
            {
                WWW check_connect3 = new WWW("http://www.levelserver.example");
                yield return check_connect3;
                if (!string.IsNullOrEmpty(check_connect3.error))
                {
                }
                else
                {
                    PlayerPrefs.SetInt("loadingmain", 1);
                    PlayerPrefs.Save();
                    // newtemp acts as the cache version, so the same number reuses the cached
                    // bundle and a higher one downloads again.
                    WWW downloadmainlvl = WWW.LoadFromCacheOrDownload("https://files.example/levels/mainlevel.unity3d", newtemp);

                    yield return downloadmainlvl;
                    if (downloadmainlvl.isDone && string.IsNullOrEmpty(downloadmainlvl.error))
                    {
                        AssetBundle bundlemainlvl = downloadmainlvl.assetBundle;
                        // maxlevel is raised only after a download without errors, so after a
                        // failure the stored value stays lower and the check repeats on a later
                        // launch.
                        initscript.maxlevel = newtemp;
                        PlayerPrefs.SetInt("maxlevel", initscript.maxlevel);
                        PlayerPrefs.SetInt("loadingmain", 0);
                        PlayerPrefs.Save();
                    }
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
