/*
 * A pick-a-scroll bonus round for the game, driven from outside by a call to initfeature2. The
 * method caps the incoming free-game count to at most 5 picks and resets the shared counter
 * init.freegames. It then gives each of the twelve items a random value and shows that value with
 * a coloured material, and starts the featurebuttons coroutine. featurebuttons polls mouse clicks
 * through featurecam. Each click on an unpicked item adds its value to init.freegames, plays that
 * item's reveal animation and starts checkpicks. Once no picks remain, checkpicks greys and
 * reveals the unpicked items, says goodbye and, after 3 seconds, hands control back through
 * transscript.feature_to_free1.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The twelve items are kept as twelve parallel groups of fields (itemvalNN, itemobjNN,
/// itemobjNNval, itemNNpicked) and handled by twelve copies of the same code. Any change to one
/// item's handling has to be repeated for all twelve, with the numbers kept matching.
/// </summary>
[System.Serializable]
public class feature2:MonoBehaviour {


  //======
  //pick2:
  //======
public init initscript;       //init script reference
/// <summary>
/// Camera used twice: its ScreenPointToRay turns the mouse position into the pick ray, and its
/// position is where the pick sound is played.
/// </summary>
public Camera featurecam;     //featurecam
public AudioClip itemsnd;     //sound to play with item selection
/// <summary>
/// Shows the remaining pick count; rewritten after every successful pick.
/// </summary>
public TextMesh Guipicksleft; //GUI pickcount
/// <summary>
/// Shows the running total in init.freegames; starts at "0" and is rewritten after every pick.
/// </summary>
public TextMesh Guifreegames; //GUI gained fegames
/// <summary>
/// Its feature_to_free1 coroutine is started to leave the bonus round, both from checkpicks and
/// from featurecheat.
/// </summary>
public transition transscript;//transition script reference
//values to show:
public Material plus1matcol;  
/// <summary>
/// Coloured value materials, one per item value from 1 to 9 plus multimatcol. initfeature2 assigns
/// the one that matches itemvalNN to the matching itemobjNNval.
/// </summary>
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
/// Grey counterparts of the coloured set. checkpicks swaps them onto the value objects of items
/// that were never picked, so missed prizes look different from won ones.
/// </summary>
public Material plus1matgrey; //materials for after-game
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
/// Per-item prize values, drawn fresh in every initfeature2 call. When the item is clicked the
/// value is added to init.freegames, and a value above 5 also triggers the "well done" message.
/// </summary>
public int itemval01; //item values
public int itemval02;
public int itemval03;
public int itemval04;
public int itemval05;
public int itemval06;
public int itemval07;
public int itemval08;
public int itemval09;
public int itemval10;
public int itemval11;
public int itemval12;
/// <summary>
/// Clickable items. Their colliders are compared against the raycast hit, and their material's
/// _MainTex is stepped through a ten-frame horizontal strip by the aniitemNN coroutines.
/// </summary>
public GameObject itemobj01; //12 item objects
public GameObject itemobj02;
public GameObject itemobj03;
public GameObject itemobj04;
public GameObject itemobj05;
public GameObject itemobj06;
public GameObject itemobj07;
public GameObject itemobj08;
public GameObject itemobj09;
public GameObject itemobj10;
public GameObject itemobj11;
public GameObject itemobj12;
/// <summary>
/// Value display objects, paired by number with itemobjNN. Only their material is changed, to the
/// coloured or grey version of itemvalNN.
/// </summary>
public GameObject itemobj01val; //value objects
public GameObject itemobj02val;
public GameObject itemobj03val;
public GameObject itemobj04val;
public GameObject itemobj05val;
public GameObject itemobj06val;
public GameObject itemobj07val;
public GameObject itemobj08val;
public GameObject itemobj09val;
public GameObject itemobj10val;
public GameObject itemobj11val;
public GameObject itemobj12val;
/// <summary>
/// Set when an item is picked, so a second click on the same item adds nothing and costs no pick.
/// checkpicks uses the flags to choose which items to grey out at the end. All twelve are cleared
/// in initfeature2.
/// </summary>
public bool item01picked;
public bool item02picked;
public bool item03picked;
public bool item04picked;
public bool item05picked;
public bool item06picked;
public bool item07picked;
public bool item08picked;
public bool item09picked;
public bool item10picked;
public bool item11picked;
public bool item12picked;
public static int potthrow = 0; //generic animation
public static int ouchani = 0; //generic animation
/// <summary>
/// Number of picks still allowed. initfeature2 copies it from the capped init.freegames, each
/// successful pick lowers it by one, featurebuttons loops while it is above 0, and checkpicks ends
/// the round once it is below 1.
/// </summary>
public int picksleft = 0; //countdown
/// <summary>
/// Header and speech strings below are filled by initfeature2 from the stored language setting and
/// then copied into the TextMesh fields.
/// </summary>
public string freegamesheadstrg = "";
public TextMesh freegameshead; //GUI freegames
public string picksleftheadstrg = "";
public TextMesh pickslefthead;//GUI picksleft

/// <summary>
/// Speech text, which moves through four strings: welcome at setup, alchiwellstrg after a pick
/// worth more than 5, alchianotherstrg after any pick that leaves picks remaining, and alchibyestr
/// when the round ends.
/// </summary>
public TextMesh alchispeech;
public string alchiwelcomestr = "";
public string alchiwellstrg = "";
public string alchianotherstrg = "";
public string alchibyestr = "";
/// <summary>
/// Counts featurecheat calls on this component; it is only raised and printed there.
/// </summary>
public int nrfeature;
  //=========================================
public void Start () {

}
  //=========================================
public void Update () {

}
  //=========================================
public void initfeature2 () { //function to set up feature

// The language number is read from PlayerPrefs and stored on initscript. Only 1 and 2 have
// branches here. Any other stored number leaves every string at its previous value, which is the
// empty default on a fresh component.
if(PlayerPrefs.HasKey("language")){
	initscript.language_nr = PlayerPrefs.GetInt("language");
		// Language 1 sets all six strings, including the speech lines.
		if(initscript.language_nr == 1){
			freegamesheadstrg = "Freegames: ";
			picksleftheadstrg = "Picks left: ";
			alchiwelcomestr = "Welcome!";//Welcome!
			alchiwellstrg = "Well done!";//Well done!
			alchianotherstrg = "Pick another\n Scroll!";//Pick another Scroll!
			alchibyestr = "Bye Bye, see\nYou soon!";//Bye Bye, see You soon!
			}
		// Language 2 sets the same six strings and also changes the pick header's character size.
		if(initscript.language_nr == 2){
			freegamesheadstrg = "Freispiele: ";
			picksleftheadstrg = "Verbleibende\nVersuche: ";
			// Only this branch sets characterSize. A later run in language 1 does not set it back,
			// so the size stays as it was left.
			pickslefthead.characterSize = 3.5f;
			alchiwelcomestr = "Willkommen!";//Willkommen!
			alchiwellstrg = "Gut gemacht!";//Gut gemacht!
			alchianotherstrg = "Versuche eine\n weitere Rolle!";//Versuche eine weitere Rolle!
			alchibyestr = "Bis bald!";//Bis bald!
			}
		}
	else{
			freegamesheadstrg = "Freegames: ";
		picksleftheadstrg = "Picks left: ";
	}

// The welcome line is shown before any pick. The first pick replaces it, either with the "well
// done" line or, through checkpicks, with the "pick another" line.
alchispeech.text = alchiwelcomestr;

// Caps the incoming free games so there are never more than 5 picks. For example, 7 incoming free
// games give 5 picks and 3 give 3. With 0, picksleft is 0, featurebuttons never enters its loop,
// and nothing in this class starts checkpicks or the transition.
if(init.freegames>5)init.freegames = 5;

	// The pick count has to be copied before init.freegames is cleared a few lines below; after
	// that the same static counter collects the winnings.
	picksleft = init.freegames;
	freegameshead.text = freegamesheadstrg;
	Guipicksleft.text = ""+picksleft;
	pickslefthead.text = picksleftheadstrg;
	// The display starts at "0" to match the reset that follows.
	Guifreegames.text = "0";
	// From here init.freegames counts only the values of the items picked in this round. For
	// example, picks worth 3, 7 and 2 leave it at 12.
	init.freegames = 0;
	
	// Clears every picked flag so all twelve items can be clicked again in a new round.
	item01picked = false;
	item02picked = false;
	item03picked = false;
	item04picked = false;
	item05picked = false;
	item06picked = false;
	item07picked = false;
	item08picked = false;
	item09picked = false;
	item10picked = false;
	item11picked = false;
	item12picked = false;
	
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	// A 10 by 1 grid means a tile size of (0.1, 1), so each item shows one tenth of its texture
	// strip at a time.
	int uvAnimationTileY = 1; //animation has 1 row
	
	// Offset (0, 0) selects the leftmost frame of the strip.
	float posx = 0; //start x
	int posy = 0; //start y
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	// Scale (1/10, 1/1) = (0.1, 1.0).
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	
	// Puts every item back on its first frame and one-tenth scale. An aniitemNN coroutine from an
	// earlier round leaves the offset at about 0.9, which is the last frame.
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
	itemobj06.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj06.renderer.material.SetTextureScale ("_MainTex", size);
	itemobj07.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj07.renderer.material.SetTextureScale ("_MainTex", size);
	itemobj08.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj08.renderer.material.SetTextureScale ("_MainTex", size);
	itemobj09.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj09.renderer.material.SetTextureScale ("_MainTex", size);
	itemobj10.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj10.renderer.material.SetTextureScale ("_MainTex", size);
	itemobj11.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj11.renderer.material.SetTextureScale ("_MainTex", size);
	itemobj12.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj12.renderer.material.SetTextureScale ("_MainTex", size);
		
	//randomize the values to show:
	itemval01 = Random.Range(1, 10);
	// Random.Range with integer arguments excludes the upper bound, so each itemvalNN is drawn
	// from 1 to 9. The chain of ifs then selects the coloured material with the same number, for
	// example a value of 4 gives plus4matcol.
	if(itemval01 == 1)itemobj01val.renderer.material = plus1matcol;
	if(itemval01 == 2)itemobj01val.renderer.material = plus2matcol;
	if(itemval01 == 3)itemobj01val.renderer.material = plus3matcol;
	if(itemval01 == 4)itemobj01val.renderer.material = plus4matcol;
	if(itemval01 == 5)itemobj01val.renderer.material = plus5matcol;
	if(itemval01 == 6)itemobj01val.renderer.material = plus6matcol;
	if(itemval01 == 7)itemobj01val.renderer.material = plus7matcol;
	if(itemval01 == 8)itemobj01val.renderer.material = plus8matcol;
	if(itemval01 == 9)itemobj01val.renderer.material = plus9matcol;
	if(itemval01 == 10)itemobj01val.renderer.material = multimatcol;
	// Item 2 gets its own independent draw, so several items can share a value.
	itemval02 = Random.Range(1, 10);
	if(itemval02 == 1)itemobj02val.renderer.material = plus1matcol;
	if(itemval02 == 2)itemobj02val.renderer.material = plus2matcol;
	if(itemval02 == 3)itemobj02val.renderer.material = plus3matcol;
	if(itemval02 == 4)itemobj02val.renderer.material = plus4matcol;
	if(itemval02 == 5)itemobj02val.renderer.material = plus5matcol;
	if(itemval02 == 6)itemobj02val.renderer.material = plus6matcol;
	if(itemval02 == 7)itemobj02val.renderer.material = plus7matcol;
	if(itemval02 == 8)itemobj02val.renderer.material = plus8matcol;
	if(itemval02 == 9)itemobj02val.renderer.material = plus9matcol;
	if(itemval02 == 10)itemobj02val.renderer.material = multimatcol;
	// Item 3, drawn and coloured the same way.
	itemval03 = Random.Range(1, 10);
	if(itemval03 == 1)itemobj03val.renderer.material = plus1matcol;
	if(itemval03 == 2)itemobj03val.renderer.material = plus2matcol;
	if(itemval03 == 3)itemobj03val.renderer.material = plus3matcol;
	if(itemval03 == 4)itemobj03val.renderer.material = plus4matcol;
	if(itemval03 == 5)itemobj03val.renderer.material = plus5matcol;
	if(itemval03 == 6)itemobj03val.renderer.material = plus6matcol;
	if(itemval03 == 7)itemobj03val.renderer.material = plus7matcol;
	if(itemval03 == 8)itemobj03val.renderer.material = plus8matcol;
	if(itemval03 == 9)itemobj03val.renderer.material = plus9matcol;
	if(itemval03 == 10)itemobj03val.renderer.material = multimatcol;
	// Item 4, drawn and coloured the same way.
	itemval04 = Random.Range(1, 10);
	if(itemval04 == 1)itemobj04val.renderer.material = plus1matcol;
	if(itemval04 == 2)itemobj04val.renderer.material = plus2matcol;
	if(itemval04 == 3)itemobj04val.renderer.material = plus3matcol;
	if(itemval04 == 4)itemobj04val.renderer.material = plus4matcol;
	if(itemval04 == 5)itemobj04val.renderer.material = plus5matcol;
	if(itemval04 == 6)itemobj04val.renderer.material = plus6matcol;
	if(itemval04 == 7)itemobj04val.renderer.material = plus7matcol;
	if(itemval04 == 8)itemobj04val.renderer.material = plus8matcol;
	if(itemval04 == 9)itemobj04val.renderer.material = plus9matcol;
	if(itemval04 == 10)itemobj04val.renderer.material = multimatcol;
	// Item 5, drawn and coloured the same way.
	itemval05 = Random.Range(1, 10);
	if(itemval05 == 1)itemobj05val.renderer.material = plus1matcol;
	if(itemval05 == 2)itemobj05val.renderer.material = plus2matcol;
	if(itemval05 == 3)itemobj05val.renderer.material = plus3matcol;
	if(itemval05 == 4)itemobj05val.renderer.material = plus4matcol;
	if(itemval05 == 5)itemobj05val.renderer.material = plus5matcol;
	if(itemval05 == 6)itemobj05val.renderer.material = plus6matcol;
	if(itemval05 == 7)itemobj05val.renderer.material = plus7matcol;
	if(itemval05 == 8)itemobj05val.renderer.material = plus8matcol;
	if(itemval05 == 9)itemobj05val.renderer.material = plus9matcol;
	if(itemval05 == 10)itemobj05val.renderer.material = multimatcol;
	// Item 6, drawn and coloured the same way.
	itemval06 = Random.Range(1, 10);
	if(itemval06 == 1)itemobj06val.renderer.material = plus1matcol;
	if(itemval06 == 2)itemobj06val.renderer.material = plus2matcol;
	if(itemval06 == 3)itemobj06val.renderer.material = plus3matcol;
	if(itemval06 == 4)itemobj06val.renderer.material = plus4matcol;
	if(itemval06 == 5)itemobj06val.renderer.material = plus5matcol;
	if(itemval06 == 6)itemobj06val.renderer.material = plus6matcol;
	if(itemval06 == 7)itemobj06val.renderer.material = plus7matcol;
	if(itemval06 == 8)itemobj06val.renderer.material = plus8matcol;
	if(itemval06 == 9)itemobj06val.renderer.material = plus9matcol;
	if(itemval06 == 10)itemobj06val.renderer.material = multimatcol;
	// Item 7, drawn and coloured the same way.
	itemval07 = Random.Range(1, 10);
	if(itemval07 == 1)itemobj07val.renderer.material = plus1matcol;
	if(itemval07 == 2)itemobj07val.renderer.material = plus2matcol;
	if(itemval07 == 3)itemobj07val.renderer.material = plus3matcol;
	if(itemval07 == 4)itemobj07val.renderer.material = plus4matcol;
	if(itemval07 == 5)itemobj07val.renderer.material = plus5matcol;
	if(itemval07 == 6)itemobj07val.renderer.material = plus6matcol;
	if(itemval07 == 7)itemobj07val.renderer.material = plus7matcol;
	if(itemval07 == 8)itemobj07val.renderer.material = plus8matcol;
	if(itemval07 == 9)itemobj07val.renderer.material = plus9matcol;
	if(itemval07 == 10)itemobj07val.renderer.material = multimatcol;
	// Item 8, drawn and coloured the same way.
	itemval08 = Random.Range(1, 10);
	if(itemval08 == 1)itemobj08val.renderer.material = plus1matcol;
	if(itemval08 == 2)itemobj08val.renderer.material = plus2matcol;
	if(itemval08 == 3)itemobj08val.renderer.material = plus3matcol;
	if(itemval08 == 4)itemobj08val.renderer.material = plus4matcol;
	if(itemval08 == 5)itemobj08val.renderer.material = plus5matcol;
	if(itemval08 == 6)itemobj08val.renderer.material = plus6matcol;
	if(itemval08 == 7)itemobj08val.renderer.material = plus7matcol;
	if(itemval08 == 8)itemobj08val.renderer.material = plus8matcol;
	if(itemval08 == 9)itemobj08val.renderer.material = plus9matcol;
	if(itemval08 == 10)itemobj08val.renderer.material = multimatcol;
	// Item 9, drawn and coloured the same way.
	itemval09 = Random.Range(1, 10);
	if(itemval09 == 1)itemobj09val.renderer.material = plus1matcol;
	if(itemval09 == 2)itemobj09val.renderer.material = plus2matcol;
	if(itemval09 == 3)itemobj09val.renderer.material = plus3matcol;
	if(itemval09 == 4)itemobj09val.renderer.material = plus4matcol;
	if(itemval09 == 5)itemobj09val.renderer.material = plus5matcol;
	if(itemval09 == 6)itemobj09val.renderer.material = plus6matcol;
	if(itemval09 == 7)itemobj09val.renderer.material = plus7matcol;
	if(itemval09 == 8)itemobj09val.renderer.material = plus8matcol;
	if(itemval09 == 9)itemobj09val.renderer.material = plus9matcol;
	if(itemval09 == 10)itemobj09val.renderer.material = multimatcol;
	// Item 10, drawn and coloured the same way.
	itemval10 = Random.Range(1, 10);
	if(itemval10 == 1)itemobj10val.renderer.material = plus1matcol;
	if(itemval10 == 2)itemobj10val.renderer.material = plus2matcol;
	if(itemval10 == 3)itemobj10val.renderer.material = plus3matcol;
	if(itemval10 == 4)itemobj10val.renderer.material = plus4matcol;
	if(itemval10 == 5)itemobj10val.renderer.material = plus5matcol;
	if(itemval10 == 6)itemobj10val.renderer.material = plus6matcol;
	if(itemval10 == 7)itemobj10val.renderer.material = plus7matcol;
	if(itemval10 == 8)itemobj10val.renderer.material = plus8matcol;
	if(itemval10 == 9)itemobj10val.renderer.material = plus9matcol;
	if(itemval10 == 10)itemobj10val.renderer.material = multimatcol;
	// Item 11, drawn and coloured the same way.
	itemval11 = Random.Range(1, 10);
	if(itemval11 == 1)itemobj11val.renderer.material = plus1matcol;
	if(itemval11 == 2)itemobj11val.renderer.material = plus2matcol;
	if(itemval11 == 3)itemobj11val.renderer.material = plus3matcol;
	if(itemval11 == 4)itemobj11val.renderer.material = plus4matcol;
	if(itemval11 == 5)itemobj11val.renderer.material = plus5matcol;
	if(itemval11 == 6)itemobj11val.renderer.material = plus6matcol;
	if(itemval11 == 7)itemobj11val.renderer.material = plus7matcol;
	if(itemval11 == 8)itemobj11val.renderer.material = plus8matcol;
	if(itemval11 == 9)itemobj11val.renderer.material = plus9matcol;
	if(itemval11 == 10)itemobj11val.renderer.material = multimatcol;
	// Item 12, drawn and coloured the same way.
	itemval12 = Random.Range(1, 10);
	if(itemval12 == 1)itemobj12val.renderer.material = plus1matcol;
	if(itemval12 == 2)itemobj12val.renderer.material = plus2matcol;
	if(itemval12 == 3)itemobj12val.renderer.material = plus3matcol;
	if(itemval12 == 4)itemobj12val.renderer.material = plus4matcol;
	if(itemval12 == 5)itemobj12val.renderer.material = plus5matcol;
	if(itemval12 == 6)itemobj12val.renderer.material = plus6matcol;
	if(itemval12 == 7)itemobj12val.renderer.material = plus7matcol;
	if(itemval12 == 8)itemobj12val.renderer.material = plus8matcol;
	if(itemval12 == 9)itemobj12val.renderer.material = plus9matcol;
	if(itemval12 == 10)itemobj12val.renderer.material = multimatcol;
	
	// The click loop starts only after values, materials, flags and picksleft are all set, because
	// it reads every one of them.
	StartCoroutine (featurebuttons());
	}
	///===================================
 //  				 button detection
	///===================================
public IEnumerator featurecheat () {
// featurecheat skips the picking. It sets init.freegames directly to a random 8 to 14, since the
// integer upper bound is excluded, shows that number, waits 1.5 seconds and starts the same
// transition as checkpicks. It changes neither picksleft nor the picked flags.
nrfeature++;
print("feeeeeeeeeeeeeeeeeeeeeeeeeatures:"+nrfeature);
		// Overwrites any total gathered by picks so far rather than adding to it.
		init.freegames = Random.Range(8, 15);
		Guifreegames.text = ""+init.freegames;
		// The new total stays on screen for 1.5 seconds before the transition begins.
		yield return new WaitForSeconds(1.5f);
		StartCoroutine (transscript.feature_to_free1());//move back to maingame
		}
	///=============================
public IEnumerator featurebuttons () {
// Runs once per frame until picksleft reaches 0. Each pass casts a ray from featurecam through the
// mouse and, on a left-button press that frame, checks the hit collider against each of the twelve
// items in turn.
while(picksleft>0){ 
		RaycastHit hit;
		// Mouse position is in screen pixels; ScreenPointToRay maps it through featurecam, so the
		// items must be visible to that camera to be hit.
		Ray ray = featurecam.ScreenPointToRay (Input.mousePosition);
		// A click that hits no collider at all is ignored and costs no pick.
		if (Physics.Raycast(ray, out hit)){
			// GetMouseButtonDown is true only in the frame the button goes down. Because the loop
			// yields one frame per pass, each press is counted at most once.
			if (Input.GetMouseButtonDown (0)){
				// Matches item 1 only if it is still unpicked, so a repeat click on it does
				// nothing. Only the item whose collider was hit can match, so one click picks at
				// most one item.
				if(hit.collider == itemobj01.collider && !item01picked){
					// The sound is played at the camera's position with the volume kept on
					// initscript.
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					// Adds the item's value to the shared static total, for example 5 + 8 = 13
					// after a second pick worth 8.
					init.freegames += itemval01;
					Guifreegames.text = ""+init.freegames;
					// The pick is spent before checkpicks runs, so checkpicks sees the updated
					// count. After the last pick it sees 0 and ends the round.
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item01picked = true;
					// Runs the item's ten-frame reveal alongside this loop; the loop does not wait
					// for it.
					StartCoroutine (aniitem01());
					// Values 6 to 9 first show the "well done" line for half a second.
					if(itemval01>5){
						alchispeech.text = alchiwellstrg;
						// During this half second the loop is suspended, so clicks made then are
						// not seen. After the wait checkpicks replaces the line with the next
						// message.
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
					}
				// Item 2, handled exactly as item 1 with its own value, flag and animation.
				if(hit.collider == itemobj02.collider && !item02picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval02;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item02picked = true;
					StartCoroutine (aniitem02());
					if(itemval02>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 3, handled the same way.
				if(hit.collider == itemobj03.collider && !item03picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval03;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item03picked = true;
					StartCoroutine (aniitem03());
					if(itemval03>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 4, handled the same way.
				if(hit.collider == itemobj04.collider && !item04picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval04;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item04picked = true;
					StartCoroutine (aniitem04());
					if(itemval04>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 5, handled the same way.
				if(hit.collider == itemobj05.collider && !item05picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval05;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item05picked = true;
					StartCoroutine (aniitem05());
					if(itemval05>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 6, handled the same way.
				if(hit.collider == itemobj06.collider && !item06picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval06;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item06picked = true;
					StartCoroutine (aniitem06());
					if(itemval06>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 7, handled the same way.
				if(hit.collider == itemobj07.collider && !item07picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval07;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item07picked = true;
					StartCoroutine (aniitem07());
					if(itemval07>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 8, handled the same way.
				if(hit.collider == itemobj08.collider && !item08picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval08;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item08picked = true;
					StartCoroutine (aniitem08());
					if(itemval08>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 9, handled the same way.
				if(hit.collider == itemobj09.collider && !item09picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval09;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item09picked = true;
					StartCoroutine (aniitem09());
					if(itemval09>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 10, handled the same way.
				if(hit.collider == itemobj10.collider && !item10picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval10;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item10picked = true;
					StartCoroutine (aniitem10());
					if(itemval10>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 11, handled the same way.
				if(hit.collider == itemobj11.collider && !item11picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval11;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item11picked = true;
					StartCoroutine (aniitem11());
					if(itemval11>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				// Item 12, handled the same way.
				if(hit.collider == itemobj12.collider && !item12picked){
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);//sound
					init.freegames += itemval12;
					Guifreegames.text = ""+init.freegames;
					picksleft--;
					Guipicksleft.text = ""+picksleft;
					item12picked = true;
					StartCoroutine (aniitem12());
					if(itemval12>5){
						alchispeech.text = alchiwellstrg;
						yield return new WaitForSeconds(0.5f);
						StartCoroutine (checkpicks()); //move back to maingame
							}
						else
						StartCoroutine (checkpicks()); //move back to maingame
							}
				}
			}
		// Yields one frame per pass. The loop condition is rechecked after each frame, so once the
		// final pick drops picksleft to 0 the loop exits on the next pass and no further clicks
		// are taken.
		yield return null;//wait 1 frame
		} //end while
	} //end function featurebuttons
//===========================
public IEnumerator checkpicks () {
// checkpicks is started after every pick. With picks remaining it only sets the "pick another"
// line. With none left it reveals the unpicked items in grey, says goodbye, waits 3 seconds and
// starts the transition back.
if(picksleft<1){
	// Item 1 is greyed and revealed only if it was never picked; picked items keep their coloured
	// material and stay on the frame their own animation reached.
	if(!item01picked){
		if(itemval01 == 1)itemobj01val.renderer.material = plus1matgrey;
		if(itemval01 == 2)itemobj01val.renderer.material = plus2matgrey;
		if(itemval01 == 3)itemobj01val.renderer.material = plus3matgrey;
		if(itemval01 == 4)itemobj01val.renderer.material = plus4matgrey;
		if(itemval01 == 5)itemobj01val.renderer.material = plus5matgrey;
		if(itemval01 == 6)itemobj01val.renderer.material = plus6matgrey;
		if(itemval01 == 7)itemobj01val.renderer.material = plus7matgrey;
		if(itemval01 == 8)itemobj01val.renderer.material = plus8matgrey;
		if(itemval01 == 9)itemobj01val.renderer.material = plus9matgrey;
		if(itemval01 == 10)itemobj01val.renderer.material = multimatgrey;
		// Starting the animation reveals the missed item's value. All unpicked items animate
		// together because none of these calls is waited on.
		StartCoroutine (aniitem01());
		}
	// Item 2, greyed and revealed the same way when unpicked.
	if(!item02picked){
		if(itemval02 == 1)itemobj02val.renderer.material = plus1matgrey;
		if(itemval02 == 2)itemobj02val.renderer.material = plus2matgrey;
		if(itemval02 == 3)itemobj02val.renderer.material = plus3matgrey;
		if(itemval02 == 4)itemobj02val.renderer.material = plus4matgrey;
		if(itemval02 == 5)itemobj02val.renderer.material = plus5matgrey;
		if(itemval02 == 6)itemobj02val.renderer.material = plus6matgrey;
		if(itemval02 == 7)itemobj02val.renderer.material = plus7matgrey;
		if(itemval02 == 8)itemobj02val.renderer.material = plus8matgrey;
		if(itemval02 == 9)itemobj02val.renderer.material = plus9matgrey;
		if(itemval02 == 10)itemobj02val.renderer.material = multimatgrey;
		StartCoroutine (aniitem02());
		}
	// Item 3, greyed and revealed the same way when unpicked.
	if(!item03picked){
		if(itemval03 == 1)itemobj03val.renderer.material = plus1matgrey;
		if(itemval03 == 2)itemobj03val.renderer.material = plus2matgrey;
		if(itemval03 == 3)itemobj03val.renderer.material = plus3matgrey;
		if(itemval03 == 4)itemobj03val.renderer.material = plus4matgrey;
		if(itemval03 == 5)itemobj03val.renderer.material = plus5matgrey;
		if(itemval03 == 6)itemobj03val.renderer.material = plus6matgrey;
		if(itemval03 == 7)itemobj03val.renderer.material = plus7matgrey;
		if(itemval03 == 8)itemobj03val.renderer.material = plus8matgrey;
		if(itemval03 == 9)itemobj03val.renderer.material = plus9matgrey;
		if(itemval03 == 10)itemobj03val.renderer.material = multimatgrey;
		StartCoroutine (aniitem03());
		}
	// Item 4, greyed and revealed the same way when unpicked.
	if(!item04picked){
		if(itemval04 == 1)itemobj04val.renderer.material = plus1matgrey;
		if(itemval04 == 2)itemobj04val.renderer.material = plus2matgrey;
		if(itemval04 == 3)itemobj04val.renderer.material = plus3matgrey;
		if(itemval04 == 4)itemobj04val.renderer.material = plus4matgrey;
		if(itemval04 == 5)itemobj04val.renderer.material = plus5matgrey;
		if(itemval04 == 6)itemobj04val.renderer.material = plus6matgrey;
		if(itemval04 == 7)itemobj04val.renderer.material = plus7matgrey;
		if(itemval04 == 8)itemobj04val.renderer.material = plus8matgrey;
		if(itemval04 == 9)itemobj04val.renderer.material = plus9matgrey;
		if(itemval04 == 10)itemobj04val.renderer.material = multimatgrey;
		StartCoroutine (aniitem04());
		}
	// Item 5, greyed and revealed the same way when unpicked.
	if(!item05picked){
		if(itemval05 == 1)itemobj05val.renderer.material = plus1matgrey;
		if(itemval05 == 2)itemobj05val.renderer.material = plus2matgrey;
		if(itemval05 == 3)itemobj05val.renderer.material = plus3matgrey;
		if(itemval05 == 4)itemobj05val.renderer.material = plus4matgrey;
		if(itemval05 == 5)itemobj05val.renderer.material = plus5matgrey;
		if(itemval05 == 6)itemobj05val.renderer.material = plus6matgrey;
		if(itemval05 == 7)itemobj05val.renderer.material = plus7matgrey;
		if(itemval05 == 8)itemobj05val.renderer.material = plus8matgrey;
		if(itemval05 == 9)itemobj05val.renderer.material = plus9matgrey;
		if(itemval05 == 10)itemobj05val.renderer.material = multimatgrey;
		StartCoroutine (aniitem05());
		}
	// Item 6, greyed and revealed the same way when unpicked.
	if(!item06picked){
		if(itemval06 == 1)itemobj06val.renderer.material = plus1matgrey;
		if(itemval06 == 2)itemobj06val.renderer.material = plus2matgrey;
		if(itemval06 == 3)itemobj06val.renderer.material = plus3matgrey;
		if(itemval06 == 4)itemobj06val.renderer.material = plus4matgrey;
		if(itemval06 == 5)itemobj06val.renderer.material = plus5matgrey;
		if(itemval06 == 6)itemobj06val.renderer.material = plus6matgrey;
		if(itemval06 == 7)itemobj06val.renderer.material = plus7matgrey;
		if(itemval06 == 8)itemobj06val.renderer.material = plus8matgrey;
		if(itemval06 == 9)itemobj06val.renderer.material = plus9matgrey;
		if(itemval06 == 10)itemobj06val.renderer.material = multimatgrey;
		StartCoroutine (aniitem06());
		}
	// Item 7, greyed and revealed the same way when unpicked.
	if(!item07picked){
		if(itemval07 == 1)itemobj07val.renderer.material = plus1matgrey;
		if(itemval07 == 2)itemobj07val.renderer.material = plus2matgrey;
		if(itemval07 == 3)itemobj07val.renderer.material = plus3matgrey;
		if(itemval07 == 4)itemobj07val.renderer.material = plus4matgrey;
		if(itemval07 == 5)itemobj07val.renderer.material = plus5matgrey;
		if(itemval07 == 6)itemobj07val.renderer.material = plus6matgrey;
		if(itemval07 == 7)itemobj07val.renderer.material = plus7matgrey;
		if(itemval07 == 8)itemobj07val.renderer.material = plus8matgrey;
		if(itemval07 == 9)itemobj07val.renderer.material = plus9matgrey;
		if(itemval07 == 10)itemobj07val.renderer.material = multimatgrey;
		StartCoroutine (aniitem07());
		}
	// Item 8, greyed and revealed the same way when unpicked.
	if(!item08picked){
		if(itemval08 == 1)itemobj08val.renderer.material = plus1matgrey;
		if(itemval08 == 2)itemobj08val.renderer.material = plus2matgrey;
		if(itemval08 == 3)itemobj08val.renderer.material = plus3matgrey;
		if(itemval08 == 4)itemobj08val.renderer.material = plus4matgrey;
		if(itemval08 == 5)itemobj08val.renderer.material = plus5matgrey;
		if(itemval08 == 6)itemobj08val.renderer.material = plus6matgrey;
		if(itemval08 == 7)itemobj08val.renderer.material = plus7matgrey;
		if(itemval08 == 8)itemobj08val.renderer.material = plus8matgrey;
		if(itemval08 == 9)itemobj08val.renderer.material = plus9matgrey;
		if(itemval08 == 10)itemobj08val.renderer.material = multimatgrey;
		StartCoroutine (aniitem08());
		}
	// Item 9, greyed and revealed the same way when unpicked.
	if(!item09picked){
		if(itemval09 == 1)itemobj09val.renderer.material = plus1matgrey;
		if(itemval09 == 2)itemobj09val.renderer.material = plus2matgrey;
		if(itemval09 == 3)itemobj09val.renderer.material = plus3matgrey;
		if(itemval09 == 4)itemobj09val.renderer.material = plus4matgrey;
		if(itemval09 == 5)itemobj09val.renderer.material = plus5matgrey;
		if(itemval09 == 6)itemobj09val.renderer.material = plus6matgrey;
		if(itemval09 == 7)itemobj09val.renderer.material = plus7matgrey;
		if(itemval09 == 8)itemobj09val.renderer.material = plus8matgrey;
		if(itemval09 == 9)itemobj09val.renderer.material = plus9matgrey;
		if(itemval09 == 10)itemobj09val.renderer.material = multimatgrey;
		StartCoroutine (aniitem09());
		}
	// Item 10, greyed and revealed the same way when unpicked.
	if(!item10picked){
		if(itemval10 == 1)itemobj10val.renderer.material = plus1matgrey;
		if(itemval10 == 2)itemobj10val.renderer.material = plus2matgrey;
		if(itemval10 == 3)itemobj10val.renderer.material = plus3matgrey;
		if(itemval10 == 4)itemobj10val.renderer.material = plus4matgrey;
		if(itemval10 == 5)itemobj10val.renderer.material = plus5matgrey;
		if(itemval10 == 6)itemobj10val.renderer.material = plus6matgrey;
		if(itemval10 == 7)itemobj10val.renderer.material = plus7matgrey;
		if(itemval10 == 8)itemobj10val.renderer.material = plus8matgrey;
		if(itemval10 == 9)itemobj10val.renderer.material = plus9matgrey;
		if(itemval10 == 10)itemobj10val.renderer.material = multimatgrey;
		StartCoroutine (aniitem10());
		}
	// Item 11, greyed and revealed the same way when unpicked.
	if(!item11picked){
		if(itemval11 == 1)itemobj11val.renderer.material = plus1matgrey;
		if(itemval11 == 2)itemobj11val.renderer.material = plus2matgrey;
		if(itemval11 == 3)itemobj11val.renderer.material = plus3matgrey;
		if(itemval11 == 4)itemobj11val.renderer.material = plus4matgrey;
		if(itemval11 == 5)itemobj11val.renderer.material = plus5matgrey;
		if(itemval11 == 6)itemobj11val.renderer.material = plus6matgrey;
		if(itemval11 == 7)itemobj11val.renderer.material = plus7matgrey;
		if(itemval11 == 8)itemobj11val.renderer.material = plus8matgrey;
		if(itemval11 == 9)itemobj11val.renderer.material = plus9matgrey;
		if(itemval11 == 10)itemobj11val.renderer.material = multimatgrey;
		StartCoroutine (aniitem11());
		}
	// Item 12, greyed and revealed the same way when unpicked.
	if(!item12picked){
		if(itemval12 == 1)itemobj12val.renderer.material = plus1matgrey;
		if(itemval12 == 2)itemobj12val.renderer.material = plus2matgrey;
		if(itemval12 == 3)itemobj12val.renderer.material = plus3matgrey;
		if(itemval12 == 4)itemobj12val.renderer.material = plus4matgrey;
		if(itemval12 == 5)itemobj12val.renderer.material = plus5matgrey;
		if(itemval12 == 6)itemobj12val.renderer.material = plus6matgrey;
		if(itemval12 == 7)itemobj12val.renderer.material = plus7matgrey;
		if(itemval12 == 8)itemobj12val.renderer.material = plus8matgrey;
		if(itemval12 == 9)itemobj12val.renderer.material = plus9matgrey;
		if(itemval12 == 10)itemobj12val.renderer.material = multimatgrey;
		StartCoroutine (aniitem12());
		}
	// The goodbye line replaces any "well done" line from the last pick.
	alchispeech.text = alchibyestr;	
	// The 3-second pause lets the final total and the grey reveals stay on screen before the
	// transition starts; init.freegames keeps the round's total.
	yield return new WaitForSeconds(3);
	// Control leaves the bonus round through the transition coroutine, which is run on this
	// component.
	StartCoroutine (transscript.feature_to_free1());//move back to maingame
	}
else{
	// Shown after every pick that leaves at least one pick, replacing both the welcome and the
	// "well done" lines.
	alchispeech.text = alchianotherstrg;//Pick another Scroll!
	}
	}
///=============================
public IEnumerator aniitem01 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem01 plays item 1's reveal. It resets to the first tile, then moves the texture offset
	// right by one tile width nine times, 0.04 seconds apart. The offset ends at about 0.9, which
	// is the tenth and last frame, after about 0.36 seconds.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	// 0.1 equals one tile width (1/10), so each step advances exactly one frame of the strip.
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	// The first frame is set immediately, so a reveal always starts from the leftmost tile,
	// whatever offset the item had before.
	itemobj01.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj01.renderer.material.SetTextureScale ("_MainTex", size);
	
		// Trace: steps 0 to 8 give offsets 0.1, 0.2 up to 0.9. The loop stops at steps == 9 and
		// leaves the item on that last frame.
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj01.renderer.material.SetTextureOffset ("_MainTex", offset);
			// Scale is set again each step; it stays (0.1, 1) throughout.
			itemobj01.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			// With 9 waits of 0.04 seconds the whole reveal takes about 0.36 seconds, measured in
			// scaled game time.
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem02 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem02 repeats item 1's nine-step, 0.04-second reveal on itemobj02.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj02.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj02.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj02.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj02.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem03 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem03 repeats the same reveal on itemobj03.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj03.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj03.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj03.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj03.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem04 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem04 repeats the same reveal on itemobj04.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj04.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj04.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj04.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj04.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem05 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem05 repeats the same reveal on itemobj05.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj05.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj05.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj05.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj05.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem06 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem06 repeats the same reveal on itemobj06.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj06.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj06.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj06.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj06.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem07 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem07 repeats the same reveal on itemobj07.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj07.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj07.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj07.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj07.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem08 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem08 repeats the same reveal on itemobj08.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj08.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj08.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj08.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj08.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem09 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem09 repeats the same reveal on itemobj09.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj09.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj09.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj09.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj09.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem10 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem10 repeats the same reveal on itemobj10.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj10.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj10.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj10.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj10.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem11 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem11 repeats the same reveal on itemobj11.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj11.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj11.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj11.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj11.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}
///=============================
public IEnumerator aniitem12 () {
	//generic animation parameters:
	int uvAnimationTileX = 10; //animation has 10 columns
	int uvAnimationTileY = 1; //animation has 1 row
	
	// aniitem12 repeats the same reveal on itemobj12. Like every aniitem coroutine, it ends on
	// offset 0.9, and initfeature2 sets the item back to the first frame.
	int steps = 0; //animation phases
	float posx = 0; //start x
	int posy = 0; //start y
	float movex = 0.1f; //movement speed
	Vector2 offset = new Vector2(posx, posy); //first animation frame
	Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY); //size = frame;
	

	itemobj12.renderer.material.SetTextureOffset ("_MainTex", offset);
	itemobj12.renderer.material.SetTextureScale ("_MainTex", size);
	
		while(steps < 9){
		
			posx += movex;
			offset = new Vector2(posx, posy);
		
			itemobj12.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj12.renderer.material.SetTextureScale ("_MainTex", size);
		
			steps++;
	
			yield return new WaitForSeconds(0.04f);
			}
		
	}

}
