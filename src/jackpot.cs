/*
 * Keeps a slot-style jackpot display in step with a remote server, using WWW GET requests inside
 * coroutines. Start reads the pot once. postjackpot reads it, adds the player's share, writes it
 * back and then re-reads through getjp. getjp2credit pays the pot into the credit and chains to
 * renewjackpot, which reseeds the server and also ends in getjp. Every failed request switches the
 * display to the not-connected look, and amounts are held as whole hundredths in
 * initscript.jackpot and the odometers.
 */
using UnityEngine;
using System.Collections;
using System.Globalization;

[System.Serializable]
public class jackpot : MonoBehaviour
{
	public TextMesh GUIjackpot;
	public Material connected;
	public odometer jackpotodo;
	public odometer creditodo;
	public Material notconnected;
	public GameObject jackpottxt;
	public init initscript;
	public lightani lightscript;
	public string ident = "YOUR_IDENT";

	/// <summary>
	/// Eight stripes over the odometer: made opaque when a request succeeds and transparent when
	/// one fails.
	/// </summary>
	public GameObject odostripe1;
	public GameObject odostripe2;
	public GameObject odostripe3;
	public GameObject odostripe4;
	public GameObject odostripe5;
	public GameObject odostripe6;
	public GameObject odostripe7;
	public GameObject odostripe8;
	public GameObject bgodo;
	public Material bgnotconnected;
	public Material bgconnected;
	/// <summary>
	/// Message shown in GUIjackpot when a request fails. Start sets it only for language 1 or 2, so
	/// any other language, or no stored language, leaves it empty.
	/// </summary>
	public string connectstrg = string.Empty;
	
	private string secretKey = "YOUR_SECRET_KEY";
	public string addjpurl = "http://jackpot.example/jackpot/submit_jp_dt.php?";
	public string getjpUrl = "http://jackpot.example/jackpot/sendjp_dt.php?";
	
	public IEnumerator  Start (){		
		
	if (PlayerPrefs.HasKey("language") == true){
		initscript.language_nr = PlayerPrefs.GetInt("language");
		if(initscript.language_nr == 1) connectstrg = "NO CONNECTION!";
		if(initscript.language_nr == 2) connectstrg = "Keine Verbind. !";
		}

	// Stripes start transparent over the not-connected background and stay that way until the
	// first read succeeds.
	setstripealpha(odostripe1, 0); 
	setstripealpha(odostripe2, 0);
	setstripealpha(odostripe3, 0); 
	setstripealpha(odostripe4, 0);
	setstripealpha(odostripe5, 0); 
	setstripealpha(odostripe6, 0);
	setstripealpha(odostripe7, 0); 
	setstripealpha(odostripe8, 0);

	bgodo.renderer.material = bgnotconnected;

	// Retrieve the jackpot
	string getjpurl = getjpUrl;
	getjpurl = getjpurl.ToString();
	
	// yield return suspends the coroutine until the request finishes, so error and text are read
	// only after completion.
	WWW hs_get = new WWW(getjpurl);
	yield return hs_get;
		
	// On any error the coroutine stops here, and initscript.jackpot and the odometer keep their
	// previous values.
	if(!string.IsNullOrEmpty(hs_get.error))
		{
	
		jackpottxt.renderer.material = notconnected;
	    // The smaller character size is used for the message; the success path below restores size
	    // 5 for the connected state.
	    GUIjackpot.characterSize = 1.9f;
	    GUIjackpot.text = connectstrg;
	    setstripealpha(odostripe1, 0); 
		setstripealpha(odostripe2, 0);
		setstripealpha(odostripe3, 0); 
		setstripealpha(odostripe4, 0);
		setstripealpha(odostripe5, 0); 
		setstripealpha(odostripe6, 0);
		setstripealpha(odostripe7, 0); 
		setstripealpha(odostripe8, 0);
	    bgodo.renderer.material = bgnotconnected;
	    yield break;
	    
		}
		
		
		setstripealpha(odostripe1, 1); 
		setstripealpha(odostripe2, 1);
		setstripealpha(odostripe3, 1); 
		setstripealpha(odostripe4, 1);
		setstripealpha(odostripe5, 1); 
		setstripealpha(odostripe6, 1);
		setstripealpha(odostripe7, 1); 
		setstripealpha(odostripe8, 1);

        bgodo.renderer.material = bgconnected;	
		
		jackpottxt.renderer.material = connected; 
		GUIjackpot.text = string.Empty; 
		GUIjackpot.characterSize = 5;

			
		string[] testarray = null;
		string hslist = null;
		
		hslist = hs_get.text;
		// The reply is split on commas and only the second field is used. It is parsed with the
		// invariant culture, so a dot is the decimal mark whatever the device locale; a reply with
		// fewer than two fields has no index 1 to parse.
		testarray = hslist.Split(',');
		
		
			float jackpotval = float.Parse(testarray[1], CultureInfo.InvariantCulture);//jackpot
			// Rounding value times 100 gives whole hundredths, e.g. a field of 1234.56 becomes
			// 123456, the int that initscript.jackpot and the odometer both hold.
			float roundjackpot = Mathf.Round( jackpotval * 100);
			
			initscript.jackpot = (int)roundjackpot;
			jackpotodo.value = (int)roundjackpot;
			jackpotodo.inkrement_odometer();
	}


