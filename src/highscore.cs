/*
 * Shows an online high-score panel and fills it from a server. hicome sets the status strings for
 * the stored language, shows the panel's meshes and raises the container by 520 units. It then
 * chains coroutines: postScore submits the stored score, getScores loads the top five and then the
 * player's rank, and every step writes its progress or error into the single Guiservmess text.
 * hsbuttons polls for a click on the close button while init.helpaktiv is 1. higo undoes hicome
 * and sets the flag to 0, which ends that loop.
 */
using System;
using UnityEngine;

[System.Serializable]
public class highscore : MonoBehaviour
{
	public mainmenu main;
	public init initscript;
	public lightani_big lightscr;
	public Camera playercamera;
	public int rank1val;
	public string rank1name = "No Name";
	public int rank2val;
	public string rank2name = "No Name";
	public int rank3val;
	public string rank3name = "No Name";
	public int rank4val;
	public string rank4name = "No Name";
	public int rank5val;
	public string rank5name = "No Name";
	// Game Text Objects
	public TextMesh rank1valgui;
	public TextMesh rank2valgui;
	public TextMesh rank3valgui;
	public TextMesh rank4valgui;
	public TextMesh rank5valgui;
	public TextMesh rank1namegui;
	public TextMesh rank2namegui;
	public TextMesh rank3namegui;
	public TextMesh rank4namegui;
	public TextMesh rank5namegui;
	public TextMesh Guiservmess;
	public int score;
	// GUI Container and Separators
	public GameObject movedummy;
	public GameObject fghighscore;
	public GameObject bghighscore;
	public Material highscoremat;
	public GameObject hsheadgui;
	public TextMesh hsheadtext;
	public GameObject butthelpgo;
	/// <summary>
	/// hicome overwrites these display strings for language 1 or 2; any other language number
	/// leaves the values set on the component.
	/// </summary>
	public string headstrg;
	public string rankstrg;
	public string connectingstr;
	public string scoresubmittedstrg;
	public string errorgethsstrg;
	public string loadingscorestrg;
	public string getranktstr;
	public string errorgetrankstrg;
	public string norscorestrg;
	public AudioClip buttpushsnd;
	public GameObject butt_default;
    private string secretKey = "YOUR_SECRET_KEY"; // Edit this value and make sure it's the same as the one stored on the server
    /// <summary>
    /// The URL must end in '?' because the query pairs are appended directly, starting with "name="
    /// and no separator.
    /// </summary>
    public string addScoreUrl = "http://www.scores.example/scores/submitScoredt.php?"; //be sure to add a ? to your url
    public string highscoreUrl = "http://www.scores.example/scores/senddtscore?";
    public string yourrankurl = "http://www.scores.example/scores/rankdt?";
    public string ident = "YOUR_IDENT";

	public virtual void Start()
	{
		// Makes sure a "score" key exists, storing 0 when it is missing, so later reads always
		// find a value.
		if (PlayerPrefs.HasKey("score"))
			score = PlayerPrefs.GetInt("score");
		else {
			score = 0;
			PlayerPrefs.SetInt("score", score);
		}
		// Every panel element starts hidden; hicome shows them and higo hides them again.
		butthelpgo.renderer.enabled = false;
		rank1namegui.renderer.enabled = false;
		rank1valgui.renderer.enabled = false;
		rank2namegui.renderer.enabled = false;
		rank2valgui.renderer.enabled = false;
		rank3namegui.renderer.enabled = false;
		rank3valgui.renderer.enabled = false;
		rank4namegui.renderer.enabled = false;
		rank4valgui.renderer.enabled = false;
		rank5namegui.renderer.enabled = false;
		rank5valgui.renderer.enabled = false;
		fghighscore.renderer.enabled = false;
		bghighscore.renderer.enabled = false;
		Guiservmess.renderer.enabled = false;
	}

