/*
 * Runs a bonus round in which the player taps the wanderer object, a crab going by its materials
 * and prompts, and each tap walks it one cell across a grid of numbered cells, spending one pick.
 * initfeature8 must run first: it loads the language strings, takes the pick count from
 * init.freegames, resets the crab and the visited flags, and starts featurebuttons, which polls
 * for taps. A tap on the idle crab calls setmovetonext, which rolls a random exit from the current
 * cell, rolls again through tryagain if that cell was already visited, records the destination and
 * starts movetonext. movetonext slides the crab, then spends a pick, commits the new position and
 * clears ismoving, which also ends the crab_ani_walk animation. At zero picks endbonus blinks the
 * win message, plays crab_ani_bye and fade_crab, and hands over to transscript.feature_to_free1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class feature8 : MonoBehaviour {

	/// <summary>
	/// Camera used twice: featurebuttons turns the mouse position into a pick ray through it, and
	/// crab_ani_walk plays both sound clips at its position.
	/// </summary>
	public Camera featurecam;
	
	/// <summary>
	/// Shared settings component. initfeature8 writes language_nr into it from PlayerPrefs, and
	/// crab_ani_walk reads its volume for both clips. The pick count is not read from here but from
	/// the static init.freegames.
	/// </summary>
	public init initscript;
	/// <summary>
	/// Used only at the end of endbonus, which starts feature_to_free1 on this component after the
	/// win message has blinked.
	/// </summary>
	public transition transscript;
	
	/// <summary>
	/// Index of the cell the wanderer occupies; initfeature8 sets it to 0, the start cell. It
	/// changes only on the last step of movetonext, so during a slide it still names the cell being
	/// left, and that is what lets tryagain roll again from the same cell.
	/// </summary>
	public int position;
	/// <summary>
	/// Moves remaining. The 5 here is replaced by init.freegames in initfeature8. featurebuttons
	/// polls while it is above 0, and movetonext takes one off per finished move and starts
	/// endbonus once it drops below 1.
	/// </summary>
	public int picksleft = 5;
	/// <summary>
	/// Headline text: the welcome prompt during play, then the blinking win message from endbonus.
	/// </summary>
	public TextMesh infohead;
	/// <summary>
	/// Shows picksstr followed by the remaining count; written in initfeature8 and again after each
	/// completed move.
	/// </summary>
	public TextMesh Guipicksleft;
	/// <summary>
	/// Shows freegamesstrg followed by the starting count; written once in initfeature8 and not
	/// touched per move.
	/// </summary>
	public TextMesh freegames;
	
	/// <summary>
	/// Prefixes and messages chosen by language in initfeature8. If no language key is stored, or
	/// it is neither 1 nor 2, they keep their current values (empty on a fresh component), so the
	/// labels then show only the numbers.
	/// </summary>
	public string picksstr = "";
	public string welcomestrg = "";
	public string freegamesstrg = "";
	public string byebyestrg1 ="";
	public string byebyestrg2 = "";
	
	/// <summary>
	/// Walking sprite sheet; crab_ani_walk treats its main texture as 4 by 4 tiles.
	/// </summary>
	public Material crabwalk;
	/// <summary>
	/// Material swapped in by endbonus; crab_ani_bye treats its main texture as 2 by 2 tiles, and
	/// fade_crab lowers its alpha.
	/// </summary>
	public Material crabbyebye;
	
	/// <summary>
	/// One visited flag per cell: pos01picked for cell 1, and so on. setmovetonext sets a target's
	/// flag when the move starts and rejects any target whose flag is already set, so a cell is
	/// entered at most once per round. Cell 0 has no flag, and no branch leads back to it.
	/// initfeature8 clears all of them.
	/// </summary>
	public bool pos01picked = false;
	public bool pos02picked = false;
	public bool pos03picked = false;
	public bool pos04picked = false;
	public bool pos05picked = false;
	public bool pos06picked = false;
	public bool pos07picked = false;
	public bool pos08picked = false;
	public bool pos09picked = false;
	public bool pos10picked = false;
	public bool pos11picked = false;
	public bool pos12picked = false;
	public bool pos13picked = false;
	public bool pos14picked = false;
	public bool pos15picked = false;
	public bool pos16picked = false;
	public bool pos17picked = false;
	public bool pos18picked = false;
	public bool pos19picked = false;
	public bool pos20picked = false;
	public bool pos21picked = false;
	public bool pos22picked = false;
	public bool pos23picked = false;
	public bool pos24picked = false;
	public bool pos25picked = false;
	public bool pos26picked = false;
	public bool pos27picked = false;
	public bool pos28picked = false;
	public bool pos29picked = false;
	public bool pos30picked = false;
	public bool pos31picked = false;
	public bool pos32picked = false;
	public bool pos33picked = false;
	public bool pos34picked = false;
	public bool pos35picked = false;
	public bool pos36picked = false;
	public bool pos37picked = false;
	public bool pos38picked = false;
	public bool pos39picked = false;
	public bool pos40picked = false;
	public bool pos41picked = false;
	public bool pos42picked = false;
	public bool pos43picked = false;
	public bool pos44picked = false;
	public bool pos45picked = false;
	public bool pos46picked = false;
	public bool pos47picked = false;
	public bool pos48picked = false;
	public bool pos49picked = false;
	
	/// <summary>
	/// The object the player taps and moves. Its collider is compared with the ray hit, its
	/// transform is translated, and its renderer's material is swapped, offset and faded, so it
	/// needs both a collider and a renderer.
	/// </summary>
	public GameObject wanderer;
	
	/// <summary>
	/// Payout table lines; written only when language is 1 or 2.
	/// </summary>
	public TextMesh descr5scatter;
	public TextMesh descr4scatter;
	public TextMesh descr3scatter;
	
	/// <summary>
	/// crab_ani_walk plays both clips together at the start of every move.
	/// </summary>
	public AudioClip crabwalksnd;
	public AudioClip crabpicksnd;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Starts a round and must run before any tap is handled, because it sets picksleft and starts
	/// the featurebuttons coroutine. The strings are chosen first, because the labels written
	/// afterwards concatenate them with the count.
	/// </summary>
	public void initfeature8 ()
	{
		initbonus = true;
		// The language comes from PlayerPrefs and is copied into initscript. Without the key, the
		// current strings and payout texts are left as they are.
		if (PlayerPrefs.HasKey ("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt ("language");

			// 1 selects English and 2 German; any other stored number leaves every text unchanged.
			if (initscript.language_nr == 1)
			{
				// English
				picksstr = "Picks left: ";
				freegamesstrg = "Freegames: ";
				welcomestrg = "Tap the Crab";
				
				// The payout lines go straight to their TextMeshes, while the prefixes are only
				// stored here and combined with numbers below.
				descr5scatter.text = "5x or more: 5 Tries";
				descr4scatter.text = "4x : 4 Tries";
				descr3scatter.text = "3x : 3 Tries";
				byebyestrg1 ="You win ";
				byebyestrg2 = " Freegames!";
				
			}
			
			if (initscript.language_nr == 2)
			{
				// German
				picksstr = "Verbleibende Versuche: ";
				freegamesstrg = "Freispiele: ";
				welcomestrg = "Tippe auf die Krabbe";
				
				descr5scatter.text = "5x od. mehr: 5 Vers.";
				descr4scatter.text = "4x : 4 Versuche";
				descr3scatter.text = "3x : 3 Versuche";
				byebyestrg1 ="Du gewinnst ";
				byebyestrg2 = " Freispiele!";
				
			}
		}
		
		// The round lasts as many moves as init.freegames holds at this moment. With 0 or less,
		// featurebuttons never enters its loop, no move happens and endbonus is never started.
		picksleft = init.freegames;
		// For example, with English and 5 free games, this label reads the English prefix followed
		// by 5, and Guipicksleft shows its own prefix with the same 5.
		freegames.text = freegamesstrg + picksleft.ToString ();
		Guipicksleft.text =picksstr + picksleft.ToString ();
		infohead.text = welcomestrg;
		
		// Back to the start cell at a fixed world position; the neighbour table in setmovetonext
		// assumes the crab begins at cell 0.
		position = 0;
		wanderer.transform.position = new Vector3 (-935.1545f, -318.2037f, 340);
		
		// Restores the walking material before the alpha is forced to 1, so the crab starts fully
		// opaque whatever fade_crab left behind in an earlier round.
		wanderer.renderer.material = crabwalk;
		float a = 1;
		// Color is a struct, so the copy is edited and written back; setting the alpha on the
		// getter's result alone would change nothing.
		Color c = wanderer.renderer.material.color;
		c.a = a;
		wanderer.renderer.material.color = c;

		// Clears every visited flag so that all cells can be entered again this round.
		pos01picked = false;
		pos02picked = false;
		pos03picked = false;
		pos04picked = false;
		pos05picked = false;
		pos06picked = false;
		pos07picked = false;
		pos08picked = false;
		pos09picked = false;
		pos10picked = false;
		pos11picked = false;
		pos12picked = false;
		pos13picked = false;
		pos14picked = false;
		pos15picked = false;
		pos16picked = false;
		pos17picked = false;
		pos18picked = false;
		pos19picked = false;
		pos20picked = false;
		pos21picked = false;
		pos22picked = false;
		pos23picked = false;
		pos24picked = false;
		pos25picked = false;
		pos26picked = false;
		pos27picked = false;
		pos28picked = false;
		pos29picked = false;
		pos30picked = false;
		pos31picked = false;
		pos32picked = false;
		pos33picked = false;
		pos34picked = false;
		pos35picked = false;
		pos36picked = false;
		pos37picked = false;
		pos38picked = false;
		pos39picked = false;
		pos40picked = false;
		pos41picked = false;
		pos42picked = false;
		pos43picked = false;
		pos44picked = false;
		pos45picked = false;
		pos46picked = false;
		pos47picked = false;
		pos48picked = false;
		pos49picked = false;

		// Input handling starts only after position, flags, labels and material have all been
		// reset.
		StartCoroutine(featurebuttons());
	}
	/// <summary>
	/// Polls once per frame while picks remain. A move starts only when the left button went down
	/// this frame, the first collider under the mouse is the wanderer's, and no move is running.
	/// ismoving blocks taps during the slide, so one tap gives at most one move. The loop ends on
	/// the first frame after movetonext brings picksleft to 0.
	/// </summary>
	public IEnumerator featurebuttons ()
	{
		// continue until all freegames are spend
		while (picksleft > 0)
		{
			RaycastHit hitInfo = new RaycastHit();
			// Ray from featurecam through the current mouse position in screen pixels.
			Ray r = featurecam.ScreenPointToRay(Input.mousePosition);
			// Physics.Raycast reports the nearest hit, so another collider in front of the crab
			// takes the tap instead.
			if (Physics.Raycast(r, out hitInfo))
			{
				// GetMouseButtonDown is true only in the frame of the press, so holding the button
				// does not chain several moves.
				if(Input.GetMouseButtonDown(0) && hitInfo.collider == wanderer.collider &&!ismoving)
				{
					setmovetonext();
				}
			}
			// Waits one frame; checking every frame is needed so that no single-frame press is
			// missed.
			yield return null;
		}
	}

	/// <summary>
	/// Rolls again after the rolled neighbour turned out to be visited. Because position is not
	/// changed until a move finishes, the nested setmovetonext rolls again among the same cell's
	/// exits, and it keeps recursing while the rolls land on visited cells.
	/// </summary>
	public void tryagain ()
	{
		setmovetonext();
	}

	public bool initbonus;
	
	/// <summary>
	/// Branch number rolled in setmovetonext. The integer Random.Range excludes its upper bound, so
	/// Range(1,5) gives 1 to 4, Range(1,4) gives 1 to 3 and Range(1,3) gives 1 or 2.
	/// </summary>
	public int nextpos;
	/// <summary>
	/// Per-step offset that movetonext passes to Transform.Translate, in the wanderer's local axes,
	/// 25 times, so a value of 2 adds up to 50 units. In the cell notes below, up means targy 2,
	/// down targy -2, left targx -2 and right targx 2.
	/// </summary>
	public float targx;
	public float targy;
	/// <summary>
	/// True from the start of movetonext until its last step. It blocks taps in featurebuttons and
	/// keeps crab_ani_walk looping.
	/// </summary>
	public bool ismoving;
	/// <summary>
	/// Destination of the running move; movetonext copies it into position on its final step.
	/// </summary>
	public int newpos;

	/// <summary>
	/// Chooses and launches one move from the current cell. The body has one block for each cell
	/// from 0 to 48; each block rolls a branch number, and each branch names one neighbouring cell
	/// and a direction. If that neighbour's flag is clear, the branch sets the step offset, starts
	/// movetonext, records newpos and marks the flag; otherwise it calls tryagain. The blocks are
	/// separate ifs, but nothing here changes position, so at most one block matches per call.
	/// </summary>
	public void setmovetonext ()
	{
		
		// Start cell with four exits: up to 2, left to 4, down to 6, right to 8.
		if (position == 0)
		{
			// Example: a roll of 3 with pos06picked clear sets the offset to (0, -2), starts the
			// slide and records 6; after 25 steps the crab is 50 units lower and position becomes
			// 6. The same roll with pos06picked set goes to tryagain and rolls again from cell 0.
			nextpos = Random.Range(1,5);

			if (nextpos == 1)
			{
				if (pos02picked == false)
				{
					targx = 0;
					targy = 2;

					// StartCoroutine runs movetonext up to its first wait before it returns, so
					// ismoving is already true here. newpos is set just after, which is in time
					// because movetonext reads it only on its 25th step.
					StartCoroutine(movetonext());

					newpos = 2;
					// Marking the target now, and not on arrival, means a cell that is being
					// walked into can never be chosen again.
					pos02picked = true;
				}
				else
				{
					// The target was visited, so roll again from the same cell.
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos04picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 4;
					pos04picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos06picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 6;
					pos06picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos08picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 8;
					pos08picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 1, four exits: up to 10, left to 2, down to 8, right to 24.
		if (position == 1)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos10picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 10;
					pos10picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos02picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 2;
					pos02picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos08picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 8;
					pos08picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos24picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 24;
					pos24picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 2 rolls among three branches with Range(1,4); its left branch leads to 3 and its
		// right branch to 1.
		if (position == 2)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos02picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 2;
					pos02picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos03picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 3;
					pos03picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos01picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 1;
					pos01picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 3, four exits: up to 12, left to 14, right to 2, down to 4. The branch order
		// differs from cell 0, which has no effect on the odds because every roll value is equally
		// likely.
		if (position == 3)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos12picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 12;
					pos12picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos14picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 14;
					pos14picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos02picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 2;
					pos02picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos04picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 4;
					pos04picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 4, three exits: up to 3, left to 15, down to 5.
		if (position == 4)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos03picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 3;
					pos03picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos15picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 15;
					pos15picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos05picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 5;
					pos05picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 5, four exits: up to 4, left to 16, right to 6, down to 18.
		if (position == 5)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos04picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 4;
					pos04picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos16picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 16;
					pos16picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos06picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 6;
					pos06picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos18picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 18;
					pos18picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 6 has no upward branch: left to 5, right to 7, down to 19.
		if (position == 6)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos05picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 5;
					pos05picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos07picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 7;
					pos07picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos19picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 19;
					pos19picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 7 rolls 1 to 4; as in every block, a branch moves only when its target's flag is
		// clear and otherwise rolls again.
		if (position == 7)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos08picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 8;
					pos08picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos06picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 6;
					pos06picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos07picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 7;
					pos07picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos20picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 20;
					pos20picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 8, three exits: up to 1, right to 23, down to 7.
		if (position == 8)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos01picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 1;
					pos01picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos23picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 23;
					pos23picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos07picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 7;
					pos07picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 9, four exits: up to 26, left to 10, down to 24, right to 48.
		if (position == 9)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos26picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 26;
					pos26picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos10picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 10;
					pos10picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos24picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 24;
					pos24picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos48picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 48;
					pos48picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 10, four exits: up to 27, left to 11, down to 1, right to 9.
		if (position == 10)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos27picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 27;
					pos27picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos11picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 11;
					pos11picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos01picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 1;
					pos01picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos09picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 9;
					pos09picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 11, four exits: up to 28, left to 12, down to 2, right to 10.
		if (position == 11)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos28picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 28;
					pos28picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos12picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 12;
					pos12picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos02picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 2;
					pos02picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos10picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 10;
					pos10picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 12, four exits: up to 29, left to 13, down to 3, right to 11.
		if (position == 12)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos29picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 29;
					pos29picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos13picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 13;
					pos13picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos03picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 3;
					pos03picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos11picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 11;
					pos11picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 13, four exits: up to 30, left to 32, down to 14, right to 12.
		if (position == 13)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos30picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 30;
					pos30picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos32picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 32;
					pos32picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos14picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 14;
					pos14picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos12picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 12;
					pos12picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 14, four exits: up to 13, left to 33, down to 15, right to 3.
		if (position == 14)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos13picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 13;
					pos13picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos33picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 33;
					pos33picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos15picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 15;
					pos15picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos03picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 3;
					pos03picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 15, four exits: up to 14, left to 34, down to 16, right to 4.
		if (position == 15)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos14picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 14;
					pos14picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos34picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 34;
					pos34picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos16picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 16;
					pos16picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos04picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 4;
					pos04picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 16, four exits: up to 15, left to 35, down to 17, right to 5.
		if (position == 16)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos15picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 15;
					pos15picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos35picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 35;
					pos35picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos17picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 17;
					pos17picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos05picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 5;
					pos05picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 17, four exits: up to 16, left to 36, down to 38, right to 18.
		if (position == 17)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos16picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 16;
					pos16picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos36picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 36;
					pos36picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos38picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 38;
					pos38picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos18picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 18;
					pos18picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 18, four exits: up to 5, left to 17, down to 39, right to 19.
		if (position == 18)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos05picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 5;
					pos05picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos17picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 17;
					pos17picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos39picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 39;
					pos39picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos19picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 19;
					pos19picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 19, four exits: up to 6, left to 18, down to 40, right to 20.
		if (position == 19)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos06picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 6;
					pos06picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos18picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 18;
					pos18picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos40picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 40;
					pos40picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos20picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 20;
					pos20picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 20, four exits: up to 7, left to 19, down to 41, right to 21.
		if (position == 20)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos07picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 7;
					pos07picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos19picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 19;
					pos19picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos41picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 41;
					pos41picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos21picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 21;
					pos21picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 21, four exits: up to 22, left to 20, down to 42, right to 44.
		if (position == 21)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos22picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 22;
					pos22picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos20picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 20;
					pos20picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos42picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 42;
					pos42picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos44picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 44;
					pos44picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 22, four exits: up to 23, left to 7, down to 21, right to 45.
		if (position == 22)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos23picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 23;
					pos23picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos07picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 7;
					pos07picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos21picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 21;
					pos21picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos45picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 45;
					pos45picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 23, four exits: up to 24, left to 8, down to 22, right to 46.
		if (position == 23)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos24picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 24;
					pos24picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos08picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 8;
					pos08picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos22picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 22;
					pos22picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos46picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 46;
					pos46picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 24, four exits: up to 9, left to 1, down to 23, right to 47.
		if (position == 24)
		{
			nextpos = Random.Range(1,5);
			
			if (nextpos == 1)
			{
				if (pos09picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 9;
					pos09picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos01picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 1;
					pos01picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos23picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 23;
					pos23picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 4)
			{
				if (pos47picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 47;
					pos47picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 25 has two exits, so it rolls with Range(1,3): left to 26, down to 48. If 26 is
		// already flagged, only a roll of 2 produces a move.
		if (position == 25)
		{
			nextpos = Random.Range(1,3);
			
			if (nextpos == 1)
			{
				if (pos26picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 26;
					pos26picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos48picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 48;
					pos48picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 26 has no upward branch: left to 27, down to 9, right to 25.
		if (position == 26)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos27picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 27;
					pos27picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos09picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 9;
					pos09picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos25picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 25;
					pos25picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 27, three exits: left to 28, down to 10, right to 26.
		if (position == 27)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos28picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 28;
					pos28picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos10picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 10;
					pos10picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos26picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 26;
					pos26picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 28, three exits: left to 29, down to 11, right to 27.
		if (position == 28)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos29picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 29;
					pos29picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos11picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 11;
					pos11picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos27picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 27;
					pos27picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 29, three exits: left to 30, down to 12, right to 28.
		if (position == 29)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos30picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 30;
					pos30picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos12picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 12;
					pos12picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos28picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 28;
					pos28picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}

		// Cell 30, three exits: left to 31, down to 13, right to 29.
		if (position == 30)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos31picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 31;
					pos31picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos13picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 13;
					pos13picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos29picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 29;
					pos29picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 31 has two exits and rolls 1 or 2: down to 32, right to 30.
		if (position == 31)
		{
			nextpos = Random.Range(1,3);
			
			if (nextpos == 1)
			{
				if (pos32picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 32;
					pos32picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos30picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 30;
					pos30picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 32 has no leftward branch: up to 31, down to 33, right to 13.
		if (position == 32)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos31picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 31;
					pos31picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos33picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 33;
					pos33picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos13picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 13;
					pos13picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 33, three exits: up to 32, down to 34, right to 14.
		if (position == 33)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos32picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 32;
					pos32picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos34picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 34;
					pos34picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos14picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 14;
					pos14picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 34, three exits: up to 33, down to 35, right to 15.
		if (position == 34)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos33picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 33;
					pos33picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos35picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 35;
					pos35picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos15picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 15;
					pos15picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 35, three exits: up to 34, down to 36, right to 16.
		if (position == 35)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos34picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 34;
					pos34picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos36picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 36;
					pos36picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos16picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 16;
					pos16picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 36, three exits: up to 35, down to 37, right to 17.
		if (position == 36)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos35picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 35;
					pos35picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos37picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 37;
					pos37picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos17picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 17;
					pos17picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 37 has two exits and rolls 1 or 2: up to 36, right to 38.
		if (position == 37)
		{
			nextpos = Random.Range(1,3);
			
			if (nextpos == 1)
			{
				if (pos36picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 36;
					pos36picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos38picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 38;
					pos38picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 38 has no downward branch: up to 17, left to 37, right to 39.
		if (position == 38)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos17picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 17;
					pos17picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos37picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 37;
					pos37picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos39picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 39;
					pos39picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 39, three exits: up to 18, left to 38, right to 40.
		if (position == 39)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos18picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 18;
					pos18picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos38picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 38;
					pos38picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos40picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 40;
					pos40picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 40, three exits: up to 19, left to 39, right to 41.
		if (position == 40)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos19picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 19;
					pos19picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos39picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 39;
					pos39picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos41picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 41;
					pos41picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 41, three exits: up to 20, left to 40, right to 42.
		if (position == 41)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos20picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 20;
					pos20picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos40picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 40;
					pos40picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos42picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 42;
					pos42picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 42, three exits: up to 21, left to 41, right to 43.
		if (position == 42)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos21picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 21;
					pos21picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos41picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 41;
					pos41picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos43picked == false)
				{
					targx = 2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 43;
					pos43picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 43 has two exits and rolls 1 or 2: up to 44, left to 42.
		if (position == 43)
		{
			nextpos = Random.Range(1,3);
			
			if (nextpos == 1)
			{
				if (pos44picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 44;
					pos44picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos42picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 42;
					pos42picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 44 has no rightward branch: up to 45, left to 21, down to 43.
		if (position == 44)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos45picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 45;
					pos45picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos21picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 21;
					pos21picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos43picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 43;
					pos43picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 45, three exits: up to 46, left to 22, down to 44.
		if (position == 45)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos46picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 46;
					pos46picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos22picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 22;
					pos22picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos44picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 44;
					pos44picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 46, three exits: up to 47, left to 23, down to 45.
		if (position == 46)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos47picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 47;
					pos47picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos23picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 23;
					pos23picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos45picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 45;
					pos45picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 47, three exits: up to 48, left to 24, down to 46.
		if (position == 47)
		{
			nextpos = Random.Range(1,4);
			
			if (nextpos == 1)
			{
				if (pos48picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 48;
					pos48picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos24picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 24;
					pos24picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos46picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 46;
					pos46picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
		
		// Cell 48, three exits: up to 25, left to 9, down to 47.
		if (position == 48)
		{
			nextpos = Random.Range(1,4);

			if (nextpos == 1)
			{
				if (pos25picked == false)
				{
					targx = 0;
					targy = 2;

					StartCoroutine(movetonext());

					newpos = 25;
					pos25picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 2)
			{
				if (pos09picked == false)
				{
					targx = -2;
					targy = 0;

					StartCoroutine(movetonext());

					newpos = 9;
					pos09picked = true;
				}
				else
				{
					tryagain();
				}
			}
			else if (nextpos == 3)
			{
				if (pos47picked == false)
				{
					targx = 0;
					targy = -2;

					StartCoroutine(movetonext());

					newpos = 47;
					pos47picked = true;
				}
				else
				{
					tryagain();
				}
			}
		}
	}

	/// <summary>
	/// Slides the wanderer one cell with 25 translations of (targx, targy), each followed by a 0.01
	/// s wait, so a move takes at least 25 frames, since a wait cannot end before the next frame.
	/// All bookkeeping happens on the 25th step: one pick is spent, the label is refreshed,
	/// endbonus starts if none remain, position advances to newpos and ismoving is cleared.
	/// </summary>
	public IEnumerator movetonext ()
	{
		int steps = 0;
		// Must be set before crab_ani_walk starts; that coroutine loops only while ismoving is
		// true and would otherwise end at once.
		ismoving = true;
		StartCoroutine(crab_ani_walk());
		while (steps < 25)
		{
			steps++;
			wanderer.transform.Translate(targx, targy, 0);
			// steps > 24 holds only on the 25th pass, so this block runs once per move.
			if(steps > 24)
			{
				// Example: with 1 pick left, picksleft becomes 0, endbonus starts below, and
				// featurebuttons leaves its loop on its next frame, so no further tap is accepted.
				picksleft--;
				Guipicksleft.text =picksstr + picksleft.ToString ();
				
				// end bonus
				if (picksleft < 1)
				{
					StartCoroutine(endbonus());
				}
				// Position is committed only after the slide, which is why any roll made during a
				// move would still start from the old cell.
				position = newpos;
				// enable player to move again
				ismoving = false;
			}
			// After the 25th step one more wait passes before the coroutine ends; ismoving is
			// already false by then, so a new tap can start the next move meanwhile.
			yield return new WaitForSeconds (0.01f);
		}
	}
	/// <summary>
	/// Win sequence: swaps in the goodbye material, starts crab_ani_bye (which chains into
	/// fade_crab), blinks the win message three times at 0.75 s on and 0.25 s off, shows it a
	/// fourth time and leaves it up, then starts transscript.feature_to_free1 about 3 s after the
	/// last move. The amount shown is init.freegames, the value picksleft was copied from, not the
	/// count left now.
	/// </summary>
	public IEnumerator endbonus ()
	{
		// Must come before crab_ani_bye, whose UV offset and scale are applied to whatever
		// material the renderer holds at that moment.
		wanderer.renderer.material = crabbyebye;
		StartCoroutine(crab_ani_bye());
		infohead.text = byebyestrg1 + init.freegames.ToString () + byebyestrg2;
		yield return new WaitForSeconds (0.75f);
		infohead.text = "";
		yield return new WaitForSeconds (0.25f);
		infohead.text = byebyestrg1 + init.freegames.ToString () + byebyestrg2;
		yield return new WaitForSeconds (0.75f);
		infohead.text = "";
		yield return new WaitForSeconds (0.25f);
		infohead.text = byebyestrg1 + init.freegames.ToString () + byebyestrg2;
		yield return new WaitForSeconds (0.75f);
		infohead.text = "";
		yield return new WaitForSeconds (0.25f);
		infohead.text = byebyestrg1 + init.freegames.ToString () + byebyestrg2;
		// The message stays visible from here on. The transition coroutine runs on this component,
		// so it stops if this component's object is deactivated.
		StartCoroutine(transscript.feature_to_free1());
	}
	/// <summary>
	/// Steps through the walk frames of a 4 by 4 sheet, one tile per rendered frame, while ismoving
	/// stays true. UV origin is bottom-left, so offset (0, 0.75) is the top-left tile; each frame
	/// moves one tile right and drops to the next row once x passes 0.75. The pick and walk clips
	/// are each played once at the camera's position with initscript.volume.
	/// </summary>
	public IEnumerator crab_ani_walk ()
	{
		// Compared with ismoving on every pass; the loop exits on the first frame after movetonext
		// clears the flag.
		bool loop = true;
		int uvAnimationTileX =4; //columns - x
		int uvAnimationTileY =4; //rows  - y
		float posx = 0f;//column number animation starts -1! -> 0
		float posy = 0.75f;//row number animation starts -1! -> 0 
		int steps= 1;
		Vector2 offset = new Vector2 (posx, posy);
		// Tile size of one quarter in each direction, (0.25, 0.25); it is applied again with every
		// new offset.
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.25f;
		
		wanderer.renderer.material.SetTextureOffset ("_MainTex", offset);
		wanderer.renderer.material.SetTextureScale ("_MainTex", size);
		
		AudioSource.PlayClipAtPoint (crabpicksnd, featurecam.transform.position, initscript.volume);
		AudioSource.PlayClipAtPoint (crabwalksnd, featurecam.transform.position, initscript.volume);
		
		while (ismoving == loop)
		{
			posx = posx + movex;
			// Example: from x 0.75 the step gives 1.0, which wraps to x 0 and lowers y from 0.75
			// to 0.5, the second row.
			if (posx > 0.75f)
			{
				posy = posy - 0.25f;
				posx = 0;
			}
			offset = new Vector2 (posx, posy);
			wanderer.renderer.material.SetTextureOffset ("_MainTex", offset);
			wanderer.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			// Trace: steps starts at 1, and the 15th advance lands on the last tile (x 0.75, y 0)
			// with steps at 16. That resets to the first tile in the same frame, before the yield,
			// so the visible cycle is the first 15 tiles.
			if (steps > 15)
			{
				steps = 1;
				posx = 0;
				posy = 0.75f;
				offset = new Vector2 (posx, posy);
				wanderer.renderer.material.SetTextureOffset ("_MainTex", offset);
				wanderer.renderer.material.SetTextureScale ("_MainTex", size);
			}
			// Advances once per rendered frame, independent of the 0.01 s waits in movetonext, so
			// the walk cycle speed follows the frame rate.
			yield return null;
		}
	}
	/// <summary>
	/// Plays a 2 by 2 sheet once, one tile per frame, then hands over to fade_crab.
	/// </summary>
	public IEnumerator crab_ani_bye ()
	{
		int uvAnimationTileX =2; //columns - x
		int uvAnimationTileY =2; //rows  - y
		float posx = 0f;//column number animation starts -1! -> 0
		float posy = 0.5f;//row number animation starts -1! -> 0 
		int steps= 1;
		Vector2 offset = new Vector2 (posx, posy);
		// Each tile is half the texture in each direction, (0.5, 0.5), starting from the top-left
		// tile at offset (0, 0.5).
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		
		float movex = 0.5f;
		
		wanderer.renderer.material.SetTextureOffset ("_MainTex", offset);
		wanderer.renderer.material.SetTextureScale ("_MainTex", size);
		
		// Trace: the start tile is (0, 0.5). Pass 1 moves to (0.5, 0.5); pass 2 gives x 1.0, which
		// wraps to (0, 0); pass 3 gives (0.5, 0) and steps reaches 4. fade_crab then starts while
		// the last tile is showing.
		while (steps < 4)
		{
			posx = posx + movex;
			// The test is > 0.5, so x 0.5 is still a valid column and only 1.0 wraps.
			if (posx > 0.5f)
			{
				posy = posy - 0.5f;
				posx = 0;
			}
			offset = new Vector2 (posx, posy);
			wanderer.renderer.material.SetTextureOffset ("_MainTex", offset);
			wanderer.renderer.material.SetTextureScale ("_MainTex", size);
			
			steps++;
			if (steps ==  4)
			{
				StartCoroutine(fade_crab());
				// Leaves here rather than through the while condition, so fade_crab is started
				// once and the last tile stays in place.
				yield break;
			}
			yield return null;
		}
	}
	
	/// <summary>
	/// Lowers the current material's alpha by 0.05 every 0.02 s until it is no longer above 0.
	/// Starting from 1, that takes about 20 steps, roughly 0.4 s. initfeature8 sets the alpha back
	/// to 1 for the next round.
	/// </summary>
	public IEnumerator fade_crab ()
	{
		while (wanderer.renderer.material.color.a >0 )
		{
			// Because of float rounding, the last step can take alpha slightly below 0; that ends
			// the loop.
			float a = wanderer.renderer.material.color.a - 0.05f;
			// Color is a struct, so the edited copy has to be assigned back to the material for
			// the fade to take effect.
			Color c = wanderer.renderer.material.color;
			c.a = a;
			wanderer.renderer.material.color = c;
			
			yield return new WaitForSeconds (0.02f);
		}
	}
}
