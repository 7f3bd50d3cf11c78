/*
 * Runs a red-or-black double-up round over a previous win. doublecome begins a round with
 * init.lastwin as the stake, shows the four card slots and three buttons, and starts
 * doublebuttons, a per-frame coroutine that reads clicks. Each red or black click runs move_cards,
 * which draws a random card into the next slot, turns it over, and either doubles the stake or
 * ends the round through loose. Collect, or a fourth correct guess, ends it through winpres. Both
 * endings write init.credit to the odometer and PlayerPrefs, blink a message, then call doublego
 * to hide the panel; trynr is the shared state that gates both input and judging.
 */
using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo.Lang;
using Boo.Lang.Runtime;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class doubleup_zod : MonoBehaviour
{
	public Camera playercamera;
	public init initscript;
	public gamecontrol_zodiac contrscr;
	public odometer creditodo;
	public GameObject dummy;
	public GameObject butt_default;
	public AudioClip swipesnd;
	public AudioClip hurraysnd;
	public AudioClip damnsnd;
	public GameObject movedummy;
	public GameObject karte1;
	public GameObject karte2;
	public GameObject karte3;
	public GameObject karte4;
	public GameObject karte1back;
	public GameObject karte2back;
	public GameObject karte3back;
	public GameObject karte4back;
	public GameObject kartedummy;
	public GameObject axiskarte1;
	public GameObject axiskarte2;
	public GameObject axiskarte3;
	public GameObject axiskarte4;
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
	/// Number drawn by move_cards, 1 to 52; 1 to 26 select the kreuz and pique materials, 27 to 52
	/// the karo and herz materials.
	/// </summary>
	public int choosencard;
	/// <summary>
	/// Guess code set by doublebuttons: 27 for the red button, 26 for the black button; move_cards
	/// compares it against the card number ranges.
	/// </summary>
	public int choosencol;
	/// <summary>
	/// Guess counter and round state: 0 to 4 while guessing, 5 after collect, 10 once winpres or
	/// loose has settled the round. doublecome resets it to 0, so the initial 1 only matters before
	/// the first round.
	/// </summary>
	public int trynr= 1;
	/// <summary>
	/// Tries still shown to the player; counts down from 4 as each card is drawn, and 0 after a
	/// winning fourth guess triggers winpres.
	/// </summary>
	public int showtrie= 4;
	/// <summary>
	/// Current stake, doubled on each right guess and set to 0 on a wrong one.
	/// </summary>
	public int newwin;
	/// <summary>
	/// Stake at the start of the round, kept unchanged so winpres and loose can work out the credit
	/// change.
	/// </summary>
	public int tempwin;
	public lightani_big lightscr;
	public string message_strg = "";
	public string remain_strg = "";
	public string red_strg = "";
	public string black_strg = "";
	public string collect_strg = "";
	public string win_strg = "";
	public string loose_strg = "";
	public string winpan_strg = "";
	public TextMesh blacktxt;
	public TextMesh redtxt;
	public TextMesh collecttxt;

	/// <summary>
	/// Hides every card, button, button label and message and turns off the button colliders, so
	/// the double-up panel stays invisible and unclickable until doublecome runs.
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
		buttcollect.renderer.enabled = false;
		buttcollecttxt.renderer.enabled = false;
		buttred.collider.enabled = false;
		buttblack.collider.enabled = false;
		buttcollect.collider.enabled = false;
		win.renderer.enabled = false;
		triesleft.renderer.enabled = false;
	}
	
	public virtual void Update()
	{
	}
	
	/// <summary>
	/// Opens a round: resets the counters, loads the stake, sets the texts for the saved language
	/// and shows the panel.
	/// </summary>
	public virtual void doublecome()
	{
		trynr = 0;
		showtrie = 4;
		newwin = init.lastwin;
		tempwin = init.lastwin;
		// Must be 1 before doublebuttons starts, because a started coroutine runs straight to its
		// first yield and its loop would end at once otherwise; doublego sets it back to 0.
		init.helpaktiv = 1;
		StartCoroutine_Auto(doublebuttons());
		contrscr.fgpanel.renderer.material = fggreenmat;
		StartCoroutine_Auto(lightscr.every3rd());
		// Language 1 gives English and 2 German texts and button sizes; with no saved key the
		// English texts are used with the collect label at size 5, and winpan_strg is not assigned
		// in that branch.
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
		// Shows for example " Remaining Tries 4" at the start of a round.
		triesleft.text = RuntimeServices.op_Addition(remain_strg, showtrie.ToString());
		win.text = RuntimeServices.op_Addition(message_strg, newwin.ToString());
		karte1.renderer.enabled = true;
		karte2.renderer.enabled = true;
		karte3.renderer.enabled = true;
		karte4.renderer.enabled = true;
		karte1back.renderer.enabled = true;
		karte2back.renderer.enabled = true;
		karte3back.renderer.enabled = true;
		karte4back.renderer.enabled = true;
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
		buttred.collider.enabled = true;
		buttblack.collider.enabled = true;
		buttcollect.collider.enabled = true;
		// Raises movedummy by 520 units on y; doublego lowers a different object, dummy, by the
		// same amount.
		float num = movedummy.transform.position.y + 520;
		Vector3 position = movedummy.transform.position;
		position.y = num;
		movedummy.transform.position = position;
	}
	
	/// <summary>
	/// Closes the panel: clearing helpaktiv ends the doublebuttons loop on its next check, the
	/// colliders go off so no more clicks register, and the foreground panel gets its default
	/// material back before being hidden.
	/// </summary>
	public virtual void doublego()
	{
		init.helpaktiv = 0;
		buttred.collider.enabled = false;
		buttblack.collider.enabled = false;
		buttcollect.collider.enabled = false;
		float num = dummy.transform.position.y - 520;
		Vector3 position = dummy.transform.position;
		position.y = num;
		dummy.transform.position = position;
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
	/// Polls once per frame while a round is open and fewer than four guesses have been made,
	/// raycasting from the mouse position into the scene.
	/// </summary>
	public virtual IEnumerator doublebuttons()
	{
		while (init.helpaktiv == 1 && trynr < 4)
		{
			RaycastHit hitInfo = default(RaycastHit);
			Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
			// GetMouseButtonDown is true only on the frame the button is pressed, so holding it
			// down counts as one click.
			if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				if (hitInfo.collider == buttred.collider)
				{
					AudioSource.PlayClipAtPoint(contrscr.buttpushsnd, Camera.main.transform.position, initscript.volume);
					butt_default = buttred;
					StartCoroutine_Auto(click_animate_button());
					// Red guess; move_cards reads this code when the card finishes turning.
					choosencol = 27;
					StartCoroutine_Auto(move_cards());
				}
				if (hitInfo.collider == buttblack.collider)
				{
					AudioSource.PlayClipAtPoint(contrscr.buttpushsnd, Camera.main.transform.position, initscript.volume);
					butt_default = buttblack;
					StartCoroutine_Auto(click_animate_button());
					choosencol = 26;
					StartCoroutine_Auto(move_cards());
				}
				if (hitInfo.collider == buttcollect.collider)
				{
					AudioSource.PlayClipAtPoint(contrscr.buttpushsnd, Camera.main.transform.position, initscript.volume);
					butt_default = buttcollect;
					StartCoroutine_Auto(click_animate_button());
					// Setting 5 ends this loop and stops any card still turning from being judged,
					// since move_cards only judges while trynr is below 5.
					trynr = 5;
					StartCoroutine_Auto(winpres());
				}
			}
			yield return null;
		}
	}
	
	/// <summary>
	/// Uses one try: picks the card slot and its rotation axis from trynr, draws a card, turns it
	/// over across ten frames and judges the guess on the last frame.
	/// </summary>
	public virtual IEnumerator move_cards()
	{
		// Counts down first, so after the fourth draw showtrie is 0 and a win then collects
		// automatically.
		showtrie--;
		triesleft.text = RuntimeServices.op_Addition(remain_strg, showtrie.ToString());
		// trynr 0 to 3 chooses slots karte1 to karte4 in order, one slot per guess.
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
		// The integer overload of Random.Range excludes the upper bound, so the result is 1 to 52,
		// one number per material below.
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
		// Picks the rotation axis that belongs to the same slot as kartedummy, again from trynr
		// before it is incremented.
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
		// Incremented before the turn starts so that a click during the animation fills the next
		// slot; after this trynr is 1 to 4, which stays under the judging limit of 5.
		trynr++;
		AudioSource.PlayClipAtPoint(swipesnd, playercamera.transform.position, initscript.volume);
		// The card turns 18 degrees per frame over 10 frames, 180 degrees in all. The result is
		// judged only on the last frame, once the face is showing, and not once a collect or an
		// earlier card has settled the round (trynr 5 or 10).
		while (steps < 10)
		{
			steps++;
			axisdummy.transform.Rotate(0, 18, 0);
			if (steps == 10 && trynr < 5)
			{
				// A red guess (27) against cards 1 to 26 loses: the stake becomes 0 and loose
				// settles the round.
				if (choosencard >= 1 && choosencard <= 26 && choosencol == 27)
				{
					newwin = 0;
					win.text = RuntimeServices.op_Addition(message_strg, newwin.ToString());
					StartCoroutine_Auto(loose());
					AudioSource.PlayClipAtPoint(damnsnd, playercamera.transform.position, initscript.volume);
				}
				// A black guess (26) against cards 27 to 52 loses the same way.
				if (choosencard >= 27 && choosencol == 26)
				{
					newwin = 0;
					win.text = RuntimeServices.op_Addition(message_strg, newwin.ToString());
					StartCoroutine_Auto(loose());
					AudioSource.PlayClipAtPoint(damnsnd, playercamera.transform.position, initscript.volume);
				}
				// A black guess against cards 1 to 26 wins: a stake of 10 becomes 20, then 40, 80
				// and 160 after four right guesses.
				if (choosencard >= 1 && choosencard <= 26 && choosencol == 26)
				{
					newwin *= 2;
					win.text = RuntimeServices.op_Addition(message_strg, newwin.ToString());
					AudioSource.PlayClipAtPoint(hurraysnd, playercamera.transform.position, initscript.volume);
					// After the fourth right guess there are no tries left, so the winnings are
					// paid out without a collect click.
					if (showtrie == 0)
					{
						StartCoroutine_Auto(winpres());
					}
				}
				// A red guess against cards 27 to 52 wins and doubles the stake.
				if (choosencard >= 27 && choosencol == 27)
				{
					newwin *= 2;
					win.text = RuntimeServices.op_Addition(message_strg, newwin.ToString());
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
	/// Pays out the stake, blinks the win message and restores the main panel. Setting trynr to 10
	/// first stops doublebuttons and any card still being judged.
	/// </summary>
	public virtual IEnumerator winpres()
	{
		trynr = 10;
		// Adds only the gain over the starting stake: with tempwin 10 and newwin 40, credit rises
		// by 30; collecting at once adds 0.
		init.credit = init.credit + newwin - tempwin;
		creditodo.value = init.credit;
		creditodo.inkrement_odometer();
		initscript.Guinewwin.text = newwin.ToString();
		// Both values are written and saved straight away, so the new credit persists even if the
		// blinking below is cut short.
		PlayerPrefs.SetInt("credit", init.credit);
		PlayerPrefs.SetInt("percent", initscript.levelpercent);
		PlayerPrefs.Save();
		// Shows for example "You win 40 Credits " three times, 0.75 s on and 0.25 s off, about
		// 2.75 s before doublego closes the panel.
		win.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(win_strg, newwin.ToString()), message_strg);
		yield return new WaitForSeconds(0.75f);
		win.text = string.Empty;
		yield return new WaitForSeconds(0.25f);
		win.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(win_strg, newwin.ToString()), message_strg);
		yield return new WaitForSeconds(0.75f);
		win.text = string.Empty;
		yield return new WaitForSeconds(0.25f);
		win.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(win_strg, newwin.ToString()), message_strg);
		yield return new WaitForSeconds(0.75f);
		doublego();
		// Hands control back to the main game script and resets its win button material and
		// heading to the current language.
		contrscr.isdouble = false;
		contrscr.buttwin.renderer.material = contrscr.panelorange;
		if (initscript.language_nr == 1)
		{
			contrscr.buttwinheadtxt.characterSize = 5;
		}
		if (initscript.language_nr == 2)
		{
			contrscr.buttwinheadtxt.characterSize = 4.5f;
		}
		contrscr.buttwinheadtxt.text = winpan_strg;
		// The short wait comes after doublego has hidden the cards; zeroing the four axes then
		// undoes the 180-degree turns so the next round starts from the same pose.
		yield return new WaitForSeconds(0.1f);
		axiskarte1.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte2.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte3.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte4.transform.eulerAngles = new Vector3(0, 0, 0);
	}
	
	/// <summary>
	/// Settles a lost round the same way as winpres but with a loss: credit drops by the starting
	/// stake, so with tempwin 10 it falls by 10 whatever doublings came before.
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
		// The win display is set to 0 here, whereas winpres writes the final stake into it.
		initscript.Guinewwin.text = "0";
		contrscr.isdouble = false;
		contrscr.buttwin.renderer.material = contrscr.panelorange;
		if (initscript.language_nr == 1)
		{
			contrscr.buttwinheadtxt.characterSize = 5;
		}
		if (initscript.language_nr == 2)
		{
			contrscr.buttwinheadtxt.characterSize = 4.5f;
		}
		contrscr.buttwinheadtxt.text = winpan_strg;
		yield return new WaitForSeconds(0.1f);
		axiskarte1.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte2.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte3.transform.eulerAngles = new Vector3(0, 0, 0);
		axiskarte4.transform.eulerAngles = new Vector3(0, 0, 0);
	}
	
	/// <summary>
	/// Presses the button last assigned to butt_default: shrinks it by 4 units on each axis and
	/// after 0.2 s adds the same amount back, leaving its scale as it was.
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
