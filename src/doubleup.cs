/*
 * Runs a red-or-black double-up round on a stake. doublecome shows four face-down cards and three
 * buttons, sets texts for the stored language and starts doublebuttons, which polls mouse clicks
 * every frame. Red or black starts move_cards, which deals a random card onto the next slot, flips
 * it and then doubles newwin or sets it to zero. Collect, a loss or a win on the fourth card hands
 * off to winpres or loose, which book the result to init.credit, save it, blink a message and call
 * doublego to hide the scene. trynr is the shared round state: 0–3 cards dealt, 4 ends input, 5
 * and 10 mean the round is settled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class doubleup : MonoBehaviour
{
	/// <summary>
	/// Used to cast the click ray from the mouse position and as the point where the result sounds
	/// play.
	/// </summary>
	public Camera playercamera;

	public init initscript;

	public gamecontrol contrscr;

	public odometer creditodo;

	public GameObject dummy;

	/// <summary>
	/// The button that click_animate_button squeezes, assigned just before each start of that
	/// coroutine.
	/// </summary>
	public GameObject butt_default;

	public AudioClip swipesnd;

	public AudioClip hurraysnd;

	public AudioClip damnsnd;

	/// <summary>
	/// Raised 520 units on the y axis each time doublecome runs.
	/// </summary>
	public GameObject movedummy;

	public GameObject karte1;

	public GameObject karte2;

	public GameObject karte3;

	public GameObject karte4;

	public GameObject karte1back;

	public GameObject karte2back;

	public GameObject karte3back;

	public GameObject karte4back;

	/// <summary>
	/// Card slot for the current deal, picked from trynr before move_cards increments it.
	/// </summary>
	public GameObject kartedummy;

	public GameObject axiskarte1;

	public GameObject axiskarte2;

	public GameObject axiskarte3;

	public GameObject axiskarte4;

	/// <summary>
	/// Pivot turned during the flip, picked from the same trynr as kartedummy so that card and
	/// pivot match.
	/// </summary>
	public GameObject axisdummy;

	public GameObject buttred;

	public TextMesh buttredtxt;

	public GameObject buttblack;

	public TextMesh buttblacktxt;

	public GameObject buttcollect;

	public TextMesh buttcollecttxt;

	public GameObject bgdouble;

	public TextMesh win;

	public TextMesh triesleft;

	public Material fggreenmat;

	/// <summary>
	/// move_cards numbers the 52 faces in field order: kreuz 1–13, pique 14–26, karo 27–39, herz
	/// 40–52, each suit from ass down to 2.
	/// </summary>
	public Material kreuzass;

	public Material kreuzking;

	public Material kreuzqueen;

	public Material kreuzjung;

	public Material kreuz10;

	public Material kreuz9;

	public Material kreuz8;

	public Material kreuz7;

	public Material kreuz6;

	public Material kreuz5;

	public Material kreuz4;

	public Material kreuz3;

	public Material kreuz2;

	public Material herzass;

	public Material herzking;

	public Material herzqueen;

	public Material herzjung;

	public Material herz10;

	public Material herz9;

	public Material herz8;

	public Material herz7;

	public Material herz6;

	public Material herz5;

	public Material herz4;

	public Material herz3;

	public Material herz2;

	public Material piqueass;

	public Material piqueking;

	public Material piquequeen;

	public Material piquejung;

	public Material pique10;

	public Material pique9;

	public Material pique8;

	public Material pique7;

	public Material pique6;

	public Material pique5;

	public Material pique4;

	public Material pique3;

	public Material pique2;

	public Material karoass;

	public Material karoking;

	public Material karoqueen;

	public Material karojung;

	public Material karo10;

	public Material karo9;

	public Material karo8;

	public Material karo7;

	public Material karo6;

	public Material karo5;

	public Material karo4;

	public Material karo3;

	public Material karo2;

	/// <summary>
	/// Card number from 1 to 52. Numbers 1–26 count as black and 27–52 as red in the judgment.
	/// </summary>
	public int choosencard;

	/// <summary>
	/// 27 after a click on the red button and 26 after a click on the black one; compared with
	/// choosencard ranges when the flip ends.
	/// </summary>
	public int choosencol;

	public int trynr;

	/// <summary>
	/// Tries left on screen, from 4 down to 0. Reaching 0 after a win triggers the automatic
	/// payout.
	/// </summary>
	public int showtrie;

	/// <summary>
	/// Running stake: doubled on each correct guess and set to 0 on a wrong one.
	/// </summary>
	public int newwin;

	/// <summary>
	/// Stake at entry (init.lastwin). It is kept fixed so winpres and loose can book only the
	/// change against it.
	/// </summary>
	public int tempwin;

	public lightani_big lightscr;

	/// <summary>
	/// Display strings, left empty until doublecome fills them for the chosen language.
	/// </summary>
	public string message_strg;

	public string remain_strg;

	public string red_strg;

	public string black_strg;

	public string collect_strg;

	public string win_strg;

	public string loose_strg;

	public string winpan_strg;

	public TextMesh blacktxt;

	public TextMesh redtxt;

	public TextMesh collecttxt;

	/// <summary>
	/// doublecome resets trynr to 0 and showtrie to 4 on every entry, so these values only matter
	/// before the first round.
	/// </summary>
	public doubleup()
	{
		trynr = 1;
		showtrie = 4;
		message_strg = string.Empty;
		remain_strg = string.Empty;
		red_strg = string.Empty;
		black_strg = string.Empty;
		collect_strg = string.Empty;
		win_strg = string.Empty;
		loose_strg = string.Empty;
		winpan_strg = string.Empty;
	}

	/// <summary>
	/// Hides the double-up scene at load, so it appears only once doublecome runs.
	/// </summary>
	public virtual void Start()
	{
		karte1.renderer.enabled = false;
		karte2.renderer.enabled = false;
		karte3.renderer.enabled = false;
		karte4.renderer.enabled = false;
		karte1back.renderer.enabled = false;
		karte2back.renderer.enabled = false;
		karte3back.renderer.enabled = false;
		karte4back.renderer.enabled = false;
		buttred.renderer.enabled = false;
		buttredtxt.renderer.enabled = false;
		buttblack.renderer.enabled = false;
		buttblacktxt.renderer.enabled = false;
		buttcollecttxt.renderer.enabled = false;
		buttcollect.renderer.enabled = false;
		win.renderer.enabled = false;
		triesleft.renderer.enabled = false;
		buttred.collider.enabled = false;
		buttblack.renderer.enabled = false;
		buttcollect.collider.enabled = false;
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Entry point of a round. init.lastwin must already hold the stake, because it seeds both
	/// newwin and tempwin.
	/// </summary>
	public virtual void doublecome()
	{
		trynr = 0;
		showtrie = 4;
		newwin = init.lastwin;
		tempwin = init.lastwin;
		// Set before doublebuttons starts, since that loop runs at once and would end right away
		// if helpaktiv were not 1.
		init.helpaktiv = 1;
		StartCoroutine_Auto(doublebuttons());
		contrscr.fgpanel.renderer.material = fggreenmat;
		StartCoroutine_Auto(lightscr.every3rd());
		// Language 1 gives English and 2 gives German. Without a stored key English is used. A
		// stored value other than 1 or 2 leaves the strings as they were.
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				blacktxt.characterSize = 5;
				redtxt.characterSize = 5;
				collecttxt.characterSize = 4;
				remain_strg = " Remaining Tries ";
				message_strg = " Credits ";
				red_strg = "Red";
				black_strg = "Black";
				collect_strg = "Collect";
				win_strg = "You win ";
				loose_strg = "Sorry, You lost!";
				winpan_strg = "WIN";
			}
			if (initscript.language_nr == 2)
			{
				remain_strg = " Verbl. Versuche ";
				message_strg = " Kredite ";
				red_strg = "Rot";
				black_strg = "Schwarz";
				collect_strg = "Nehmen";
				win_strg = "Du gewinnst ";
				loose_strg = "Oje, Du verlierst ";
				winpan_strg = "GEWINN";
				blacktxt.characterSize = 3.8f;
				redtxt.characterSize = 3.8f;
				collecttxt.characterSize = 3.5f;
			}
		}
		else
		{
			blacktxt.characterSize = 5;
			redtxt.characterSize = 5;
			collecttxt.characterSize = 5;
			remain_strg = " Remaining Tries ";
			message_strg = " Credits ";
			red_strg = "Red";
			black_strg = "Black";
			collect_strg = "Collect";
			win_strg = "You win ";
			loose_strg = "Sorry, You lost!";
		}
		blacktxt.text = black_strg;
		redtxt.text = red_strg;
		collecttxt.text = collect_strg;
		triesleft.text = remain_strg + showtrie;
		win.text = message_strg + newwin;
		karte1.renderer.enabled = true;
		karte2.renderer.enabled = true;
		karte3.renderer.enabled = true;
		karte4.renderer.enabled = true;
		karte1back.renderer.enabled = true;
		karte2back.renderer.enabled = true;
		karte3back.renderer.enabled = true;
		karte4back.renderer.enabled = true;
		buttred.collider.enabled = true;
		buttblack.renderer.enabled = true;
		buttcollect.collider.enabled = true;
		buttred.renderer.enabled = true;
		buttredtxt.renderer.enabled = true;
		buttblack.renderer.enabled = true;
		buttblacktxt.renderer.enabled = true;
		buttcollect.renderer.enabled = true;
		buttcollecttxt.renderer.enabled = true;
		contrscr.fgpanel.renderer.enabled = true;
		bgdouble.renderer.enabled = true;
		win.renderer.enabled = true;
		triesleft.renderer.enabled = true;
		// The vector is copied, changed and written back, because Unity returns transform.position
		// by value.
		Vector3 position_lhs = movedummy.transform.position;
		position_lhs.y = movedummy.transform.position.y + 520;
		movedummy.transform.position = position_lhs;
	}

	/// <summary>
	/// Closes the round by putting the panel material back and hiding every card, button and text.
	/// Setting helpaktiv to 0 also ends the doublebuttons loop on its next check.
	/// </summary>
	public virtual void doublego()
	{
		init.helpaktiv = 0;
		buttred.collider.enabled = false;
		buttblack.renderer.enabled = false;
		buttcollect.collider.enabled = false;
		// Moves dummy down 520 units, the same distance doublecome raises movedummy.
		Vector3 position_lhs = dummy.transform.position;
		position_lhs.y = dummy.transform.position.y - 520;
		dummy.transform.position = position_lhs;
		contrscr.fgpanel.renderer.material = contrscr.fgpanel_defmat;
		contrscr.fgpanel.renderer.enabled = false;
		bgdouble.renderer.enabled = false;
		karte1.renderer.enabled = false;
		karte2.renderer.enabled = false;
		karte3.renderer.enabled = false;
		karte4.renderer.enabled = false;
		karte1back.renderer.enabled = false;
		karte2back.renderer.enabled = false;
		karte3back.renderer.enabled = false;
		karte4back.renderer.enabled = false;
		buttred.renderer.enabled = false;
		buttredtxt.renderer.enabled = false;
		buttblack.renderer.enabled = false;
		buttblacktxt.renderer.enabled = false;
		buttcollect.renderer.enabled = false;
		buttcollecttxt.renderer.enabled = false;
		win.renderer.enabled = false;
		triesleft.renderer.enabled = false;
	}

	/// <summary>
	/// Checks one frame at a time. A click counts only when the ray hits a collider in the same
	/// frame that the left button goes down. The loop stops when helpaktiv leaves 1 or when trynr
	/// reaches 4 or more.
	/// </summary>
	public virtual IEnumerator doublebuttons()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray r;
		while (init.helpaktiv == 1 && trynr < 4)
		{
			hitInfo = default(RaycastHit);
			r = playercamera.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				if (hitInfo.collider == buttred.collider)
				{
					AudioSource.PlayClipAtPoint(contrscr.buttpushsnd, UnityEngine.Camera.main.transform.position, initscript.volume);
					butt_default = buttred;
					StartCoroutine_Auto(click_animate_button());
					choosencol = 27;
					// move_cards runs up to its first yield inside this call, so trynr is already
					// one higher when the loop checks it next frame.
					StartCoroutine_Auto(move_cards());
				}
				if (hitInfo.collider == buttblack.collider)
				{
					AudioSource.PlayClipAtPoint(contrscr.buttpushsnd, UnityEngine.Camera.main.transform.position, initscript.volume);
					butt_default = buttblack;
					StartCoroutine_Auto(click_animate_button());
					choosencol = 26;
					StartCoroutine_Auto(move_cards());
				}
				if (hitInfo.collider == buttcollect.collider)
				{
					AudioSource.PlayClipAtPoint(contrscr.buttpushsnd, UnityEngine.Camera.main.transform.position, initscript.volume);
					butt_default = buttcollect;
					StartCoroutine_Auto(click_animate_button());
					// trynr 5 ends the input loop. It also keeps a card that is still flipping
					// from being judged, since the flip judges only while trynr is below 5.
					trynr = 5;
					StartCoroutine_Auto(winpres());
				}
			}
			yield return null;
		}
	}

	/// <summary>
	/// Deals one card. It takes one try off the display, picks the slot and pivot from trynr, draws
	/// the face, then spends ten frames turning the pivot and judges the guess on the last frame.
	/// </summary>
	public virtual IEnumerator move_cards()
	{
		showtrie--;
		triesleft.text = remain_strg + showtrie;
		if (trynr == 0)
		{
			kartedummy = karte1;
		}
		if (trynr == 1)
		{
			kartedummy = karte2;
		}
		if (trynr == 2)
		{
			kartedummy = karte3;
		}
		if (trynr == 3)
		{
			kartedummy = karte4;
		}
		// The integer overload excludes its upper bound, so the draw is 1 to 52, each with equal
		// chance and with no memory of earlier deals.
		choosencard = UnityEngine.Random.Range(1, 53);
		if (choosencard == 1)
		{
			kartedummy.renderer.material = kreuzass;
		}
		if (choosencard == 2)
		{
			kartedummy.renderer.material = kreuzking;
		}
		if (choosencard == 3)
		{
			kartedummy.renderer.material = kreuzqueen;
		}
		if (choosencard == 4)
		{
			kartedummy.renderer.material = kreuzjung;
		}
		if (choosencard == 5)
		{
			kartedummy.renderer.material = kreuz10;
		}
		if (choosencard == 6)
		{
			kartedummy.renderer.material = kreuz9;
		}
		if (choosencard == 7)
		{
			kartedummy.renderer.material = kreuz8;
		}
		if (choosencard == 8)
		{
			kartedummy.renderer.material = kreuz7;
		}
		if (choosencard == 9)
		{
			kartedummy.renderer.material = kreuz6;
		}
		if (choosencard == 10)
		{
			kartedummy.renderer.material = kreuz5;
		}
		if (choosencard == 11)
		{
			kartedummy.renderer.material = kreuz4;
		}
		if (choosencard == 12)
		{
			kartedummy.renderer.material = kreuz3;
		}
		if (choosencard == 13)
		{
			kartedummy.renderer.material = kreuz2;
		}
		if (choosencard == 14)
		{
			kartedummy.renderer.material = piqueass;
		}
		if (choosencard == 15)
		{
			kartedummy.renderer.material = piqueking;
		}
		if (choosencard == 16)
		{
			kartedummy.renderer.material = piquequeen;
		}
		if (choosencard == 17)
		{
			kartedummy.renderer.material = piquejung;
		}
		if (choosencard == 18)
		{
			kartedummy.renderer.material = pique10;
		}
		if (choosencard == 19)
		{
			kartedummy.renderer.material = pique9;
		}
		if (choosencard == 20)
		{
			kartedummy.renderer.material = pique8;
		}
		if (choosencard == 21)
		{
			kartedummy.renderer.material = pique7;
		}
		if (choosencard == 22)
		{
			kartedummy.renderer.material = pique6;
		}
		if (choosencard == 23)
		{
			kartedummy.renderer.material = pique5;
		}
		if (choosencard == 24)
		{
			kartedummy.renderer.material = pique4;
		}
		if (choosencard == 25)
		{
			kartedummy.renderer.material = pique3;
		}
		if (choosencard == 26)
		{
			kartedummy.renderer.material = pique2;
		}
		if (choosencard == 27)
		{
			kartedummy.renderer.material = karoass;
		}
		if (choosencard == 28)
		{
			kartedummy.renderer.material = karoking;
		}
		if (choosencard == 29)
		{
			kartedummy.renderer.material = karoqueen;
		}
		if (choosencard == 30)
		{
			kartedummy.renderer.material = karojung;
		}
		if (choosencard == 31)
		{
			kartedummy.renderer.material = karo10;
		}
		if (choosencard == 32)
		{
			kartedummy.renderer.material = karo9;
		}
		if (choosencard == 33)
		{
			kartedummy.renderer.material = karo8;
		}
		if (choosencard == 34)
		{
			kartedummy.renderer.material = karo7;
		}
		if (choosencard == 35)
		{
			kartedummy.renderer.material = karo6;
		}
		if (choosencard == 36)
		{
			kartedummy.renderer.material = karo5;
		}
		if (choosencard == 37)
		{
			kartedummy.renderer.material = karo4;
		}
		if (choosencard == 38)
		{
			kartedummy.renderer.material = karo3;
		}
		if (choosencard == 39)
		{
			kartedummy.renderer.material = karo2;
		}
		if (choosencard == 40)
		{
			kartedummy.renderer.material = herzass;
		}
		if (choosencard == 41)
		{
			kartedummy.renderer.material = herzking;
		}
		if (choosencard == 42)
		{
			kartedummy.renderer.material = herzqueen;
		}
		if (choosencard == 43)
		{
			kartedummy.renderer.material = herzjung;
		}
		if (choosencard == 44)
		{
			kartedummy.renderer.material = herz10;
		}
		if (choosencard == 45)
		{
			kartedummy.renderer.material = herz9;
		}
		if (choosencard == 46)
		{
			kartedummy.renderer.material = herz8;
		}
		if (choosencard == 47)
		{
			kartedummy.renderer.material = herz7;
		}
		if (choosencard == 48)
		{
			kartedummy.renderer.material = herz6;
		}
		if (choosencard == 49)
		{
			kartedummy.renderer.material = herz5;
		}
		if (choosencard == 50)
		{
			kartedummy.renderer.material = herz4;
		}
		if (choosencard == 51)
		{
			kartedummy.renderer.material = herz3;
		}
		if (choosencard == 52)
		{
			kartedummy.renderer.material = herz2;
		}
		if (trynr == 0)
		{
			axisdummy = axiskarte1;
		}
		if (trynr == 1)
		{
			axisdummy = axiskarte2;
		}
		if (trynr == 2)
		{
			axisdummy = axiskarte3;
		}
		if (trynr == 3)
		{
			axisdummy = axiskarte4;
		}
		int steps = 0;
		// The increment comes after both slot choices, so deal 0 uses karte1/axiskarte1 and the
		// fourth deal (trynr 3 → 4) ends the input loop.
		trynr++;
		AudioSource.PlayClipAtPoint(swipesnd, playercamera.transform.position, initscript.volume);
		// Ten frames of 18 degrees make a 180 degree flip, and the result is judged only on the
		// last frame, when the face is showing, and not once a collect or an earlier card has
		// settled the round (trynr 5 or 10).
		while (steps < 10)
		{
			steps++;
			axisdummy.transform.Rotate(0, 18, 0);
			if (steps == 10 && trynr < 5)
			{
				// Example: a stake of 50, black chosen (26), card 14 gives 100. Then red chosen
				// (27), card 3 is black, so newwin becomes 0 and loose runs.
				if (choosencard >= 1 && choosencard <= 26 && choosencol == 27)
				{
					newwin = 0;
					win.text = message_strg + newwin;
					StartCoroutine_Auto(loose());
					AudioSource.PlayClipAtPoint(damnsnd, playercamera.transform.position, initscript.volume);
				}
				if (choosencard >= 27 && choosencol == 26)
				{
					newwin = 0;
					win.text = message_strg + newwin;
					StartCoroutine_Auto(loose());
					AudioSource.PlayClipAtPoint(damnsnd, playercamera.transform.position, initscript.volume);
				}
				if (choosencard >= 1 && choosencard <= 26 && choosencol == 26)
				{
					newwin = newwin * 2;
					win.text = message_strg + newwin;
					AudioSource.PlayClipAtPoint(hurraysnd, playercamera.transform.position, initscript.volume);
					// showtrie reaches 0 only on the fourth card, so a fourth correct guess pays
					// out without a collect click.
					if (showtrie == 0)
					{
						StartCoroutine_Auto(winpres());
					}
				}
				if (choosencard >= 27 && choosencol == 27)
				{
					newwin = newwin * 2;
					win.text = message_strg + newwin;
					AudioSource.PlayClipAtPoint(hurraysnd, playercamera.transform.position, initscript.volume);
					if (showtrie == 0)
					{
						StartCoroutine_Auto(winpres());
					}
				}
			}
			yield return null;
		}
	}

	/// <summary>
	/// Pays out the current stake, either after a collect click or after the fourth win. trynr 10
	/// blocks any later judgment and input.
	/// </summary>
	public virtual IEnumerator winpres()
	{
		trynr = 10;
		// Only the difference from the entry stake is added. Example: tempwin 50, two wins give
		// newwin 200, so credit rises by 150. A collect before any card adds 0.
		init.credit = init.credit + newwin - tempwin;
		creditodo.value = init.credit;
		creditodo.inkrement_odometer();
		initscript.Guinewwin.text = newwin.ToString();
		// Credit and level percent are saved together right away, before the blinking.
		PlayerPrefs.SetInt("credit", init.credit);
		PlayerPrefs.SetInt("percent", initscript.levelpercent);
		PlayerPrefs.Save();
		// The message shows three times for 0.75 s with two 0.25 s gaps, so about 2.75 s pass
		// before the scene closes.
		win.text = win_strg + newwin + message_strg;
		yield return new WaitForSeconds(0.75f);
		win.text = string.Empty;
		yield return new WaitForSeconds(0.25f);
		win.text = win_strg + newwin + message_strg;
		yield return new WaitForSeconds(0.75f);
		win.text = string.Empty;
		yield return new WaitForSeconds(0.25f);
		win.text = win_strg + newwin + message_strg;
		yield return new WaitForSeconds(0.75f);
		doublego();
		contrscr.isdouble = false;
		contrscr.buttwin.renderer.material = contrscr.panelorange;
		if (initscript.language_nr == 1)
		{
			contrscr.buttwinheadtxt.characterSize = 5;
		}
		if (initscript.language_nr == 2)
		{
			contrscr.buttwinheadtxt.characterSize = 4.1f;
		}
		contrscr.buttwinheadtxt.text = winpan_strg;
		// The pivots are reset to zero rotation only after doublego has hidden the cards, so the
		// next round starts with all four face-down and the reset is not seen.
		yield return new WaitForSeconds(0.1f);
		axiskarte1.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte2.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte3.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte4.transform.eulerAngles = new Vector3(0, 0, 0);
	}

	/// <summary>
	/// Books a lost round. Only tempwin is taken from credit. Example: a stake of 50 lost on any
	/// card lowers credit by 50, whatever newwin had reached.
	/// </summary>
	public virtual IEnumerator loose()
	{
		trynr = 10;
		init.credit -= tempwin;
		creditodo.value = init.credit;
		creditodo.inkrement_odometer();
		PlayerPrefs.SetInt("credit", init.credit);
		PlayerPrefs.SetInt("percent", initscript.levelpercent);
		PlayerPrefs.Save();
		win.text = loose_strg;
		yield return new WaitForSeconds(0.75f);
		win.text = string.Empty;
		yield return new WaitForSeconds(0.25f);
		win.text = loose_strg;
		yield return new WaitForSeconds(0.75f);
		win.text = string.Empty;
		yield return new WaitForSeconds(0.25f);
		win.text = loose_strg;
		yield return new WaitForSeconds(0.75f);
		doublego();
		// Shows 0 as the new win, where winpres shows newwin.
		initscript.Guinewwin.text = "0";
		contrscr.isdouble = false;
		contrscr.buttwin.renderer.material = contrscr.panelorange;
		if (initscript.language_nr == 1)
		{
			contrscr.buttwinheadtxt.characterSize = 5;
		}
		if (initscript.language_nr == 2)
		{
			contrscr.buttwinheadtxt.characterSize = 4.1f;
		}
		contrscr.buttwinheadtxt.text = winpan_strg;
		yield return new WaitForSeconds(0.1f);
		axiskarte1.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte2.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte3.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte4.transform.eulerAngles = new Vector3(0, 0, 0);
	}

	/// <summary>
	/// Shrinks the clicked button by 4 units on each axis for 0.2 s, then adds the same amount
	/// back. The change is relative to the current scale.
	/// </summary>
	public virtual IEnumerator click_animate_button()
	{
		butt_default.transform.localScale = butt_default.transform.localScale - new Vector3(4, 4, 4);
		yield return new WaitForSeconds(0.2f);
		butt_default.transform.localScale = butt_default.transform.localScale + new Vector3(4, 4, 4);
	}

	public virtual void Main()
	{
	}
}
