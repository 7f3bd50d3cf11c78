/*
 * Holds the shared state of a slot game scene with five reels and keeps it in step with
 * PlayerPrefs and a remote player server. Inspector fields hold the reels, 25 paylines, buttons,
 * materials, sounds and text meshes, while static fields such as credit, bet and gamemode hold
 * values shared at type level. Start creates the inkrementbuy preference if absent and then loads
 * the stored max level after a short delay. inkrementplayer pulls player values from the server
 * into PlayerPrefs, the static credit and the odometers. savgamevals and savbuyvals read
 * PlayerPrefs back and send them as URL query strings, each waiting on its WWW request as a
 * coroutine.
 */
using System;
using System.Collections;
using System.Timers;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

[Serializable]
public class init:MonoBehaviour{

	//odometer
	public jackpot jpscr;
	/// <summary>
	/// inkrementplayer sets the value of both odometers before calling inkrement_odometer on them.
	/// </summary>
	public odometer creditodo;
	public odometer levelodo;
	public gifttimer giftscr;
	
	//settingvals
	public float volume;
	public int soundfx;
	public bool music = true;
	public int level = 1;
	public int nextlevel = 1000;
	public int levelpercent;
	public bool spindown = true;
	public bool reelbounce = true;
	public int reels = 5;
	public int language_nr = 1;
	public float spin = 7.5f;
	public int linecheck;
	/// <summary>
	/// Being static, this value is shared by every init component, and NonSerialized keeps Unity
	/// from saving it with the scene.
	/// </summary>
	[NonSerialized] public static int newwin;
	
	
	//gamevals
	public int basegame;
	public int buffer;
	public int gamerun;
	public int wline1;	//selected line for wildsymb
	public int lineside = 1;
	[NonSerialized] public static int helpaktiv;
	
	/// <summary>
	/// Matches the 25 payline objects wl01 to wl25.
	/// </summary>
	public int maxnrwlines = 25;
	/// <summary>
	/// These statics belong to the type rather than an instance, so inkrementplayer writing credit
	/// changes it for every reader of init.credit. Their initial values come from these
	/// initializers, not the inspector.
	/// </summary>
	[NonSerialized] public static int paysides = 1;
	[NonSerialized] public static int nrwlines = 1;
	[NonSerialized] public static int bet = 1;
	[NonSerialized] public static int totbet = 1;
	[NonSerialized] public static int credit;
	[NonSerialized] public static int credittemp;
	[NonSerialized] public static int winfreegame;
	[NonSerialized] public static int gamesleft;
	[NonSerialized] public static int freegames;
	[NonSerialized] public static int lastwin;
	
	[NonSerialized] public static int inventorystate;
	
	[NonSerialized] public static bool ispayed;
	[NonSerialized] public static int score;
	
	public int currentscene = 1;
	
	
	[NonSerialized] public static int gamemode = 1;
	
	[NonSerialized] public static int diff = 1;
	
	[NonSerialized] public static float jackpotwin;
	public int jackpot;
	public int maxlevel = 100;
	public int actual_level_num = 80;
	
	//guivars
	public bool basescreen = true;
	/// <summary>
	/// Refilled from the identification preference before each server call, and sent as the
	/// player's key in every request.
	/// </summary>
	public string identifier;
	public string nrwlinesstrg = "1";
	public string betstrg = "1";
	public string totbetstrg = "1";
	public string creditstrg = "100";
	public string lastwinstrg = "1";
	public TextMesh GuiInfoline;
	public TextMesh GuiCredit;
	public TextMesh GuiGamesleft;
	public TextMesh Guinewwin;
	//Materiale
	public Material panfreegame;
	public Material slotbgmatbase;
	public Material slotbgmatfree;
	public Material slotfgmatbase;
	public Material slotfgmatfree;
	public Material slotinfobase;
	public Material slotinfofree;
	
	public Material symb0spriteMaterial;
	public Material symb1spriteMaterial;
	public Material symb2spriteMaterial;
	public Material symb3spriteMaterial;
	public Material symb4spriteMaterial;
	public Material symb5spriteMaterial;
	public Material symb6spriteMaterial;
	public Material symb7spriteMaterial;
	public Material symb8spriteMaterial;
	public Material symb9spriteMaterial;
	public Material symb10spriteMaterial;
	public Material symb11spriteMaterial;
	public Material symb12spriteMaterial;
	public Material symbwildspriteMaterial;
	public Material symbscatterspriteMaterial;
	
