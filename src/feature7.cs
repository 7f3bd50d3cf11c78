/*
 * Runs a pick bonus round in which nine fields each show a random number of free games from 1 to
 * 9, and the player gets up to three stops of a randomly jumping highlight. initfeature7 sets the
 * tries from the shared init.freegames count, resets that count, fills the fields and starts the
 * featurebuttons polling coroutine. A click on the start button starts loopvals, which moves the
 * highlight. The next click stops it and calls checkwin, which adds the highlighted field's value
 * to init.freegames and then runs checkpicks. When no tries remain, checkpicks ends the round and
 * starts the transition to free games.
 */
using System;
using UnityEngine;

[System.Serializable]
public class feature7 : MonoBehaviour
{
	public init initscript;
	public gamecontrol_lvl07 contrscr;
	public Camera featurecam;
	public AudioClip scrollsnd;
	
	
	public TextMesh Guipicksleft;
	public TextMesh Guifreegames;
	public transition transscript;
	
	
	public GameObject startbutton;
	public TextMesh starbutttxt;
	public Material buttstart_akt;
	public Material buttstart_pick;
	public Material buttstart_inakt;
	
	public Material ind_aktiv;
	public Material ind_inaktiv;
	
	/// <summary>
	/// Keeps the featurebuttons loop alive; checkpicks clears it to end input for the round.
	/// </summary>
	public bool featurerun = true;
	
	
	/// <summary>
	/// Free-game values of the nine fields, each drawn from 1 to 9 in initfeature7; the numbers
	/// match the Guival labels and indval indicators with the same suffix.
	/// </summary>
	public int val01;
	public int val02;
	public int val03;
	public int val04;
	public int val05;
	public int val06;
	public int val07;
	public int val08;
	public int val09;
	
	
	public TextMesh Guival01;
	public TextMesh Guival02;
	public TextMesh Guival03;
	public TextMesh Guival04;
	public TextMesh Guival05;
	public TextMesh Guival06;
	public TextMesh Guival07;
	public TextMesh Guival08;
	public TextMesh Guival09;
	
	
	/// <summary>
	/// Indicators whose material shows which field the moving highlight is on.
	/// </summary>
	public GameObject indval01;
	public GameObject indval02;
	public GameObject indval03;
	public GameObject indval04;
	public GameObject indval05;
	public GameObject indval06;
	public GameObject indval07;
	public GameObject indval08;
	public GameObject indval09;
	
	public TextMesh infotext;
	
	public string youwinstrg = "";
	public string freegamesstrg = "";
	public string byebyestrg = "";
	public string welcomestrg = "";
	
	public string picksleftstr = "";
	public string freegameswonstrg = "";
	
	
	/// <summary>
	/// Remaining stops; checkwin takes one per stop and checkpicks ends the round at zero.
	/// </summary>
	public int picksleft;
	
	public int nrfeature;
	
	public bool looping;
	
	/// <summary>
	/// Field (1 to 9) the highlight is on; checkwin reads it to decide which value is won.
	/// </summary>
	public int looppos = 1;
	
	public int check;
	
	public virtual void Update()
	{
	}

