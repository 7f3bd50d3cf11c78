/*
 * Runs a three-page help overlay whose text depends on the saved language and the scene number.
 * Start picks the help strings and hides the overlay. helpcome raises the overlay into view and
 * starts helpbuttons, which polls mouse clicks each frame while the static init.helpaktiv flag is
 * 1. The left and right buttons move between pages through helpstatus, and the close button calls
 * helpgo, which clears the flag and reverses helpcome. Before each click_animate_button coroutine
 * starts, butt_default is set to the pressed button, and that coroutine reads it.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class help : MonoBehaviour {
public init initscript;
public lightani_big lightscr;
public Camera playercamera; 
public GameObject butthelpgo,movedummy,butt_default,bghelp,fghelp,buttlefthelp,buttrighthelp;
public TextMesh helplefttxt,helprighttxt;
public Material payhelp,linehelp,gamehelp;
public AudioClip buttpushsnd;
//help
public TextMesh symb0txt;
/// <summary>
/// Text for the symbol/pay page. helpleft and helpcome copy it into symb0txt.
/// </summary>
public string symb0strg = "";
public TextMesh gamehelptxt;
/// <summary>
/// Text for the game-help page (page 3). helpright copies it into gamehelptxt.
/// </summary>
public string helpstrg ="";
/// <summary>
/// Page index: 1 is the pay page with symb0strg, 2 is the line page with no text, and 3 is the game
/// page with helpstrg. The "n.3" labels name the page each arrow leads to.
/// </summary>
public int helpstatus = 1;

public virtual void Start () {
	helpstatus = 1;
		
	// On page 1 the left arrow leads to page 2 and the right arrow to page 3, so the labels read
	// 2.3 and 3.3.
	helplefttxt.text = "2.3";
	helprighttxt.text = "3.3";
	symb0txt.text = "";
	
	// Strings are filled only when a language key is stored, language_nr is 1 or 2, and the scene
	// is 1 to 8 or 11. Any other case leaves them empty, apart from the scene 2 branch below.
	if (PlayerPrefs.HasKey("language")) 
			{
			
			// The stored value overwrites initscript.language_nr, so the later checks use the
			// saved language.
			initscript.language_nr = PlayerPrefs.GetInt("language");
				
			if (initscript.language_nr == 1){
			
					if(initscript.currentscene == 1){
					symb0strg = "Triple Seven Symbol substitutes all\nother Symbols.\n2 or more Triple Seven Symbols\ntrigger featuregame.";
					helpstrg = "Open coins by\npicking them,\nfind pairs of\nsymbols.";
					}
					if(initscript.currentscene == 2){
					symb0strg = "Alchemist Symbol substitutes all other\nSymbols.\n3 or more Alchemist Symbols trigger\nfeaturegame.";
					helpstrg = "Open scrolls by picking\nthem, number of scrolls\nallowed to pick are\ndefinend by won numbers\nof scatters in basegame.";
					}
					if(initscript.currentscene == 3){
					symb0strg = "3 or more Scatter Symbols\ntrigger freegame.";
					helpstrg = "Choose YOUR zodiac\nYOUR zodiac becomes\nwild!";
					}
					if(initscript.currentscene == 4){
					symb0strg = "Lady Symbol substitutes all other\nSymbols.\n3 or more Lady Symbols trigger\nfeaturegame.";
					helpstrg = "Throw pots by picking\nthem, number of pots\nallowed to pick are\ndefinend by won numbers\nof scatters in basegame.";
					}
					if(initscript.currentscene == 5){
					symb0strg = "Scarabaeus Symbol substitutes all\nother Symbols.\n3 or more Scarabeaus Symbols\ntrigger featuregame.";
					helpstrg = "Pick Scarabaeus!\nNumber of Scarabaeus\nallowed to pick are\ndefinend by won\nnumbers of scatters in\nbasegame.";
					}
					if(initscript.currentscene == 6){
					symb0strg = "Crazy Kitten Symbol substitutes\nall other Symbols.\n3 or more Crazy Kitten Symbols\ntrigger featuregame.";
					helpstrg = "Push Start Button!\nWheel of Fortune\nstarts spinning...";
					}
					if(initscript.currentscene == 7){
					symb0strg = "Magic Seven Symbol substitutes\nall other Symbols.\n3 or more Magic Seven Symbols\ntrigger featuregame.";
					helpstrg = "Push Start Button!\nQuetzal Bonus\nstarts...";
					}
					if(initscript.currentscene == 8){
					symb0strg = "Mermaid Symbol substitutes\nall other Symbols.\n3 or more Mermaid Symbols\ntrigger featuregame.";
					helpstrg = "Tap the crab!\nCrab Bonus\nstarts...";
					}
					if(initscript.currentscene == 11){
					symb0strg = "Bunny Symbol substitutes\nall other Symbols.\n3 or more Bunny Symbols\ntrigger featuregame.";
					helpstrg = "3 x Scatter: 5 Freegames\n\n4 x Scatter: 10 Freegames\n\n5 ore more Scatter: 15 Freegames";
					}
			}
			
			if (initscript.language_nr == 2){
			
					if(initscript.currentscene == 1){
					symb0strg = "Das 3fach Sieben Symbol ersetzt alle\nanderen Symbole.\n2 oder mehr 3fach Sieben Symbole\nstarten Bonusspiel.";
					helpstrg = "Öffne Muenzen\ndurch drauf-\nklicken und finde\ndie Symbolpaare.";
					}
					if(initscript.currentscene == 2){
					symb0strg = "Alchemist Symbol ersetzt alle anderen\nSymbole.\n3 oder mehr Alchemisten Symbole\nstarten Bonusspiel.";
					helpstrg = "Öffne die Rollen durch\ndraufklicken, die Anzahl\nder zu öffnenden Rollen\nergibt sich aus der Anzahl\nder gewonnenen Scatter\nim Basisspiel.";
					}
					if(initscript.currentscene == 3){
					symb0strg = "3 oder mehr Scatter Symbole\nstarten Freispiel.";
					helpstrg = "Wähle DEIN Sternzeichen!\nDEIN Sternzeichen wird\nwild!";
					}
					if(initscript.currentscene == 4){
					symb0strg = "Lady Symbol ersetzt alle anderen\nSymbole.\n3 oder mehr Lady Symbole\nstarten Bonusspiel.";
					helpstrg = "Wirf die Toepfe durch\ndraufklicken, die Anzahl\nder zu werfenden Toepfe\nergibt sich aus der Anzahl\nder gewonnenen Scatter\nim Basisspiel.";
					}
					if(initscript.currentscene == 5){
					symb0strg = "Skarabaeus Symbol ersetzt alle\nanderen Symbole.\n3 oder mehr Skarabaeus Symbole\nstarten Bonusspiel.";
					helpstrg = "Waehle Skarabaee\nDie Anzahl der zu\nwaehlenden Skarabaee\nergibt sich aus der An-\nzahl der gewonnenen\nScatter im Basisspiel.";
					}
					if(initscript.currentscene == 6){
					symb0strg = "Crazy Kitten Symbol ersetzt alle\nanderen Symbole.\n3 oder mehr Crazy Kitten Symbole\nstarten Bonusspiel.";
					helpstrg = "Druecke den Start-\nKnopf!\nDas Glücksrad beginnt\nsich zu drehen...";
					}
					if(initscript.currentscene == 7){
					symb0strg = "Magisches 7 Symbol ersetzt alle\nanderen Symbole.\n2 oder mehr magische 7 Symbole\nstarten Bonusspiel.";
					helpstrg = "Druecke den Start\nKnopf!\nQuetzal Bonus\nstartet...";
					}
					if(initscript.currentscene == 8){
					symb0strg = "Meerjungfrau Symbol ersetzt alle\nanderen Symbole.\n2 oder mehr Meerjungfrau Symbole\nstarten Bonusspiel.";
					helpstrg = "Tippe auf die Krabbe\nKrabben Bonus\nstartet...";
					}

					if(initscript.currentscene == 11){
					symb0strg = "Osterhasen Symbol ersetzt alle\nanderen Symbole.\n2 oder mehr Osterhasen Symbole\nstarten Bonusspiel.";
					helpstrg = "3 x Scatter: 5 Freispiele\n\n4 x Scatter: 10 Freispiele\n\n5 oder mehr Scatter: 15 Freispiele";
					}			
			}
		
		
		
		} 
		else{
		// With no saved language, only scene 2 gets a symbol text. helpstrg stays empty for every
		// scene.
		if(initscript.currentscene == 2){
		symb0strg = "Alchemist Symbol substitues all other Symbols\n\n3 or more Alchemist Symbols trigger Feature\nGame";
		}
		
		}
	
	
	// Renderers and colliders start off, so the raycasts in helpbuttons cannot hit the help
	// buttons before helpcome turns them on.
	helplefttxt.renderer.enabled = false;
	helprighttxt.renderer.enabled = false;
	butthelpgo.renderer.enabled = false;	
	buttrighthelp.renderer.enabled = false;
	buttlefthelp.renderer.enabled = false;
  	bghelp.renderer.enabled = false;
	fghelp.renderer.enabled = false;
	
	butthelpgo.collider.enabled = false;
	buttrighthelp.collider.enabled = false;	
	buttlefthelp.collider.enabled = false;


}

/// <summary>
/// Checks once per frame. When helpgo sets init.helpaktiv to 0, the loop ends at the next check
/// after the yield.
/// </summary>
public virtual IEnumerator  helpbuttons (){
while(init.helpaktiv==1){

// RAYCAST DEFINITION 
RaycastHit hitInfo = new RaycastHit();
// GetMouseButtonDown is true only in the frame of the press, so a button acts once per click. The
// ray must also hit a collider in that same frame.
Ray r = playercamera.ScreenPointToRay(Input.mousePosition);

if((Physics.Raycast(r, out hitInfo))&&Input.GetMouseButtonDown(0) ){




		if (hitInfo.collider == butthelpgo.collider) {
		AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);	
		// butt_default has to be assigned before the animation starts, because
		// click_animate_button scales whatever it holds at that moment.
		butt_default = butthelpgo;
		StartCoroutine (click_animate_button());
		// After this call the help colliders are disabled, so the other branches cannot match a
		// later hit, and the while condition fails after the yield.
		helpgo();
		}
		
		if (hitInfo.collider == buttlefthelp.collider) {
		AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);		
		butt_default = buttlefthelp;
		StartCoroutine (click_animate_button());
		helpleft();
		}
		
		if (hitInfo.collider == buttrighthelp.collider) {
		AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);		
		butt_default = buttrighthelp;
		StartCoroutine (click_animate_button());
		helpright();
		} 
	
	
}
yield return null;
}}

/// <summary>
/// Page changes: 1 goes to 2 (line picture, no text), 2 goes to 1, and 3 goes to 1. Each branch
/// rewrites the material, both text fields and both labels, so no text from the previous page
/// remains.
/// </summary>
public virtual void  helpleft (){
if(helpstatus ==1){
fghelp.renderer.material = linehelp;
symb0txt.text = "";
gamehelptxt.text = "";
helplefttxt.text = "1.3";
helprighttxt.text = "3.3";
helpstatus = 2;
}
else if(helpstatus ==2){
fghelp.renderer.material = payhelp;
symb0txt.text = symb0strg;
gamehelptxt.text = "";
helplefttxt.text = "2.3";
helprighttxt.text = "3.3";
helpstatus = 1;
}
else if(helpstatus ==3){
fghelp.renderer.material = payhelp;
symb0txt.text = symb0strg;
gamehelptxt.text = "";
helplefttxt.text = "2.3";
helprighttxt.text = "3.3";
helpstatus = 1;
}

}

/// <summary>
/// Page changes: 1 or 2 goes to 3 (game text), and 3 goes to 2. From page 3 the labels become 1.3
/// and 3.3, matching what the arrows do on page 2.
/// </summary>
public virtual void  helpright (){
if(helpstatus ==1){
fghelp.renderer.material = gamehelp;
symb0txt.text = "";
gamehelptxt.text = helpstrg;
helplefttxt.text = "1.3";
helprighttxt.text = "2.3";
helpstatus = 3;
}
else if(helpstatus ==2){
fghelp.renderer.material = gamehelp;
symb0txt.text = "";
gamehelptxt.text = helpstrg;
helplefttxt.text = "1.3";
helprighttxt.text = "2.3";
helpstatus = 3;
}
else if(helpstatus ==3){
fghelp.renderer.material = linehelp;
symb0txt.text = "";
gamehelptxt.text = "";
helplefttxt.text = "1.3";
helprighttxt.text = "3.3";
helpstatus = 2;
}

}

public virtual void  helpcome (){
		
		// The flag is set before helpbuttons starts. If it were not, that coroutine's while loop
		// would end at once.
		init.helpaktiv = 1;
		Vector3 pos = movedummy.transform.position;
		// Raises movedummy by 520 units, and helpgo lowers it by the same amount. Each helpcome
		// must be matched by one helpgo, or the position drifts by 520 per unmatched call.
		pos.y = movedummy.transform.position.y + 520;
		movedummy.transform.position = pos;
		
		bghelp.renderer.enabled = true;
		fghelp.renderer.enabled = true;
		// Opens on the pay material with symb0strg, which is the content page 1 shows.
		fghelp.renderer.material = payhelp;
		symb0txt.text = symb0strg;
		gamehelptxt.text = "";
		helplefttxt.renderer.enabled = true;
		helprighttxt.renderer.enabled = true;
		butthelpgo.renderer.enabled = true;
		
		buttrighthelp.renderer.enabled = true;
		buttlefthelp.renderer.enabled = true;
		
		butthelpgo.collider.enabled = true;
		buttrighthelp.collider.enabled = true;	
		buttlefthelp.collider.enabled = true;
		
		// Each call starts another helpbuttons coroutine. Calling helpcome twice before helpgo
		// leaves two loops reading the same clicks.
		StartCoroutine (helpbuttons ());
		StartCoroutine (lightscr.every3rd ());
		

		}
		
		/// <summary>
		/// Clears both texts and the flag, moves movedummy back down 520, and hides and disables
		/// everything helpcome enabled. helpstatus and the label texts are left as they were.
		/// </summary>
		public virtual void  helpgo (){
		
		symb0txt.text = "";
		gamehelptxt.text = "";
		init.helpaktiv = 0;
		
		Vector3 pos = movedummy.transform.position;
		pos.y = movedummy.transform.position.y - 520;
		movedummy.transform.position = pos;
		
		helplefttxt.renderer.enabled = false;
		helprighttxt.renderer.enabled = false;
		butthelpgo.renderer.enabled = false;
		buttrighthelp.renderer.enabled = false;
		buttlefthelp.renderer.enabled = false;
		bghelp.renderer.enabled = false;
		fghelp.renderer.enabled = false;
		
		butthelpgo.collider.enabled = false;
		buttrighthelp.collider.enabled = false;	
		buttlefthelp.collider.enabled = false;


		}

public virtual IEnumerator  click_animate_button (){
	
    // Shrinks by a fixed 0.75 on each axis and adds it back after 0.2 seconds. For example, a
    // scale of 1.5 becomes 0.75 and then 1.5 again. Because the change is relative, the button
    // returns to its size as long as nothing else changes its scale in between.
    butt_default.transform.localScale = butt_default.transform.localScale - new Vector3(0.75f,0.75f,0.75f);
    yield return new WaitForSeconds (0.2f);
    butt_default.transform.localScale = butt_default.transform.localScale + new Vector3(0.75f,0.75f,0.75f);
}
		
	}