	//sound
	public AudioClip symb0snd;
	public AudioClip symb1snd;
	public AudioClip symb2snd;
	public AudioClip symb3snd;
	public AudioClip symb4snd;
	public AudioClip symb5snd;
	public AudioClip symb6snd;
	public AudioClip symb7snd;
	public AudioClip symb8snd;
	public AudioClip symbscattsnd;
	public AudioClip errorsnd;
	public AudioClip thankyousnd;
	public AudioClip reelspinsnd;
	public AudioClip reelstop1;
	public AudioClip reelstop2;
	public AudioClip reelstop3;
	public AudioClip reelstop4;
	public AudioClip reelstop5;
	public AudioClip baseloop;
	public AudioClip featureloop;
	public AudioClip freegameloop;
	
	
	//buttonmaterials
	public Material buttsqur_norm;
	public Material buttsqur_picked;
	public Material buttsqur_inakt;
	public Material buttcirc_norm;
	public Material buttcirc_picked;
	public Material buttcirc_inakt;
	public Material buttrect_norm;
	public Material buttrect_inakt;
	public Material buttrect_picked;
	
	public GameObject buttdummy;
	
	/// <summary>
	/// Filled from the server reply in inkrementplayer and from the goldclub preference in
	/// savbuyvals.
	/// </summary>
	public int goldmember;
	
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator. The inkrementbuy key is
	/// written as 0 only when missing, so a stored value survives a restart; the 0.1 second wait
	/// delays setlastlevel by one short pause.
	/// </summary>
	public virtual IEnumerator Start(){
		
		if(PlayerPrefs.HasKey("inkrementbuy")){
		}else{
			PlayerPrefs.SetInt("inkrementbuy",0);
			PlayerPrefs.Save();
		}
		yield return new WaitForSeconds(0.1f);
		setlastlevel();
	}
	
	/// <summary>
	/// Without a stored maxlevel the field keeps its inspector value, 100 by default.
	/// </summary>
	public virtual void setlastlevel(){
		if(PlayerPrefs.HasKey("maxlevel")) maxlevel = PlayerPrefs.GetInt("maxlevel");
	}
	
	//slotbutton
	public GameObject reel1;
	public GameObject w1p1;//1
	public GameObject w1p2;//2
	public GameObject w1p3;//3
	public GameObject w1p4;//4
	public GameObject w1p5;//5
	public GameObject w1p6;//6
	/// <summary>
	/// Reels 1 to 5 have 3, 4, 5, 4 and 3 of these li objects in turn, while each reel has six w
	/// positions.
	/// </summary>
	public GameObject liw1p1;//1
	public GameObject liw1p2;//2
	public GameObject liw1p3;//3
	
	public GameObject reel2;
	public GameObject w2p1;//1
	public GameObject w2p2;//2
	public GameObject w2p3;//3
	public GameObject w2p4;//4
	public GameObject w2p5;//5
	public GameObject w2p6;//6
	public GameObject liw2p1;//1
	public GameObject liw2p2;//2
	public GameObject liw2p3;//3
	public GameObject liw2p4;//4
	
	public GameObject reel3;
	public GameObject w3p1;//positions
	public GameObject w3p2;
	public GameObject w3p3;
	public GameObject w3p4;
	public GameObject w3p5;//5
	public GameObject w3p6;//6
	public GameObject liw3p1;//positions
	public GameObject liw3p2;
	public GameObject liw3p3;
	public GameObject liw3p4;
	public GameObject liw3p5;

	
	public GameObject reel4;
	public GameObject w4p1;//positions
	public GameObject w4p2;
	public GameObject w4p3;
	public GameObject w4p4;
	public GameObject w4p5;//5
	public GameObject w4p6;//6
	public GameObject liw4p1;//positions
	public GameObject liw4p2;
	public GameObject liw4p3;
	public GameObject liw4p4;
	