    // send and get scores
    //remember to use StartCoroutine when calling this function!
    public virtual System.Collections.IEnumerator postScore()
    {
		// The score is read again from PlayerPrefs on each call rather than reusing the value
		// loaded in Start.
		if (PlayerPrefs.HasKey("score"))
			score = PlayerPrefs.GetInt("score");
		else {
			score = 0;
			PlayerPrefs.SetInt("score", score);
		}
		// A score of zero or below skips the submission and goes straight to loading the list.
		if (score > 0) {
			Guiservmess.text = connectingstr;
			initscript.identifier = PlayerPrefs.GetString("identification");
			main.playername = PlayerPrefs.GetString("playername");
			// The request carries the player name, the score, the fixed ident and the stored
			// identification string as verify.
			string highscore_url = addScoreUrl + "name=" + main.playername + "&score=" + score +
	                               "&ident=" + ident + "&verify=" + initscript.identifier;
	        //This connects to a server side php script that will add the name and score.
	        highscore_url = highscore_url.ToString();
	        WWW hs_post = new WWW(highscore_url);
	        // Waits for the request to finish; a null or empty error counts as success.
	        yield return hs_post;
	        if (string.IsNullOrEmpty(hs_post.error)) {
				Guiservmess.text = scoresubmittedstrg; // "Score submitted!!!";
				// The one-second pause keeps the submitted message visible before getScores
				// replaces it with the loading text.
				yield return new WaitForSeconds(1);
				StartCoroutine(getScores());
			} else {
	            // A failed submission does not go on to load the list or the rank.
	            Guiservmess.text = errorgethsstrg; //"Error getting High Score!";
	        }
		} else {
			StartCoroutine(getScores());
		}
    }

    public virtual System.Collections.IEnumerator getScores()
    {
		// main.playername is only refreshed in postScore when the score is positive; otherwise the
		// value it already holds is sent.
		string hifiveurl = highscoreUrl + "name=" + main.playername;
		hifiveurl = hifiveurl.ToString();
		WWW hs_get = new WWW(hifiveurl);
		Guiservmess.text = loadingscorestrg; // "Loading Scores...";
		yield return hs_get;
		if (string.IsNullOrEmpty(hs_get.error))
		{
			string[] testarray = null;
			string hslist = null;
			hslist = hs_get.text;
			// Splits on the comma character and expects alternating name and score fields. For
			// example, "A,50,B,40,..." puts "A" in rank 1's name and "50" in its value. A reply
			// with fewer than ten fields throws at the first missing index, and that ends the
			// coroutine before the rank request.
			testarray = hslist.Split(","[0]);
			rank1namegui.text = "1.: " + testarray[0]; rank1valgui.text = testarray[1];
			rank2namegui.text = "2.: " + testarray[2]; rank2valgui.text = testarray[3];
			rank3namegui.text = "3.: " + testarray[4]; rank3valgui.text = testarray[5];
			rank4namegui.text = "4.: " + testarray[6]; rank4valgui.text = testarray[7];
			rank5namegui.text = "5.: " + testarray[8]; rank5valgui.text = testarray[9];
		} else {
			Guiservmess.text = errorgethsstrg; //"Error getting High Score!";
		}

		// The rank request also runs after a failed list fetch, and it sends only the score.
		string rankurl = yourrankurl + "score=" + score.ToString();
		rankurl = rankurl.ToString();
		WWW hs_get2 = new WWW(rankurl);
		Guiservmess.text = getranktstr; // "Getting Rank...";
		yield return hs_get2;
		if (string.IsNullOrEmpty(hs_get2.error))
		{
			string ranknr = null;
			ranknr = hs_get2.text;
			// With no score the no-rank message replaces whatever rank the server returned.
			if ( score > 0 ){
				Guiservmess.text = rankstrg + ranknr; // "Your Rank: " + ranknr;
			} else {
				Guiservmess.text = norscorestrg; // "No score: no rank!";
			}
		} else {
			Guiservmess.text = errorgetrankstrg; // "Error getting Rank!";
		}
    }

