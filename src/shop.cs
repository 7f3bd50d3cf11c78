/*
 * Runs an in-game shop screen: it hides the shop widgets at startup, then shows them and fills in
 * their localized text when buycome is started, and hides them again in buygo. Boost counts and
 * gold-club membership are read from PlayerPrefs and shared with the init script, which also
 * supplies the language, volume and the global helpaktiv flag. buycome must run first: it sets
 * helpaktiv to 1, checks connectivity and then starts shopbuttons, which polls mouse clicks every
 * frame while helpaktiv stays 1. Clicks start store purchases whose product depends on membership,
 * and the exit button starts buygo, which clears helpaktiv after half a second and so ends the
 * polling loop.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class shop : MonoBehaviour {
	
	/// <summary>
	/// Shared game state read and written here: goldmember, language_nr and volume.
	/// </summary>
	public init initscript;
	
	/// <summary>
	/// Its every3rd coroutine is started each time the shop opens.
	/// </summary>
	public lightani_big lightscr;
	public odometer	creditodo;

	public lightani lightscript;
	public TextMesh    leaveheadtxt;
	public GameObject buyfg;
	public GameObject buybg;
	public Material fgbuy;
	
	public Material numbg_aktiv;
	public Material numbg_inaktiv;
	
	public Material butt_aktiv;
	public Material butt_inaktiv;
	
	/// <summary>
	/// Moved up by 520 units when the shop opens and back down by 520 when it closes, so opens and
	/// closes must stay paired.
	/// </summary>
	public GameObject dummy;
	
	public GameObject butt1000;
	public TextMesh  butt1000txt;
	public TextMesh	butt1000desc;
	public TextMesh	butt1000currency;
	
	public GameObject butt50000;
	public TextMesh  butt50000txt;
	public TextMesh	butt50000desc;
	public TextMesh	butt50000currency;
	
	public GameObject butt100000;
	public TextMesh  butt100000txt;
	public TextMesh	butt100000desc;
	public TextMesh	butt100000currency;
	
    public GameObject buttsmallboost;
	public TextMesh  buttsmallboosttxt;	
	public TextMesh   smallboost_currency;
	public TextMesh   smallboost_desc_top;
	public TextMesh   smallboost_desc_down;
	public TextMesh   smallboost_num;
	public GameObject smallboost_num_bg;
	public GameObject iconsmallboost;
	
	public GameObject buttbigboost;
	public TextMesh  buttbigboosttxt;	
	public TextMesh   bigboost_currency;
	public TextMesh   bigboost_desc_top;
	public TextMesh   bigboost_desc_down;
	public TextMesh   bigboost_num;
	public GameObject bigboost_num_bg;
	public GameObject iconbigboost;

	public TextMesh    info;
	public GameObject buttexit;
	
	public Camera   playercamera;
	/// <summary>
	/// Object the click animation scales; each click handler sets it just before starting
	/// click_animate_button.
	/// </summary>
	public GameObject butt_default;
	public AudioClip buttpushsnd;
	/// <summary>
	/// Localized texts below are filled by buycome per language and membership, then copied onto
	/// the TextMesh widgets.
	/// </summary>
	public string getcreditstrg="";
	public string buystrg="";
	public string boostsmall_desc_topstrg="";
	public string boostsmall_desc_downstrg="";
	/// <summary>
	/// Mirror of the PlayerPrefs key "smallboostnum"; a value below 1 greys the button and blocks
	/// its click.
	/// </summary>
	public   int numboost_small;
	public string boostbig_desc_topstrg="";
	public string boostbig_desc_downstrg="";
	/// <summary>
	/// Mirror of "bigboostnum", gated the same way as numboost_small.
	/// </summary>
	public   int numboost_big;
	
	
	public Material headMaterial;
	
	public GameObject buttbuygold;
	public TextMesh    buttbuygoldtext;			
	public GameObject buygoldicon;
	public TextMesh   buygold_desc;
	public TextMesh   buygold_currency;
	
	/// <summary>
	/// Status messages; buycome shows the error or connected message in info depending on the
	/// connectivity check.
	/// </summary>
	public string currencystrg="";
	public string productstrg="";
	public string pricestrg="";
	public string productaddedstrg="";
	public string errorshopstrg="";
	public string initshopstrg="";
	public string connectshopstrg="";
	public string proceedshopstrg="";
	public string waitpaymentstrg="";
	
	/// <summary>
	/// Hides every shop renderer and disables every button collider, so nothing can be clicked
	/// until buycome enables it, then loads or seeds the persisted membership and boost counts.
	/// </summary>
	public virtual void  Start (){
			butt1000.renderer.enabled = false;
			butt1000txt.renderer.enabled = false;
			butt1000desc.renderer.enabled = false;
			butt1000currency.renderer.enabled = false;
		
			butt50000.renderer.enabled = false;
			butt50000txt.renderer.enabled = false;
			butt50000desc.renderer.enabled = false;
			butt50000currency.renderer.enabled = false;
		
			butt100000.renderer.enabled = false;
			butt100000txt.renderer.enabled = false;
			butt100000desc.renderer.enabled = false;
			butt100000currency.renderer.enabled = false;
		
		
			info.renderer.enabled = false;
		
			buttexit.renderer.enabled = false;
		
			buyfg.renderer.enabled = false;
			buybg.renderer.enabled = false;
			leaveheadtxt.renderer.enabled = false;
		
			buttsmallboost.renderer.enabled = false;
			buttsmallboosttxt.renderer.enabled = false;	
			smallboost_currency.renderer.enabled = false;
			smallboost_desc_top.renderer.enabled = false;
			smallboost_desc_down.renderer.enabled = false;
			smallboost_num.renderer.enabled = false;
			smallboost_num_bg.renderer.enabled = false;
			iconsmallboost.renderer.enabled = false;
		
			buttbigboost.renderer.enabled = false;
			buttbigboosttxt.renderer.enabled = false;	
			bigboost_currency.renderer.enabled = false;
			bigboost_desc_top.renderer.enabled = false;
			bigboost_desc_down.renderer.enabled = false;
			bigboost_num.renderer.enabled = false;
			bigboost_num_bg.renderer.enabled = false;
			iconbigboost.renderer.enabled = false;
		
			butt1000.collider.enabled = false;
			butt50000.collider.enabled = false;
			butt100000.collider.enabled = false;
		
			buttsmallboost.collider.enabled = false;
			buttbigboost.collider.enabled = false;
		
			buttbuygold.renderer.enabled = false;
			buttbuygold.collider.enabled = false;
			buttbuygoldtext.renderer.enabled = false;
		
			buygoldicon.renderer.enabled = false;
		
			buygold_desc.renderer.enabled = false;
			buygold_currency.renderer.enabled = false;
		
			buttexit.collider.enabled = false;
		
			// A missing membership key is stored as 0, so later reads of "goldclub" in the click
			// handlers always find a value.
			if(PlayerPrefs.HasKey("goldclub")){
				initscript.goldmember = PlayerPrefs.GetInt("goldclub");
			}else{
				initscript.goldmember = 0;
				PlayerPrefs.SetInt("goldclub",initscript.goldmember);
				PlayerPrefs.Save();
			}
		
			// On first run the big boost count starts at 1 and is saved; an existing count is
			// shown but its materials are left as assigned in the inspector.
			if(PlayerPrefs.HasKey("bigboostnum"))
			{
				numboost_big = PlayerPrefs.GetInt("bigboostnum");
				bigboost_num.text=numboost_big.ToString();
			}else{
				numboost_big = 1;
				bigboost_num.text=numboost_big.ToString();
				buttbigboost.renderer.material=butt_aktiv;
				bigboost_num_bg.renderer.material=numbg_aktiv;
				PlayerPrefs.SetInt("bigboostnum",numboost_big);
				PlayerPrefs.Save();
			}
			
			// Same seeding for the small boost, except that an existing count below 1 switches the
			// button and badge to the inactive materials.
			if(PlayerPrefs.HasKey("smallboostnum"))
			{
				numboost_small = PlayerPrefs.GetInt("smallboostnum");
				smallboost_num.text=numboost_small.ToString();
				if(numboost_small<1){
					buttsmallboost.renderer.material=butt_inaktiv;
					smallboost_num_bg.renderer.material=numbg_inaktiv;
				}else{
					buttsmallboost.renderer.material=butt_aktiv;
					smallboost_num_bg.renderer.material=numbg_aktiv;
				}
			}else{
				numboost_small = 1;
				smallboost_num.text=numboost_small.ToString();
				buttsmallboost.renderer.material=butt_aktiv;
				smallboost_num_bg.renderer.material=numbg_aktiv;
				PlayerPrefs.SetInt("smallboostnum",numboost_small);
				PlayerPrefs.Save();
			}

	}
	
	/// <summary>
	/// Opens the shop: sets the shared flag, picks texts by language and membership, refreshes
	/// boost badges, waits for a connectivity request, then shows the widgets in either a disabled
	/// or a clickable state and starts click polling.
	/// </summary>
	public virtual IEnumerator buycome (){
		
			// Must be 1 before shopbuttons starts, because its loop runs only while this flag is
			// 1.
			init.helpaktiv=1;
			leaveheadtxt.renderer.enabled = true;	
		
			// Re-read here because membership may have changed since Start, and it decides which
			// texts and amounts are shown below.
			if(PlayerPrefs.HasKey("goldclub")){
				initscript.goldmember = PlayerPrefs.GetInt("goldclub");
			}
				
		
			// language_nr 1 selects English and 2 German; any other stored value leaves the
			// strings from the previous call, or the empty defaults on the first call.
			if(PlayerPrefs.HasKey("language"))
			{
					initscript.language_nr = PlayerPrefs.GetInt("language");
				 	if(initscript.language_nr==1)
					{
						getcreditstrg="No more Credits!\nGet some here:";
						buystrg="Get it!";
						// Non-members see the base amounts and the membership offer; members see
						// amounts five times larger and an active label instead of a price.
						if(initscript.goldmember==0){
							boostbig_desc_topstrg="Credits x 5";
							boostsmall_desc_topstrg="Credits x 2";
							butt1000desc.text="10 000 Credits";
							butt50000desc.text="50 000 Credits";
							butt100000desc.text="100 000 Credits";
							buygold_desc.text="Get 5x Credits more\nfor YOUR money!\nGet additional paid\ncontent for FREE!";
							buygold_currency.text="49.90$";
						}else{
							boostbig_desc_topstrg="Credits x 25";
							boostsmall_desc_topstrg="Credits x 10";
							butt1000desc.text="50 000 Credits";
							butt50000desc.text="250 000 Credits";
							butt100000desc.text="500 000 Credits";
							buygold_desc.text="YOU are a Member!";
							buygold_currency.text="ACTIVE!";
						}
						boostbig_desc_downstrg="(Every 20th completed Level)";
						boostsmall_desc_downstrg="(Every 10th completed Level)";
						initshopstrg="initialize shop...";
						connectshopstrg="shop connected...";
						proceedshopstrg="proceeding to shop...";
						errorshopstrg="ERROR connecting shop!!!";
						waitpaymentstrg="awaiting payment...";
					}
					if(initscript.language_nr==2)
					{
						getcreditstrg="Keine Kredite mehr!\nWeitere hier erhaeltlich:";
						buystrg="Holen!";	
						if(initscript.goldmember==0){
							boostbig_desc_topstrg="Kredite x 5";
							boostsmall_desc_topstrg="Kredite x 2";
							butt1000desc.text="10 000 Kredite";
							butt50000desc.text="50 000 Kredite";
							butt100000desc.text="100 000 Kredite";
							buygold_desc.text="5x Kredite mehr\nfuer DEIN Geld!\nZusaetzliche zu\nbezahlende Level\nGRATIS!";
							buygold_currency.text="49.90$";
						}else{
							boostbig_desc_topstrg="Kredite x 25";
							boostsmall_desc_topstrg="Kredite x 10";
							butt1000desc.text="50 000 Kredite";
							butt50000desc.text="250 000 Kredite";
							butt100000desc.text="500 000 Kredite";
							buygold_desc.text="Du bist Mitglied!";
							buygold_currency.text="AKTIV!";
						}
						boostbig_desc_downstrg="(Jedes 20te Level)";
						boostsmall_desc_downstrg="(Jedes 10te Level)";
						connectshopstrg="mit Shop verbunden...";
						proceedshopstrg="lade Shop...";
						errorshopstrg="Fehler beim Verbinden\nmit Shop!";	
						waitpaymentstrg="Warte auf Bezahlung...";					
					}					
			}else{
			
					getcreditstrg="No more Credits!\nGet some here:";
					buystrg="Get it!";
				
					if(initscript.goldmember==0){
						boostbig_desc_topstrg="Credits x 5";
						boostsmall_desc_topstrg="Credits x 2";
						butt1000desc.text="10 000 Credits";
						butt50000desc.text="50 000 Credits";
						butt100000desc.text="100 000 Credits";
						buygold_desc.text="Get 5x Credits more\nfor YOUR money!\nGet additional paid\ncontent for FREE!";
						buygold_currency.text="49.90$";
					}else{
						boostbig_desc_topstrg="Credits x 25";
						boostsmall_desc_topstrg="Credits x 10";
						butt1000desc.text="50 000 Credits";
						butt50000desc.text="250 000 Credits";
						butt100000desc.text="500 000 Credits";
						buygold_desc.text="YOU are a Member!";
						buygold_currency.text="ACTIVE!";
					}
					boostbig_desc_downstrg="(Every 20th completed Level)";
					boostsmall_desc_downstrg="(Every 10th completed Level)";
					initshopstrg="initialize shop...";
					connectshopstrg="shop connected...";
					errorshopstrg="ERROR connecting shop!!!";
					proceedshopstrg="proceeding to shop...";
					waitpaymentstrg="awaiting payment...";
			}
			
		
			// Exit is enabled before the network wait so the shop can be left even while the
			// request is pending.
			buttexit.collider.enabled = true;
			buttexit.renderer.enabled = true;
		
			info.renderer.enabled = true;
		
		
			// Refreshes both badges from PlayerPrefs, seeding 1 if a key is missing, and picks
			// active or inactive materials from the count.
			if(PlayerPrefs.HasKey("bigboostnum")){
				numboost_big = PlayerPrefs.GetInt("bigboostnum");
				bigboost_num.text=numboost_big.ToString();
			
				if(numboost_big<1){
					buttbigboost.renderer.material=butt_inaktiv;
					bigboost_num_bg.renderer.material=numbg_inaktiv;
				}else{
					buttbigboost.renderer.material=butt_aktiv;
					bigboost_num_bg.renderer.material=numbg_aktiv;
				}
			}else{
				numboost_big = 1;
				bigboost_num.text=numboost_big.ToString();	
				buttbigboost.renderer.material=butt_aktiv;
				bigboost_num_bg.renderer.material=numbg_aktiv;
				PlayerPrefs.SetInt("bigboostnum",numboost_big);
				PlayerPrefs.Save();
			}
			
			if(PlayerPrefs.HasKey("smallboostnum")){
				numboost_small = PlayerPrefs.GetInt("smallboostnum");
				smallboost_num.text=numboost_small.ToString();
				
				if(numboost_small<1){
					buttsmallboost.renderer.material=butt_inaktiv;
					smallboost_num_bg.renderer.material=numbg_inaktiv;
				}else{
					buttsmallboost.renderer.material=butt_aktiv;
					smallboost_num_bg.renderer.material=numbg_aktiv;
				}
			}else{
				numboost_small = 1;
				smallboost_num.text=numboost_small.ToString();
				buttsmallboost.renderer.material=butt_aktiv;
				smallboost_num_bg.renderer.material=numbg_aktiv;
				PlayerPrefs.SetInt("smallboostnum",numboost_small);
				PlayerPrefs.Save();
			}
		
			// The coroutine pauses here until the request completes; only the error field decides
			// which branch follows.
			WWW check_connect = new WWW("http://www.connectcheck.example");
			yield return check_connect;
		
			// Offline branch: widgets are shown with inactive materials, and the purchase
			// colliders keep the disabled state set by Start or buygo, so only exit reacts to
			// clicks.
			if(!string.IsNullOrEmpty(check_connect.error))
			{
				info.renderer.enabled = true;
				info.text=errorshopstrg;
				
				if(PlayerPrefs.HasKey("bigboostnum"))
				{
					numboost_big = PlayerPrefs.GetInt("bigboostnum");
					bigboost_num.text=numboost_big.ToString();
					// The badge backgrounds are greyed regardless of count because no purchase is
					// possible without a connection.
					bigboost_num_bg.renderer.material=numbg_inaktiv;
				}
				if(PlayerPrefs.HasKey("smallboostnum"))
				{
					numboost_small = PlayerPrefs.GetInt("smallboostnum");
					smallboost_num.text=numboost_small.ToString();
					smallboost_num_bg.renderer.material=numbg_inaktiv;
				}
				// Members never see the membership button; non-members see it, but its collider
				// stays off in this branch.
				if(initscript.goldmember==0){
					buttbuygold.collider.enabled = false;
					buttbuygold.renderer.enabled = true;
					buttbuygoldtext.renderer.enabled = true;
				}else{
					buttbuygold.collider.enabled = false;
					buttbuygold.renderer.enabled = false;
					buttbuygoldtext.renderer.enabled = false;
				}

				buttbigboost.renderer.material=butt_inaktiv;
				buttsmallboost.renderer.material=butt_inaktiv;
				butt1000.renderer.material=butt_inaktiv;
				butt50000.renderer.material=butt_inaktiv;
				butt100000.renderer.material=butt_inaktiv;
				buttbuygold.renderer.material=butt_inaktiv;
				
				buyfg.renderer.enabled = true;
				buybg.renderer.enabled = true;
				buyfg.renderer.material=fgbuy;
			
				butt1000.renderer.enabled=true;
				butt1000desc.renderer.enabled=true;
				butt1000currency.renderer.enabled=true;

				butt50000.renderer.enabled=true;
				butt50000desc.renderer.enabled=true;
				butt50000currency.renderer.enabled=true;

				butt100000.renderer.enabled=true;
				butt100000desc.renderer.enabled=true;
				butt100000currency.renderer.enabled=true;

				buttsmallboost.renderer.enabled=true;
				smallboost_currency.renderer.enabled = true;
				smallboost_desc_top.renderer.enabled = true;
				smallboost_desc_down.renderer.enabled = true;
				smallboost_num.renderer.enabled = true;
				smallboost_num_bg.renderer.enabled = true;
				iconsmallboost.renderer.enabled = true;
			
				buttbigboost.renderer.enabled=true;
				bigboost_currency.renderer.enabled = true;
				bigboost_desc_top.renderer.enabled = true;
				bigboost_desc_down.renderer.enabled = true;
				bigboost_num.renderer.enabled = true;
				bigboost_num_bg.renderer.enabled = true;
				iconbigboost.renderer.enabled = true;
			
				buttexit.collider.enabled = true;

				buygoldicon.renderer.enabled = true;
			
				buygold_desc.renderer.enabled = true;
				buygold_currency.renderer.enabled = true;
			
				buttexit.renderer.enabled = true;
			
				// Polling still starts here so that the exit button can close the shop.
				StartCoroutine(shopbuttons());
			
			}else{
				// Online branch: the same widgets are shown, but every purchase collider is
				// enabled and the materials reflect whether each item is available.
				info.text=connectshopstrg;
				if(PlayerPrefs.HasKey("bigboostnum"))
				{
					numboost_big = PlayerPrefs.GetInt("bigboostnum");
					bigboost_num.text=numboost_big.ToString();
				
					// A count of 0 renders the big boost as inactive, and shopbuttons also ignores
					// its clicks while the count is 0.
					if(numboost_big<1){
						buttbigboost.renderer.material=butt_inaktiv;
						bigboost_num_bg.renderer.material=numbg_inaktiv;
					}else{
						buttbigboost.renderer.material=butt_aktiv;
						bigboost_num_bg.renderer.material=numbg_aktiv;
					}
				}else{
					numboost_big = 1;
					bigboost_num.text=numboost_big.ToString();	
					buttbigboost.renderer.material=butt_aktiv;
					bigboost_num_bg.renderer.material=numbg_aktiv;
					PlayerPrefs.SetInt("bigboostnum",numboost_big);
					PlayerPrefs.Save();
				}
		
				if(PlayerPrefs.HasKey("smallboostnum"))
				{
					numboost_small = PlayerPrefs.GetInt("smallboostnum");
					smallboost_num.text=numboost_small.ToString();
					if(numboost_small<1){
						buttsmallboost.renderer.material=butt_inaktiv;
						smallboost_num_bg.renderer.material=numbg_inaktiv;
					}else{
						buttsmallboost.renderer.material=butt_aktiv;
						smallboost_num_bg.renderer.material=numbg_aktiv;
					}
				}else{
					numboost_small = 1;
					smallboost_num.text=numboost_small.ToString();
					buttsmallboost.renderer.material=butt_aktiv;
					smallboost_num_bg.renderer.material=numbg_aktiv;
					PlayerPrefs.SetInt("smallboostnum",numboost_small);
					PlayerPrefs.Save();
				}

				// The three credit packs have no count, so they are always active when connected.
				butt1000.renderer.material=butt_aktiv;
				butt50000.renderer.material=butt_aktiv;
				butt100000.renderer.material=butt_aktiv;
				
				buyfg.renderer.enabled = true;
				buybg.renderer.enabled = true;
				buyfg.renderer.material=fgbuy;
			
				butt1000.renderer.enabled=true;
				butt1000desc.renderer.enabled=true;
				butt1000currency.renderer.enabled=true;

				butt50000.renderer.enabled=true;
				butt50000desc.renderer.enabled=true;
				butt50000currency.renderer.enabled=true;

				butt100000.renderer.enabled=true;
				butt100000desc.renderer.enabled=true;
				butt100000currency.renderer.enabled=true;

				buttsmallboost.renderer.enabled=true;
				smallboost_currency.renderer.enabled = true;
				smallboost_desc_top.renderer.enabled = true;
				smallboost_desc_down.renderer.enabled = true;
				smallboost_num.renderer.enabled = true;
				smallboost_num_bg.renderer.enabled = true;
				iconsmallboost.renderer.enabled = true;
			
				buttbigboost.renderer.enabled=true;
				bigboost_currency.renderer.enabled = true;
				bigboost_desc_top.renderer.enabled = true;
				bigboost_desc_down.renderer.enabled = true;
				bigboost_num.renderer.enabled = true;
				bigboost_num_bg.renderer.enabled = true;
				iconbigboost.renderer.enabled = true;
			
				butt1000.collider.enabled = true;
				butt50000.collider.enabled = true;
				butt100000.collider.enabled = true;
			
				buttsmallboost.collider.enabled = true;
				buttbigboost.collider.enabled = true;
			
				buttexit.collider.enabled = true;

				buygoldicon.renderer.enabled = true;
			
				buygold_desc.renderer.enabled = true;
				buygold_currency.renderer.enabled = true;
			
				// The membership button is clickable only for non-members; for members it stays
				// hidden.
				if(initscript.goldmember==0){
					buttbuygold.collider.enabled = true;
					buttbuygold.renderer.enabled = true;
					buttbuygoldtext.renderer.enabled = true;
				}else{
					buttbuygold.collider.enabled = false;
					buttbuygold.renderer.enabled = false;
					buttbuygoldtext.renderer.enabled = false;
				}

				buttexit.renderer.enabled = true;
				info.renderer.enabled = true;
			
				StartCoroutine(shopbuttons());
			}
		
			// Button labels and text size are set after either branch, so they apply whether or
			// not the shop connected.
			butt1000txt.renderer.enabled=true;
			butt50000txt.renderer.enabled=true;
			butt100000txt.renderer.enabled=true;
		
			buttsmallboosttxt.renderer.enabled=true;
			buttbigboosttxt.renderer.enabled=true;
			butt1000txt.text=buystrg;
			butt1000txt.characterSize=4.2f;
			butt50000txt.text=buystrg;
			butt50000txt.characterSize=4.2f;
			butt100000txt.text=buystrg;
			butt100000txt.characterSize=4.2f;
			buttsmallboosttxt.text=buystrg;
			buttsmallboosttxt.characterSize=4.2f;
			buttbigboosttxt.text=buystrg;
			buttbigboosttxt.characterSize=4.2f;
			buttbuygoldtext.text=buystrg;
			buttbuygoldtext.characterSize=4.2f;
		
			butt1000txt.renderer.enabled=true;
			butt50000txt.renderer.enabled=true;
			butt100000txt.renderer.enabled=true;
		
			buttsmallboosttxt.renderer.enabled=true;
			buttbigboosttxt.renderer.enabled=true;
		
			// Boost descriptions come from the fields filled during language selection above, so
			// that selection must run first.
			bigboost_desc_top.text=boostbig_desc_topstrg;
			bigboost_desc_down.text=boostbig_desc_downstrg;
					
			smallboost_desc_top.text=boostsmall_desc_topstrg;
			smallboost_desc_down.text=boostsmall_desc_downstrg;

			leaveheadtxt.renderer.material=headMaterial;
			// With credits left the header reads SHOP at size 8; with none it shows the longer
			// out-of-credits prompt at half that size so it fits.
			if(init.credit>0)
			{
				leaveheadtxt.renderer.material=headMaterial;
				leaveheadtxt.text="SHOP";
				leaveheadtxt.characterSize=8;
			}else{
				leaveheadtxt.text=getcreditstrg;
				leaveheadtxt.characterSize=4;
			}			

			float tempposy;
			Vector3 tempposx;
		
			// Worked example: a dummy at y = 10 moves to y = 530 here, and buygo subtracts 520 to
			// return it to 10.
			tempposy=dummy.transform.position.y+520;
			tempposx=dummy.transform.position;
			tempposx.y=tempposy;
			dummy.transform.position=tempposx;

			// Lighting animation starts on every open; nothing here stops it on close.
			StartCoroutine(lightscr.every3rd());
    }
	
	/// <summary>
	/// Closes the shop: moves the dummy back down, hides every widget and collider that buycome
	/// showed, and after a short delay clears the shared flag.
	/// </summary>
	public virtual IEnumerator buygo()
	{
			float tempposy;
			Vector3 tempposx;
			
			// Reverses the +520 offset applied in buycome; calling buygo without a prior buycome
			// would leave the dummy 520 units too low.
			tempposy=dummy.transform.position.y-520;
			tempposx=dummy.transform.position;
			tempposx.y=tempposy;
			dummy.transform.position=tempposx;
		
			leaveheadtxt.renderer.enabled = false;
			butt1000.renderer.enabled = false;
			butt1000txt.renderer.enabled = false;
			butt1000desc.renderer.enabled = false;
			butt1000currency.renderer.enabled = false;
		
			butt50000.renderer.enabled = false;
			butt50000txt.renderer.enabled = false;
			butt50000desc.renderer.enabled = false;
			butt50000currency.renderer.enabled = false;
		
			butt100000.renderer.enabled = false;
			butt100000txt.renderer.enabled = false;
			butt100000desc.renderer.enabled = false;
			butt100000currency.renderer.enabled = false;
		
			info.renderer.enabled = false;
		
			buttexit.renderer.enabled = false;
			buyfg.renderer.enabled = false;
			buybg.renderer.enabled = false;
		
			buttsmallboost.renderer.enabled = false;
			buttsmallboosttxt.renderer.enabled = false;	
			smallboost_currency.renderer.enabled = false;
			smallboost_desc_top.renderer.enabled = false;
			smallboost_desc_down.renderer.enabled = false;
			smallboost_num.renderer.enabled = false;
			smallboost_num_bg.renderer.enabled = false;
			iconsmallboost.renderer.enabled = false;
		
			buttbigboost.renderer.enabled = false;
			buttbigboosttxt.renderer.enabled = false;	
			bigboost_currency.renderer.enabled = false;
			bigboost_desc_top.renderer.enabled = false;
			bigboost_desc_down.renderer.enabled = false;
			bigboost_num.renderer.enabled = false;
			bigboost_num_bg.renderer.enabled = false;
			iconbigboost.renderer.enabled = false;
		
			butt1000.collider.enabled = false;
			butt50000.collider.enabled = false;
			butt100000.collider.enabled = false;
		
			buttsmallboost.collider.enabled = false;
			buttbigboost.collider.enabled = false;
		
			buttbuygold.renderer.enabled = false;
			buttbuygold.collider.enabled = false;
			buttbuygoldtext.renderer.enabled = false;
		
			buygoldicon.renderer.enabled = false;
		
			buygold_desc.renderer.enabled = false;
			buygold_currency.renderer.enabled = false;
		
			buttexit.collider.enabled = false;
			// The flag is cleared only after this half-second pause, so shopbuttons keeps looping
			// briefly, but every button collider is already off by then.
			yield return new WaitForSeconds(0.5f);

			// Setting the flag to 0 makes the shopbuttons while-condition fail on its next check,
			// which ends that coroutine.
			init.helpaktiv=0;
	}
	/// <summary>
	/// Polls once per frame while helpaktiv is 1: it casts a ray from the mouse position and, on a
	/// left-button press, compares the hit collider with each button's collider.
	/// </summary>
	public virtual IEnumerator shopbuttons (){
			while(init.helpaktiv==1){
				RaycastHit hitInfo = new RaycastHit();   		
				Ray r = playercamera.ScreenPointToRay(Input.mousePosition);		
        		// The ray hits only enabled colliders, so buttons disabled by Start, buygo or the
        		// offline branch cannot be triggered.
        		if(Physics.Raycast(r,out hitInfo)){
			            // GetMouseButtonDown is true only on the frame the button goes down, so
			            // one click triggers at most one purchase.
			            if(Input.GetMouseButtonDown(0))
						{
							// Each purchase handler plays the click sound, animates the pressed
							// button and re-reads membership from PlayerPrefs at click time to
							// choose between the base product and the member product.
							if(hitInfo.collider==butt1000.collider)
							{
									AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position,initscript.volume);
									butt_default=butt1000;
									StartCoroutine(click_animate_button());
									initscript.goldmember = PlayerPrefs.GetInt("goldclub");
								
									if(initscript.goldmember==0)
										SmartIAP.Instance().Purchase( "get10000cred" );
									else
										SmartIAP.Instance().Purchase( "getgold50000" );
							}
							if(hitInfo.collider==butt50000.collider)
							{
									AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position,initscript.volume);
									butt_default=butt50000;
									StartCoroutine(click_animate_button());
									initscript.goldmember = PlayerPrefs.GetInt("goldclub");
								
									if(initscript.goldmember==0)
										SmartIAP.Instance().Purchase( "get50000cred" );
									else
										SmartIAP.Instance().Purchase( "getgold250000" );
							}
							if(hitInfo.collider==butt100000.collider)
							{
									AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position,initscript.volume);
									butt_default=butt100000;
									StartCoroutine(click_animate_button());
									initscript.goldmember = PlayerPrefs.GetInt("goldclub");
								
									if(initscript.goldmember==0)
										SmartIAP.Instance().Purchase( "get100000cred" );
									else
										SmartIAP.Instance().Purchase( "getgold500000" );
							}
							// Boost purchases also require a positive count; with numboost_big at
							// 0 a click on an enabled collider is ignored.
							if(hitInfo.collider==buttbigboost.collider && numboost_big>0)
							{
									AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position,initscript.volume);
									butt_default=buttbigboost;
									StartCoroutine(click_animate_button());
									initscript.goldmember = PlayerPrefs.GetInt("goldclub");
								
									if(initscript.goldmember==0)
										SmartIAP.Instance().Purchase( "getmulti5" );
									else
										SmartIAP.Instance().Purchase( "getmulti25" );
							}
							// Same gating for the small boost through numboost_small.
							if(hitInfo.collider==buttsmallboost.collider && numboost_small>0)
							{
									AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position,initscript.volume);
									butt_default=buttsmallboost;
									StartCoroutine(click_animate_button());
									initscript.goldmember = PlayerPrefs.GetInt("goldclub");
								
									if(initscript.goldmember==0)
										SmartIAP.Instance().Purchase( "getmulti2" );
									else
										SmartIAP.Instance().Purchase( "getmulti10" );
							}
							// Exit plays the sound and animation like the other buttons, then
							// starts buygo, which ends this loop after its delay.
							if(hitInfo.collider==buttexit.collider)
							{
									AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position,initscript.volume);	
									butt_default=buttexit;
									StartCoroutine(click_animate_button());
									StartCoroutine(buygo());

							}
						}	
				}						
				// Yields for one frame so the loop runs once per frame instead of blocking.
				yield return null;
			}
    }	
	
	/// <summary>
	/// Press feedback: shrinks butt_default by 2 on each axis, waits 0.2 seconds, then adds 2 back.
	/// For example, a scale of (10,10,10) becomes (8,8,8) and then returns to (10,10,10).
	/// </summary>
	public virtual IEnumerator click_animate_button () {
	
		butt_default.transform.localScale=butt_default.transform.localScale-new Vector3(2f,2f,2f);
		yield return new WaitForSeconds(0.2f);
		butt_default.transform.localScale=butt_default.transform.localScale+new Vector3(2f,2f,2f);
	}	
}