	public GameObject reel5;
	public GameObject w5p1;//positions
	public GameObject w5p2;
	public GameObject w5p3;
	public GameObject w5p4;
	public GameObject w5p5;//5
	public GameObject w5p6;//6
	public GameObject liw5p1;//positions
	public GameObject liw5p2;
	public GameObject liw5p3;
	//paylines
	public GameObject wl01;
	public GameObject wl02;
	public GameObject wl03;
	public GameObject wl04;
	public GameObject wl05;
	public GameObject wl06;
	public GameObject wl07;
	public GameObject wl08;
	public GameObject wl09;
	public GameObject wl10;
	public GameObject wl11;
	public GameObject wl12;
	public GameObject wl13;
	public GameObject wl14;
	public GameObject wl15;
	public GameObject wl16;
	public GameObject wl17;
	public GameObject wl18;
	public GameObject wl19;
	public GameObject wl20;
	public GameObject wl21;
	public GameObject wl22;
	public GameObject wl23;
	public GameObject wl24;
	public GameObject wl25;
	//buttons
	public GameObject buttlineplus;
	public GameObject buttlineminus;
	public GameObject buttbetplus;
	public GameObject buttbetminus;
	public GameObject butthelp;
	public GameObject buttbuy;
	public GameObject buttspin;
	public GameObject buttpaytab;
	public GameObject payindikator;
	public TextMesh scoreval;
	public TextMesh scorehead;
	public TextMesh levelval;
	public TextMesh levelhead;
	public TextMesh nextlevelval;
	public TextMesh nextlevelhead;
	public TextMesh jackpotval;
	public TextMesh jackpothead;
	public TextMesh Guilineval;
	public TextMesh Guilinehead;
	public TextMesh Guibetval;
	public TextMesh Guibethead;
	public TextMesh Guicreditval;
	public TextMesh Guicredithead;
	public TextMesh Guilastwinval;
	public TextMesh Guilastwinhead;
	public TextMesh Guispintxt;
	public TextMesh Guilineplustxt;
	public TextMesh Guilineminustxt;
	public TextMesh Guibetplustxt;
	public TextMesh Guibetminustxt;
	public TextMesh paysides1txt;
	public TextMesh paysides2txt;
	public TextMesh buy1txt;
	public TextMesh buy2txt;
	public TextMesh butthelptxt;

	
	//Freespinscale
	public GameObject slotfg;
	/// <summary>
	/// With a 4 by 4 tile grid one tile spans a quarter of the texture, the same 0.25 used as the
	/// default for movex, movey and their maxima.
	/// </summary>
	public int uvAnimationTileX = 4;
	public int uvAnimationTileY = 4;
    public int steps;
	public int stepsfinal;
	public float posx;
	public float posy = 0.75f;
	public float posyminus = 0.25f;
	public float movex = 0.25f;
	public float movey = 0.25f;
	public float maxmovex = 0.25f;
	public float maxmovey = 0.25f;
	
	public bool capture;
	/// <summary>
	/// Three symbol values per reel, fifteen fields for the five reels.
	/// </summary>
	public int w1symb1;
	public int w1symb2;
	public int w1symb3;
	public int w2symb1;
	public int w2symb2;
	public int w2symb3;
	public int w3symb1;
	public int w3symb2;
	public int w3symb3;
	public int w4symb1;
	public int w4symb2;
	public int w4symb3;
	public int w5symb1;
	public int w5symb2;
	public int w5symb3;
	
	//playerDB
	private string secretKey = "YOUR_SECRET_KEY";
	/// <summary>
	/// Each URL ends in a question mark so the query parameters can be appended straight after it.
	/// </summary>
	public string savplayervalUrl = "http://www.gameserver.example/vegas/savvegasplayer.php?";
	public string inkrementUrl = "http://www.gameserver.example/vegas/inkrementplayer?";
	public string updategamevalsUrl = "http://www.gameserver.example/vegas/updategamval.php?";
	public string updatebuyvalsUrl = "http://www.gameserver.example/vegas/updatebuyval.php?";
	