	// add the player's contribution to the jackpot on the server
	public IEnumerator  postjackpot (){

	string getjpurl = getjpUrl;
	getjpurl = getjpurl.ToString();
	
	WWW hs_get = new WWW(getjpurl);
	yield return hs_get;
		
	// A failed read skips the post entirely, so the server total is not changed.
	if(!string.IsNullOrEmpty(hs_get.error))
		{
	
		jackpottxt.renderer.material = notconnected;
	    GUIjackpot.characterSize = 1.9f;
	    GUIjackpot.text = connectstrg;
	    setstripealpha(odostripe1, 0); 
		setstripealpha(odostripe2, 0);
		setstripealpha(odostripe3, 0); 
		setstripealpha(odostripe4, 0);
		setstripealpha(odostripe5, 0); 
		setstripealpha(odostripe6, 0);
		setstripealpha(odostripe7, 0); 
		setstripealpha(odostripe8, 0);
	    bgodo.renderer.material = bgnotconnected;
	    yield break;
	    
		}
		
		GUIjackpot.text = string.Empty; 
		
		setstripealpha(odostripe1, 1); 
		setstripealpha(odostripe2, 1);
		setstripealpha(odostripe3, 1); 
		setstripealpha(odostripe4, 1);
		setstripealpha(odostripe5, 1); 
		setstripealpha(odostripe6, 1);
		setstripealpha(odostripe7, 1); 
		setstripealpha(odostripe8, 1);

        bgodo.renderer.material = bgconnected;	
			
		string[] testarray = null;
		string hslist = null;
		
		hslist = hs_get.text;
		testarray = hslist.Split(',');
		
			float jackpotval = float.Parse(testarray[1], CultureInfo.InvariantCulture); //Get Jackpotval
			// The share is init.jackpotwin divided by 1000, added in the server's decimal units,
			// e.g. a pot of 100.00 with a jackpotwin of 3000 becomes 103.
			float newjackpot = jackpotval + init.jackpotwin / 1000; //add the player's share
		
		// The new total goes out as query parameters with invariant formatting, so the server
		// always receives a dot decimal.
		string submitjp_url = addjpurl + "jackpot=" + newjackpot.ToString(CultureInfo.InvariantCulture) + "&ident=" + ident;
		submitjp_url = submitjp_url.ToString();

		WWW hs_post = new WWW(submitjp_url);
		yield return hs_post;
		
		// If the write fails, the local total, the lights and the follow-up getjp are all skipped.
		if(!string.IsNullOrEmpty(hs_post.error)) 
			{
		
				jackpottxt.renderer.material = notconnected;
		    	GUIjackpot.characterSize = 1.9f;
		    	GUIjackpot.text = connectstrg;
		    	setstripealpha(odostripe1, 0); 
				setstripealpha(odostripe2, 0);
				setstripealpha(odostripe3, 0); 
				setstripealpha(odostripe4, 0);
				setstripealpha(odostripe5, 0); 
				setstripealpha(odostripe6, 0);
				setstripealpha(odostripe7, 0); 
				setstripealpha(odostripe8, 0);
		    	bgodo.renderer.material = bgnotconnected;
		    	yield break;
		    
			}
		
				GUIjackpot.text = string.Empty; 
				
				setstripealpha(odostripe1, 1); 
				setstripealpha(odostripe2, 1);
				setstripealpha(odostripe3, 1); 
				setstripealpha(odostripe4, 1);
				setstripealpha(odostripe5, 1); 
				setstripealpha(odostripe6, 1);
				setstripealpha(odostripe7, 1); 
				setstripealpha(odostripe8, 1);
		
				bgodo.renderer.material = bgconnected;
				
				// Both totals are compared in hundredths, e.g. 100.00 plus 0.004 rounds to 10000
				// both times. A share too small to move the rounded figure then skips the light
				// effect and the odometer, though initscript.jackpot is still written.
				float roundnewjackpot = Mathf.Round(newjackpot * 100);
				float roundoldjackpot = Mathf.Round(jackpotval * 100);
				
				initscript.jackpot = (int)roundnewjackpot;
				if(roundnewjackpot > roundoldjackpot){
					StartCoroutine(lightscript.ani_jackpot()); //Jackpot Light effect
					jackpotodo.value = (int)roundnewjackpot;
					jackpotodo.inkrement_odometer();
				}
				
				// getjp re-reads the server afterwards and applies the stored total only if it is
				// above the initscript.jackpot just set.
				StartCoroutine(getjp());
	
	}