    public virtual void hicome()
    {
		// Without a stored language key the current strings are kept unchanged.
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				rankstrg = "Your Rank: ";
				connectingstr = "Connecting to Server";
				scoresubmittedstrg = "Score submitted!!!";
				errorgethsstrg = "Error getting High Score!";
				loadingscorestrg = "Loading Scores...";
				getranktstr = "Getting Rank...";
				errorgetrankstrg = "Error getting Rank!";
				norscorestrg = "No score: no rank!";
				headstrg = "Highscore";
	        }
			if (initscript.language_nr == 2)
			{
				rankstrg = "Dein Rang: ";
				connectingstr = "Verbinde mit Server";
				scoresubmittedstrg = "Punkte uebertragen!!!";
				errorgethsstrg = "Fehler beim laden der Bestenliste!";
				loadingscorestrg = "Punkte laden...";
				getranktstr = "Rang laden...";
				errorgetrankstrg = "Fehler beim laden des Ranges!";
				norscorestrg = "Keine Punkte, kein Rang!";
				headstrg = "Bestenliste";
			}
		}
		// StartCoroutine runs postScore up to its first yield right away, so the status text is
		// set before the panel becomes visible.
		StartCoroutine(postScore());
		// This flag keeps hsbuttons looping, so it must be 1 before hsbuttons starts below, or the
		// loop would exit on its first check.
		init.helpaktiv = 1;
		fghighscore.renderer.material = highscoremat;
		fghighscore.renderer.enabled = true;
		bghighscore.renderer.enabled = true;
		hsheadgui.renderer.enabled = true;
		butthelpgo.renderer.enabled = true;
		hsheadtext.text = headstrg;
		rank1namegui.renderer.enabled = true;
		rank1valgui.renderer.enabled = true;
		rank2namegui.renderer.enabled = true;
		rank2valgui.renderer.enabled = true;
		rank3namegui.renderer.enabled = true;
		rank3valgui.renderer.enabled = true;
		rank4namegui.renderer.enabled = true;
		rank4valgui.renderer.enabled = true;
		rank5namegui.renderer.enabled = true;
		rank5valgui.renderer.enabled = true;
		Guiservmess.renderer.enabled = true;
		// Raises the container by 520 units; higo lowers it by the same amount, so each hicome
		// needs a matching higo or the container drifts.
		float y_pos = movedummy.transform.position.y + 520;
		Vector3 tmp_pos = movedummy.transform.position;
		tmp_pos.y = (y_pos);
		movedummy.transform.position = (tmp_pos);
		// The close button's collider has to be on for the raycast in hsbuttons to hit it.
		butthelpgo.collider.enabled = true;
		StartCoroutine(hsbuttons());
		StartCoroutine(lightscr.every3rd());		
	}
	
	public virtual void higo()
	{
		// Lowers the container by the 520 units that hicome added.
		float y_pos = movedummy.transform.position.y - 520;
		Vector3 tmp_pos = movedummy.transform.position;
		tmp_pos.y = (y_pos);
		movedummy.transform.position = (tmp_pos);
		butthelpgo.renderer.enabled = false;
		// Setting the flag to 0 ends the hsbuttons loop at its next check.
		init.helpaktiv = 0;
		rank1namegui.renderer.enabled = false;
		rank1valgui.renderer.enabled = false;
		rank2namegui.renderer.enabled = false;
		rank2valgui.renderer.enabled = false;
		rank3namegui.renderer.enabled = false;
		rank3valgui.renderer.enabled = false;
		rank4namegui.renderer.enabled = false;
		rank4valgui.renderer.enabled = false;
		rank5namegui.renderer.enabled = false;
		rank5valgui.renderer.enabled = false;
		fghighscore.renderer.enabled = false;
		bghighscore.renderer.enabled = false;
		Guiservmess.renderer.enabled = false;
		butthelpgo.collider.enabled = false;
	}

    public virtual System.Collections.IEnumerator hsbuttons()
    {
		// Runs once per frame and stops after higo clears the flag.
		while (init.helpaktiv == 1)
		{
			var hitInfo = new RaycastHit();
			Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
			// The raycast reports only the first collider under the cursor, so another object in
			// front of the close button blocks the click.
			var trgtss1 = Physics.Raycast(r, out hitInfo);
			if (trgtss1)
			{
				// If left button is clicked and the close button is beneath the mouse
				// cursor, then play a sound and close the highscore panel.
				if (Input.GetMouseButtonDown(0))
				{
					if (hitInfo.collider == butthelpgo.collider)
					{
						AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
			            // click_animate_button reads butt_default, so it has to be set before that
			            // coroutine starts.
			            butt_default = butthelpgo;
			            StartCoroutine(click_animate_button());
						higo();
					}
				}
			}
			yield return null;
		}
    }

    public virtual System.Collections.IEnumerator click_animate_button()
    {		
		// Shrinks the button by 0.75 on each axis for 0.2 seconds, then adds the same amount back,
		// so the scale returns to its starting size.
		butt_default.transform.localScale = butt_default.transform.localScale - new Vector3(0.75f, 0.75f, 0.75f);
		yield return new WaitForSeconds(0.2f);
		butt_default.transform.localScale = butt_default.transform.localScale + new Vector3(0.75f, 0.75f, 0.75f);
    }
}