	/// <summary>
	/// Fills the UI strings for language 1 or 2 only when a "language" preference exists. Otherwise
	/// the strings keep their empty defaults, so the welcome, win and tries texts show only numbers
	/// or nothing.
	/// </summary>
	public virtual void Start()
	{
		if ( PlayerPrefs.HasKey("language") )
		{
			initscript.language_nr	= PlayerPrefs.GetInt("language");
			
			if (initscript.language_nr==1)
			{
				youwinstrg 			= "You win ";
				freegamesstrg 		= "\n Freegames!";
				byebyestrg 			= "See you soon again!!!";
				welcomestrg			= "Welcome to\n Quetzal Bonus!";
				
				picksleftstr 		= "Remaining tries: ";
				freegameswonstrg 	= "Won Freegames: ";
				
			}
			
			if (initscript.language_nr==2)
			{
				youwinstrg 		= "Du gewinnst ";
				freegamesstrg 	= "\n Freispiele!";
				byebyestrg 		= "Bis bald!!!";
				welcomestrg		= "Willkomen zum\n Quetzal Bonus!";
				
				picksleftstr 		= "Verbl. Versuche: ";
				freegameswonstrg 	= "Gew. Freispiele: ";
			}
			
			
		}
		
		
		// Blanks every label so nothing shows before initfeature7 fills them.
		Guival01.text = "";
		Guival02.text = "";
		Guival03.text = "";
		Guival04.text = "";
		Guival05.text = "";
		Guival06.text = "";
		Guival07.text = "";
		Guival08.text = "";
		Guival09.text = "";
		
		starbutttxt.text = "";
		
		Guipicksleft.text = "";
		
		Guifreegames.text = "";
		
		infotext.text = "";
		
	}

	
	/// <summary>
	/// Sets up and starts one bonus round; it must run after Start so the localized strings are
	/// already set.
	/// </summary>
	public virtual void initfeature7()
	{
		// Switches the controller's audio source to the feature loop music before the musiccome
		// coroutine runs.
		contrscr.audio.clip = initscript.featureloop;
		contrscr.audio.Play();
		
		StartCoroutine( contrscr.musiccome() );
		
		infotext.text = welcomestrg;
		featurerun = true;
		
		startbutton.renderer.material = buttstart_akt;
		starbutttxt.text = "Start";
		
		// Turns the earlier init.freegames count into tries: 2 gives 1, 3 gives 2, 4 or more gives
		// 3. A count of 0 or 1 matches no case, so picksleft keeps the value left from before.
		if (init.freegames==2) picksleft = 1;
		if (init.freegames==3) picksleft = 2;
		if (init.freegames>3)  picksleft = 3;
		Guipicksleft.text = picksleftstr + picksleft;
		
		// The won counter starts at 0 because init.freegames is reset two lines below.
		var inner = 0;
		Guifreegames.text = freegameswonstrg + inner;
		
		// Must come after the tries are computed, because it reads the same shared count that
		// checkwin later builds up from zero.
		init.freegames = 0;
		
		// The int overload of Random.Range excludes the upper bound, so each value is 1 to 9.
		val01 = UnityEngine.Random.Range(1, 10);
		Guival01.text = val01.ToString();
		
		val02 = UnityEngine.Random.Range(1, 10);
		Guival02.text = val02.ToString();
		
		val03 = UnityEngine.Random.Range(1, 10);
		Guival03.text = val03.ToString();
		
		val04 = UnityEngine.Random.Range(1, 10);
		Guival04.text = val04.ToString();
		
		val05 = UnityEngine.Random.Range(1, 10);
		Guival05.text = val05.ToString();
		
		val06 = UnityEngine.Random.Range(1, 10);
		Guival06.text = val06.ToString();
		
		val07 = UnityEngine.Random.Range(1, 10);
		Guival07.text = val07.ToString();
		
		val08 = UnityEngine.Random.Range(1, 10);
		Guival08.text = val08.ToString();
		
		val09 = UnityEngine.Random.Range(1, 10);
		Guival09.text = val09.ToString();
		
		indval01.renderer.material = ind_inaktiv;
		indval02.renderer.material = ind_inaktiv;
		indval03.renderer.material = ind_inaktiv;
		indval04.renderer.material = ind_inaktiv;
		indval05.renderer.material = ind_inaktiv;
		indval06.renderer.material = ind_inaktiv;
		indval07.renderer.material = ind_inaktiv;
		indval08.renderer.material = ind_inaktiv;
		indval09.renderer.material = ind_inaktiv;
		
		// Starts polling for clicks; the round proceeds only through this coroutine.
		StartCoroutine(  featurebuttons() );
		
	}
	
	
	/// <summary>
	/// Skips the picking: it sets init.freegames to a random 8 to 14 (upper bound excluded) and,
	/// after 1.5 seconds, starts the same transition that checkpicks uses.
	/// </summary>
	public virtual System.Collections.IEnumerator featurecheat()
	{
		nrfeature = nrfeature + 1;
		
		print ("feeeeeeeeeeeeeeeeeeeeeeeeeatures:" + nrfeature);
		init.freegames = UnityEngine.Random.Range(8, 15);
		
		Guifreegames.text = freegameswonstrg + init.freegames;
		
		yield return  new WaitForSeconds(1.5f);
		StartCoroutine( transscript.feature_to_free1_7() );
		
	}
	
	
	/// <summary>
	/// While looping is true, lights one random field every 0.25 seconds and darkens the other
	/// eight. Each step picks a new field at random, so the highlight jumps and can stay on the
	/// same field.
	/// </summary>
	public virtual System.Collections.IEnumerator loopvals()
	{
		while ( looping==true )
		{
			// looppos changes in the same step as the materials, with no yield in between, so the
			// lit indicator always matches looppos when a click stops the loop.
			looppos = UnityEngine.Random.Range(1, 10);
			
			if (looppos==1)
			{
				indval01.renderer.material = ind_aktiv;
				
				indval02.renderer.material = ind_inaktiv;
				indval03.renderer.material = ind_inaktiv;
				indval04.renderer.material = ind_inaktiv;
				indval05.renderer.material = ind_inaktiv;
				indval06.renderer.material = ind_inaktiv;
				indval07.renderer.material = ind_inaktiv;
				indval08.renderer.material = ind_inaktiv;
				indval09.renderer.material = ind_inaktiv;
				
			}
			
			if (looppos==2)
			{
				indval02.renderer.material = ind_aktiv;
				
				indval01.renderer.material = ind_inaktiv;
				indval03.renderer.material = ind_inaktiv;
				indval04.renderer.material = ind_inaktiv;
				indval05.renderer.material = ind_inaktiv;
				indval06.renderer.material = ind_inaktiv;
				indval07.renderer.material = ind_inaktiv;
				indval08.renderer.material = ind_inaktiv;
				indval09.renderer.material = ind_inaktiv;
				
			}
			
			if (looppos==3)
			{
				indval03.renderer.material = ind_aktiv;
				
				indval01.renderer.material = ind_inaktiv;
				indval02.renderer.material = ind_inaktiv;
				indval04.renderer.material = ind_inaktiv;
				indval05.renderer.material = ind_inaktiv;
				indval06.renderer.material = ind_inaktiv;
				indval07.renderer.material = ind_inaktiv;
				indval08.renderer.material = ind_inaktiv;
				indval09.renderer.material = ind_inaktiv;
				
			}
			
			if (looppos==4)
			{
				indval04.renderer.material = ind_aktiv;
				
				indval01.renderer.material = ind_inaktiv;
				indval02.renderer.material = ind_inaktiv;
				indval03.renderer.material = ind_inaktiv;
				indval05.renderer.material = ind_inaktiv;
				indval06.renderer.material = ind_inaktiv;
				indval07.renderer.material = ind_inaktiv;
				indval08.renderer.material = ind_inaktiv;
				indval09.renderer.material = ind_inaktiv;
				
			}
			
			if (looppos==5)
			{
				indval05.renderer.material = ind_aktiv;
				
				indval01.renderer.material = ind_inaktiv;
				indval02.renderer.material = ind_inaktiv;
				indval03.renderer.material = ind_inaktiv;
				indval04.renderer.material = ind_inaktiv;
				indval06.renderer.material = ind_inaktiv;
				indval07.renderer.material = ind_inaktiv;
				indval08.renderer.material = ind_inaktiv;
				indval09.renderer.material = ind_inaktiv;
				
			}
			
			if (looppos==6)
			{
				indval06.renderer.material = ind_aktiv;
				
				indval01.renderer.material = ind_inaktiv;
				indval02.renderer.material = ind_inaktiv;
				indval03.renderer.material = ind_inaktiv;
				indval04.renderer.material = ind_inaktiv;
				indval05.renderer.material = ind_inaktiv;
				indval07.renderer.material = ind_inaktiv;
				indval08.renderer.material = ind_inaktiv;
				indval09.renderer.material = ind_inaktiv;
				
			}
			
			if (looppos==7)
			{
				indval07.renderer.material = ind_aktiv;
				
				indval01.renderer.material = ind_inaktiv;
				indval02.renderer.material = ind_inaktiv;
				indval03.renderer.material = ind_inaktiv;
				indval04.renderer.material = ind_inaktiv;
				indval05.renderer.material = ind_inaktiv;
				indval06.renderer.material = ind_inaktiv;
				indval08.renderer.material = ind_inaktiv;
				indval09.renderer.material = ind_inaktiv;
				
			}
			
			if (looppos==8)
			{
				indval08.renderer.material = ind_aktiv;
				
				indval01.renderer.material = ind_inaktiv;
				indval02.renderer.material = ind_inaktiv;
				indval03.renderer.material = ind_inaktiv;
				indval04.renderer.material = ind_inaktiv;
				indval05.renderer.material = ind_inaktiv;
				indval06.renderer.material = ind_inaktiv;
				indval07.renderer.material = ind_inaktiv;
				indval09.renderer.material = ind_inaktiv;
				
			}
			
			if (looppos==9)
			{
				indval09.renderer.material = ind_aktiv;
				
				indval01.renderer.material = ind_inaktiv;
				indval02.renderer.material = ind_inaktiv;
				indval03.renderer.material = ind_inaktiv;
				indval04.renderer.material = ind_inaktiv;
				indval05.renderer.material = ind_inaktiv;
				indval06.renderer.material = ind_inaktiv;
				indval07.renderer.material = ind_inaktiv;
				indval08.renderer.material = ind_inaktiv;
				
			}
			
			// After looping goes false, the coroutine wakes once more, finds the condition false
			// and exits without changing looppos, so the stopped field stays lit.
			yield return  new WaitForSeconds(0.25f);
		}
		
	}
	
	
	/// <summary>
	/// Polls once per frame while featurerun is true. Each left click on the start button toggles
	/// between starting the highlight loop and stopping it to score a pick.
	/// </summary>
	public virtual System.Collections.IEnumerator featurebuttons()
	{
		while ( featurerun==true )
		{
			RaycastHit      hitInfo  =  new RaycastHit();
			Ray             r        =  featurecam.ScreenPointToRay(Input.mousePosition);
			
			// GetMouseButtonDown is true only in the frame of the press, so holding the button
			// does not toggle again.
			if ( Physics.Raycast(r, out hitInfo)  &&  Input.GetMouseButtonDown(0)  &&  hitInfo.collider==startbutton.collider  &&  featurerun==true )
			{
				
				// Shows the pressed look, which stays for the 0.25 second wait below.
				startbutton.renderer.material = buttstart_pick;
				
				if (looping==false)
				{
					starbutttxt.text = "Stop";
					
					AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position, initscript.volume);
					
					looping = true;
					StartCoroutine( loopvals() );
				}
				
				else
				{
					starbutttxt.text = "Start";
					
					AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position, initscript.volume);
					
					looping = false;
					
					// Runs after looping is cleared, so loopvals stops on the field that checkwin
					// scores.
					checkwin();
				}
				
				// Also keeps the loop from reading clicks for 0.25 seconds after each toggle.
				yield return  new WaitForSeconds(0.25f);
				// When the last try was used, checkpicks has already set the inactive material,
				// and this guard keeps it from being replaced.
				if (picksleft>0) startbutton.renderer.material = buttstart_akt;
			}
			yield  return null;
		}
	}
	
	
	/// <summary>
	/// Adds the value of the field at looppos to init.freegames, shows the single win and the new
	/// total, and uses one try. Example: 2 tries, highlight stopped on field 4 with val04 = 7,
	/// total 0 becomes 7 and the tries drop to 1.
	/// </summary>
	public virtual void checkwin()
	{
		if (looppos==1)
		{
			init.freegames += val01;
			
			Guifreegames.text = freegameswonstrg + init.freegames;
			infotext.text = youwinstrg + val01 + freegamesstrg;
			
			picksleft = picksleft - 1;
			Guipicksleft.text = picksleftstr + picksleft;
		}
		
		if (looppos==2)
		{
			init.freegames += val02;
			
			Guifreegames.text = freegameswonstrg + init.freegames;
			infotext.text = youwinstrg + val02 + freegamesstrg;
			
			picksleft = picksleft - 1;
			Guipicksleft.text = picksleftstr + picksleft;
			
		}
		
		if (looppos==3)
			{
				init.freegames += val03;
				
				Guifreegames.text = freegameswonstrg + init.freegames;
				infotext.text = youwinstrg + val03 + freegamesstrg;
				
				picksleft = picksleft - 1;
				Guipicksleft.text = picksleftstr + picksleft;
				
			}
			
			if (looppos==4)
			{
				init.freegames += val04;
				
				Guifreegames.text = freegameswonstrg + init.freegames;
				infotext.text = youwinstrg + val04 + freegamesstrg;
				
				picksleft = picksleft - 1;
				Guipicksleft.text = picksleftstr + picksleft;
			}
			
			if (looppos==5)
			{
				init.freegames += val05;
				
				Guifreegames.text = freegameswonstrg + init.freegames;
				infotext.text = youwinstrg + val05 + freegamesstrg;
				
				picksleft = picksleft - 1;
				Guipicksleft.text = picksleftstr + picksleft;
			}
			
			if (looppos==6)
			{
				init.freegames += val06;
				
				Guifreegames.text = freegameswonstrg + init.freegames;
				infotext.text = youwinstrg + val06 + freegamesstrg;
				
				picksleft = picksleft - 1;
				Guipicksleft.text = picksleftstr + picksleft;
			}
			
			if (looppos==7)
			{
				init.freegames += val07;
				
				Guifreegames.text = freegameswonstrg + init.freegames;
				infotext.text = youwinstrg + val07 + freegamesstrg;
				
				picksleft = picksleft - 1;
				Guipicksleft.text = picksleftstr + picksleft;
			}
			
			if (looppos==8)
			{
				init.freegames += val08;
				
				Guifreegames.text = freegameswonstrg + init.freegames;
				infotext.text = youwinstrg + val08 + freegamesstrg;
				
				picksleft = picksleft - 1;
				Guipicksleft.text = picksleftstr + picksleft;
			}
			
			if (looppos==9)
			{
				init.freegames += val09;
				
				Guifreegames.text = freegameswonstrg + init.freegames;
				infotext.text = youwinstrg + val09 + freegamesstrg;
				
				picksleft = picksleft - 1;
				Guipicksleft.text = picksleftstr + picksleft;
			}
		
		// Runs in every call; checkpicks does nothing while tries remain.
		StartCoroutine( checkpicks() );
	}
	
	
	/// <summary>
	/// Ends the round once picksleft is below 1: it disables the button, stops input and the loop,
	/// and flashes the final total three times.
	/// </summary>
	public virtual System.Collections.IEnumerator checkpicks()
	{
		// Setting featurerun false here, before the first yield, lets featurebuttons exit after
		// its current wait.
		if (picksleft<1)
		{
			startbutton.renderer.material = buttstart_inakt;
			featurerun = false;
			
			looping = false;
				
			infotext.text = youwinstrg + init.freegames + freegamesstrg;
			
			// Each flash is 0.75 seconds on and 0.25 seconds off, so the three flashes take 3
			// seconds before the goodbye text.
			yield return new WaitForSeconds(0.75f);
			infotext.text = "";
			yield return new WaitForSeconds(0.25f);
			infotext.text = youwinstrg + init.freegames + freegamesstrg;
			
			yield return new WaitForSeconds(0.75f);
			infotext.text = "";
			yield return new WaitForSeconds(0.25f);
			infotext.text = youwinstrg + init.freegames + freegamesstrg;
			
			yield return new WaitForSeconds(0.75f);
			infotext.text = "";
			yield return new WaitForSeconds(0.25f);
			infotext.text = byebyestrg;
			
			yield return new WaitForSeconds(1);
			
			// Clears basescreen on the init component before starting the shared transition to the
			// free games.
			initscript.basescreen = false;
			StartCoroutine( transscript.feature_to_free1_7() );
			
			// Waits 2 seconds after starting the transition before blanking the labels, so they
			// stay visible while the transition plays.
			yield return new WaitForSeconds(2);
			Guival01.text = "";
			Guival02.text = "";
			Guival03.text = "";
			Guival04.text = "";
			Guival05.text = "";
			Guival06.text = "";
			Guival07.text = "";
			Guival08.text = "";
			Guival09.text = "";
			
			starbutttxt.text = "";
			
			Guipicksleft.text = "";
			
			Guifreegames.text = "";
			
			infotext.text = "";
			
		}
	}

	
	public virtual void Main()
	{
	}

}
