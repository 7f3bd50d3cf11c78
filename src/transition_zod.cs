/*
 * Fades a full-screen backdrop in and out on its own camera to hide scene and mode changes in a
 * slot game. Most transitions are a pair of coroutines. The first raises the backdrop alpha in
 * 0.05 steps until it passes 1, then swaps materials, cameras and music while the screen is
 * covered, then starts the second. The second lowers the alpha until it drops below 0. Update
 * keeps the info text at the backdrop's alpha. The credit saved on entering the feature is
 * compared on the way back to show the free-game win.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class transition_zod : MonoBehaviour {
	
	public init initscript;
	public GameObject transbg;
	public Camera transitioncam;
	public Camera basecam;
	public initfeature initfeature;
	/// <summary>
	/// Set true when every coroutine starts, but cleared only when transgo, feature_to_free2 or
	/// free_to_base2 finish their fade-out.
	/// </summary>
	public bool intransition = true;
	public linemani linescript;
	public Material buttvisible;
	public GameObject slotbg;
	public GameObject slotfg;
	public GameObject slotbody;
	public GameObject spinbutton;
	public gamecontrol_zodiac contrscr;
	public TextMesh infotrans;
	/// <summary>
	/// These three texts stay empty unless the saved language is 1 or 2.
	/// </summary>
	public string loadingstrg = "";
	public string youwinstrg = ""; 
	public string atfreestrg = ""; 
	public Material textaktiv_panel;
	public Material textaktiv_play;
	public Material textaktiv_play_base;
	public walze1_zod walze1scr;
	/// <summary>
	/// Credit gained during the feature and free games, computed in free_to_base1 as init.credit
	/// minus tempcredit.
	/// </summary>
	public int freegamewin;
	/// <summary>
	/// Credit saved at the start of base_to_feature1.
	/// </summary>
	public int tempcredit;
	
	/// <summary>
	/// Changes only the alpha channel and writes the whole color back, because Color is a struct
	/// copy.
	/// </summary>
	private static void setalpha (Renderer rend, float alpha) {
		Color col = rend.material.color;
		col.a = alpha;
		rend.material.color = col;
	}
	
	public virtual void Start () {
		// The fade starts here, but it first yields after its first step, so the language texts
		// below are set before the next frame.
		StartCoroutine(transgo());
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
     			loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\n at Freegame!!!";
			}
			if (initscript.language_nr == 2) 
			{
     			loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\n im Freispiel!!!";
			}
		}
	}
	
	public virtual void Update () {
		// Each frame the info text takes the backdrop's alpha, so it shows only while the screen
		// is covered.
		setalpha(infotrans.renderer, transbg.renderer.material.color.a);
	}
	
	public virtual IEnumerator transgo () {
		transitioncam.enabled = true;
		intransition = true;
		setalpha(transbg.renderer, 1);
		// Starting at 1, each frame removes 0.05; the cleanup runs only in the step that takes
		// alpha below 0.
		while (transbg.renderer.material.color.a > 0) {
			setalpha(transbg.renderer, transbg.renderer.material.color.a - 0.05f);
			if (transbg.renderer.material.color.a  < 0) {
				intransition = false;
				transitioncam.enabled = false;
				break;
			}
			yield return null;
		}
	}
	
	public virtual IEnumerator transcome () {
		intransition = true;
		transitioncam.enabled = true;
		setalpha(transbg.renderer, 0);	
		// Fades to fully covered and stays there; the camera and flag are left as set on entry.
		while (transbg.renderer.material.color.a < 1) {
			setalpha(transbg.renderer, transbg.renderer.material.color.a + 0.05f);
			if (transbg.renderer.material.color.a  > 1) {
				break;
			}
			yield return null;
		}
	}
	
	public virtual IEnumerator main_to_scene1 () {
		intransition = true;
		transitioncam.enabled = true;
		setalpha(transbg.renderer, 0);	
		while (transbg.renderer.material.color.a < 1) {
			setalpha(transbg.renderer, transbg.renderer.material.color.a + 0.05f);
			if (transbg.renderer.material.color.a  > 1) {
				// Loads the level only once the alpha passes 1, so the new scene appears behind a
				// fully opaque screen.
				Application.LoadLevel("lvl01");
				break;
			}
			yield return null;
		}
	}
	
	public virtual IEnumerator base_to_feature1 () {
		// Saved so free_to_base1 can compute the winnings from the feature and free games.
		tempcredit = init.credit;
		// Marks the base game as stopped until feature_to_free2 clears it.
		contrscr.gameisover = true;
		StartCoroutine(contrscr.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		infotrans.text = loadingstrg;
		setalpha(transbg.renderer, 0);
		while (transbg.renderer.material.color.a < 1) {
			setalpha(transbg.renderer, transbg.renderer.material.color.a + 0.05f);
			// Everything in this branch happens while the backdrop is fully opaque, so the swaps
			// are not seen.
			if (transbg.renderer.material.color.a  > 1) {
				setalpha(contrscr.buttautospin.renderer, 0);
				setalpha(contrscr.spinsmalltxt.renderer, 0);
				// The base camera stays off during the feature; feature_to_free1 turns it back on.
				basecam.enabled = false;
				transitioncam.enabled = true;
				contrscr.audio.clip = initscript.featureloop;
				contrscr.audio.Play();
				this.initfeature.setfeature();
				// Starts the fade-out half only after the scene behind is set up.
				StartCoroutine(base_to_feature2());
				break;
			}
			// Steps every 0.04 s, so about twenty steps from 0 past 1 take roughly 0.8 s.
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public virtual IEnumerator base_to_feature2 () {
		StartCoroutine(contrscr.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		setalpha(transbg.renderer, 1);
		infotrans.text = loadingstrg;
		while (transbg.renderer.material.color.a > 0) {
			setalpha(transbg.renderer, transbg.renderer.material.color.a - 0.05f);
			// Only the camera is turned off here; intransition is left true.
			if (transbg.renderer.material.color.a  < 0) {
				transitioncam.enabled = false;
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	
	public virtual IEnumerator feature_to_free1 () {
		StartCoroutine(contrscr.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		setalpha(transbg.renderer, 0);	
		infotrans.text = loadingstrg;
		while (transbg.renderer.material.color.a < 1) {
			setalpha(transbg.renderer, transbg.renderer.material.color.a + 0.05f);
			if (transbg.renderer.material.color.a  > 1) {
				basecam.enabled = true;
				// Flags that the free games, not the base screen, are shown; free_to_base1 sets it
				// back.
				initscript.basescreen = false;
				transitioncam.enabled = true;
				slotbg.renderer.material = initscript.slotbgmatfree;
				slotfg.renderer.material = initscript.slotfgmatfree;
				contrscr.audio.clip = initscript.freegameloop;
				spinbutton.renderer.material = buttvisible;
				contrscr.spintxt.renderer.material = textaktiv_play;				
				contrscr.audio.Play();
				StartCoroutine(feature_to_free2());
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public virtual IEnumerator feature_to_free2 () {
		StartCoroutine(contrscr.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		setalpha(transbg.renderer, 1);
		infotrans.text = loadingstrg;
		while (transbg.renderer.material.color.a > 0) {
			setalpha(transbg.renderer, transbg.renderer.material.color.a - 0.05f);
			if (transbg.renderer.material.color.a  < 0)
			{
				// Once the screen is clear, the free games are unlocked and the first reel and the
				// buttons are started.
				init.helpaktiv = 0;
				transitioncam.enabled = false;
				intransition = false;
				contrscr.gameisover = false;
				StartCoroutine(walze1scr.Reel1 ());
				StartCoroutine(contrscr.basegamebuttons());
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public virtual IEnumerator free_to_base1 () {	
		// Example: 500 saved and 740 now gives 240, shown as youwinstrg + "240" + atfreestrg.
		freegamewin = (init.credit - tempcredit);
		StartCoroutine(contrscr.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		setalpha(transbg.renderer, 0);
		// A zero or negative difference shows the loading text instead of a win.
		if (init.credit>tempcredit) infotrans.text = youwinstrg+freegamewin+atfreestrg; else infotrans.text = loadingstrg;
		// This loop ends only through the break once the alpha passes 1.
		while (true) {
			setalpha(transbg.renderer, transbg.renderer.material.color.a + 0.05f);
			if (transbg.renderer.material.color.a  > 1) {
				basecam.enabled = true;
				initscript.basescreen = true;
				transitioncam.enabled = true;
				slotbg.renderer.material = initscript.slotbgmatbase;
				slotfg.renderer.material = initscript.slotfgmatbase;
				initscript.GuiGamesleft.text = contrscr.spinstrg;
				initscript.GuiInfoline.text = contrscr.pushbuttstrg;
				contrscr.audio.clip = initscript.baseloop;
				contrscr.buttspin.renderer.material = contrscr.buttplayakt;
				contrscr.buttpay.renderer.material = contrscr.panelblue;
				contrscr.buttline.renderer.material = contrscr.panelblue;
				contrscr.buttbet.renderer.material = contrscr.panelblue;
				contrscr.buttmaxbet.renderer.material = contrscr.panelblue;
				contrscr.payindikator.renderer.material = textaktiv_panel;
				contrscr.payhead1.renderer.material = textaktiv_panel;
				contrscr.payhead2.renderer.material = textaktiv_panel;
				contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
				contrscr.buttlineheadtxt.renderer.material = textaktiv_panel;
				contrscr.buttlinevaltxt.renderer.material = textaktiv_panel;
				contrscr.buttbetheadtxt.renderer.material = textaktiv_panel;
				contrscr.buttbetvaltxt.renderer.material = textaktiv_panel;
				contrscr.buttmaxbetind.renderer.material = textaktiv_panel;
				contrscr.buttmaxbethead1.renderer.material = textaktiv_panel;
				contrscr.buttmaxbethead2.renderer.material = textaktiv_panel;
				contrscr.spintxt.renderer.material = textaktiv_play_base;
				setalpha(contrscr.buttautospin.renderer, 1);
				setalpha(contrscr.spinsmalltxt.renderer, 1);
				contrscr.audio.Play();	
				// Blinks the win text three times: 0.75 s on, 0.25 s off, for about 2.75 s before
				// the fade-out starts.
				if (init.credit>tempcredit) {
					infotrans.text = youwinstrg+freegamewin+atfreestrg;
					yield return new WaitForSeconds(0.75f);
					infotrans.text = "";
					yield return new WaitForSeconds(0.25f);
					infotrans.text = youwinstrg+freegamewin+atfreestrg;
					yield return new WaitForSeconds(0.75f);
					infotrans.text = "";
					yield return new WaitForSeconds(0.25f);
					infotrans.text = youwinstrg+freegamewin+atfreestrg;
					yield return new WaitForSeconds(0.75f);
					StartCoroutine(free_to_base2());
				}
				else StartCoroutine(free_to_base2()); 
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Always starts fully opaque, whatever alpha free_to_base1 left.
	/// </summary>
	public virtual IEnumerator free_to_base2 () {
		StartCoroutine(contrscr.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		setalpha(transbg.renderer, 1);
		while (true) {
			setalpha(transbg.renderer, transbg.renderer.material.color.a - 0.05f);
			if (transbg.renderer.material.color.a  < 0) {
				transitioncam.enabled = false;
				intransition = false;
				init.helpaktiv = 0;
				initscript.gamerun = 0;
				// Win lines are redrawn only for scene numbers above 2.
				if (initscript.currentscene > 2) linescript.setwinlines();
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
}