	// read the current jackpot from the server
	public IEnumerator  getjp (){
	
	string getjpurl = getjpUrl;
	getjpurl = getjpurl.ToString();
	
	WWW hs_get = new WWW(getjpurl);
	yield return hs_get;
		
	if(!string.IsNullOrEmpty(hs_get.error))
		{
	
		jackpottxt.renderer.material = notconnected;
	    GUIjackpot.characterSize = 1.9f;
	    GUIjackpot.text = connectstrg;
	    setstripealpha(odostripe1, 0); 
		setstripealpha(odostripe2, 0);
		setstripealpha(odostripe3, 0); 
		setstripealpha(odostripe4, 0);
		setstripealpha(odostripe5, 0); 
		setstripealpha(odostripe6, 0);
		setstripealpha(odostripe7, 0); 
		setstripealpha(odostripe8, 0);
	    bgodo.renderer.material = bgnotconnected;
	    yield break;
	    
		}
		
		
		setstripealpha(odostripe1, 1); 
		setstripealpha(odostripe2, 1);
		setstripealpha(odostripe3, 1); 
		setstripealpha(odostripe4, 1);
		setstripealpha(odostripe5, 1); 
		setstripealpha(odostripe6, 1);
		setstripealpha(odostripe7, 1); 
		setstripealpha(odostripe8, 1);

        bgodo.renderer.material = bgconnected;	
		
		jackpottxt.renderer.material = connected; 
		GUIjackpot.text = string.Empty; 
		GUIjackpot.characterSize = 5;

			
		string[] testarray = null;
		string hslist = null;
		
		hslist = hs_get.text;
		testarray = hslist.Split(',');
		
		
			float jackpotval = float.Parse(testarray[1], CultureInfo.InvariantCulture);//jackpot
			float roundjackpot = Mathf.Round( jackpotval * 100);
			
			// Only a larger server value is applied. An equal or smaller one leaves
			// initscript.jackpot, the odometer and the lights untouched, so this read never moves
			// the display backwards.
			if(initscript.jackpot >= roundjackpot){
				yield break;
			}else{
		
			 initscript.jackpot = (int)roundjackpot;
			 jackpotodo.value = initscript.jackpot;
			 jackpotodo.inkrement_odometer();
			 StartCoroutine(lightscript.ani_jackpot()); //Jackpot Light effect
			}
	}


