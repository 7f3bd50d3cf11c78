/*
 * Runs a server-timed countdown for a credit gift and shows it on a 3D button. Start sets the
 * label strings and, when no "identification" preference is stored, starts inkrementime.
 * inkrementime fetches an end and a start time, then counter counts down once per second. When the
 * countdown ends, getbuttons polls for clicks. A click adds credit and calls calculatetargetime,
 * which renews the time on the server and restarts inkrementime. The shared gift flag hands
 * control between the loops: counter runs while it is false and getbuttons while it is true.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class gifttimer : MonoBehaviour
{
	public init initscript;
	public Camera playercamera;
	public DateTime savedtime;
	public DateTime targettime;
	public GameObject buttgift;
	public TextMesh buttgifttext;
	public Material giftbuttact;
	public Material giftbuttacttext;
	public Material giftbuttinact;
	public Material giftbuttinacttext;
	public odometer creditodo;
	public string ident = "YOUR_IDENT_KEY";
	public bool gift;
	public int startsec;
	public int startmin;
	public int starthour;
	public int startday;
	public int startmonth;
	public int startyear;
	public AudioClip buttpushsnd;
	public GameObject butt_default;
	public int starttime;
	public int endtime;
	public int deltatime;
	public int showsec;
	public int showmin;
	public int showhour;
	public int hourrem;
	public int minrem;
	public int secrem;
	public string getstrg = string.Empty;
	public string errorstrg = string.Empty;
	public string hrstrg = string.Empty;
	public string minstrg = string.Empty;
	public string secstrg = string.Empty;
	
	public string renewtimeUrl = "http://www.gift-server.example/gifttimer/newtime.php?";
	public string gettimeUrl = "http://www.gift-server.example/gifttimer/gettime?";
	public string firsttimeUrl = "http://www.gift-server.example/gifttimer/gettime?";
	
	/// <summary>
	/// Stored language 1 gives English strings and 2 gives German; any other stored value leaves
	/// them empty. With no stored language, the prompts are English and the unit labels German.
	/// </summary>
	public IEnumerator Start()
	{		
		buttgift.renderer.material = giftbuttinact;
		buttgifttext.text = string.Empty;	

		if(PlayerPrefs.HasKey("language"))
			{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if(initscript.language_nr==1)
				{
				getstrg = "Get it\nNOW!";
				errorstrg = "NO\nConn.";
				hrstrg = "Hrs:";
				minstrg = "Min:";
				secstrg = "Sec:";
				}
			if(initscript.language_nr==2)
				{
				getstrg = "JETZT\nholen!";
				errorstrg = "Keine\nVerb.";
				hrstrg = "Std:";
				minstrg = "Min:";
				secstrg = "Sek:";
				}
			}
		else
			{
			getstrg = "Get it\nNOW!";
			errorstrg = "NO\nConn.";
			hrstrg = "Std:";
			minstrg = "Min:";
			secstrg = "Sek:";
			}

		// The countdown is started here only when no "identification" key is stored.
		if(PlayerPrefs.HasKey("identification"))
			{
			}
		else
			{
			yield return new WaitForSeconds (1);
			StartCoroutine(inkrementime());
			}
	}
	
	public IEnumerator inkrementime()
	{
		// Setting gift true before the request ends any running counter loop at its next check.
		gift = true;
		string timegeturl = gettimeUrl+"identity="+initscript.identifier+"&ident="+ident;
		timegeturl = timegeturl.ToString();
		WWW hs_get = new WWW (timegeturl);
		yield return hs_get;
		if(!string.IsNullOrEmpty(hs_get.error))
		{
			buttgifttext.renderer.material = giftbuttinacttext;
			buttgifttext.text = errorstrg;
		}
		else
		{
			string hslist = hs_get.text;
			// The reply is read as comma-separated whole numbers, end time first and start time
			// second; a non-numeric or single-field reply makes int.Parse or the index throw.
			string[] testarray = hslist.Split(',');
			endtime = int.Parse(testarray[0]);
			starttime = int.Parse(testarray[1]);
			yield return new WaitForSeconds (1.05f);
			StartCoroutine(counter());
		}
	}
	public IEnumerator counter()
	{
		gift = false;
		buttgift.renderer.material = giftbuttinact;
		buttgifttext.text = string.Empty;
		buttgifttext.renderer.material = giftbuttinacttext;
		while(gift==false)
		{
			// Time advances locally by one per tick rather than by re-querying. For example, end
			// 7325 and start 7200 give start 7201 and delta 124, which splits into 0 hours, 2
			// minutes and 4 seconds.
			if(endtime > starttime)
				{
				starttime=starttime+1;
				deltatime = endtime - starttime;
				hourrem = deltatime / 3600;
				minrem = (deltatime-(hourrem*3600))/60;
				secrem =  deltatime-(hourrem*3600)-(minrem*60);
				buttgifttext.text = hrstrg+hourrem+"\n"+minstrg+minrem+"\n"+secstrg+secrem;
				buttgifttext.renderer.material = giftbuttinacttext;
				}
			else
				{
					gift = true;
					buttgift.renderer.material = giftbuttact;
					buttgifttext.text = getstrg;
					buttgifttext.renderer.material = giftbuttacttext;
					StartCoroutine(getbuttons());
					yield break;
				}
			yield return new WaitForSeconds (1);
		}
		
	}
	
	/// <summary>
	/// Reloads the stored identifier, asks the server to renew the time, and on success fetches the
	/// new countdown; an error is only printed.
	/// </summary>
	public IEnumerator calculatetargetime()
	{
		if(PlayerPrefs.HasKey("identification"))
			initscript.identifier = PlayerPrefs.GetString("identification");
		
		string newtime_url = renewtimeUrl+"identity="+initscript.identifier+"&ident="+ident;
		newtime_url = newtime_url.ToString();
		WWW hs_post = new WWW (newtime_url);
		yield return hs_post;
		if(!string.IsNullOrEmpty(hs_post.error))
			print ("error");
		else
			StartCoroutine(inkrementime());
	}
	public IEnumerator getbuttons()
	{
		while (gift == true)
		{
		RaycastHit hitInfo = new RaycastHit();
		Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
		int i = 0;
		// A click counts only when the ray hits something, help is off (helpaktiv 0) and the left
		// button went down this frame; the button's own collider is checked next.
		if ((Physics.Raycast(r, out hitInfo)) && (init.helpaktiv == 0) && Input.GetMouseButtonDown(0)) 
			{
				if ((hitInfo.collider == buttgift.collider)) 
				{
				AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position,initscript.volume);
				butt_default = buttgift;
				// A stored credit value overrides the in-memory one before 1000 is added.
				if(PlayerPrefs.HasKey("credit"))
						init.credit = PlayerPrefs.GetInt("credit");
				init.credit = init.credit+1000;
				PlayerPrefs.SetInt("credit",init.credit);
				PlayerPrefs.Save();	
				StartCoroutine(initscript.savgamevals());
				yield return null;
				
				creditodo.value = init.credit;
				creditodo.inkrement_odometer();
				
				StartCoroutine(calculatetargetime());
				StartCoroutine(click_animate_button());
				// Clearing gift ends this polling loop; counting resumes once the renewal
				// completes.
				gift = false;
				buttgift.renderer.material = giftbuttinact;
				buttgifttext.renderer.material = giftbuttinacttext;
				}		
			}
			yield return null;
		}
	}
	public IEnumerator click_animate_button()
	{
			// Shrinks the clicked button by 0.75 on each axis for 0.2 seconds, then restores it.
			butt_default.transform.localScale = butt_default.transform.localScale-new Vector3 (0.75f, 0.75f, 0.75f);
			yield return new WaitForSeconds (0.2f);
			butt_default.transform.localScale = butt_default.transform.localScale+new Vector3 (0.75f, 0.75f, 0.75f);		
	}
}
