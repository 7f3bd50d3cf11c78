/*
 * Runs a bonus round in which five items each hide a random free-game value, and the player clicks
 * as many of them as the picks held in init.freegames allow. initfeature4 resets the items'
 * positions, alpha, sprite frames and flags, and deals the values. It then starts featurebuttons
 * to poll clicks and singerwelcome to animate the singer. Each pick adds its value to the static
 * init.freegames total, moves and animates the item, plays the singer's ouch animation and calls
 * checkpicks. After the last pick, checkpicks greys and fades the unpicked items and starts
 * transscript.feature_to_free1. The static potthrow flag links the singer coroutines: the welcome
 * and idle loops run only while it is 0, and singouch and checkpicks set it to 1 to stop them.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class feature4 : MonoBehaviour {

	/// <summary>
	/// Only its volume field is read here, as the volume for the pick sound.
	/// </summary>
	public init initscript;

	/// <summary>
	/// Turns the mouse position into the pick ray, and its position is where the pick sound is
	/// played.
	/// </summary>
	public Camera featurecam;

	public AudioClip itemsnd;

	/// <summary>
	/// Shows picksleft, rewritten after every pick.
	/// </summary>
	public TextMesh Guipicksleft;

	/// <summary>
	/// Shows the running init.freegames total, which starts at 0 in initfeature4.
	/// </summary>
	public TextMesh Guifreegames;

	/// <summary>
	/// Its feature_to_free1 coroutine is started to leave the round, by checkpicks or featurecheat.
	/// </summary>
	public transition transscript;

	/// <summary>
	/// Coloured value materials, chosen by item value: plusN for value N from 1 to 9, multimatcol
	/// for value 10.
	/// </summary>
	public Material plus1matcol;
	public Material plus2matcol;	
	public Material plus3matcol;
	public Material plus4matcol;
	public Material plus5matcol;
	public Material plus6matcol;
	public Material plus7matcol;
	public Material plus8matcol;
	public Material plus9matcol;
	public Material multimatcol;

	/// <summary>
	/// Grey counterparts of the coloured materials, used by checkpicks to reveal the values of
	/// items that were not picked.
	/// </summary>
	public Material plus1matgrey;
	public Material plus2matgrey;	
	public Material plus3matgrey;
	public Material plus4matgrey;
	public Material plus5matgrey;
	public Material plus6matgrey;
	public Material plus7matgrey;
	public Material plus8matgrey;
	public Material plus9matgrey;
	public Material multimatgrey;

	/// <summary>
	/// Value dealt to each item, added to init.freegames when that item is picked.
	/// </summary>
	public int itemval01;
	public int itemval02;
	public int itemval03;
	public int itemval04;
	public int itemval05;

	/// <summary>
	/// Clickable items whose colliders are compared with the raycast hit; they are also moved,
	/// sprite-animated and faded.
	/// </summary>
	public GameObject itemobj01;
	public GameObject itemobj02;
	public GameObject itemobj03;
	public GameObject itemobj04;
	public GameObject itemobj05;

	/// <summary>
	/// Objects whose material is swapped to show the matching item's value.
	/// </summary>
	public GameObject itemobj01val;
	public GameObject itemobj02val;
	public GameObject itemobj03val;
	public GameObject itemobj04val;
	public GameObject itemobj05val;

	public float itemobj01valy;
	public float itemobj02valy;
	public float itemobj03valy;
	public float itemobj04valy;
	public float itemobj05valy;

	/// <summary>
	/// Set when an item is picked, so it cannot be counted twice, and read by checkpicks to find
	/// the unrevealed items.
	/// </summary>
	public bool item01picked;
	public bool item02picked;
	public bool item03picked;
	public bool item04picked;
	public bool item05picked;

	/// <summary>
	/// Its material and texture offset are swapped by singerwelcome, singouch and singerplay.
	/// </summary>
	public GameObject singer;

	public Material singdefaultmat;

	public Material singouchmat;

	public Material singwelcomemat;

	[System.NonSerialized]
	public static int potthrow;

	[System.NonSerialized]
	public static int ouchani;

	/// <summary>
	/// Picks still allowed; copied from init.freegames at setup, lowered by one per pick, and
	/// featurebuttons stops when it reaches 0.
	/// </summary>
	public int picksleft;

	/// <summary>
	/// Counter raised and printed only by featurecheat.
	/// </summary>
	public int nrfeature;				

	// Use this for initialization
	public virtual void Start () {
				
	}
	
	// Update is called once per frame
	public virtual void Update () {
					
	}

	/// <summary>
	/// Must be called before each round: it undoes the previous round's translations and fades,
	/// deals new values and starts the input and singer coroutines.
	/// </summary>
	public virtual void initfeature4() {
				
		// Items stand 100 units apart on x; these absolute positions reset the offsets added by
		// the aniitem coroutines.
		itemobj01.transform.position = new Vector3(-1250f,-409.0398f,435.9732f);
		itemobj02.transform.position = new Vector3(-1150f,-409.0398f,435.9732f);
		itemobj03.transform.position = new Vector3(-1050f,-409.0398f,435.9732f);
		itemobj04.transform.position = new Vector3(-950f,-409.0398f,435.9732f);
		itemobj05.transform.position = new Vector3(-850f,-409.0398f,435.9732f);

		// init.freegames holds the number of picks on entry; it is moved into picksleft and then
		// set to 0 so it can hold the free games won here.
		picksleft = init.freegames;
		Guipicksleft.text = picksleft.ToString() as string;

		int tempnr = 0;
		Guifreegames.text = tempnr.ToString() as string; 		
		init.freegames = 0;

		item01picked = false;
		item02picked = false;
		item03picked = false;
		item04picked = false;
		item05picked = false;

		// A 5 by 4 sprite sheet: the scale (0.2, 0.25) shows one cell, and the offset (0, 0.75)
		// selects the top-left cell, because UV origin is bottom-left.
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 4;

		float posx = 0;
		float posy = 0.75f;

		Vector2 offset = new Vector2(posx,posy);		
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		
		itemobj01.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj01.renderer.material.SetTextureScale ("_MainTex", size);		

		itemobj02.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj02.renderer.material.SetTextureScale ("_MainTex", size);		

		itemobj03.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj03.renderer.material.SetTextureScale ("_MainTex", size);		

		itemobj04.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj04.renderer.material.SetTextureScale ("_MainTex", size);

		itemobj05.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj05.renderer.material.SetTextureScale ("_MainTex", size);

		// Alpha goes back to 1 because the Fadepot coroutines lower it toward 0 at the end of a
		// round.
		int tempnr2 = 1;
		Color tempcolor2 = itemobj01.renderer.material.color;
		tempcolor2.a = (float)tempnr2;
		itemobj01.renderer.material.color = tempcolor2;

		int tempnr3 = 1;
		Color tempcolor3 = itemobj02.renderer.material.color;
		tempcolor3.a = (float)tempnr3;
		itemobj02.renderer.material.color = tempcolor3;

		int tempnr4 = 1;
		Color tempcolor4 = itemobj03.renderer.material.color;
		tempcolor4.a = (float)tempnr4;
		itemobj03.renderer.material.color = tempcolor4;

		int tempnr5 = 1;
		Color tempcolor5 = itemobj04.renderer.material.color;
		tempcolor5.a = (float)tempnr5;
		itemobj04.renderer.material.color = tempcolor5;

		int tempnr6 = 1;
		Color tempcolor6 = itemobj05.renderer.material.color;
		tempcolor6.a = (float)tempnr6;
		itemobj05.renderer.material.color = tempcolor6;

		// The int overload of Random.Range excludes its upper bound, so each value is 1 to 9 and
		// picks the matching plusN material.
		itemval01 = Random.Range(1,10);

		if (itemval01 == 1) itemobj01val.renderer.material = plus1matcol;
		if (itemval01 == 2) itemobj01val.renderer.material = plus2matcol;
		if (itemval01 == 3) itemobj01val.renderer.material = plus3matcol;
		if (itemval01 == 4) itemobj01val.renderer.material = plus4matcol;
		if (itemval01 == 5) itemobj01val.renderer.material = plus5matcol;
		if (itemval01 == 6) itemobj01val.renderer.material = plus6matcol;
		if (itemval01 == 7) itemobj01val.renderer.material = plus7matcol;
		if (itemval01 == 8) itemobj01val.renderer.material = plus8matcol;
		if (itemval01 == 9) itemobj01val.renderer.material = plus9matcol;
		if (itemval01 == 10) itemobj01val.renderer.material = multimatcol;

		itemval02 = Random.Range(1,10);

		if (itemval02 == 1) itemobj02val.renderer.material = plus1matcol;
		if (itemval02 == 2) itemobj02val.renderer.material = plus2matcol;
		if (itemval02 == 3) itemobj02val.renderer.material = plus3matcol;
		if (itemval02 == 4) itemobj02val.renderer.material = plus4matcol;
		if (itemval02 == 5) itemobj02val.renderer.material = plus5matcol;
		if (itemval02 == 6) itemobj02val.renderer.material = plus6matcol;
		if (itemval02 == 7) itemobj02val.renderer.material = plus7matcol;
		if (itemval02 == 8) itemobj02val.renderer.material = plus8matcol;
		if (itemval02 == 9) itemobj02val.renderer.material = plus9matcol;
		if (itemval02 == 10) itemobj02val.renderer.material = multimatcol;

		itemval03 = Random.Range(1,10);

		if (itemval03 == 1) itemobj03val.renderer.material = plus1matcol;
		if (itemval03 == 2) itemobj03val.renderer.material = plus2matcol;
		if (itemval03 == 3) itemobj03val.renderer.material = plus3matcol;
		if (itemval03 == 4) itemobj03val.renderer.material = plus4matcol;
		if (itemval03 == 5) itemobj03val.renderer.material = plus5matcol;
		if (itemval03 == 6) itemobj03val.renderer.material = plus6matcol;
		if (itemval03 == 7) itemobj03val.renderer.material = plus7matcol;
		if (itemval03 == 8) itemobj03val.renderer.material = plus8matcol;
		if (itemval03 == 9) itemobj03val.renderer.material = plus9matcol;
		if (itemval03 == 10) itemobj03val.renderer.material = multimatcol;

		itemval04 = Random.Range(1,10);

		if (itemval04 == 1) itemobj04val.renderer.material = plus1matcol;
		if (itemval04 == 2) itemobj04val.renderer.material = plus2matcol;
		if (itemval04 == 3) itemobj04val.renderer.material = plus3matcol;
		if (itemval04 == 4) itemobj04val.renderer.material = plus4matcol;
		if (itemval04 == 5) itemobj04val.renderer.material = plus5matcol;
		if (itemval04 == 6) itemobj04val.renderer.material = plus6matcol;
		if (itemval04 == 7) itemobj04val.renderer.material = plus7matcol;
		if (itemval04 == 8) itemobj04val.renderer.material = plus8matcol;
		if (itemval04 == 9) itemobj04val.renderer.material = plus9matcol;
		if (itemval04 == 10) itemobj04val.renderer.material = multimatcol;

		itemval05 = Random.Range(1,10);

		if (itemval05 == 1) itemobj05val.renderer.material = plus1matcol;
		if (itemval05 == 2) itemobj05val.renderer.material = plus2matcol;
		if (itemval05 == 3) itemobj05val.renderer.material = plus3matcol;
		if (itemval05 == 4) itemobj05val.renderer.material = plus4matcol;
		if (itemval05 == 5) itemobj05val.renderer.material = plus5matcol;
		if (itemval05 == 6) itemobj05val.renderer.material = plus6matcol;
		if (itemval05 == 7) itemobj05val.renderer.material = plus7matcol;
		if (itemval05 == 8) itemobj05val.renderer.material = plus8matcol;
		if (itemval05 == 9) itemobj05val.renderer.material = plus9matcol;
		if (itemval05 == 10) itemobj05val.renderer.material = multimatcol;

		// Both coroutines run at once: one polls clicks every frame and the other plays the
		// singer's greeting.
		StartCoroutine (featurebuttons());	
		StartCoroutine (singerwelcome());

	}

	/// <summary>
	/// Skips the picks: it awards 8 to 14 free games (the upper bound of Random.Range is excluded),
	/// shows them, and starts the transition after 1.5 seconds.
	/// </summary>
	public virtual IEnumerator featurecheat() {

		nrfeature++;

		print("feeeeeeeeeeeeeeeeeeeeeeeeeatures:" + nrfeature);

		init.freegames = Random.Range(8,15);
		Guifreegames.text = init.freegames.ToString() as string; 

		yield return new WaitForSeconds (1.5f);
		StartCoroutine(transscript.feature_to_free1());		

	}	

	/// <summary>
	/// Polls once per frame until picksleft reaches 0; if picksleft is 0 on entry, the loop never
	/// runs and checkpicks is never called.
	/// </summary>
	public virtual IEnumerator featurebuttons() {

		while(picksleft > 0) {		

			RaycastHit hitInfo = new RaycastHit();			
			// Built every frame from the current mouse position through featurecam, so the click
			// is tested against whatever lies under the cursor.
			Ray ray = featurecam.ScreenPointToRay (Input.mousePosition);

			// A click counts only when the ray hits a collider and the left button went down this
			// frame; holding the button does not repeat the pick.
			if(Physics.Raycast (ray, out hitInfo))
			{
				if(Input.GetMouseButtonDown(0))
				{
					// The picked flag makes a second click on the same item do nothing; the five
					// blocks differ only in which item, value and animation they use.
					if(hitInfo.collider == itemobj01.collider && !item01picked)
					{					
						AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);

						// Example: with 3 picks and values 4, 7 and 2 taken, init.freegames ends
						// at 13.
						init.freegames = init.freegames + itemval01; 

						Guifreegames.text = init.freegames.ToString() as string; 
						// picksleft drops before checkpicks is started, so the coroutine started
						// by the final pick sees 0 and runs the reveal.
						picksleft--;
						Guipicksleft.text = picksleft.ToString() as string; 
						item01picked = true;

						// singouch does nothing if an ouch animation is already running, but the
						// pick itself still counts.
						StartCoroutine(singouch());
						StartCoroutine(aniitem01());
						StartCoroutine(checkpicks());

				}

					if(hitInfo.collider == itemobj02.collider && !item02picked)
					{					
						AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);

						init.freegames = init.freegames + itemval02; 

						Guifreegames.text = init.freegames.ToString() as string; 
						picksleft--;
						Guipicksleft.text = picksleft.ToString() as string; 
						item02picked = true;

						StartCoroutine(singouch());
						StartCoroutine(aniitem02());
						StartCoroutine(checkpicks());

					}

					if(hitInfo.collider == itemobj03.collider && !item03picked)
					{					
						AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);

						init.freegames = init.freegames + itemval03; 

						Guifreegames.text = init.freegames.ToString() as string; 
						picksleft--;
						Guipicksleft.text = picksleft.ToString() as string; 
						item03picked = true;

						StartCoroutine(singouch());
						StartCoroutine(aniitem03());
						StartCoroutine(checkpicks());

					}

					if(hitInfo.collider == itemobj04.collider && !item04picked)
					{					
						AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);

						init.freegames = init.freegames + itemval04; 

						Guifreegames.text = init.freegames.ToString() as string; 
						picksleft--;
						Guipicksleft.text = picksleft.ToString() as string; 
						item04picked = true;

						StartCoroutine(singouch());
						StartCoroutine(aniitem04());
						StartCoroutine(checkpicks());
					}

					if(hitInfo.collider == itemobj05.collider && !item05picked)
					{					
						AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);

						init.freegames = init.freegames + itemval05; 

						Guifreegames.text = init.freegames.ToString() as string; 
						picksleft--;
						Guipicksleft.text = picksleft.ToString() as string; 
						item05picked = true;

						StartCoroutine(singouch());
						StartCoroutine(aniitem05());
						StartCoroutine(checkpicks());
					}
				}
			}

			// Waits one frame, so input is checked once per frame.
			yield return null;

		}			
	}

	/// <summary>
	/// Started after every pick, but it only acts when no picks remain; earlier calls end at once.
	/// </summary>
	public virtual IEnumerator checkpicks() {

		if(picksleft < 1)
		{

		// Each unpicked item gets the grey material for its value and starts fading; item 1 shows
		// the value it was dealt in initfeature4.
		if(item01picked == false)
		{
			if (itemval01 == 1) itemobj01val.renderer.material = plus1matgrey;
			if (itemval01 == 2) itemobj01val.renderer.material = plus2matgrey;
			if (itemval01 == 3) itemobj01val.renderer.material = plus3matgrey;
			if (itemval01 == 4) itemobj01val.renderer.material = plus4matgrey;
			if (itemval01 == 5) itemobj01val.renderer.material = plus5matgrey;
			if (itemval01 == 6) itemobj01val.renderer.material = plus6matgrey;
			if (itemval01 == 7) itemobj01val.renderer.material = plus7matgrey;
			if (itemval01 == 8) itemobj01val.renderer.material = plus8matgrey;
			if (itemval01 == 9) itemobj01val.renderer.material = plus9matgrey;
			if (itemval01 == 10) itemobj01val.renderer.material = multimatgrey;

			StartCoroutine(Fadepot1());
		}

		if(item02picked == false)
		{
			// Items 2 to 5 draw a new value from 1 to 9 before the grey material is chosen, so the
			// revealed value is not the one dealt at setup.
			itemval02 = Random.Range(1,10);
			
			if (itemval02 == 1) itemobj02val.renderer.material = plus1matgrey;
			if (itemval02 == 2) itemobj02val.renderer.material = plus2matgrey;
			if (itemval02 == 3) itemobj02val.renderer.material = plus3matgrey;
			if (itemval02 == 4) itemobj02val.renderer.material = plus4matgrey;
			if (itemval02 == 5) itemobj02val.renderer.material = plus5matgrey;
			if (itemval02 == 6) itemobj02val.renderer.material = plus6matgrey;
			if (itemval02 == 7) itemobj02val.renderer.material = plus7matgrey;
			if (itemval02 == 8) itemobj02val.renderer.material = plus8matgrey;
			if (itemval02 == 9) itemobj02val.renderer.material = plus9matgrey;
			if (itemval02 == 10) itemobj02val.renderer.material = multimatgrey;

			StartCoroutine(Fadepot2());
		}

		if(item03picked == false)
		{
			itemval03 = Random.Range(1,10);
			
			if (itemval03 == 1) itemobj03val.renderer.material = plus1matgrey;
			if (itemval03 == 2) itemobj03val.renderer.material = plus2matgrey;
			if (itemval03 == 3) itemobj03val.renderer.material = plus3matgrey;
			if (itemval03 == 4) itemobj03val.renderer.material = plus4matgrey;
			if (itemval03 == 5) itemobj03val.renderer.material = plus5matgrey;
			if (itemval03 == 6) itemobj03val.renderer.material = plus6matgrey;
			if (itemval03 == 7) itemobj03val.renderer.material = plus7matgrey;
			if (itemval03 == 8) itemobj03val.renderer.material = plus8matgrey;
			if (itemval03 == 9) itemobj03val.renderer.material = plus9matgrey;
			if (itemval03 == 10) itemobj03val.renderer.material = multimatgrey;

			StartCoroutine(Fadepot3());
		}

		if(item04picked == false)
		{
			itemval04 = Random.Range(1,10);
			
			if (itemval04 == 1) itemobj04val.renderer.material = plus1matgrey;
			if (itemval04 == 2) itemobj04val.renderer.material = plus2matgrey;
			if (itemval04 == 3) itemobj04val.renderer.material = plus3matgrey;
			if (itemval04 == 4) itemobj04val.renderer.material = plus4matgrey;
			if (itemval04 == 5) itemobj04val.renderer.material = plus5matgrey;
			if (itemval04 == 6) itemobj04val.renderer.material = plus6matgrey;
			if (itemval04 == 7) itemobj04val.renderer.material = plus7matgrey;
			if (itemval04 == 8) itemobj04val.renderer.material = plus8matgrey;
			if (itemval04 == 9) itemobj04val.renderer.material = plus9matgrey;
			if (itemval04 == 10) itemobj04val.renderer.material = multimatgrey;

			StartCoroutine(Fadepot4());
		}

		if(item05picked == false)
		{
			itemval05 = Random.Range(1,10);
			
			if (itemval05 == 1) itemobj05val.renderer.material = plus1matgrey;
			if (itemval05 == 2) itemobj05val.renderer.material = plus2matgrey;
			if (itemval05 == 3) itemobj05val.renderer.material = plus3matgrey;
			if (itemval05 == 4) itemobj05val.renderer.material = plus4matgrey;
			if (itemval05 == 5) itemobj05val.renderer.material = plus5matgrey;
			if (itemval05 == 6) itemobj05val.renderer.material = plus6matgrey;
			if (itemval05 == 7) itemobj05val.renderer.material = plus7matgrey;
			if (itemval05 == 8) itemobj05val.renderer.material = plus8matgrey;
			if (itemval05 == 9) itemobj05val.renderer.material = plus9matgrey;
			if (itemval05 == 10) itemobj05val.renderer.material = multimatgrey;

			StartCoroutine(Fadepot5());
		}

			// Timeline after the last pick: the transition starts at 3 seconds, potthrow is 1 from
			// 5 to 6 seconds, which stops the singerplay loop, and then goes back to 0.
			yield return new WaitForSeconds(3);

			StartCoroutine(transscript.feature_to_free1());
	
			yield return new WaitForSeconds(2);

			potthrow = 1;

			yield return new WaitForSeconds(1);
				
			potthrow = 0;

		}
	}

	/// <summary>
	/// Plays the 20 frames of a 5 by 4 sheet, 0.04 seconds apart, and moves item 1 by (-20, 0, -10)
	/// in local space on each of the first 15 steps, for (-300, 0, -150) in total.
	/// </summary>
	public virtual IEnumerator aniitem01() {

		int uvAnimationTileX = 5;
		int uvAnimationTileY = 4;
		
		int steps = 0;

		float posx =  0;
		float posy =  0.75f;

		Vector2 offset = new Vector2(posx,posy);		
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		
		float movex = 0.2f;

		itemobj01.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj01.renderer.material.SetTextureScale ("_MainTex", size);

		// The initial frame plus 19 steps covers all 20 cells.
		while(steps < 19) {
			
			posx = posx + movex;                
			
			// Only the first 15 steps move the item; the last 4 only animate.
			if(steps < 15) itemobj01.transform.Translate(-20,0,-10);
			
			// posx runs 0.2, 0.4, 0.6, 0.8 along a row; the next step gives 1.0, which fails this
			// test and sends it back to column 0 one row lower.
			if(posx <= 0.8f) {

			} else {
				posy = posy - 0.25f;
				posx = 0;
			}

			offset = new Vector2 (posx, posy);
			
			itemobj01.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj01.renderer.material.SetTextureScale ("_MainTex", size);	
			
			steps++;
			
			yield return new WaitForSeconds(0.04f);
		}

	}

	/// <summary>
	/// Same frame sequence as aniitem01; item 2 moves only on z, by -10 per step, for -150 in
	/// total.
	/// </summary>
	public virtual IEnumerator aniitem02() {

		int uvAnimationTileX = 5;
		int uvAnimationTileY = 4;
		
		int steps = 0;

		float posx =  0;
		float posy =  0.75f;

		Vector2 offset = new Vector2(posx,posy);		
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		
		float movex = 0.2f;

		itemobj02.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj02.renderer.material.SetTextureScale ("_MainTex", size);
		
		while(steps < 19) {
			
			posx = posx + movex;                    
			
			if(steps < 15) itemobj02.transform.Translate(0,0,-10);
			
			if(posx <= 0.8f) {

			} else {
				posy = posy - 0.25f;
				posx = 0;
			}
			
			offset = new Vector2 (posx, posy);
			
			itemobj02.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj02.renderer.material.SetTextureScale ("_MainTex", size);	
			
			steps++;
			
			yield return new WaitForSeconds(0.04f);

		}
			
	}

	/// <summary>
	/// Same frame sequence as aniitem01; item 3 moves only on z, by -10 per step, for -150 in
	/// total.
	/// </summary>
	public virtual IEnumerator aniitem03() {

		int uvAnimationTileX = 5;
		int uvAnimationTileY = 4;
		
		int steps = 0;

		float posx =  0;
		float posy =  0.75f;

		Vector2 offset = new Vector2(posx,posy);		
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		
		float movex = 0.2f;

		itemobj03.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj03.renderer.material.SetTextureScale ("_MainTex", size);
		
		while(steps < 19) {
			
			posx = posx + movex;                    
			
			if(steps < 15) itemobj03.transform.Translate(0,0,-10);
			
			if(posx <= 0.8f) {

			} else {
				posy = posy - 0.25f;
				posx = 0;
			}
			
			offset = new Vector2 (posx, posy);
			
			itemobj03.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj03.renderer.material.SetTextureScale ("_MainTex", size);	
			
			steps++;
			
			yield return new WaitForSeconds(0.04f);

		}
			
	}

	/// <summary>
	/// Same frame sequence as aniitem01; item 4 moves by (10, 0, -10) per step, for (150, 0, -150)
	/// in total.
	/// </summary>
	public virtual IEnumerator aniitem04() {

		int uvAnimationTileX = 5;
		int uvAnimationTileY = 4;
		
		int steps = 0;

		float posx =  0;
		float posy =  0.75f;

		Vector2 offset = new Vector2(posx,posy);		
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		
		float movex = 0.2f;

		itemobj04.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj04.renderer.material.SetTextureScale ("_MainTex", size);
		
		while(steps < 19) {
			
			posx = posx + movex;                    
			
			if(steps < 15) itemobj04.transform.Translate(10,0,-10);
			
			if(posx <= 0.8f) {

			} else {
				posy = posy - 0.25f;
				posx = 0;
			}
			
			offset = new Vector2 (posx, posy);
			
			itemobj04.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj04.renderer.material.SetTextureScale ("_MainTex", size);	
			
			steps++;
			
			yield return new WaitForSeconds(0.04f);

		}
		
	}

	/// <summary>
	/// Same frame sequence as aniitem01; item 5 moves by (20, 0, -10) per step, for (300, 0, -150)
	/// in total.
	/// </summary>
	public virtual IEnumerator aniitem05() {

		int uvAnimationTileX = 5;
		int uvAnimationTileY = 4;
		
		int steps = 0;

		float posx =  0;
		float posy =  0.75f;

		Vector2 offset = new Vector2(posx,posy);		
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		
		float movex = 0.2f;

		itemobj05.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj05.renderer.material.SetTextureScale ("_MainTex", size);		

		while(steps < 19) {
			
			posx = posx + movex;                
			
			if(steps < 15) itemobj05.transform.Translate(20,0,-10);
			
			if(posx <= 0.8f) {

			} else {
				posy = posy - 0.25f;
				posx = 0;
			}
			
			offset = new Vector2 (posx, posy);
			
			itemobj05.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj05.renderer.material.SetTextureScale ("_MainTex", size);	
			
			steps++;
			
			yield return new WaitForSeconds(0.04f);

		}

	}

	/// <summary>
	/// Lowers alpha by 0.05 each frame until it is no longer above 0, which takes about 20 frames
	/// from the alpha of 1 set in initfeature4.
	/// </summary>
	public virtual IEnumerator Fadepot1() {        	
		
		while(itemobj01.renderer.material.color.a > 0)
		{
			Color fadecolor = itemobj01.renderer.material.color;
			fadecolor.a = fadecolor.a - 0.05f;
			itemobj01.renderer.material.color = fadecolor;
			yield return null;
		}
	}

	/// <summary>
	/// Same per-frame fade as Fadepot1, applied to item 2.
	/// </summary>
	public virtual IEnumerator Fadepot2() {        	
		
		while(itemobj02.renderer.material.color.a > 0)
		{
			Color fadecolor = itemobj02.renderer.material.color;
			fadecolor.a = fadecolor.a - 0.05f;
			itemobj02.renderer.material.color = fadecolor;
			yield return null;
		}
	}

	/// <summary>
	/// Same per-frame fade as Fadepot1, applied to item 3.
	/// </summary>
	public virtual IEnumerator Fadepot3() {        	
		
		while(itemobj03.renderer.material.color.a > 0)
		{
			Color fadecolor = itemobj03.renderer.material.color;
			fadecolor.a = fadecolor.a - 0.05f;
			itemobj03.renderer.material.color = fadecolor;
			yield return null;
		}
	}

	/// <summary>
	/// Same per-frame fade as Fadepot1, applied to item 4.
	/// </summary>
	public virtual IEnumerator Fadepot4() {        	
		
		while(itemobj04.renderer.material.color.a > 0)
		{
			Color fadecolor = itemobj04.renderer.material.color;
			fadecolor.a = fadecolor.a - 0.05f;
			itemobj04.renderer.material.color = fadecolor;
			yield return null;
		}
	}

	/// <summary>
	/// Same per-frame fade as Fadepot1, applied to item 5.
	/// </summary>
	public virtual IEnumerator Fadepot5() {        	
		
		while(itemobj05.renderer.material.color.a > 0)
		{
			Color fadecolor = itemobj05.renderer.material.color;
			fadecolor.a = fadecolor.a - 0.05f;
			itemobj05.renderer.material.color = fadecolor;
			yield return null;
		}
	}

	/// <summary>
	/// Plays the ouch sheet for 10 steps, 0.07 seconds apart, and then hands back to the idle loop.
	/// </summary>
	public virtual IEnumerator singouch() {

		if(ouchani == 0) {

			// Setting potthrow to 1 ends the singerplay and singerwelcome loops at their next
			// check, so they stop overwriting the singer's offset.
			potthrow = 1;
			ouchani = 1;			
			
			singer.renderer.material = singouchmat;

			int uvAnimationTileX = 5;
			// A 5 by 2 sheet: the scale is (0.2, 0.5), and the offset (0, 0.5) is the top-left
			// cell.
			int uvAnimationTileY = 2;
			
			int steps = 0;

			float posx =  0;
			float posy =  0.5f;

			Vector2 offset = new Vector2(posx,posy);		
			Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
			
			float movex = 0.2f;
			float movey = 0.5f;

			singer.renderer.material.SetTextureOffset ("_MainTex", offset);
			singer.renderer.material.SetTextureScale ("_MainTex", size);
			
			// The loop also ends early if another caller sets ouchani back to 0.
			while(steps < 10 && ouchani == 1)
			{
				posx = posx + movex;                			
				
				steps++;

				// Steps 1 to 4 move along the top row; step 5 wraps to (0, 0) and steps 6 to 9
				// continue along the bottom row.
				if(posx <= 0.8f) {
					
				} 
				
				else {
					posx = 0;
					posy = posy - movey;
				}
				
				offset = new Vector2 (posx, posy);
				
				singer.renderer.material.SetTextureOffset ("_MainTex", offset);
				
				singer.renderer.material.SetTextureScale ("_MainTex", size);

				// Both flags are cleared before singerplay starts, because singerplay's loop runs
				// only while potthrow is 0.
				if(steps == 10)	{				

					potthrow = 0;
					ouchani = 0;

					StartCoroutine(singerplay());
				}

				yield return new WaitForSeconds(0.07f);		
			}
		}
	}

	/// <summary>
	/// Loops the idle sheet while potthrow is 0, advancing one cell every 0.07 seconds.
	/// </summary>
	public virtual IEnumerator singerplay() {
	
		singer.renderer.material = singdefaultmat;

		int uvAnimationTileX = 5;
		int uvAnimationTileY = 2;
		
		int steps = 0;

		float posx =  0;
		float posy =  0.5f;

		Vector2 offset = new Vector2(posx,posy);		
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		
		float movex = 0.2f;
		float movey = 0.5f;

		singer.renderer.material.SetTextureOffset ("_MainTex", offset);
		singer.renderer.material.SetTextureScale ("_MainTex", size);
		
		// Ends when singouch or checkpicks sets potthrow to 1.
		while(potthrow == 0)
		{
			posx = posx + movex; 			
				
			steps++;

			if(posx <= 0.8f) {
					
			} 
				
			else {
				posx = 0;
				posy = posy - movey;
			}
				
			offset = new Vector2 (posx, posy);
				
			singer.renderer.material.SetTextureOffset ("_MainTex", offset);
				
			singer.renderer.material.SetTextureScale ("_MainTex", size);

			// Trace: steps 1 to 4 reach (0.8, 0.5), step 5 wraps to (0, 0), steps 6 to 8 reach
			// (0.6, 0), and step 9 writes (0.8, 0) and then replaces it with (0, 0.5) before the
			// yield. Each cycle therefore shows 9 cells, and the last cell is never seen.
			if(steps == 9) {

				steps = 0;

				posx =  0;
				posy =  0.5f;

				offset = new Vector2(posx,posy);		

				singer.renderer.material.SetTextureOffset ("_MainTex", offset);
				singer.renderer.material.SetTextureScale ("_MainTex", size);

			}

			yield return new WaitForSeconds(0.07f);		

		}
		
	}

	/// <summary>
	/// Plays the 16 cells of a 4 by 4 greeting sheet, 0.07 seconds apart, and then starts
	/// singerplay; a pick that sets potthrow ends it early without starting singerplay.
	/// </summary>
	public virtual IEnumerator singerwelcome() {

		singer.renderer.material = singwelcomemat;
		
		int uvAnimationTileX = 4;
		int uvAnimationTileY = 4;
		
		int steps = 0;

		float posx =  0;
		float posy =  0.75f;

		Vector2 offset = new Vector2(posx,posy);		
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		
		// 0.25 is both the column width and the row height of the 4 by 4 sheet; posx wraps after
		// 0.75, and posy drops by one row at steps 4, 8, 12 and 16.
		float movex = 0.25f;
		float movey = 0.25f;

		singer.renderer.material.SetTextureOffset ("_MainTex", offset);
		singer.renderer.material.SetTextureScale ("_MainTex", size);
		
		while(steps < 16 && potthrow == 0)
		{
			posx = posx + movex;                			
			
			steps++;

			if(posx <= 0.75f) {
				
			} else {
				posx = 0;
				posy = posy-movey;
			}
			
			offset = new Vector2 (posx, posy);
			
			singer.renderer.material.SetTextureOffset ("_MainTex", offset);
			
			singer.renderer.material.SetTextureScale ("_MainTex", size);

				// The 16th write lands below the sheet, but singerplay runs up to its first yield
				// as soon as it is started and replaces the material and offset before this frame
				// is shown.
				if(steps == 16)	{					
					StartCoroutine(singerplay());
					yield break;
				}
				yield return new WaitForSeconds(0.07f);

		}
	}

	public virtual void Main() {}
	}