	// pay out the jackpot to the player's credit
	public IEnumerator  getjp2credit (){

	string getjpurl = getjpUrl;
	getjpurl = getjpurl.ToString();
	
	WWW hs_get = new WWW(getjpurl);
	yield return hs_get;
		
	if(!string.IsNullOrEmpty(hs_get.error))
		{
	
		jackpottxt.renderer.material = notconnected;
	    GUIjackpot.characterSize = 1.9f;
	    GUIjackpot.text = connectstrg;
	    setstripealpha(odostripe1, 0); 
		setstripealpha(odostripe2, 0);
		setstripealpha(odostripe3, 0); 
		setstripealpha(odostripe4, 0);
		setstripealpha(odostripe5, 0); 
		setstripealpha(odostripe6, 0);
		setstripealpha(odostripe7, 0); 
		setstripealpha(odostripe8, 0);
	    bgodo.renderer.material = bgnotconnected;
	    yield break;
	    
		}
		
		
		setstripealpha(odostripe1, 1); 
		setstripealpha(odostripe2, 1);
		setstripealpha(odostripe3, 1); 
		setstripealpha(odostripe4, 1);
		setstripealpha(odostripe5, 1); 
		setstripealpha(odostripe6, 1);
		setstripealpha(odostripe7, 1); 
		setstripealpha(odostripe8, 1);

        bgodo.renderer.material = bgconnected;	
		
		jackpottxt.renderer.material = connected; 
		GUIjackpot.text = string.Empty; 
		GUIjackpot.characterSize = 5;

			
		string[] testarray = null;
		string hslist = null;
		
		hslist = hs_get.text;
		testarray = hslist.Split(',');
		
			float jackpotval = float.Parse(testarray[1], CultureInfo.InvariantCulture); //Get Jackpotval
		
	
			// The pot is added to credit and last win with the same hundredths rounding the
			// odometer uses, e.g. 5123.45 adds 512345.
			init.credit = (int)(init.credit + Mathf.Round(jackpotval * 100)); //credit gets the pot value as the odometer shows it
			init.lastwin = (int)(init.lastwin + Mathf.Round(jackpotval * 100)); //last win gets the pot value
			initscript.Guilastwinval.text = init.lastwin.ToString();
			creditodo.value = init.credit;
			creditodo.inkrement_odometer();
			
			//save credit
			PlayerPrefs.SetInt("credit", init.credit);
			// Save writes the preferences to storage at once instead of waiting for the
			// application to quit.
			PlayerPrefs.Save();
			
			// 500000 is the hundredths form of the 5000 that renewjackpot posts, since pot values
			// are read back as Round(value * 100).
			jackpotodo.value = 500000; //jackpot resets to half million 
			jackpotodo.inkrement_odometer();
			
			// The local odometer is reset before the server is reseeded. If that post fails, the
			// display shows the reset figure while the server keeps its old total.
			StartCoroutine(renewjackpot()); //start renew jackpot
	
	}

	// renew jackpot if player got the score
	public IEnumerator  renewjackpot (){ 
		//Create Jackpot
		float jackpot = 5000;
		
		// The reseed amount is a fixed 5000 in the server's decimal units and does not depend on
		// the pot that was just paid out.
		string submitjp_url = addjpurl + "jackpot=" + jackpot + "&ident=" + ident;
		submitjp_url = submitjp_url.ToString();

		WWW hs_post = new WWW(submitjp_url);
		yield return hs_post;
		
		// On failure the server keeps its previous pot and no re-read follows.
		if(!string.IsNullOrEmpty(hs_post.error)) 
			{
		
				jackpottxt.renderer.material = notconnected;
		    	GUIjackpot.characterSize = 1.9f;
		    	GUIjackpot.text = connectstrg;
		    	setstripealpha(odostripe1, 0); 
				setstripealpha(odostripe2, 0);
				setstripealpha(odostripe3, 0); 
				setstripealpha(odostripe4, 0);
				setstripealpha(odostripe5, 0); 
				setstripealpha(odostripe6, 0);
				setstripealpha(odostripe7, 0); 
				setstripealpha(odostripe8, 0);
		    	bgodo.renderer.material = bgnotconnected;
		    	yield break;
		    
			}
		
				
				setstripealpha(odostripe1, 1); 
				setstripealpha(odostripe2, 1);
				setstripealpha(odostripe3, 1); 
				setstripealpha(odostripe4, 1);
				setstripealpha(odostripe5, 1); 
				setstripealpha(odostripe6, 1);
				setstripealpha(odostripe7, 1); 
				setstripealpha(odostripe8, 1);
		
				bgodo.renderer.material = bgconnected;
				GUIjackpot.text = string.Empty; 
				
				// getjp reads the reseeded pot back and applies it under its usual rule of taking
				// only a value larger than initscript.jackpot.
				StartCoroutine(getjp());
	
	}

	// set the alpha of an odometer stripe
	private void setstripealpha (GameObject stripe, float alpha){
		// Color is a struct, so a copy is edited and assigned back; assigning material.color.a
		// directly does not compile. Reading renderer.material gives each stripe its own material
		// instance, so the stripes fade independently.
		Color stripecolor = stripe.renderer.material.color;
		stripecolor.a = alpha;
		stripe.renderer.material.color = stripecolor;
	}

}