	/// <summary>
	/// Fetches the player's stored values by identifier and copies them into PlayerPrefs, fields
	/// and odometers. The gift timer coroutine starts on both the error and the success path.
	/// </summary>
	public virtual IEnumerator inkrementplayer(){
		identifier = PlayerPrefs.GetString("identification");
		string setplayervalurl = inkrementUrl+"identifacation="+identifier;

		WWW hs_get= new WWW (setplayervalurl);
		yield return hs_get; 	// Wait until it's done
		// On a request error nothing local changes and the gift timer starts at once.
		if (!string.IsNullOrEmpty (hs_get.error)) {
			StartCoroutine(giftscr.inkrementime());
		}
		else{
			
		string[] inkrementarray;	
		inkrementarray = null;
		string hslist;
		hslist = null;
		float counter = 1;
		
		hslist = hs_get.text;
		// The reply is split on commas and read by position from index 1 to 9, so it needs at
		// least ten fields. A shorter reply or a non-numeric field makes indexing or int.Parse
		// throw, ending the coroutine before PlayerPrefs.Save and the gift timer. For a reply of
		// x,500,0,1,2500,12,40,3000,2,5 the score is 500, credit 2500, level 12, percent 40 and
		// nextlevel 3000.
		inkrementarray = hslist.Split(","[0]);
		
		int newscore = 0;
		if(PlayerPrefs.HasKey("score")){
			newscore = PlayerPrefs.GetInt("score");
		}
		// This local hides the static score field, so only the stored preference can change. It is
		// written only when higher, so a stored 800 stays when the server sends 500.
		int score = int.Parse(inkrementarray[1]);
		if(score > newscore) PlayerPrefs.SetInt("score",score);
		
		int lvl40ispayed = int.Parse(inkrementarray[2]);
		PlayerPrefs.SetInt("lvl40ispayed",lvl40ispayed);
		
		goldmember = int.Parse(inkrementarray[3]);
		PlayerPrefs.SetInt("goldclub",goldmember);
		
		// Assigns the static credit as well as the preference, so every reader of init.credit sees
		// the server value.
		credit = int.Parse(inkrementarray[4]);
		PlayerPrefs.SetInt("credit",credit);
		creditodo.value = credit;
		creditodo.inkrement_odometer();

		level = int.Parse(inkrementarray[5]);
		PlayerPrefs.SetInt("level",level);
		levelodo.value = level;
		levelodo.inkrement_odometer();
		
		levelpercent = int.Parse(inkrementarray[6]);
		PlayerPrefs.SetInt("percent",levelpercent);
		
		nextlevel = int.Parse(inkrementarray[7]);
		PlayerPrefs.SetInt("nextlevel",nextlevel);
		
		
		int bigbooster = int.Parse(inkrementarray[8]);
		PlayerPrefs.SetInt("bigboostnum",bigbooster);
		
		int smallbooster = int.Parse(inkrementarray[9]);
		PlayerPrefs.SetInt("smallboostnum",smallbooster);
		
		// All nine values are flushed in one Save before the gift timer starts.
		PlayerPrefs.Save();
		StartCoroutine(giftscr.inkrementime());
			
			
		}
	}
	
	/// <summary>
	/// Reloads credit, percent, nextlevel, level and identifier from PlayerPrefs, keeping the
	/// current field value when a key is missing, and sends them with score, player name and verify
	/// key in one GET request.
	/// </summary>
	public virtual IEnumerator savgamevals(){
		
		if(PlayerPrefs.HasKey("credit")) credit = PlayerPrefs.GetInt("credit");
		if(PlayerPrefs.HasKey("percent")) levelpercent = PlayerPrefs.GetInt("percent");
		if(PlayerPrefs.HasKey("nextlevel")) nextlevel = PlayerPrefs.GetInt("nextlevel");
		// A local that hides the static score field; it is 0 when no score is stored.
		int score = 0;
		if(PlayerPrefs.HasKey("score")) score = PlayerPrefs.GetInt("score");
		if(PlayerPrefs.HasKey("level")) level = PlayerPrefs.GetInt("level");
		// Left null when not loaded, which string concatenation turns into an empty playername
		// value.
		string name = null;
		if(PlayerPrefs.HasKey("level")) name = PlayerPrefs.GetString("playername");
		if(PlayerPrefs.HasKey("identification")) identifier = PlayerPrefs.GetString("identification");
		
		
		
		string updateval_url = updategamevalsUrl+"credit="+credit+"&percent="+levelpercent+"&nextlevel="+nextlevel+"&score="+score+"&level="+level
		+"&playername="+name+"&ident="+identifier+"&verify="+secretKey;
		updateval_url = updateval_url.ToString();
		
		WWW hs_post = new WWW (updateval_url);
		yield return hs_post; 	// Wait until it's done

		if (!string.IsNullOrEmpty (hs_post.error)) {
		}
		
	}
	
