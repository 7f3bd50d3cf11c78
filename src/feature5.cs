/*
 * Runs a pick-a-prize bonus round. initfeature5 turns the pending free-game count in the static
 * init.freegames into a number of picks, zeroes that count, gives seven clickable items random
 * values from 1 to 8 and starts featurebuttons. featurebuttons polls mouse clicks each frame
 * through featurecam, adds a clicked item's value back into init.freegames, marks it picked, and
 * starts its sprite animation and checkpicks. Once the picks run out, checkpicks reveals the
 * unpicked items, flashes the total and starts transscript.feature_to_free1. The seven items are
 * parallel sets of fields that share a number suffix, and the aniitem coroutines animate them.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Every public field is serialized, so the Inspector can set the scene references and the text
/// strings, and the code below overwrites some of them at runtime.
/// </summary>
[System.Serializable]
public class feature5 : MonoBehaviour
{
	
	/// <summary>
	/// Provides language_nr and the volume used for the pick sound.
	/// </summary>
	public init initscript;

	/// <summary>
	/// Source of the click rays, and the position where pick sounds play.
	/// </summary>
	public Camera featurecam;
	
	public AudioClip itemsnd;
	
	public TextMesh Guipicksleft;
	
	public TextMesh Guifreegames;
	
	public transition transscript;
	
	/// <summary>
	/// Per-item prize values, filled by initfeature5 with Random.Range(1,9), which returns 1 to 8
	/// inclusive for integers.
	/// </summary>
	public int itemval01;
	
	public int itemval02;
	
	public int itemval03;
	
	public int itemval04;
	
	public int itemval05;
	
	public int itemval06;
	
	public int itemval07;
	
	/// <summary>
	/// Clickable items; each needs a collider for the raycast match and a material whose _MainTex
	/// is a strip of five frames side by side.
	/// </summary>
	public GameObject itemobj01;
	
	public GameObject itemobj02;
	
	public GameObject itemobj03;
	
	public GameObject itemobj04;
	
	public GameObject itemobj05;
	
	public GameObject itemobj06;
	
	public GameObject itemobj07;
	
	/// <summary>
	/// Show each item's value; their material switches from pickedmat to notpickedmat for items
	/// left unpicked at the end.
	/// </summary>
	public TextMesh item1_txt;
	
	public TextMesh item2_txt;
	
	public TextMesh item3_txt;
	
	public TextMesh item4_txt;
	
	public TextMesh item5_txt;
	
	public TextMesh item6_txt;
	
	public TextMesh item7_txt;
	
	/// <summary>
	/// Blocks a second pick of the same item and tells checkpicks which items to reveal at the end.
	/// </summary>
	public bool item01picked;
	
	public bool item02picked;
	
	public bool item03picked;
	
	public bool item04picked;
	
	public bool item05picked;
	
	public bool item06picked;
	
	public bool item07picked;
	
	/// <summary>
	/// Labels set by Start for language 1 or 2; in other cases they keep their initializer or
	/// Inspector value.
	/// </summary>
	public string picksstr = string.Empty;
	
	public string freegamesstrg = string.Empty;
	
	public string welcomestrg = string.Empty;
	
	public string byebyestrg1 = string.Empty;
	
	public string byebyestrg2 = string.Empty;
	
	public Material pickedmat;
	
	public Material notpickedmat;
	
	/// <summary>
	/// Remaining clicks in the round; featurebuttons loops while it is above zero.
	/// </summary>
	public int picksleft;
	
	/// <summary>
	/// Counts featurecheat calls for its debug print.
	/// </summary>
	public int nrfeature;
	
	

	
	public virtual void Start(){
		// With no saved "language" key, initscript.language_nr and the strings are left unchanged.
		if (PlayerPrefs.HasKey("language")){
		this.initscript.language_nr = PlayerPrefs.GetInt("language");
	if (this.initscript.language_nr == 1) {
		this.picksstr = "Picks left: ";
		this.freegamesstrg = "Freegames: ";
		this.welcomestrg = "Pick a scarabaeus!";
		this.byebyestrg1 = "You win ";
		this.byebyestrg2 = " Freegames!";
	}

	
	if (this.initscript.language_nr == 2) {
		this.picksstr = "Verbleibende Versuche: ";
		this.freegamesstrg = "Freispiele: ";
		this.welcomestrg = "Waehle eine Scarabaeus!";
		this.byebyestrg1 = "Du gewinnst ";
		this.byebyestrg2 = " Freispiele!";
	}
		}
	}

	
	public virtual void Update(){
	}

	
	public virtual IEnumerator initfeature5(){
		// The free-game count becomes the pick budget. For example, 3 pending free games give 3
		// picks, and init.freegames is then zeroed so that it can gather the picked values.
		picksleft = init.freegames;
		Guipicksleft.text = picksstr + picksleft.ToString();
		// temp is never changed, so the label shown after the 1.5 second wait reads the free-games
		// text followed by 0.
		int temp = 0;
		Guifreegames.text = welcomestrg;
		init.freegames = 0;
		item01picked = false;
		item02picked = false;
		item03picked = false;
		item04picked = false;
		item05picked = false;
		item06picked = false;
		item07picked = false;

		// A 5 by 1 tiling gives a texture scale of (0.2, 1), so one fifth of the strip is shown,
		// and offset (0, 0) selects the first frame on every item.
		var uvAnimationTileX = 5;
		var uvAnimationTileY = 1;
		float posx = 0;
		var posy = 0;
		var offset = new Vector2 (posx, posy);
		var size = new Vector2 (1f / uvAnimationTileX , 1f / uvAnimationTileY);
		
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

		// Each item gets its value and shows it right away, drawn with pickedmat; checkpicks later
		// recolours only the unpicked ones.
		itemval01= UnityEngine.Random.Range(1,9);

		item1_txt.text = itemval01.ToString();
		item1_txt.renderer.material = this.pickedmat;
		itemval02= UnityEngine.Random.Range(1,9);

		item2_txt.text = itemval02.ToString();
		item2_txt.renderer.material = this.pickedmat;
		itemval03= UnityEngine.Random.Range(1,9);

		item3_txt.text = itemval03.ToString();
		item3_txt.renderer.material = this.pickedmat;
		itemval04= UnityEngine.Random.Range(1,9);

		item4_txt.text = itemval04.ToString();
		item4_txt.renderer.material = this.pickedmat;
		itemval05= UnityEngine.Random.Range(1,9);

		item5_txt.text = itemval05.ToString();
		item5_txt.renderer.material = this.pickedmat;
		itemval06= UnityEngine.Random.Range(1,9);

		item6_txt.text = itemval06.ToString();
		item6_txt.renderer.material = this.pickedmat;
		itemval07= UnityEngine.Random.Range(1,9);

		item7_txt.text = itemval07.ToString();
		item7_txt.renderer.material = this.pickedmat;
		// Click handling starts before the wait below, so picks made during the 1.5 seconds
		// already count.
		StartCoroutine(this.featurebuttons());
		yield return new WaitForSeconds(1.5f);
		Guifreegames.text = this.freegamesstrg + temp.ToString();
	}

	
	public virtual IEnumerator featurecheat(){
		// Debug path that skips picking: it sets init.freegames directly to 8 to 14, because
		// Range(8,15) excludes 15, shows the bare number and moves to the transition after 1.5
		// seconds.
		nrfeature = nrfeature + 1;
		print("feeeeeeeeeeeeeeeeeeeeeeeeeatures:" + nrfeature);
		init.freegames = UnityEngine.Random.Range(8,15);

		Guifreegames.text = init.freegames.ToString();
		yield return new WaitForSeconds(1.5f);
		StartCoroutine(this.transscript.feature_to_free1());
	}

	
	public virtual IEnumerator featurebuttons(){
		// If picksleft starts at 0, the body never runs and no item can be picked.
		while (picksleft > 0) {
			RaycastHit hitInfo = new RaycastHit();
			// The ray is rebuilt every frame from the current mouse position through featurecam.
			Ray r = featurecam.ScreenPointToRay(Input.mousePosition);
			
			int i = 0;
			
			// A click counts only on the frame the left button goes down while the ray hits some
			// collider. Holding the button does not repeat a pick.
			if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0)) {
				// The picked flag stops a second click on the same item from adding its value
				// again or using up a pick.
				if ((hitInfo.collider == itemobj01.collider) && (!this.item01picked)) {
					AudioSource.PlayClipAtPoint(itemsnd, this.featurecam.transform.position,this.initscript.volume);
					// Adds to the shared static counter. For example, picking items of value 3 and
					// 7 leaves init.freegames at 10.
					init.freegames += itemval01;

					Guifreegames.text = this.freegamesstrg + init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = this.picksstr + picksleft.ToString();
					item01picked = true;
					StartCoroutine(this.aniitem01());
					// checkpicks is started after every pick but does nothing until picksleft is
					// below 1, so only the last pick triggers the ending.
					StartCoroutine(this.checkpicks());
				}
				
				if ((hitInfo.collider == itemobj02.collider) && (!this.item02picked)) {
					AudioSource.PlayClipAtPoint(itemsnd, this.featurecam.transform.position,this.initscript.volume);
					init.freegames += itemval02;

					Guifreegames.text = this.freegamesstrg + init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = this.picksstr + picksleft.ToString();
					item02picked = true;
					StartCoroutine(this.aniitem02());
					StartCoroutine(this.checkpicks());
				}
				
				if ((hitInfo.collider == itemobj03.collider) && (!this.item03picked)) {
					AudioSource.PlayClipAtPoint(itemsnd, this.featurecam.transform.position,this.initscript.volume);
					init.freegames += itemval03;

					Guifreegames.text = this.freegamesstrg + init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = this.picksstr + picksleft.ToString();
					item03picked = true;
					StartCoroutine(this.aniitem03());
					StartCoroutine(this.checkpicks());
				}
				
				if ((hitInfo.collider == itemobj04.collider) && (!this.item04picked)) {
					AudioSource.PlayClipAtPoint(itemsnd, this.featurecam.transform.position,this.initscript.volume);
					init.freegames += itemval04;

					Guifreegames.text = this.freegamesstrg + init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = this.picksstr + picksleft.ToString();
					item04picked = true;
					StartCoroutine(this.aniitem04());
					StartCoroutine(this.checkpicks());
				}
				
				if ((hitInfo.collider == itemobj05.collider) && (!this.item05picked)) {
					AudioSource.PlayClipAtPoint(itemsnd, this.featurecam.transform.position,this.initscript.volume);
					init.freegames += itemval05;
					Guifreegames.text = this.freegamesstrg + init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = this.picksstr + picksleft.ToString();
					item05picked = true;
					StartCoroutine(this.aniitem05());
					StartCoroutine(this.checkpicks());
				}
				
				if ((hitInfo.collider == itemobj06.collider) && (!this.item06picked)) {
					AudioSource.PlayClipAtPoint(itemsnd, this.featurecam.transform.position,this.initscript.volume);
					init.freegames += itemval06;

					Guifreegames.text = this.freegamesstrg + init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = this.picksstr + picksleft.ToString();
					item06picked = true;
					StartCoroutine(this.aniitem06());
					StartCoroutine(this.checkpicks());
				}
				
				if ((hitInfo.collider == itemobj07.collider) && (!this.item07picked)) {
					AudioSource.PlayClipAtPoint(itemsnd, this.featurecam.transform.position,this.initscript.volume);
					init.freegames += itemval07;
					Guifreegames.text = this.freegamesstrg  + init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = this.picksstr + picksleft.ToString();
					item07picked = true;
					StartCoroutine(this.aniitem07());
					StartCoroutine(this.checkpicks());
				}
			}
			
			
			// Waits one frame, so the loop checks for clicks once per frame. After the last pick,
			// the while condition ends the coroutine on the next pass.
			yield return null;
		}
	}

	
	public virtual IEnumerator checkpicks(){

		// Runs only after the final pick; earlier calls skip this block and finish at once.
		if (picksleft < 1) {
			if (!this.item01picked) {
				// Each unpicked item's value is recoloured with notpickedmat and its animation
				// plays, so the player sees what was missed.
				item1_txt.renderer.material = this.notpickedmat;
				StartCoroutine(this.aniitem01());
			}
			if (!this.item02picked) {
				item2_txt.renderer.material = this.notpickedmat;
				StartCoroutine(this.aniitem02());
			}
			if (!this.item03picked) {
				item3_txt.renderer.material = this.notpickedmat;
				StartCoroutine(this.aniitem03());
			}
			if (!this.item04picked) {
				item4_txt.renderer.material = this.notpickedmat;
				StartCoroutine(this.aniitem04());
			}
			if (!this.item05picked) {
				item5_txt.renderer.material = this.notpickedmat;
				StartCoroutine(this.aniitem05());
			}
			if (!this.item06picked) {
				item6_txt.renderer.material = this.notpickedmat;
				StartCoroutine(this.aniitem06());
			}
			if (!this.item07picked) {
				item7_txt.renderer.material = this.notpickedmat;
				StartCoroutine(this.aniitem07());
			}



				// Flashes the win message three times, 0.75 seconds on and 0.25 seconds off, then
				// leaves it shown. That is 3 seconds in all before the transition starts.
				Guifreegames.text = this.byebyestrg1 + init.freegames.ToString() + this.byebyestrg2 ;
				yield return new WaitForSeconds(0.75f);
				Guifreegames.text = string.Empty;
				yield return new WaitForSeconds(0.25f);
				Guifreegames.text = this.byebyestrg1 + init.freegames.ToString() + this.byebyestrg2 ;
				yield return new WaitForSeconds(0.75f);
				Guifreegames.text = string.Empty;
				yield return new WaitForSeconds(0.25f);
				Guifreegames.text = this.byebyestrg1 + init.freegames.ToString() + this.byebyestrg2 ;
				yield return new WaitForSeconds(0.75f);
				Guifreegames.text = string.Empty;
				yield return new WaitForSeconds(0.25f);
				Guifreegames.text = this.byebyestrg1 + init.freegames.ToString() + this.byebyestrg2 ;
				// Hands control to the transition script, which runs on as its own coroutine on
				// this component.
				StartCoroutine(this.transscript.feature_to_free1());
			
		}
	}

	
	/// <summary>
	/// Plays the five-frame strip once on item 1. posx moves 0.2, 0.4, 0.6, 0.8, each followed by a
	/// 0.04 second wait, and the next step of about 1.0 fails the 0.8 check, so yield break ends it
	/// on the last frame before steps reaches 5.
	/// </summary>
	public virtual IEnumerator aniitem01(){

		var uvAnimationTileX = 5;
		var uvAnimationTileY = 1;
		var steps = 0;
		float posx = 0;
		var posy = 0;
		var offset = new Vector2 (posx, posy);
		var size = new Vector2 (1f / uvAnimationTileX , 1f / uvAnimationTileY);
		float movex = 0.2f;
		// Resets to frame 0 first, so the animation always starts from the beginning, including
		// for items that checkpicks reveals.
		itemobj01.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj01.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 5) {
			posx += movex;
			if(posx <= 0.8f){
			offset = new Vector2 (posx, posy);
			itemobj01.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj01.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			yield return new WaitForSeconds(0.04f);
			} else {
			yield break;
			}
		}
	}

	
	/// <summary>
	/// Same frame sequence as aniitem01, applied to item 2 with a 0.04 second step.
	/// </summary>
	public virtual IEnumerator aniitem02(){

		var uvAnimationTileX = 5;
		var uvAnimationTileY = 1;
		var steps = 0;
		float posx = 0;
		var posy = 0;
		var offset = new Vector2 (posx, posy);
		var size = new Vector2 (1f / uvAnimationTileX , 1f / uvAnimationTileY);
		float movex = 0.2f;
		itemobj02.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj02.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 5) {
			posx += movex;
			if(posx <= 0.8f){
			offset = new Vector2 (posx, posy);
			itemobj02.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj02.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			yield return new WaitForSeconds(0.04f);
			} else {
			yield break;
			}
		}
	}

	
	/// <summary>
	/// Same frame sequence, applied to item 3.
	/// </summary>
	public virtual IEnumerator aniitem03(){

		var uvAnimationTileX = 5;
		var uvAnimationTileY = 1;
		var steps = 0;
		float posx = 0;
		var posy = 0;
		var offset = new Vector2 (posx, posy);
		var size = new Vector2 (1f / uvAnimationTileX , 1f / uvAnimationTileY);
		float movex = 0.2f;

		itemobj03.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj03.renderer.material.SetTextureScale ("_MainTex", size);

		while (steps < 5) {
			posx += movex;
			if(posx <= 0.8f){
			offset = new Vector2 (posx, posy);
			itemobj03.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj03.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			yield return new WaitForSeconds(0.04f);
			} else {
			yield break;
			}
		}
	}

	
	/// <summary>
	/// Same frame sequence, applied to item 4.
	/// </summary>
	public virtual IEnumerator aniitem04(){

		var uvAnimationTileX = 5;
		var uvAnimationTileY = 1;
		var steps = 0;
		float posx = 0;
		var posy = 0;
		var offset = new Vector2 (posx, posy);
		var size = new Vector2 (1f / uvAnimationTileX , 1f / uvAnimationTileY);
		float movex = 0.2f;
		itemobj04.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj04.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 5) {
			posx += movex;
			if(posx <= 0.8f){
			offset = new Vector2 (posx, posy);
			itemobj04.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj04.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			yield return new WaitForSeconds(0.04f);
			} else {
			yield break;
			}
		}
	}

	
	/// <summary>
	/// Same frame sequence for item 5, but each step waits 0.05 seconds.
	/// </summary>
	public virtual IEnumerator aniitem05(){

		var uvAnimationTileX = 5;
		var uvAnimationTileY = 1;
		var steps = 0;
		float posx = 0;
		var posy = 0;
		var offset = new Vector2 (posx, posy);
		var size = new Vector2 (1f / uvAnimationTileX , 1f / uvAnimationTileY);
		float movex = 0.2f;
		itemobj05.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj05.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 5) {
			posx += movex;
			if(posx <= 0.8f){
			offset = new Vector2 (posx, posy);
			itemobj05.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj05.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			yield return new WaitForSeconds(0.05f);
			} else {
			yield break;
			}
		}
	}

	
	/// <summary>
	/// Same frame sequence for item 6, with 0.06 second steps.
	/// </summary>
	public virtual IEnumerator aniitem06(){

		var uvAnimationTileX = 5;
		var uvAnimationTileY = 1;
		var steps = 0;
		float posx = 0;
		var posy = 0;
		var offset = new Vector2 (posx, posy);
		var size = new Vector2 (1f / uvAnimationTileX , 1f / uvAnimationTileY);
		float movex = 0.2f;
		itemobj06.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj06.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 5) {
			posx += movex;
			if(posx <= 0.8f){
			offset = new Vector2 (posx, posy);
			itemobj06.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj06.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			yield return new WaitForSeconds(0.06f);
			} else {
			yield break;
			}
		}
	}

	
	/// <summary>
	/// Same frame sequence for item 7, with 0.07 second steps. When several items are revealed
	/// together, the differing delays make them finish at different times.
	/// </summary>
	public virtual IEnumerator aniitem07(){

		var uvAnimationTileX = 5;
		var uvAnimationTileY = 1;
		var steps = 0;
		float posx = 0;
		var posy = 0;
		var offset = new Vector2 (posx, posy);
		var size = new Vector2 (1f / uvAnimationTileX , 1f / uvAnimationTileY);
		float movex = 0.2f;
		itemobj07.renderer.material.SetTextureOffset ("_MainTex", offset);
		itemobj07.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 5) {
			posx += movex;
			if(posx <= 0.8f){
			offset = new Vector2 (posx, posy);
			itemobj07.renderer.material.SetTextureOffset ("_MainTex", offset);
			itemobj07.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			yield return new WaitForSeconds(0.07f);
			} else {
			yield break;
			}
		}
	}
	
	

	
}
