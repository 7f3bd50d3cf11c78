/*
 * Runs a settings panel for a Unity scene. Start picks the UI text from the saved language
 * preference and hides every panel element. settingscome raises a dummy object 520 units, shows
 * and enables the panel, and starts settingsbuttons, which polls mouse clicks by raycast each
 * frame while init.helpaktiv stays 1. Clicking the close button saves the player name and then
 * either reloads the scene (when the language changed) or runs settingsgo, which may check a
 * changed identifier with a web request before hiding the panel again. While helpstatus is 1,
 * Update turns four corner transforms into screen rectangles that OnGUI fills with two text
 * fields.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using System.Collections;

[Serializable()]
public class settings : MonoBehaviour
{
	public init initscript;
	public lightani_big lightscr;
	public Camera playercamera;
	public GameObject butthelpgo;
	public mainmenu main;
	public GUISkin smallSkin;
	public GUISkin mediumSkin;
	public GUISkin bigSkin;
	public GameObject butt_lang_engl;
	public GameObject butt_lang_germ;
	public GameObject butt_music;
	public GameObject engl_descr;
	public GameObject germ_descr;
	public GameObject lang_head;
	public GameObject music_head;
	public GameObject movedummy;
	public GameObject butt_default;
	public GameObject fgsettings;
	public GameObject bgsettings;
	public Material settingsmat;
	public Material aktivcheck;
	public Material inaktivcheck;
	public Material toggle_on;
	public Material toggle_off;
	public AudioClip buttpushsnd;
	/// <summary>
	/// 1 while the panel is open. Update's rectangle work and OnGUI's text fields run only then.
	/// Start resets it to 0.
	/// </summary>
	public int helpstatus = 1;
	public TextMesh settingsheadgui;
	/// <summary>
	/// Mirrors the music toggle as 0 or 1 so it can be stored under the PlayerPrefs key "music".
	/// </summary>
	public int musicon;
	public TextMesh playerheadgui;
	public TextMesh langheadgui;
	public TextMesh musicheadgui;
	public TextMesh buttgifttext;
	public TextMesh butthightext;
	public TextMesh buttsocialtext;
	public TextMesh identheadgui;
	public TextMesh infogui;
	public string headstrg = string.Empty;
	public string musicstrg = string.Empty;
	public string playerheadstrg = string.Empty;
	public string languageheadstrg = string.Empty;
	/// <summary>
	/// Identifier saved under "identification" when the panel opened. settingsgo compares against
	/// it to decide whether the server must be asked, and restores it when a key is rejected.
	/// </summary>
	public string oldnamestrg = string.Empty;
	public string wrongkeystrg = string.Empty;
	public string updatestrg = string.Empty;
	public string errorstrg = string.Empty;
	/// <summary>
	/// Language number captured in Start. Comparing it on close decides between a scene reload and
	/// an in-place close.
	/// </summary>
	public int oldlanguage;
	/// <summary>
	/// Set per screen width in OnGUI.
	/// </summary>
	public int buttwide = 90;
	public int buttheight = 45;
	/// <summary>
	/// Each group of four fields below holds one corner transform's viewport position and its pixel
	/// coordinates, with y flipped to the top-left origin that GUI rectangles use.
	/// </summary>
	public Vector3 view_leftup_pandownPos;
	public int leftupy_paneldown;
	public int leftupx_paneldown;
	public Transform leftup_pandown;
	public Vector3 view_rightdown_pandownPos;
	public int rightdowny_paneldown;
	public int rightdownx_paneldown;
	public Transform rightdown_pandown;
	public Vector3 view_leftup_panelupPos;
	public int leftupy_panelup;
	public int leftupx_panelup;
	public Transform leftup_panelup;
	public Vector3 view_rightdown_panelupPos;
	public int rightdowny_panelup;
	public int rightdownx_panelup;
	public Transform rightdown_panelup;
	public string inkrementUrl = "http://www.scoreserver.example/vegas/inkrementplayer?";
	/// <summary>
	/// True while settingsgo is running, so a second close click during the web request returns at
	/// once.
	/// </summary>
	private bool closingpending;
	
	public virtual void Update()
	{
		if (helpstatus == 1)
		{
			// Every character outside ASCII letters, digits and space becomes X, for example
			// "Jo_e!" becomes "JoXeX". Running this each frame keeps the typed name and identifier
			// in that character set before they are saved or appended to the request query.
			main.playername = System.Text.RegularExpressions.Regex.Replace(main.playername, "[^a-zA-Z0-9 ]", "X");
			initscript.identifier = System.Text.RegularExpressions.Regex.Replace(initscript.identifier, "[^a-zA-Z0-9 ]", "X");
			view_leftup_pandownPos = playercamera.WorldToViewportPoint(leftup_pandown.position);
			// WorldToViewportPoint yields 0..1 with the origin at the bottom left, so y is
			// flipped. On an 800-pixel-high screen, viewport y 0.75 gives 800 - 600 = 200 pixels
			// from the top; x 0.25 on a 1280-wide screen gives 320.
			leftupy_paneldown = (int)(Screen.height - Screen.height * view_leftup_pandownPos.y);
			leftupx_paneldown = (int)(Screen.width * view_leftup_pandownPos.x);
			view_rightdown_pandownPos = playercamera.WorldToViewportPoint(rightdown_pandown.position);
			rightdowny_paneldown = (int)(Screen.height - Screen.height * view_rightdown_pandownPos.y);
			rightdownx_paneldown = (int)(Screen.width * view_rightdown_pandownPos.x);
			// The panelup corners frame the player name field and the pandown corners frame the
			// identifier field, as OnGUI uses them.
			view_leftup_panelupPos = playercamera.WorldToViewportPoint(leftup_panelup.position);
			leftupy_panelup = (int)(Screen.height - Screen.height * view_leftup_panelupPos.y);
			leftupx_panelup = (int)(Screen.width * view_leftup_panelupPos.x);
			view_rightdown_panelupPos = playercamera.WorldToViewportPoint(rightdown_panelup.position);
			rightdowny_panelup = (int)(Screen.height - Screen.height * view_rightdown_panelupPos.y);
			rightdownx_panelup = (int)(Screen.width * view_rightdown_panelupPos.x);
		}
	}
	
	public virtual void Start()
	{
		
		
		// Keeps OnGUI from drawing the text fields until settingscome opens the panel.
		this.helpstatus = 0;
		// Language 1 selects the English texts and 2 the German ones. A stored value other than 1
		// or 2 matches neither branch, so the strings keep their empty defaults.
		if (PlayerPrefs.HasKey("language"))
		{
			this.initscript.language_nr = PlayerPrefs.GetInt("language");
			if (this.initscript.language_nr == 1)
			{
				this.errorstrg = "No Connection!";
				this.headstrg = "Settings";
				this.musicstrg = "Music";
				this.playerheadstrg = "Playername:";
				this.languageheadstrg = "Language";
				this.settingsheadgui.text = this.headstrg;
				this.musicheadgui.text = this.musicstrg;
				this.langheadgui.text = this.languageheadstrg;
				this.butt_lang_engl.renderer.material = this.aktivcheck;
				this.butt_lang_germ.renderer.material = this.inaktivcheck;
				this.oldlanguage = this.initscript.language_nr;
				this.identheadgui.text = "Identifier:";
				this.wrongkeystrg = "WRONG KEY! Check spelling!";
				this.updatestrg = "Updating gamedata...";
			}
			if (this.initscript.language_nr == 2)
			{
				this.errorstrg = "Keine Verbindung!";
				this.headstrg = "Einstellungen";
				this.musicstrg = "Musik";
				this.playerheadstrg = "Spielername:";
				this.languageheadstrg = "Sprache";
				this.settingsheadgui.text = this.headstrg;
				this.musicheadgui.text = this.musicstrg;
				this.langheadgui.text = this.languageheadstrg;
				this.butt_lang_engl.renderer.material = this.inaktivcheck;
				this.butt_lang_germ.renderer.material = this.aktivcheck;
				this.oldlanguage = this.initscript.language_nr;
				this.identheadgui.text = "Identifizerungsnr:";
				this.wrongkeystrg = "FALSCHER SCLHLUESSEL! Schreibweise uberpruefen!";
				this.updatestrg = "Aktualisiere Spieldaten...";
			}
		}
		else
		{
			// With no saved language, English is the default and is written back, so the next
			// Start takes the HasKey branch.
			this.initscript.language_nr = 1;
			this.oldlanguage = this.initscript.language_nr;
			this.headstrg = "Settings";
			this.musicstrg = "Music";
			this.playerheadstrg = "Playername";
			this.languageheadstrg = "Language";
			this.settingsheadgui.text = this.headstrg;
			this.musicheadgui.text = this.musicstrg;
			this.langheadgui.text = this.languageheadstrg;
			this.errorstrg = "No Connection!";
			this.identheadgui.text = "Identifier:";
			this.wrongkeystrg = "WRONG KEY! Check spelling!";
			this.butt_lang_engl.renderer.material = this.aktivcheck;
			this.butt_lang_germ.renderer.material = this.inaktivcheck;
			PlayerPrefs.SetInt("language", this.initscript.language_nr);
			PlayerPrefs.Save();
		}
		// After the texts are set, every panel renderer and the three option colliders are
		// switched off so the panel starts hidden and unclickable.
		this.playerheadgui.text = this.playerheadstrg;
		this.playerheadgui.renderer.enabled = false;
		this.infogui.renderer.enabled = false;
		this.infogui.text = string.Empty;
		this.identheadgui.renderer.enabled = false;
		this.fgsettings.renderer.enabled = false;
		this.bgsettings.renderer.enabled = false;
		this.settingsheadgui.renderer.enabled = false;
		this.butt_lang_engl.renderer.enabled = false;
		this.butt_lang_germ.renderer.enabled = false;
		this.butt_music.renderer.enabled = false;
		this.engl_descr.renderer.enabled = false;
		this.germ_descr.renderer.enabled = false;
		this.lang_head.renderer.enabled = false;
		this.music_head.renderer.enabled = false;
		this.butthelpgo.renderer.enabled = false;
		this.butt_music.collider.enabled = false;
		this.butt_lang_engl.collider.enabled = false;
		this.butt_lang_germ.collider.enabled = false;
	}
	
	/// <summary>
	/// Loops once per frame while init.helpaktiv is 1 and ends after settingsgo sets it to 0. A
	/// click counts only on the frame the left button goes down while the cursor ray hits a
	/// collider; that collider is then compared with each button's collider.
	/// </summary>
	public virtual IEnumerator settingsbuttons()
	{
		// Always true; it is only the value the music flag is compared with.
		bool a = true;
		while (init.helpaktiv == 1)
		{
			RaycastHit hitInfo = default(RaycastHit);
			Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				if (hitInfo.collider == this.butthelpgo.collider)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					PlayerPrefs.SetString("playername", this.main.playername);
					PlayerPrefs.Save();
					this.butt_default = this.butthelpgo;
					StartCoroutine(click_animate_button());
					// If the language changed since Start, reloading the scene lets Start rebuild
					// every text from the saved "language" key. Otherwise the panel closes in
					// place.
					if (this.oldlanguage == this.initscript.language_nr)
						StartCoroutine(settingsgo());
					else
						Application.LoadLevel(Application.loadedLevel);
				}
				// The language buttons retitle the visible headings immediately and save the
				// choice at once. The aktivcheck and inaktivcheck materials mark them as an
				// exclusive pair.
				if (hitInfo.collider == this.butt_lang_engl.collider)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.butt_default = this.butt_lang_engl;
					this.butt_lang_engl.renderer.material = this.aktivcheck;
					StartCoroutine(click_animate_button());
					this.initscript.language_nr = 1;
					this.butt_lang_germ.renderer.material = this.inaktivcheck;
					this.headstrg = "Settings";
					this.musicstrg = "Music";
					this.playerheadstrg = "Playername";
					this.playerheadgui.text = this.playerheadstrg;
					this.languageheadstrg = "Language";
					this.settingsheadgui.text = this.headstrg;
					this.musicheadgui.text = this.musicstrg;
					this.langheadgui.text = this.languageheadstrg;
					PlayerPrefs.SetInt("language", this.initscript.language_nr);
					PlayerPrefs.Save();
				}
				if (hitInfo.collider == this.butt_lang_germ.collider)
				{
					AudioSource.PlayClipAtPoint(this.buttpushsnd, Camera.main.transform.position, this.initscript.volume);
					this.butt_lang_germ.renderer.material = this.aktivcheck;
					this.butt_default = this.butt_lang_germ;
					StartCoroutine(click_animate_button());
					this.headstrg = "Einstellungen";
					this.musicstrg = "Musik";
					this.playerheadstrg = "Spielername";
					this.playerheadgui.text = this.playerheadstrg;
					this.languageheadstrg = "Sprache";
					this.settingsheadgui.text = this.headstrg;
					this.musicheadgui.text = this.musicstrg;
					this.langheadgui.text = this.languageheadstrg;
					this.initscript.language_nr = 2;
					this.butt_lang_engl.renderer.material = this.inaktivcheck;
					PlayerPrefs.SetInt("language", this.initscript.language_nr);
					PlayerPrefs.Save();
				}
				// Flips the init music flag, the toggle material and the volume between 0 and 1.
				// Because the click sounds also play at initscript.volume, turning music off
				// silences them too.
				if (hitInfo.collider == this.butt_music.collider)
					if (this.initscript.music == a)
					{
						this.initscript.music = false;
						this.butt_music.renderer.material = this.toggle_off;
						this.musicon = 0;
						this.initscript.volume = 0;
						PlayerPrefs.SetInt("music", this.musicon);
						PlayerPrefs.Save();
					}
					else
					{
						this.initscript.music = true;
						this.butt_music.renderer.material = this.toggle_on;
						this.musicon = 1;
						this.initscript.volume = 1;
						PlayerPrefs.SetInt("music", this.musicon);
						PlayerPrefs.Save();
					}
			}
			yield return null;
		}
	}
	
	/// <summary>
	/// helpaktiv must be set to 1 before settingsbuttons starts below, or its while loop would end
	/// on its first check.
	/// </summary>
	public virtual void settingscome()
	{
		this.helpstatus = 1;
		init.helpaktiv = 1;

		int defaultValue;
		// Raises movedummy by 520 units. Each closing path in settingsgo lowers it by the same
		// amount, so opens and closes must stay paired.
		float num = this.movedummy.transform.position.y + 520;
		Vector3 position = this.movedummy.transform.position;
		position.y = num;
		this.movedummy.transform.position = position;
		this.fgsettings.renderer.material = this.settingsmat;
		this.fgsettings.renderer.enabled = true;
		this.bgsettings.renderer.enabled = true;
		this.settingsheadgui.renderer.enabled = true;
		this.settingsheadgui.text = this.headstrg;
		this.butt_lang_engl.renderer.enabled = true;
		this.butt_lang_germ.renderer.enabled = true;
		this.butt_music.renderer.enabled = true;
		this.engl_descr.renderer.enabled = true;
		this.germ_descr.renderer.enabled = true;
		this.lang_head.renderer.enabled = true;
		this.music_head.renderer.enabled = true;
		this.butthelpgo.renderer.enabled = true;
		this.butthelpgo.collider.enabled = true;
		this.butt_music.collider.enabled = true;
		this.butt_lang_engl.collider.enabled = true;
		this.butt_lang_germ.collider.enabled = true;
		this.identheadgui.renderer.enabled = true;
		this.playerheadgui.renderer.enabled = true;
		this.infogui.renderer.enabled = true;
		this.infogui.text = string.Empty;
		// Toggle image from the saved "music" value: 0 shows off, any other value or a missing key
		// shows on.
		if (PlayerPrefs.HasKey("music"))
		{
			defaultValue = PlayerPrefs.GetInt("music");
			if (defaultValue == 0)
				this.butt_music.renderer.material = this.toggle_off;
			else
				this.butt_music.renderer.material = this.toggle_on;
		}
		else
			this.butt_music.renderer.material = this.toggle_on;
		// Remembers the stored identifier for the comparison on close. If the key is missing,
		// oldnamestrg keeps its earlier value.
		if (PlayerPrefs.HasKey("identification"))
			this.oldnamestrg = PlayerPrefs.GetString("identification");
		StartCoroutine(settingsbuttons());
		// The light script's every3rd routine runs alongside the button loop.
		StartCoroutine(lightscr.every3rd());
	}
	
	public virtual IEnumerator settingsgo()
	{
		if (this.closingpending)
			yield break;
		this.closingpending = true;
		// Only a changed identifier needs the server check. An unchanged one closes the panel
		// directly.
		if (this.oldnamestrg != this.initscript.identifier)
		{
			// The identifier is appended unencoded to the query. Update's filter limits it to
			// letters, digits and spaces.
			string setplayervalurl = RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.inkrementUrl, "identifacation="), this.initscript.identifier);
			WWW hs_get = new WWW(setplayervalurl);
			// The panel stays open while the request runs, and closingpending blocks repeat
			// clicks.
			yield return hs_get;
			// On a network error the panel stays open showing errorstrg. Identifier and
			// oldnamestrg are untouched, so the next close click sends the request again.
			if (!string.IsNullOrEmpty(hs_get.error))
				this.infogui.text = this.errorstrg;
			else
			{
				string[] inkrementarray = null;
				string hslist = null;
				hslist = hs_get.text;
				// Splits the reply on commas. A first field shorter than 2 characters, for example
				// empty or "0", counts as a rejected key: the identifier reverts to oldnamestrg,
				// that value is saved, and the panel stays open.
				inkrementarray = hslist.Split(new char[] { ","[0] });
				string checkidenty = inkrementarray[0];
				if (checkidenty.Length < 2)
				{
					this.infogui.text = this.wrongkeystrg;
					this.initscript.identifier = this.oldnamestrg;
					PlayerPrefs.SetString("identification", this.initscript.identifier);
					PlayerPrefs.Save();
				}
				else
				{
					// Accepted key: closes the panel the same way as the unchanged path, saves
					// name and identifier, then waits one frame before starting
					// initscript.inkrementplayer.
					float num2 = this.movedummy.transform.position.y - 520;
					Vector3 position = this.movedummy.transform.position;
					position.y = num2;
					this.movedummy.transform.position = position;
					this.helpstatus = 0;
					init.helpaktiv = 0;
					this.fgsettings.renderer.enabled = false;
					this.bgsettings.renderer.enabled = false;
					this.settingsheadgui.renderer.enabled = false;
					this.butt_lang_engl.renderer.enabled = false;
					this.butt_lang_germ.renderer.enabled = false;
					this.butt_music.renderer.enabled = false;
					this.engl_descr.renderer.enabled = false;
					this.germ_descr.renderer.enabled = false;
					this.lang_head.renderer.enabled = false;
					this.music_head.renderer.enabled = false;
					this.butthelpgo.renderer.enabled = false;
					this.butthelpgo.renderer.enabled = false;
					this.butthelpgo.collider.enabled = false;
					this.butt_music.collider.enabled = false;
					this.butt_lang_engl.collider.enabled = false;
					this.butt_lang_germ.collider.enabled = false;
					this.identheadgui.renderer.enabled = false;
					this.playerheadgui.renderer.enabled = false;
					this.infogui.renderer.enabled = false;
					PlayerPrefs.SetString("playername", this.main.playername);
					PlayerPrefs.SetString("identification", this.initscript.identifier);
					PlayerPrefs.Save();
					yield return null;
					StartCoroutine(this.initscript.inkrementplayer());
				}
			}
		}
		else
		{
			// Unchanged identifier: lowers movedummy by 520 again and hides the panel. Setting
			// helpaktiv to 0 ends the settingsbuttons loop.
			float y = this.movedummy.transform.position.y - 520;
			Vector3 position = this.movedummy.transform.position;
			position.y = y;
			this.movedummy.transform.position = position;
			this.helpstatus = 0;
			init.helpaktiv = 0;
			this.fgsettings.renderer.enabled = false;
			this.bgsettings.renderer.enabled = false;
			this.settingsheadgui.renderer.enabled = false;
			this.butt_lang_engl.renderer.enabled = false;
			this.butt_lang_germ.renderer.enabled = false;
			this.butt_music.renderer.enabled = false;
			this.engl_descr.renderer.enabled = false;
			this.germ_descr.renderer.enabled = false;
			this.lang_head.renderer.enabled = false;
			this.music_head.renderer.enabled = false;
			this.butthelpgo.renderer.enabled = false;
			this.butthelpgo.renderer.enabled = false;
			this.butthelpgo.collider.enabled = false;
			this.butt_music.collider.enabled = false;
			this.butt_lang_engl.collider.enabled = false;
			this.butt_lang_germ.collider.enabled = false;
			this.identheadgui.renderer.enabled = false;
			this.playerheadgui.renderer.enabled = false;
			this.infogui.renderer.enabled = false;
		}
		// Every path that reaches this point saves the name again and clears closingpending. The
		// early yield break skips this so the running call keeps the flag.
		PlayerPrefs.SetString("playername", this.main.playername);
		PlayerPrefs.Save();
		this.closingpending = false;
	}
	
	/// <summary>
	/// Shrinks butt_default by 0.75 on each axis for 0.2 seconds, then adds the same amount back.
	/// </summary>
	public virtual IEnumerator click_animate_button()
	{
		this.butt_default.transform.localScale = this.butt_default.transform.localScale - new Vector3(0.75f, 0.75f, 0.75f);
		yield return new WaitForSeconds(0.2f);
		this.butt_default.transform.localScale = this.butt_default.transform.localScale + new Vector3(0.75f, 0.75f, 0.75f);
	}
	
	public virtual void OnGUI()
	{
		// Picks the skin and button size by screen width: below 490 small with 32, 490 to 1023
		// medium with 48, 1024 and above big with 72. For example, an 800-pixel-wide screen gets
		// medium.
		if (Screen.width < 490)
		{
			GUI.skin = this.smallSkin;
			this.buttwide = 32;
			this.buttheight = 32;
		}
		if (Screen.width >= 490 && Screen.width < 1024)
		{
			GUI.skin = this.mediumSkin;
			this.buttwide = 48;
			this.buttheight = 48;
		}
		if (Screen.width >= 1024)
		{
			GUI.skin = this.bigSkin;
			this.buttwide = 72;
			this.buttheight = 72;
		}
		if (this.helpstatus == 1)
		{
			// Width and height are the right corner minus the left corner, using the pixels Update
			// computed. Each field accepts at most 10 characters, and the returned text is written
			// straight back to the shared name and identifier.
			this.main.playername = GUI.TextField(new Rect(this.leftupx_panelup, this.leftupy_panelup, this.rightdownx_panelup - this.leftupx_panelup, this.rightdowny_panelup - this.leftupy_panelup), this.main.playername, 10);
			this.initscript.identifier = GUI.TextField(new Rect(this.leftupx_paneldown, this.leftupy_paneldown, this.rightdownx_paneldown - this.leftupx_paneldown, this.rightdowny_paneldown - this.leftupy_paneldown), this.initscript.identifier, 10);
		}
	}
}
