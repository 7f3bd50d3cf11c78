/*
 * Sets the init component's maxlevel and actual_level_num from the stored maxlevel, or 80 when
 * none is stored, then loads the mainmenu scene.
 */
using System;
using System.Collections;
using System.Timers;
using System.Security.Cryptography;
using UnityEngine;

[Serializable]
public class initmainmenu:MonoBehaviour{

	public init initscript;
	
	public virtual IEnumerator Start(){
		if(PlayerPrefs.HasKey("maxlevel")) {
			initscript.maxlevel = PlayerPrefs.GetInt("maxlevel");
			initscript.actual_level_num = initscript.maxlevel;
		}else{
			initscript.maxlevel = 80;
			initscript.actual_level_num = initscript.maxlevel;
		}
		
		// Above 80 it first waits for the asset bundle, taken from the cache or downloaded as
		// version 1, and reads its assetBundle before switching scene; at 80 or below it switches
		// at once.
		if(initscript.maxlevel > 80){
			WWW downloadmainlvl = WWW.LoadFromCacheOrDownload ("https://downloads.example/bundles/duef8H.unity3d" , 1);
			object bundlemainlvl;
			yield return downloadmainlvl;
			bundlemainlvl = downloadmainlvl.assetBundle;
			Application.LoadLevel("mainmenu");
		}else
			Application.LoadLevel("mainmenu");
	}

	public virtual void Update () {
	}
	
	public virtual void Main() {
	}
}
