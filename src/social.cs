/*
 * Drives a pop-up panel with three link buttons and a two-option online poll. socialcome sets the
 * labels for the chosen language, starts getpoll to fetch the poll, shows the panel, raises
 * movedummy by 520 and starts the socialbuttons click loop. socialgo lowers movedummy again, hides
 * everything and clears init.helpaktiv, which ends that loop. Clicking a poll option grants 500
 * credits, stores the choice and the poll number in PlayerPrefs, and runs submitvote, which sends
 * the counts and then refetches the poll. The connection flag, set by getpoll, gates every button
 * except the close button.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class social : MonoBehaviour 
{
    /// <summary>
    /// After a vote grants credits, its value is set to init.credit and inkrement_odometer is
    /// called so the display catches up.
    /// </summary>
    public odometer creditodo;
	
	public string FBUrl = "https://www.facebook.com/";
	public string twitterUrl = "https://twitter.com/";
	public string rateUrl = "https://play.google.com";
	public string getpollUrl = "http://www.poll-server.example/poll/getvegaspoll.php?";
	/// <summary>
	/// The game1, game2 and ident query parameters are appended straight onto this string, so it
	/// must end with a separator, as the trailing question mark does here.
	/// </summary>
	public string submitpollUrl = "http://www.poll-server.example/poll/submitvegaspoll.php?";
	public string ident = "YOUR_POLL_IDENT";
	
	public GameObject iconfb;
    public GameObject buttfb;
    public TextMesh fbtxt;
    public string fbstrg = "";
	
	public GameObject icontw;
    public GameObject butttw;
    public TextMesh twtxt;
    public string twstrg = "";
	
	public GameObject iconrt;
    public GameObject buttrt;
    public TextMesh rtxt;
    public string rtstrg = "";
	
	public GameObject iconpoll;
    public GameObject buttpollgame1;
    public GameObject buttpollgame2;
	
    public TextMesh percentgame1txt;
	public TextMesh percentgame2txt;
	
	public TextMesh descgame1txt;
	public TextMesh descgame2txt;
	
	public TextMesh pollheadtxt;
	public TextMesh pollbottomtxt;
      
    /// <summary>
    /// choosemat marks the option voted for, notchoosemat marks an option not chosen, and
    /// choosemat_inaktiv goes on both options when the poll fetch fails.
    /// </summary>
    public Material choosemat;
	public Material notchoosemat;
	public Material choosemat_inaktiv;
    /// <summary>
    /// 0 means no vote yet, and 1 or 2 means the option chosen. It is stored under the
    /// "themechoice" key, and poll clicks are only accepted while it is 0.
    /// </summary>
    public int votedgame = 0;
	/// <summary>
	/// aktuallpollnr is the poll number from field 8 of the server reply. didpoll is the poll
	/// number of the last vote, stored under "didvote". When they differ, getpoll clears the old
	/// choice so the player can vote again.
	/// </summary>
	public int aktuallpollnr;
	public int didpoll;
	public int poll1val=0;
	public int poll2val = 0;
      
	  public TextMesh panelheadtxt;
	  
	  public Camera playercamera;
	  /// <summary>
	  /// Holds the button clicked last. click_animate_button reads it both before and after its
	  /// wait.
	  /// </summary>
	  public GameObject butt_default;
	  public AudioClip buttpushsnd;
	  
      public GameObject fgsocial; 
      public GameObject bgsocial; 
      public Material kho;
      /// <summary>
      /// socialcome raises this object by 520 units and socialgo lowers it by the same amount, so
      /// the two calls must stay paired.
      /// </summary>
      public GameObject movedummy;
	 
      public init initscript;
	public lightani_big lightscr;
	
	public GameObject butthelpgo;  
	

	 /// <summary>
	 /// Set to true only when getpoll gets a reply without an error. While it is false,
	 /// socialbuttons ignores the link and poll buttons.
	 /// </summary>
	 public bool connection = false;
      
    
	/// <summary>
	/// Colliders are disabled as well as renderers, so the raycast in socialbuttons cannot hit
	/// hidden buttons.
	/// </summary>
	public void Start() {

		iconfb.renderer.enabled=false;
		buttfb.renderer.enabled=false;
		fbtxt.renderer.enabled=false;
		
		icontw.renderer.enabled=false;
		butttw.renderer.enabled=false;
		twtxt.renderer.enabled=false;
		
		buttrt.renderer.enabled=false;
		iconrt.renderer.enabled=false;
		rtxt.renderer.enabled=false;		

		iconpoll.renderer.enabled=false;
		buttpollgame1.renderer.enabled=false;
		buttpollgame2.renderer.enabled=false;
	    	
        percentgame1txt.renderer.enabled=false;
		percentgame2txt.renderer.enabled=false;
	
		descgame1txt.renderer.enabled=false;
		descgame2txt.renderer.enabled=false;
		
		pollheadtxt.renderer.enabled=false;
		pollbottomtxt.renderer.enabled=false;
	
	
		panelheadtxt.renderer.enabled=false;
	
		buttpollgame1.collider.enabled=false;
		buttpollgame2.collider.enabled=false;
		buttfb.collider.enabled=false;;
		butttw.collider.enabled=false;
		buttrt.collider.enabled=false;
	}

      

      /// <summary>
      /// Fetches the current poll, shows its texts and percentages, and reconciles the saved vote
      /// with the poll number. The request starts when the WWW object is built, and the yield below
      /// waits until it finishes.
      /// </summary>
      public IEnumerator getpoll() {
		
		string gettingpollURL = getpollUrl;
		gettingpollURL = gettingpollURL.ToString();

	    WWW hs_get = new WWW(gettingpollURL);
	    if(initscript.language_nr==1) {
	    	pollheadtxt.text="Getting Vote...";
	    }
	    if(initscript.language_nr==2) {
	    	pollheadtxt.text="Abstimmung abfragen...";
	    }
      
	    yield return hs_get;
	
		// On a network error, both options get the inactive material and connection stays false,
		// which blocks every button except close.
		if(!string.IsNullOrEmpty(hs_get.error)) {
			buttpollgame1.renderer.material = choosemat_inaktiv;
			buttpollgame2.renderer.material = choosemat_inaktiv;
			connection=false;
			if(initscript.language_nr==1) {
				pollheadtxt.text="Error getting Vote";
				descgame1txt.text="not available...";
				descgame2txt.text="not available...";
			}
			if(initscript.language_nr==2) {
				pollheadtxt.text="keine Internetverb. !";
				descgame1txt.text="nicht verfuegbar...";
				descgame2txt.text="nicht verfuegbar...";
			}
		} else {
			
			connection=true;
			if(initscript.language_nr==1) {
			pollheadtxt.text="VOTE!!!";
			}
			if(initscript.language_nr==2) {
			pollheadtxt.text="Stimme mit ab!!!";
			}
		
			
			// Restores the saved choice so the chosen option is highlighted and the heading says
			// the player already voted.
			if(PlayerPrefs.HasKey("themechoice")) {
		        votedgame = PlayerPrefs.GetInt("themechoice");
		    
		 		if(votedgame == 1) {
					  buttpollgame1.renderer.material = choosemat;
				      buttpollgame2.renderer.material = notchoosemat;
						if(initscript.language_nr==1) {
						pollheadtxt.text="You already voted!";
						}
						if(initscript.language_nr==2) {
						pollheadtxt.text="Du hast bereits\nabgestimmt!";
						}
				}
				
				if(votedgame == 2) {
					  buttpollgame1.renderer.material = notchoosemat;
				      buttpollgame2.renderer.material = choosemat;
						if(initscript.language_nr==1) {
						pollheadtxt.text="You already voted!";
						}
						if(initscript.language_nr==2) {
						pollheadtxt.text="Du hast bereits\nabgestimmt!";
						}
				}
				
				if(votedgame == 0) {
					  buttpollgame1.renderer.material = notchoosemat;
				      buttpollgame2.renderer.material = notchoosemat;
				}
		    } else {
		    	 // On first use, the choice defaults to 0 and is saved together with the current
		    	 // didpoll value.
		    	 votedgame = 0;
		         PlayerPrefs.SetInt("themechoice", votedgame);
				 PlayerPrefs.SetInt("didvote", didpoll);		     
				 PlayerPrefs.Save();
		    }
			
			string[] testarray = null;
			string hslist = null;
		    hslist = hs_get.text;
			// The reply is comma-separated. Fields 0 and 1 are the English option texts, 2 and 3
			// the German ones, 4 and 5 the vote counts, 6 and 7 the English and German end texts,
			// and 8 the poll number. A reply with fewer than nine fields makes the indexing below
			// throw and stops the coroutine.
			testarray = hslist.Split(","[0]);
			
			if(initscript.language_nr==1) {
				descgame1txt.text = testarray[0];
				descgame2txt.text = testarray[1];
				pollbottomtxt.text = "Vote ends: "+testarray[6]+"\n(You earn 500 Credits for Your Vote)";
			}
			if(initscript.language_nr==2) {
				descgame1txt.text = testarray[2];
				descgame2txt.text = testarray[3];
				pollbottomtxt.text = "Abstimmungsende: "+testarray[7]+"\n(Du erhältst 500 Kredite für Deine Abstimmung)";
			}
			
			
			poll1val = int.Parse(testarray[4]);
			poll2val = int.Parse(testarray[5]);
			
		    
		     // Example: with counts 3 and 5, 1000/8 = 125, times 3 gives 375, which rounds to 375,
		     // divided by 10 gives 37.5, and option 2 gets 62.5. When both counts are 0, the
		     // result is 0% and 100%.
		     float percentpoll1 = 0;
		     if(poll1val+poll2val > 0) {
		     	percentpoll1 = (Mathf.Round((1000f / (poll1val+poll2val))*poll1val))/10;
		     }
		     float percentpoll2 = 100 - percentpoll1;
		     
		     aktuallpollnr=int.Parse(testarray[8]);
		     
		     if(PlayerPrefs.HasKey("didvote")) {
		     	didpoll = PlayerPrefs.GetInt("didvote");
		     } else {
		     	 didpoll = 0;
		         PlayerPrefs.SetInt("didvote", didpoll);	
				 PlayerPrefs.Save();
		     }
		     
		     // A different poll number means a new poll, so the stored choice is reset and both
		     // options become clickable again.
		     if(aktuallpollnr!=didpoll) {
		     	votedgame=0;

			    PlayerPrefs.SetInt("themechoice", votedgame);
				PlayerPrefs.Save();

			    buttpollgame1.renderer.material = notchoosemat;
			    buttpollgame2.renderer.material = notchoosemat;
					if(initscript.language_nr==1) {
					pollheadtxt.text="VOTE!!!";
					}
					if(initscript.language_nr==2) {
					pollheadtxt.text="Stimme mit ab!!!";
					}
		     }
		     
		     percentgame1txt.text = ""+percentpoll1+"%";
		     percentgame2txt.text = ""+percentpoll2+"%";
		}
		 
      }
	
	
	 /// <summary>
	 /// Adds the player's vote to the counts loaded by getpoll and sends both totals to the server,
	 /// not just an increment. After a successful send, getpoll runs again to show the updated
	 /// figures.
	 /// </summary>
	 public IEnumerator submitvote() {

		
		if(votedgame == 1) {
			poll1val++;
		}
		if(votedgame == 2) {
			poll2val++;
		}
		
		string submitvote_url = submitpollUrl+"game1="+poll1val+"&game2="+poll2val+"&ident="+ident;
		
		
		submitvote_url = submitvote_url.ToString();
	    WWW hs_post = new WWW(submitvote_url);
		
		yield return hs_post;
		
	    if(!string.IsNullOrEmpty(hs_post.error)) {
        	
	    } else {
	       StartCoroutine(getpoll());
	    }
      }
      
	   /// <summary>
	   /// Polls for clicks once per frame for as long as init.helpaktiv is 1. Setting that flag to
	   /// 0, as socialgo does, ends the loop on its next pass.
	   /// </summary>
	   public IEnumerator socialbuttons () {
    		while(init.helpaktiv==1) {
			    RaycastHit hitInfo = new RaycastHit();
			    Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
			    // Only a left click landing on some collider is handled. Each button is then
			    // matched by comparing colliders.
			    if(Physics.Raycast(r,out hitInfo)) {
			        if(Input.GetMouseButtonDown(0))
			        {
						
						// The close button is checked before the connection test, so the panel can
						// still be closed when offline.
						if(hitInfo.collider == butthelpgo.collider) {
			    			AudioSource.PlayClipAtPoint(buttpushsnd,Camera.main.transform.position, initscript.volume);
			    			butt_default = butthelpgo;
			    			StartCoroutine(click_animate_button());
			    			
			    			socialgo();
			    		}
						
						if(connection == true) {
			    			if(hitInfo.collider == buttfb.collider) {
			    				AudioSource.PlayClipAtPoint(buttpushsnd,Camera.main.transform.position, initscript.volume);
			    				butt_default = buttfb;
			    				StartCoroutine(click_animate_button());
			    				Application.OpenURL(FBUrl);
							}
							
							if(hitInfo.collider == butttw.collider) {
			    				AudioSource.PlayClipAtPoint(buttpushsnd,Camera.main.transform.position, initscript.volume);
			    				butt_default = butttw;
			    				StartCoroutine(click_animate_button());
			    				Application.OpenURL(twitterUrl);
							}
							
							if(hitInfo.collider == buttrt.collider) {
			    				AudioSource.PlayClipAtPoint(buttpushsnd,Camera.main.transform.position, initscript.volume);
			    				butt_default = buttrt;
			    				StartCoroutine(click_animate_button());
			    				Application.OpenURL(rateUrl);
							}
							
			    			// Requiring votedgame == 0 allows one vote per poll. The choice, the
			    			// poll number and the new credit total are saved before submitvote
			    			// runs, so the reward stands even if the send fails.
			    			if(hitInfo.collider == buttpollgame1.collider && votedgame == 0) {
			    				AudioSource.PlayClipAtPoint(buttpushsnd,Camera.main.transform.position, initscript.volume);
			    				butt_default = buttpollgame1;
			    				StartCoroutine(click_animate_button());
								didpoll=aktuallpollnr;
			    				votedgame = 1;
			    				init.credit = init.credit+500;						
								creditodo.value = init.credit;
								creditodo.inkrement_odometer();
			    				
			    				 PlayerPrefs.SetInt("credit", init.credit);
			    				 PlayerPrefs.SetInt("themechoice", votedgame);
								 PlayerPrefs.SetInt("didvote", didpoll);
								 PlayerPrefs.Save();
								 
			    				StartCoroutine(submitvote());
							}
			    			if(hitInfo.collider == buttpollgame2.collider && votedgame == 0) {
			    				AudioSource.PlayClipAtPoint(buttpushsnd,Camera.main.transform.position, initscript.volume);
			    				butt_default = buttpollgame2;
			    				StartCoroutine(click_animate_button());
			    				didpoll=aktuallpollnr;
			    				votedgame = 2;
			    				init.credit = init.credit+500;						
								creditodo.value = init.credit;
								creditodo.inkrement_odometer();
			    				
			    				 PlayerPrefs.SetInt("credit", init.credit);
			    				 PlayerPrefs.SetInt("themechoice", votedgame);
								 PlayerPrefs.SetInt("didvote", didpoll);
								 PlayerPrefs.Save();
			    				StartCoroutine(submitvote());
							}
			    		}
						
			    	}
			        
			    }
			    
			    
			    yield return null;
			    
			}
			
       }
	
	
	 /// <summary>
	 /// Reads the saved language, with 1 giving English texts and 2 giving German ones, then opens
	 /// the panel.
	 /// </summary>
	 public void socialcome() {
	     if(PlayerPrefs.HasKey("language")) {
		   initscript.language_nr = PlayerPrefs.GetInt("language");   
		 } 
		 
	     if(initscript.language_nr==1) {
		    fbtxt.text="Become\na Fan";
			twtxt.text="Follow\nus!";
			rtxt.text="Rate\nus!";
			panelheadtxt.text="Become a friend :-)";
		 }
		 if(initscript.language_nr==2) {
		    fbtxt.text="Fan\nwerden";
			twtxt.text="Folge\nuns!";
			rtxt.text="Bewerte\nuns!";	
		    panelheadtxt.text="Werde ein Freund :-)";
		 }
		 
		  // Started before the panel is shown. The heading shows a "getting" message until the
		  // reply arrives.
		  StartCoroutine(getpoll());
	
	                                 
	     // This must be set before socialbuttons starts below, or the click loop would exit
	     // immediately.
	     init.helpaktiv=1;
		 fgsocial.renderer.material = kho;
		 panelheadtxt.renderer.enabled=true;
		
	     fgsocial.renderer.enabled=true;
		 bgsocial.renderer.enabled=true;
		 butthelpgo.renderer.enabled=true;	
		 
		 iconfb.renderer.enabled=true;
		 buttfb.renderer.enabled=true;
		 fbtxt.renderer.enabled=true;
		
		 icontw.renderer.enabled=true;
		 butttw.renderer.enabled=true;
		 twtxt.renderer.enabled=true;
		
		 buttrt.renderer.enabled=true;
		 iconrt.renderer.enabled=true;
		 rtxt.renderer.enabled=true;		
		
		 iconpoll.renderer.enabled=true;
		 buttpollgame1.renderer.enabled=true;
		 buttpollgame2.renderer.enabled=true;
		 	
		 percentgame1txt.renderer.enabled=true;
		 percentgame2txt.renderer.enabled=true;
		
		 descgame1txt.renderer.enabled=true;
		 descgame2txt.renderer.enabled=true;
		 
		 pollheadtxt.renderer.enabled=true;
		 pollbottomtxt.renderer.enabled=true;
		
		 butthelpgo.collider.enabled=true;
		 buttpollgame1.collider.enabled=true;
		 buttpollgame2.collider.enabled=true;
		 buttfb.collider.enabled=true;;
		 butttw.collider.enabled=true;
		 buttrt.collider.enabled=true;
		
		 float newYvar = movedummy.transform.position.y+520;
		 Vector3 movinspace = movedummy.transform.position;
		 movinspace.y = newYvar;
		 movedummy.transform.position = movinspace;
		
		 StartCoroutine(socialbuttons());
		 StartCoroutine(lightscr.every3rd());
	
      }

      /// <summary>
      /// Closes the panel. It undoes the 520-unit shift and hides all renderers and colliders,
      /// including the close button.
      /// </summary>
      public void socialgo() {
		init.helpaktiv=0;
	    float newYvar = movedummy.transform.position.y-520;
		Vector3 movinspace = movedummy.transform.position;
		movinspace.y = newYvar;
		movedummy.transform.position = movinspace;
		
	    fgsocial.renderer.enabled=false;
		bgsocial.renderer.enabled=false;
		butthelpgo.renderer.enabled=false;
		
		iconfb.renderer.enabled=false;
		buttfb.renderer.enabled=false;
		fbtxt.renderer.enabled=false;
		
		icontw.renderer.enabled=false;
		butttw.renderer.enabled=false;
		twtxt.renderer.enabled=false;
		
		buttrt.renderer.enabled=false;
		iconrt.renderer.enabled=false;
		rtxt.renderer.enabled=false;		

		iconpoll.renderer.enabled=false;
		buttpollgame1.renderer.enabled=false;
		buttpollgame2.renderer.enabled=false;
	    	
        percentgame1txt.renderer.enabled=false;
		percentgame2txt.renderer.enabled=false;
	
		descgame1txt.renderer.enabled=false;
		descgame2txt.renderer.enabled=false;
		
		pollheadtxt.renderer.enabled=false;
		pollbottomtxt.renderer.enabled=false;
		
	      butthelpgo.collider.enabled=false;
		buttpollgame1.collider.enabled=false;
		buttpollgame2.collider.enabled=false;
		buttfb.collider.enabled=false;;
		butttw.collider.enabled=false;
		buttrt.collider.enabled=false;
      }
          

	/// <summary>
	/// Shrinks the clicked button by 0.75 on each axis and then adds the same amount back 0.2
	/// seconds later.
	/// </summary>
	public IEnumerator click_animate_button() {
		butt_default.transform.localScale -= new Vector3 (0.75f, 0.75f, 0.75f);
		yield return new WaitForSeconds(0.2f);
		butt_default.transform.localScale += new Vector3 (0.75f, 0.75f, 0.75f);
	}

      void Main () {
      }
}