	/// <summary>
	/// Sends the purchase values: gold club flag, booster counts, credit and lvl40ispayed. Missing
	/// booster and lvl40ispayed keys are sent as 0, while missing credit or goldclub keys send the
	/// current field values.
	/// </summary>
	public virtual IEnumerator savbuyvals(){
		
		if(PlayerPrefs.HasKey("goldclub")) goldmember = PlayerPrefs.GetInt("goldclub");
		
		int numboost_big = 0;
		if(PlayerPrefs.HasKey("bigboostnum")) numboost_big = PlayerPrefs.GetInt("bigboostnum");
		
		int numboost_small = 0;
		if(PlayerPrefs.HasKey("smallboostnum")) numboost_small = PlayerPrefs.GetInt("smallboostnum");
		
		if(PlayerPrefs.HasKey("credit")) credit = PlayerPrefs.GetInt("credit");

		int lvl40ispayed = 0;
		if(PlayerPrefs.HasKey("lvl40ispayed")) lvl40ispayed = PlayerPrefs.GetInt("lvl40ispayed");
		
		if(PlayerPrefs.HasKey("identification")) identifier = PlayerPrefs.GetString("identification");
		
		
		string updatebuyval_url = updatebuyvalsUrl+"credit="+credit+"&bigboostnum="+numboost_big+"&smallboostnum="+numboost_small
		+"&goldclub="+goldmember+"&ident="+identifier+"&lvl40ispayed="+lvl40ispayed+"&verify="+secretKey;
		
		updatebuyval_url = updatebuyval_url.ToString();
		WWW hs_post = new WWW (updatebuyval_url);
		yield return hs_post; 	// Wait until it's done
		
		// Reset after the request completes, whether it succeeded or not, since hs_post.error is
		// not read here.
		PlayerPrefs.SetInt("inkrementbuy",0);
		PlayerPrefs.Save();
		
	}
	
	public virtual void savsettingvals(){
	}
	
	/// <summary>
	/// Swaps buttdummy to the picked square material for 0.15 seconds and back to normal, only
	/// while basescreen is true.
	/// </summary>
	public virtual IEnumerator anibuttonsqr(){
		if(basescreen==true){
		buttdummy.renderer.material = buttsqur_picked;
		yield return new WaitForSeconds(0.15f);
		buttdummy.renderer.material = buttsqur_norm;
		}
	}
	
	/// <summary>
	/// The same square flash as anibuttonsqr, without the basescreen check.
	/// </summary>
	public virtual IEnumerator anibuttonsqrmain(){
		buttdummy.renderer.material = buttsqur_picked;
		yield return new WaitForSeconds(0.15f);
		buttdummy.renderer.material = buttsqur_norm;
	}
	
	/// <summary>
	/// Circle version of the flash, again only while basescreen is true.
	/// </summary>
	public virtual IEnumerator anibuttoncircle(){
		if(basescreen==true){
		buttdummy.renderer.material = buttcirc_picked;
		yield return new WaitForSeconds(0.15f);
		buttdummy.renderer.material = buttcirc_norm;
		}
	}

	/// <summary>
	/// The same circle flash as anibuttoncircle, without the basescreen check.
	/// </summary>
	public virtual IEnumerator anibuttoncirclemain(){
		buttdummy.renderer.material = buttcirc_picked;
		yield return new WaitForSeconds(0.15f);
		buttdummy.renderer.material = buttcirc_norm;
	}	
	
	/// <summary>
	/// Rectangle flash; this one has no basescreen check at all.
	/// </summary>
	public virtual IEnumerator anibuttonrect(){
		buttdummy.renderer.material = buttrect_picked;
		yield return new WaitForSeconds(0.15f);
		buttdummy.renderer.material = buttrect_norm;
	}
	
	public virtual void Main() {
	}
	
	
}
