/*
 * Runs the full-screen fades of a slot game by stepping the alpha of the transbg overlay material
 * by 0.05 per step while a separate transition camera shows it, and Update keeps the infotrans
 * message at the same alpha. Most screen switches are split into a fade-in coroutine and a
 * fade-out coroutine. The fade-in swaps cameras, materials, audio and screen flags once the
 * overlay is opaque, then starts its matching fade-out. The feature and free-game pairs exist for
 * gamecontrol and again, with the _7 suffix, for gamecontrol_lvl07; main_to_scene1 instead loads
 * the lvl01 level. The pairs share intransition, tempcredit and the control script's gameisover
 * flag, and every coroutine except free_to_base2 first re-reads the saved language to rebuild its
 * display strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class transition : MonoBehaviour
{
	/// <summary>
	/// Scene-level script read and written throughout: it holds language_nr, the base and free slot
	/// materials, the loop audio clips, and the basescreen, gamerun and currentscene values.
	/// </summary>
	public init initscript;

	/// <summary>
	/// Its material alpha is the only fade state; each loop reads the alpha back and adds or
	/// subtracts 0.05 instead of keeping a counter, so any other code that writes this alpha
	/// changes how long the current fade runs.
	/// </summary>
	public GameObject transbg;

	/// <summary>
	/// Every transition enables this camera at its start. Only the fade-out coroutines turn it off
	/// again, once the overlay alpha has dropped below zero.
	/// </summary>
	public Camera transitioncam;

	/// <summary>
	/// Turned on and basecam turned off by base_to_feature1 while the overlay is opaque;
	/// feature_to_free1 and free_to_base1 reverse this.
	/// </summary>
	public Camera featurecam;

	public Camera basecam;

	public initfeature initfeature;

	/// <summary>
	/// Starts true so the scene opens in transition until transgo finishes. base_to_feature2,
	/// base_to_pay2 and their callers leave it true; transgo, feature_to_free2, free_to_base2,
	/// pay_to_base2 and the _7 counterparts clear it.
	/// </summary>
	public bool intransition = true;

	public linemani linescript;

	public Material buttvisible;

	public GameObject slotbg;

	public GameObject slotfg;

	public GameObject slotbody;

	public GameObject spinbutton;

	/// <summary>
	/// Control script used by every coroutine without the _7 suffix: they toggle its gameisover
	/// flag, start its musicgo and musiccome coroutines, and restyle its buttons.
	/// </summary>
	public gamecontrol contrscr;

	/// <summary>
	/// Control script used only by the coroutines ending in _7, in place of contrscr.
	/// </summary>
	public gamecontrol_lvl07 contrscrlvl07;

	/// <summary>
	/// Message shown over the overlay; Update copies the overlay's alpha onto it each frame, so
	/// text set during a fade-in appears as the screen darkens.
	/// </summary>
	public TextMesh infotrans;

	/// <summary>
	/// These three strings start empty and are filled from the saved language; youwinstrg and
	/// atfreestrg wrap the win amount in free_to_base1.
	/// </summary>
	public string loadingstrg = string.Empty;

	public string youwinstrg = string.Empty;

	public string atfreestrg = string.Empty;

	public walze1 walze1scr;

	public checklines3reels_lvl07 check3reels;

	public Material textaktiv_panel;

	public Material textaktiv_play;

	public Material textaktiv_play_base;

	public GameObject buttspinfrg;

	public Material buttspinmatfrg;

	public GameObject buttpaytablefrg;

	public TextMesh Guilinesfrg;

	public TextMesh Guibetfrg;

	public TextMesh Guipayside;

	public GameObject wl01frg;

	public GameObject wl02frg;

	public GameObject wl03frg;

	public GameObject wl04frg;

	public GameObject wl05frg;

	public GameObject wl06frg;

	public GameObject wl07frg;

	public GameObject wl08frg;

	public GameObject wl09frg;

	public GameObject wl10frg;

	public GameObject wl11frg;

	public GameObject wl12frg;

	public GameObject wl13frg;

	public GameObject wl14frg;

	public GameObject wl15frg;

	public GameObject w1p1frg;

	public GameObject w1p2frg;

	public GameObject w1p3frg;

	public GameObject w1p4frg;

	public GameObject w1p5frg;

	public GameObject w2p1frg;

	public GameObject w2p2frg;

	public GameObject w2p3frg;

	public GameObject w2p4frg;

	public GameObject w2p5frg;

	public GameObject w3p1frg;

	public GameObject w3p2frg;

	public GameObject w3p3frg;

	public GameObject w3p4frg;

	public GameObject w3p5frg;

	public GameObject liw1p1frg;

	public GameObject liw1p2frg;

	public GameObject liw1p3frg;

	public GameObject liw2p1frg;

	public GameObject liw2p2frg;

	public GameObject liw2p3frg;

	public GameObject liw3p1frg;

	public GameObject liw3p2frg;

	public GameObject liw3p3frg;

	public GameObject buttspinbsg;

	public Material buttspinmatbsg;

	public GameObject buttpaytablebsg;

	public TextMesh Guilinesbsg;

	public TextMesh Guibetbsg;

	public GameObject wl01bsg;

	public GameObject wl02bsg;

	public GameObject wl03bsg;

	public GameObject wl04bsg;

	public GameObject wl05bsg;

	public GameObject wl06bsg;

	public GameObject wl07bsg;

	public GameObject wl08bsg;

	public GameObject wl09bsg;

	public GameObject wl10bsg;

	public GameObject wl11bsg;

	public GameObject wl12bsg;

	public GameObject wl13bsg;

	public GameObject wl14bsg;

	public GameObject wl15bsg;

	public GameObject w1p1bsg;

	public GameObject w1p2bsg;

	public GameObject w1p3bsg;

	public GameObject w1p4bsg;

	public GameObject w1p5bsg;

	public GameObject w2p1bsg;

	public GameObject w2p2bsg;

	public GameObject w2p3bsg;

	public GameObject w2p4bsg;

	public GameObject w2p5bsg;

	public GameObject w3p1bsg;

	public GameObject w3p2bsg;

	public GameObject w3p3bsg;

	public GameObject w3p4bsg;

	public GameObject w3p5bsg;

	public GameObject liw1p1bsg;

	public GameObject liw1p2bsg;

	public GameObject liw1p3bsg;

	public GameObject liw2p1bsg;

	public GameObject liw2p2bsg;

	public GameObject liw2p3bsg;

	public GameObject liw3p1bsg;

	public GameObject liw3p2bsg;

	public GameObject liw3p3bsg;

	/// <summary>
	/// Credits gained during the free games, computed as init.credit minus tempcredit in
	/// free_to_base1 and its _7 version.
	/// </summary>
	public int freegamewin;

	/// <summary>
	/// Snapshot of init.credit taken when base_to_feature1 begins, so free_to_base1 can measure the
	/// win of the whole feature and free-game round.
	/// </summary>
	public int tempcredit;

	public virtual void Start()
	{
		// The language preference is optional: with the key present, language_nr is taken from it;
		// without it, the same text as language 1 is used.
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\nat Freegame!!!";
			}
			// The two language checks are independent ifs. A saved value other than 1 or 2 matches
			// neither, so the strings keep their previous values, which are empty the first time.
			if (initscript.language_nr == 2)
			{
				loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\nim Freispiel!!!";
			}
		}
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\nat Freegame!!!";
		}
		// Each scene opens by fading the overlay out from fully opaque.
		this.StartCoroutine(transgo());
	}

	public virtual void Update()
	{
		// Runs every frame and keeps the message alpha equal to the overlay alpha, so the message
		// is never more visible than the overlay behind it.
		float a = transbg.renderer.material.color.a;
		Color color = infotrans.renderer.material.color;
		color.a = a;
		infotrans.renderer.material.color = color;
	}

	public virtual IEnumerator transgo()
	{
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\nat Freegame!!!";
			}
			if (initscript.language_nr == 2)
			{
				loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\nim Freispiel!!!";
			}
		}
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\nat Freegame!!!";
		}
		// Fade-out: the overlay is forced to alpha 1 and the loading text is shown, then alpha
		// drops 0.05 every 0.04 s, about twenty steps or roughly 0.8 s.
		transitioncam.enabled = true;
		intransition = true;
		int a = 1;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (!(transbg.renderer.material.color.a <= 0f))
		{
			float num3 = transbg.renderer.material.color.a - 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			// While the alpha is still zero or above it waits and steps again; only when a step
			// takes it below zero does the coroutine clear intransition and turn the transition
			// camera off.
			if (transbg.renderer.material.color.a >= 0f)
			{
				yield return new WaitForSeconds(0.04f);
				continue;
			}
			intransition = false;
			transitioncam.enabled = false;
			yield break;
		}
	}

	public virtual IEnumerator transcome()
	{
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\nat Freegame!!!";
			}
			if (initscript.language_nr == 2)
			{
				loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\nim Freispiel!!!";
			}
		}
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		// Fade-in only: the overlay goes from alpha 0 up past 1, and the coroutine then stops with
		// the overlay opaque, intransition still true and the transition camera still on.
		intransition = true;
		transitioncam.enabled = true;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (!(transbg.renderer.material.color.a >= 1f))
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			// It ends as soon as a step pushes alpha above 1; the pause between steps is 0.04 s.
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual IEnumerator main_to_scene1()
	{
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\nat Freegame!!!";
			}
			if (initscript.language_nr == 2)
			{
				loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\nim Freispiel!!!";
			}
		}
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\nat Freegame!!!";
		}
		// Fade-in to a different level. Unlike the other coroutines, it leaves infotrans
		// unchanged.
		intransition = true;
		transitioncam.enabled = true;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		while (!(transbg.renderer.material.color.a >= 1f))
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				// The lvl01 level loads only after a step pushes the overlay alpha above 1, so the
				// old scene is fully covered when it is replaced.
				Application.LoadLevel("lvl01");
				yield break;
			}
			// Waits one frame instead of 0.04 s, so this fade's speed depends on frame rate: about
			// twenty frames from 0 to above 1.
			yield return null;
		}
	}

	public virtual IEnumerator base_to_feature1()
	{
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\nat Freegame!!!";
			}
			if (initscript.language_nr == 2)
			{
				loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\nim Freispiel!!!";
			}
		}
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		// Records the credit before the feature starts. For example, with 500 credits here and 620
		// after the free games, free_to_base1 reports a win of 120.
		tempcredit = init.credit;
		// Sets gameisover on the control script for the whole feature; feature_to_free2 clears it
		// again.
		contrscr.gameisover = true;
		this.StartCoroutine(contrscr.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		infotrans.text = loadingstrg;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		while (!(transbg.renderer.material.color.a >= 1f))
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				// While the screen is covered, the autospin button and the small spin text are
				// made fully transparent; free_to_base1 restores both to alpha 1.
				int by = 0;
				Color color8 = contrscr.buttautospin.renderer.material.color;
				color8.a = by;
				contrscr.buttautospin.renderer.material.color = color8;
				int by2 = 0;
				Color color11 = contrscr.spinsmalltxt.renderer.material.color;
				color11.a = by2;
				contrscr.spinsmalltxt.renderer.material.color = color11;
				// The camera swap, the feature music and setfeature all happen behind the opaque
				// overlay, so the feature screen is ready before base_to_feature2 reveals it.
				basecam.enabled = false;
				featurecam.enabled = true;
				transitioncam.enabled = true;
				contrscr.audio.clip = initscript.featureloop;
				contrscr.audio.Play();
				initfeature.setfeature();
				this.StartCoroutine(base_to_feature2());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual IEnumerator base_to_feature2()
	{
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\n atFreegame!!!";
			}
			if (initscript.language_nr == 2)
			{
				loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\nim Freispiel!!!";
			}
		}
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\nat Freegame!!!";
		}
		// Reveal half of the base-to-feature switch: it starts at alpha 1 and fades out in 0.05
		// steps. When alpha falls below zero it only turns the transition camera off; intransition
		// stays true.
		this.StartCoroutine(contrscr.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		int a = 1;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (!(transbg.renderer.material.color.a <= 0f))
		{
			float num3 = transbg.renderer.material.color.a - 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a >= 0f))
			{
				transitioncam.enabled = false;
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual IEnumerator feature_to_free1()
	{
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\nat Freegame!!!";
			}
			if (initscript.language_nr == 2)
			{
				loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\nim Freispiel!!!";
			}
		}
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\nat Freegame!!!";
		}
		// Fade-in from the feature screen into the free games.
		this.StartCoroutine(contrscr.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (!(transbg.renderer.material.color.a >= 1f))
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				// Once opaque, it returns to the base camera but marks basescreen false, and puts
				// the free-game background, foreground, spin button and spin text materials in
				// place before switching the music to the free-game loop.
				basecam.enabled = true;
				featurecam.enabled = false;
				initscript.basescreen = false;
				transitioncam.enabled = true;
				slotbg.renderer.material = initscript.slotbgmatfree;
				slotfg.renderer.material = initscript.slotfgmatfree;
				contrscr.audio.clip = initscript.freegameloop;
				spinbutton.renderer.material = buttvisible;
				contrscr.spintxt.renderer.material = textaktiv_play;
				contrscr.audio.Play();
				// The reveal of the free-game screen continues in feature_to_free2.
				this.StartCoroutine(feature_to_free2());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual IEnumerator feature_to_free2()
	{
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\nat Freegame!!!";
			}
			if (initscript.language_nr == 2)
			{
				loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\nim Freispiel!!!";
			}
		}
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		// Fades the free-game screen in from fully opaque.
		this.StartCoroutine(contrscr.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		int a = 1;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (!(transbg.renderer.material.color.a <= 0f))
		{
			float num3 = transbg.renderer.material.color.a - 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a >= 0f))
			{
				// Once alpha drops below zero, it clears helpaktiv, ends the transition, clears
				// gameisover and starts the control script's basegamebuttons coroutine, so play
				// can resume.
				init.helpaktiv = 0;
				transitioncam.enabled = false;
				intransition = false;
				contrscr.gameisover = false;
				this.StartCoroutine(contrscr.basegamebuttons());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual IEnumerator free_to_base1()
	{
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				loadingstrg = "loading...";
				youwinstrg = "You win ";
				atfreestrg = " Credits\nat Freegame!!!";
			}
			if (initscript.language_nr == 2)
			{
				loadingstrg = "ladet...";
				youwinstrg = "Du gewinnst ";
				atfreestrg = " Kredite\nim Freispiel!!!";
			}
		}
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\nat Freegame!!!";
		}
		// Computed before the fade starts. If the credit did not rise, freegamewin is zero or
		// negative, and the check below shows the loading text instead of a win message.
		freegamewin = init.credit - tempcredit;
		this.StartCoroutine(contrscr.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		// Uses the same comparison as freegamewin greater than zero; for example 620 against 500
		// gives "You win 120" followed by the free-game suffix.
		if (init.credit > tempcredit)
		{
			infotrans.text = youwinstrg + freegamewin.ToString() + atfreestrg;
		}
		else
		{
			infotrans.text = loadingstrg;
		}
		// The loop has no exit condition of its own; it leaves only through the branch taken once
		// alpha passes 1.
		while (true)
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				// Behind the opaque overlay it restores the base screen: base camera, base slot
				// materials, the game-count and info-line texts from the control script, the base
				// music loop, the active play button, and blue panels with active text materials
				// on every control.
				basecam.enabled = true;
				featurecam.enabled = false;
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
				// Brings back the autospin button and small spin text that base_to_feature1 made
				// transparent.
				int by = 1;
				Color color8 = contrscr.buttautospin.renderer.material.color;
				color8.a = by;
				contrscr.buttautospin.renderer.material.color = color8;
				int by2 = 1;
				Color color11 = contrscr.spinsmalltxt.renderer.material.color;
				color11.a = by2;
				contrscr.spinsmalltxt.renderer.material.color = color11;
				contrscr.audio.Play();
				// On a win, the message blinks with the screen still covered: shown 0.75 s, blank
				// 0.25 s, shown, blank, shown. That adds 2.75 s before free_to_base2 starts;
				// without a win, free_to_base2 starts at once.
				if (init.credit > tempcredit)
				{
					infotrans.text = youwinstrg + freegamewin.ToString() + atfreestrg;
					yield return new WaitForSeconds(0.75f);
					infotrans.text = string.Empty;
					yield return new WaitForSeconds(0.25f);
					infotrans.text = youwinstrg + freegamewin.ToString() + atfreestrg;
					yield return new WaitForSeconds(0.75f);
					infotrans.text = string.Empty;
					yield return new WaitForSeconds(0.25f);
					infotrans.text = youwinstrg + freegamewin.ToString() + atfreestrg;
					yield return new WaitForSeconds(0.75f);
					this.StartCoroutine(free_to_base2());
				}
				else
				{
					this.StartCoroutine(free_to_base2());
				}
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Final reveal after free spins. It clears intransition and gamerun, and the win lines are set
	/// again only on scenes past 2.
	/// </summary>
	public virtual IEnumerator free_to_base2()
	{
		// It does not re-read the language or set infotrans, so the win or loading text left by
		// free_to_base1 stays up and fades out with the overlay.
		this.StartCoroutine(contrscr.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		int a = 1;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		while (true)
		{
			float num3 = transbg.renderer.material.color.a - 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a >= 0f))
			{
				transitioncam.enabled = false;
				intransition = false;
				initscript.gamerun = 0;
				if (initscript.currentscene > 2)
				{
					linescript.setwinlines();
				}
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual IEnumerator base_to_pay()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		// helpaktiv is set to 1 for the time the pay screen is shown; pay_to_base2 sets it back to
		// 0.
		init.helpaktiv = 1;
		this.StartCoroutine(contrscr.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (true)
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				// Once opaque, it moves movedummy to x 2700 and plays the control script's
				// gameoversnd clip. Unlike most fade-ins, it does not change basecam.
				featurecam.enabled = false;
				initscript.basescreen = true;
				transitioncam.enabled = true;
				int by = 2700;
				Vector3 position = contrscr.movedummy.transform.position;
				position.x = by;
				contrscr.movedummy.transform.position = position;
				contrscr.audio.clip = contrscr.gameoversnd;
				contrscr.audio.Play();
				// The pay screen is then revealed by base_to_pay2.
				this.StartCoroutine(base_to_pay2());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual IEnumerator base_to_pay2()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		this.StartCoroutine(contrscr.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		int a = 1;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (true)
		{
			float num3 = transbg.renderer.material.color.a - 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a >= 0f))
			{
				// Sets gameisover when the reveal finishes, turns the transition camera off, and
				// leaves intransition true.
				contrscr.gameisover = true;
				transitioncam.enabled = false;
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual IEnumerator pay_to_base1()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		// Fade-in back from the pay screen.
		this.StartCoroutine(contrscr.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (true)
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				// Once opaque, it moves movedummy back to x 1500 and restarts the base music loop
				// before pay_to_base2 reveals the base screen.
				featurecam.enabled = false;
				initscript.basescreen = true;
				int by = 1500;
				Vector3 position = contrscr.movedummy.transform.position;
				position.x = by;
				contrscr.movedummy.transform.position = position;
				contrscr.audio.clip = initscript.baseloop;
				contrscr.audio.Play();
				this.StartCoroutine(pay_to_base2());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual IEnumerator pay_to_base2()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		this.StartCoroutine(contrscr.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		int a = 1;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (true)
		{
			float num3 = transbg.renderer.material.color.a - 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a >= 0f))
			{
				// Clears gameisover, intransition and helpaktiv, then starts basegamebuttons, in
				// the same way as feature_to_free2.
				contrscr.gameisover = false;
				intransition = false;
				transitioncam.enabled = false;
				init.helpaktiv = 0;
				this.StartCoroutine(contrscr.basegamebuttons());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Same steps and timing as base_to_feature1, but aimed at contrscrlvl07, and it chains to
	/// base_to_feature2_7.
	/// </summary>
	public virtual IEnumerator base_to_feature1_7()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		// The credit snapshot goes into the same tempcredit field that free_to_base1_7 reads.
		tempcredit = init.credit;
		contrscrlvl07.gameisover = true;
		this.StartCoroutine(contrscrlvl07.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		infotrans.text = loadingstrg;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		while (!(transbg.renderer.material.color.a >= 1f))
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				int by = 0;
				Color color8 = contrscrlvl07.buttautospin.renderer.material.color;
				color8.a = by;
				contrscrlvl07.buttautospin.renderer.material.color = color8;
				int by2 = 0;
				Color color11 = contrscrlvl07.spinsmalltxt.renderer.material.color;
				color11.a = by2;
				contrscrlvl07.spinsmalltxt.renderer.material.color = color11;
				basecam.enabled = false;
				featurecam.enabled = true;
				transitioncam.enabled = true;
				contrscrlvl07.audio.clip = initscript.featureloop;
				contrscrlvl07.audio.Play();
				initfeature.setfeature();
				this.StartCoroutine(base_to_feature2_7());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Same as base_to_feature2 for contrscrlvl07: it fades out from alpha 1 and only turns the
	/// transition camera off at the end.
	/// </summary>
	public virtual IEnumerator base_to_feature2_7()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		this.StartCoroutine(contrscrlvl07.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		int a = 1;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (!(transbg.renderer.material.color.a <= 0f))
		{
			float num3 = transbg.renderer.material.color.a - 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a >= 0f))
			{
				transitioncam.enabled = false;
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Same as feature_to_free1 for contrscrlvl07, with the same free-game materials and music,
	/// then chains to feature_to_free2_7.
	/// </summary>
	public virtual IEnumerator feature_to_free1_7()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		this.StartCoroutine(contrscrlvl07.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (!(transbg.renderer.material.color.a >= 1f))
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				basecam.enabled = true;
				featurecam.enabled = false;
				initscript.basescreen = false;
				transitioncam.enabled = true;
				slotbg.renderer.material = initscript.slotbgmatfree;
				slotfg.renderer.material = initscript.slotfgmatfree;
				contrscrlvl07.audio.clip = initscript.freegameloop;
				spinbutton.renderer.material = buttvisible;
				contrscrlvl07.spintxt.renderer.material = textaktiv_play;
				contrscrlvl07.audio.Play();
				this.StartCoroutine(feature_to_free2_7());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Same as feature_to_free2 for contrscrlvl07, ending with its basegamebuttons coroutine.
	/// </summary>
	public virtual IEnumerator feature_to_free2_7()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		this.StartCoroutine(contrscrlvl07.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		int a = 1;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		infotrans.text = loadingstrg;
		while (!(transbg.renderer.material.color.a <= 0f))
		{
			float num3 = transbg.renderer.material.color.a - 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a >= 0f))
			{
				init.helpaktiv = 0;
				transitioncam.enabled = false;
				intransition = false;
				contrscrlvl07.gameisover = false;
				this.StartCoroutine(contrscrlvl07.basegamebuttons());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Same as free_to_base1 for contrscrlvl07, including the win calculation and the three blinks
	/// of the message.
	/// </summary>
	public virtual IEnumerator free_to_base1_7()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		freegamewin = init.credit - tempcredit;
		this.StartCoroutine(contrscrlvl07.musicgo());
		intransition = true;
		transitioncam.enabled = true;
		int a = 0;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		if (init.credit > tempcredit)
		{
			infotrans.text = youwinstrg + freegamewin.ToString() + atfreestrg;
		}
		else
		{
			infotrans.text = loadingstrg;
		}
		while (true)
		{
			float num3 = transbg.renderer.material.color.a + 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a <= 1f))
			{
				basecam.enabled = true;
				featurecam.enabled = false;
				initscript.basescreen = true;
				transitioncam.enabled = true;
				slotbg.renderer.material = initscript.slotbgmatbase;
				slotfg.renderer.material = initscript.slotfgmatbase;
				initscript.GuiGamesleft.text = contrscrlvl07.spinstrg;
				initscript.GuiInfoline.text = contrscrlvl07.pushbuttstrg;
				contrscrlvl07.audio.clip = initscript.baseloop;
				contrscrlvl07.buttspin.renderer.material = contrscrlvl07.buttplayakt;
				contrscrlvl07.buttpay.renderer.material = contrscrlvl07.panelblue;
				contrscrlvl07.buttline.renderer.material = contrscrlvl07.panelblue;
				contrscrlvl07.buttbet.renderer.material = contrscrlvl07.panelblue;
				contrscrlvl07.buttmaxbet.renderer.material = contrscrlvl07.panelblue;
				contrscrlvl07.payindikator.renderer.material = textaktiv_panel;
				contrscrlvl07.payhead1.renderer.material = textaktiv_panel;
				contrscrlvl07.payhead2.renderer.material = textaktiv_panel;
				contrscrlvl07.buttlineheadtxt.renderer.material = textaktiv_panel;
				contrscrlvl07.buttlineheadtxt.renderer.material = textaktiv_panel;
				contrscrlvl07.buttlinevaltxt.renderer.material = textaktiv_panel;
				contrscrlvl07.buttbetheadtxt.renderer.material = textaktiv_panel;
				contrscrlvl07.buttbetvaltxt.renderer.material = textaktiv_panel;
				contrscrlvl07.buttmaxbetind.renderer.material = textaktiv_panel;
				contrscrlvl07.buttmaxbethead1.renderer.material = textaktiv_panel;
				contrscrlvl07.buttmaxbethead2.renderer.material = textaktiv_panel;
				// Here the spin text gets textaktiv_play, while free_to_base1 assigns
				// textaktiv_play_base.
				contrscrlvl07.spintxt.renderer.material = textaktiv_play;
				int by = 1;
				Color color8 = contrscrlvl07.buttautospin.renderer.material.color;
				color8.a = by;
				contrscrlvl07.buttautospin.renderer.material.color = color8;
				int by2 = 1;
				Color color11 = contrscrlvl07.spinsmalltxt.renderer.material.color;
				color11.a = by2;
				contrscrlvl07.spinsmalltxt.renderer.material.color = color11;
				contrscrlvl07.audio.Play();
				if (init.credit > tempcredit)
				{
					infotrans.text = youwinstrg + freegamewin.ToString() + atfreestrg;
					yield return new WaitForSeconds(0.75f);
					infotrans.text = string.Empty;
					yield return new WaitForSeconds(0.25f);
					infotrans.text = youwinstrg + freegamewin.ToString() + atfreestrg;
					yield return new WaitForSeconds(0.75f);
					infotrans.text = string.Empty;
					yield return new WaitForSeconds(0.25f);
					infotrans.text = youwinstrg + freegamewin.ToString() + atfreestrg;
					yield return new WaitForSeconds(0.75f);
					this.StartCoroutine(free_to_base2_7());
				}
				else
				{
					this.StartCoroutine(free_to_base2_7());
				}
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Ends in the same state as free_to_base2, but it also re-reads the language and replaces the
	/// message with the loading text before fading out.
	/// </summary>
	public virtual IEnumerator free_to_base2_7()
	{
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
		else
		{
			loadingstrg = "loading...";
			youwinstrg = "You win ";
			atfreestrg = " Credits\n at Freegame!!!";
		}
		this.StartCoroutine(contrscrlvl07.musiccome());
		intransition = true;
		transitioncam.enabled = true;
		infotrans.text = loadingstrg;
		int a = 1;
		Color color2 = transbg.renderer.material.color;
		color2.a = a;
		transbg.renderer.material.color = color2;
		while (true)
		{
			float num3 = transbg.renderer.material.color.a - 0.05f;
			Color color5 = transbg.renderer.material.color;
			color5.a = num3;
			transbg.renderer.material.color = color5;
			if (!(transbg.renderer.material.color.a >= 0f))
			{
				transitioncam.enabled = false;
				intransition = false;
				initscript.gamerun = 0;
				// Win lines are set again only when currentscene is above 2, as in free_to_base2.
				if (initscript.currentscene > 2)
				{
					linescript.setwinlines();
				}
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	public virtual void Main()
	{
	}
}
