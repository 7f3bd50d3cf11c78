/*
 * Keeps the betting settings (number of active lines, bet per line and number of pay sides) in the
 * static fields of init, stores them with PlayerPrefs, and shows them on three TextMesh displays
 * and on the materials of the line objects. Start picks a prompt text from the saved language and
 * then calls setwinlines, which loads or seeds the three saved values, paints the line objects and
 * fills the displays. The public methods betset, lineset, maxbet and minbet act only while
 * initscript.basescreen is true. Each changes one or more values, recomputes totbet as lines × bet
 * × paysides, saves and shows the result. Active lines are marked by giving each object from wl02
 * to wl50 its light material, and inactive ones by giving it its inakt material.
 * initscript.maxnrwlines decides whether the groups above 15 and above 25 are touched at all.
 */
using System;
using UnityEngine;

[Serializable]
public class linemani : MonoBehaviour
{
	/// <summary>
	/// Supplies the per-scene values read here: language_nr, maxnrwlines, basescreen, the
	/// GuiInfoline text and the three strg strings that setwinlines fills. The stake values
	/// themselves are static fields reached through the type name init, so they are shared rather
	/// than held per instance.
	/// </summary>
	public init initscript;

	public gamecontrol contrscr;

	/// <summary>
	/// Shows init.nrwlines and is rewritten by setwinlines, lineset, maxbet and minbet.
	/// </summary>
	public TextMesh Guilines;

	/// <summary>
	/// Shows the bet per line; lineset leaves it alone because it never changes the bet.
	/// </summary>
	public TextMesh Guibet;

	/// <summary>
	/// Despite the name, this shows the total stake init.totbet rather than a maximum. Every method
	/// that changes any of the three factors rewrites it.
	/// </summary>
	public TextMesh Guibetmax;

	/// <summary>
	/// Line objects are numbered 2 to 50 and there is no object for the first line, so a one-line
	/// setting leaves every one of these objects dimmed.
	/// </summary>
	public GameObject wl02;

	public GameObject wl03;

	public GameObject wl04;

	public GameObject wl05;

	public GameObject wl06;

	public GameObject wl07;

	public GameObject wl08;

	public GameObject wl09;

	public GameObject wl10;

	public GameObject wl11;

	public GameObject wl12;

	public GameObject wl13;

	public GameObject wl14;

	public GameObject wl15;

	public GameObject wl16;

	public GameObject wl17;

	public GameObject wl18;

	public GameObject wl19;

	public GameObject wl20;

	public GameObject wl21;

	public GameObject wl22;

	public GameObject wl23;

	public GameObject wl24;

	public GameObject wl25;

	public GameObject wl26;

	public GameObject wl27;

	public GameObject wl28;

	public GameObject wl29;

	public GameObject wl30;

	public GameObject wl31;

	public GameObject wl32;

	public GameObject wl33;

	public GameObject wl34;

	public GameObject wl35;

	public GameObject wl36;

	public GameObject wl37;

	public GameObject wl38;

	public GameObject wl39;

	public GameObject wl40;

	public GameObject wl41;

	public GameObject wl42;

	public GameObject wl43;

	public GameObject wl44;

	public GameObject wl45;

	public GameObject wl46;

	public GameObject wl47;

	public GameObject wl48;

	public GameObject wl49;

	public GameObject wl50;

	/// <summary>
	/// Material shown while the object's line is active. Each wlNN object is paired with the light
	/// and inakt materials of the same number.
	/// </summary>
	public Material wl02lightMaterial;

	public Material wl03lightMaterial;

	public Material wl04lightMaterial;

	public Material wl05lightMaterial;

	public Material wl06lightMaterial;

	public Material wl07lightMaterial;

	public Material wl08lightMaterial;

	public Material wl09lightMaterial;

	public Material wl10lightMaterial;

	public Material wl11lightMaterial;

	public Material wl12lightMaterial;

	public Material wl13lightMaterial;

	public Material wl14lightMaterial;

	public Material wl15lightMaterial;

	public Material wl16lightMaterial;

	public Material wl17lightMaterial;

	public Material wl18lightMaterial;

	public Material wl19lightMaterial;

	public Material wl20lightMaterial;

	public Material wl21lightMaterial;

	public Material wl22lightMaterial;

	public Material wl23lightMaterial;

	public Material wl24lightMaterial;

	public Material wl25lightMaterial;

	public Material wl26lightMaterial;

	public Material wl27lightMaterial;

	public Material wl28lightMaterial;

	public Material wl29lightMaterial;

	public Material wl30lightMaterial;

	public Material wl31lightMaterial;

	public Material wl32lightMaterial;

	public Material wl33lightMaterial;

	public Material wl34lightMaterial;

	public Material wl35lightMaterial;

	public Material wl36lightMaterial;

	public Material wl37lightMaterial;

	public Material wl38lightMaterial;

	public Material wl39lightMaterial;

	public Material wl40lightMaterial;

	public Material wl41lightMaterial;

	public Material wl42lightMaterial;

	public Material wl43lightMaterial;

	public Material wl44lightMaterial;

	public Material wl45lightMaterial;

	public Material wl46lightMaterial;

	public Material wl47lightMaterial;

	public Material wl48lightMaterial;

	public Material wl49lightMaterial;

	public Material wl50lightMaterial;

	/// <summary>
	/// Material shown while the object's number lies above the chosen line count.
	/// </summary>
	public Material wl02inaktMaterial;

	public Material wl03inaktMaterial;

	public Material wl04inaktMaterial;

	public Material wl05inaktMaterial;

	public Material wl06inaktMaterial;

	public Material wl07inaktMaterial;

	public Material wl08inaktMaterial;

	public Material wl09inaktMaterial;

	public Material wl10inaktMaterial;

	public Material wl11inaktMaterial;

	public Material wl12inaktMaterial;

	public Material wl13inaktMaterial;

	public Material wl14inaktMaterial;

	public Material wl15inaktMaterial;

	public Material wl16inaktMaterial;

	public Material wl17inaktMaterial;

	public Material wl18inaktMaterial;

	public Material wl19inaktMaterial;

	public Material wl20inaktMaterial;

	public Material wl21inaktMaterial;

	public Material wl22inaktMaterial;

	public Material wl23inaktMaterial;

	public Material wl24inaktMaterial;

	public Material wl25inaktMaterial;

	public Material wl26inaktMaterial;

	public Material wl27inaktMaterial;

	public Material wl28inaktMaterial;

	public Material wl29inaktMaterial;

	public Material wl30inaktMaterial;

	public Material wl31inaktMaterial;

	public Material wl32inaktMaterial;

	public Material wl33inaktMaterial;

	public Material wl34inaktMaterial;

	public Material wl35inaktMaterial;

	public Material wl36inaktMaterial;

	public Material wl37inaktMaterial;

	public Material wl38inaktMaterial;

	public Material wl39inaktMaterial;

	public Material wl40inaktMaterial;

	public Material wl41inaktMaterial;

	public Material wl42inaktMaterial;

	public Material wl43inaktMaterial;

	public Material wl44inaktMaterial;

	public Material wl45inaktMaterial;

	public Material wl46inaktMaterial;

	public Material wl47inaktMaterial;

	public Material wl48inaktMaterial;

	public Material wl49inaktMaterial;

	public Material wl50inaktMaterial;

	/// <summary>
	/// Prompt that notavailaway writes to the info line. It is set only for language numbers 1 and
	/// 2; otherwise it stays empty and that coroutine blanks the info line instead.
	/// </summary>
	public string pushbuttstrg = string.Empty;

	/// <summary>
	/// Runs once when Unity starts the component. It reads the saved language into
	/// initscript.language_nr, chooses the prompt from it, and then paints the stake. Without a
	/// language key, both language_nr and pushbuttstrg keep the values they already had.
	/// </summary>
	public virtual void Start()
	{
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			// Only language numbers 1 and 2 have a prompt; any other stored number leaves
			// pushbuttstrg unchanged.
			if (initscript.language_nr == 1)
			{
				pushbuttstrg = "Push SPIN Button!";
			}
			if (initscript.language_nr == 2)
			{
				pushbuttstrg = "Druecke SPIEL Knopf!";
			}
		}
		// Called last so the displays and line materials match the saved stake as soon as the
		// component starts.
		setwinlines();
	}

	/// <summary>
	/// Loads the three stake values, writing a default for any missing key, then paints the line
	/// objects and fills both the initscript strings and the three displays. The defaults are
	/// maxnrwlines lines, bet 10 and 2 pay sides, so with maxnrwlines 25 a first run gives 25 × 10
	/// × 2 = 500. The defaults are only set with SetInt here, so they reach disk at the next
	/// PlayerPrefs.Save or when Unity flushes preferences.
	/// </summary>
	public virtual void setwinlines()
	{
		bool flag = true;
		if (PlayerPrefs.HasKey("winlines"))
		{
			// A saved count above the current maxnrwlines is cut down to it, so 50 saved in a
			// 25-line layout gives 25. Only the upper bound is applied, and the cut value is not
			// written back to the key.
			init.nrwlines = PlayerPrefs.GetInt("winlines");
			if (init.nrwlines > initscript.maxnrwlines)
			{
				init.nrwlines = initscript.maxnrwlines;
			}
		}
		else
		{
			init.nrwlines = initscript.maxnrwlines;
			// Seeds the key so later starts read a stored count. If maxnrwlines later grows, the
			// stored smaller count is kept, because the clamp above only lowers values.
			PlayerPrefs.SetInt("winlines", init.nrwlines);
		}
		if (PlayerPrefs.HasKey("bet"))
		{
			// The stored bet is used as it is, without a range check; betset later steps on from
			// whatever value arrives here.
			init.bet = PlayerPrefs.GetInt("bet");
		}
		else
		{
			// Default bet 10, which is one of the steps in betset's cycle.
			init.bet = 10;
			PlayerPrefs.SetInt("bet", init.bet);
		}
		if (PlayerPrefs.HasKey("paysides"))
		{
			init.paysides = PlayerPrefs.GetInt("paysides");
		}
		else
		{
			// Default of 2 pay sides, the same value maxbet sets; among these methods only minbet
			// sets 1.
			init.paysides = 2;
			PlayerPrefs.SetInt("paysides", init.paysides);
		}
		// Total stake is the product of the three factors; for example, 20 lines × bet 5 × 2 sides
		// = 200.
		init.totbet = init.nrwlines * init.bet * init.paysides;
		// flag is always true, so this only tests basescreen. With a single line on the base
		// screen, wl02–wl15 are dimmed, wl16–wl25 too when maxnrwlines exceeds 15, and wl26–wl50
		// too when it exceeds 25.
		if (init.nrwlines == 1 && initscript.basescreen == flag)
		{
			wl02.renderer.material = wl02inaktMaterial;
			wl03.renderer.material = wl03inaktMaterial;
			wl04.renderer.material = wl04inaktMaterial;
			wl05.renderer.material = wl05inaktMaterial;
			wl06.renderer.material = wl06inaktMaterial;
			wl07.renderer.material = wl07inaktMaterial;
			wl08.renderer.material = wl08inaktMaterial;
			wl09.renderer.material = wl09inaktMaterial;
			wl10.renderer.material = wl10inaktMaterial;
			wl11.renderer.material = wl11inaktMaterial;
			wl12.renderer.material = wl12inaktMaterial;
			wl13.renderer.material = wl13inaktMaterial;
			wl14.renderer.material = wl14inaktMaterial;
			wl15.renderer.material = wl15inaktMaterial;
			if (initscript.maxnrwlines > 15)
			{
				wl16.renderer.material = wl16inaktMaterial;
				wl17.renderer.material = wl17inaktMaterial;
				wl18.renderer.material = wl18inaktMaterial;
				wl19.renderer.material = wl19inaktMaterial;
				wl20.renderer.material = wl20inaktMaterial;
				wl21.renderer.material = wl21inaktMaterial;
				wl22.renderer.material = wl22inaktMaterial;
				wl23.renderer.material = wl23inaktMaterial;
				wl24.renderer.material = wl24inaktMaterial;
				wl25.renderer.material = wl25inaktMaterial;
				if (initscript.maxnrwlines > 25)
				{
					wl26.renderer.material = wl26inaktMaterial;
					wl27.renderer.material = wl27inaktMaterial;
					wl28.renderer.material = wl28inaktMaterial;
					wl29.renderer.material = wl29inaktMaterial;
					wl30.renderer.material = wl30inaktMaterial;
					wl31.renderer.material = wl31inaktMaterial;
					wl32.renderer.material = wl32inaktMaterial;
					wl33.renderer.material = wl33inaktMaterial;
					wl34.renderer.material = wl34inaktMaterial;
					wl35.renderer.material = wl35inaktMaterial;
					wl36.renderer.material = wl36inaktMaterial;
					wl37.renderer.material = wl37inaktMaterial;
					wl38.renderer.material = wl38inaktMaterial;
					wl39.renderer.material = wl39inaktMaterial;
					wl40.renderer.material = wl40inaktMaterial;
					wl41.renderer.material = wl41inaktMaterial;
					wl42.renderer.material = wl42inaktMaterial;
					wl43.renderer.material = wl43inaktMaterial;
					wl44.renderer.material = wl44inaktMaterial;
					wl45.renderer.material = wl45inaktMaterial;
					wl46.renderer.material = wl46inaktMaterial;
					wl47.renderer.material = wl47inaktMaterial;
					wl48.renderer.material = wl48inaktMaterial;
					wl49.renderer.material = wl49inaktMaterial;
					wl50.renderer.material = wl50inaktMaterial;
				}
			}
		}
		// For more than one line, objects 2 up to init.nrwlines get their light material; nrwlines
		// 7 lights wl02 to wl07. Unlike the block above, this pass does not depend on basescreen.
		if (init.nrwlines > 1)
		{
			wl02.renderer.material = wl02lightMaterial;
			if (init.nrwlines > 2)
			{
				wl03.renderer.material = wl03lightMaterial;
			}
			if (init.nrwlines > 3)
			{
				wl04.renderer.material = wl04lightMaterial;
			}
			if (init.nrwlines > 4)
			{
				wl05.renderer.material = wl05lightMaterial;
			}
			if (init.nrwlines > 5)
			{
				wl06.renderer.material = wl06lightMaterial;
			}
			if (init.nrwlines > 6)
			{
				wl07.renderer.material = wl07lightMaterial;
			}
			if (init.nrwlines > 7)
			{
				wl08.renderer.material = wl08lightMaterial;
			}
			if (init.nrwlines > 8)
			{
				wl09.renderer.material = wl09lightMaterial;
			}
			if (init.nrwlines > 9)
			{
				wl10.renderer.material = wl10lightMaterial;
			}
			if (init.nrwlines > 10)
			{
				wl11.renderer.material = wl11lightMaterial;
			}
			if (init.nrwlines > 11)
			{
				wl12.renderer.material = wl12lightMaterial;
			}
			if (init.nrwlines > 12)
			{
				wl13.renderer.material = wl13lightMaterial;
			}
			if (init.nrwlines > 13)
			{
				wl14.renderer.material = wl14lightMaterial;
			}
			if (init.nrwlines > 14)
			{
				wl15.renderer.material = wl15lightMaterial;
			}
			// Because the loaded count was clamped to maxnrwlines, this test cannot pass in a
			// 15-line layout even though it sits outside the layout check below.
			if (init.nrwlines > 15)
			{
				wl16.renderer.material = wl16lightMaterial;
			}
			// Objects 17–25 are touched only in a layout with more than 15 lines.
			if (initscript.maxnrwlines > 15)
			{
				if (init.nrwlines > 16)
				{
					wl17.renderer.material = wl17lightMaterial;
				}
				if (init.nrwlines > 17)
				{
					wl18.renderer.material = wl18lightMaterial;
				}
				if (init.nrwlines > 18)
				{
					wl19.renderer.material = wl19lightMaterial;
				}
				if (init.nrwlines > 19)
				{
					wl20.renderer.material = wl20lightMaterial;
				}
				if (init.nrwlines > 20)
				{
					wl21.renderer.material = wl21lightMaterial;
				}
				if (init.nrwlines > 21)
				{
					wl22.renderer.material = wl22lightMaterial;
				}
				if (init.nrwlines > 22)
				{
					wl23.renderer.material = wl23lightMaterial;
				}
				if (init.nrwlines > 23)
				{
					wl24.renderer.material = wl24lightMaterial;
				}
				if (init.nrwlines > 24)
				{
					wl25.renderer.material = wl25lightMaterial;
				}
			}
			// Objects 26–50 are touched only in a layout with more than 25 lines; with nrwlines 30
			// this lights wl26 to wl30.
			if (initscript.maxnrwlines > 25)
			{
				if (init.nrwlines > 25)
				{
					wl26.renderer.material = wl26lightMaterial;
				}
				if (init.nrwlines > 26)
				{
					wl27.renderer.material = wl27lightMaterial;
				}
				if (init.nrwlines > 27)
				{
					wl28.renderer.material = wl28lightMaterial;
				}
				if (init.nrwlines > 28)
				{
					wl29.renderer.material = wl29lightMaterial;
				}
				if (init.nrwlines > 29)
				{
					wl30.renderer.material = wl30lightMaterial;
				}
				if (init.nrwlines > 30)
				{
					wl31.renderer.material = wl31lightMaterial;
				}
				if (init.nrwlines > 31)
				{
					wl32.renderer.material = wl32lightMaterial;
				}
				if (init.nrwlines > 32)
				{
					wl33.renderer.material = wl33lightMaterial;
				}
				if (init.nrwlines > 33)
				{
					wl34.renderer.material = wl34lightMaterial;
				}
				if (init.nrwlines > 34)
				{
					wl35.renderer.material = wl35lightMaterial;
				}
				if (init.nrwlines > 35)
				{
					wl36.renderer.material = wl36lightMaterial;
				}
				if (init.nrwlines > 36)
				{
					wl37.renderer.material = wl37lightMaterial;
				}
				if (init.nrwlines > 37)
				{
					wl38.renderer.material = wl38lightMaterial;
				}
				if (init.nrwlines > 38)
				{
					wl39.renderer.material = wl39lightMaterial;
				}
				if (init.nrwlines > 39)
				{
					wl40.renderer.material = wl40lightMaterial;
				}
				if (init.nrwlines > 40)
				{
					wl41.renderer.material = wl41lightMaterial;
				}
				if (init.nrwlines > 41)
				{
					wl42.renderer.material = wl42lightMaterial;
				}
				if (init.nrwlines > 42)
				{
					wl43.renderer.material = wl43lightMaterial;
				}
				if (init.nrwlines > 43)
				{
					wl44.renderer.material = wl44lightMaterial;
				}
				if (init.nrwlines > 44)
				{
					wl45.renderer.material = wl45lightMaterial;
				}
				if (init.nrwlines > 45)
				{
					wl46.renderer.material = wl46lightMaterial;
				}
				if (init.nrwlines > 46)
				{
					wl47.renderer.material = wl47lightMaterial;
				}
				if (init.nrwlines > 47)
				{
					wl48.renderer.material = wl48lightMaterial;
				}
				if (init.nrwlines > 48)
				{
					wl49.renderer.material = wl49lightMaterial;
				}
				if (init.nrwlines > 49)
				{
					wl50.renderer.material = wl50lightMaterial;
				}
			}
		}
		// Recomputed after the material updates and then copied into the initscript strings and
		// the three displays, so both show the same figures.
		init.totbet = init.nrwlines * init.bet * init.paysides;
		initscript.nrwlinesstrg = init.nrwlines.ToString();
		initscript.betstrg = init.bet.ToString();
		initscript.totbetstrg = init.totbet.ToString();
		Guilines.text = init.nrwlines.ToString();
		Guibet.text = init.bet.ToString();
		Guibetmax.text = init.totbet.ToString();
	}

	/// <summary>
	/// Being an iterator, this does nothing until Unity runs it through StartCoroutine. It then
	/// waits one second of scaled game time and replaces the info line text with pushbuttstrg.
	/// </summary>
	public virtual System.Collections.IEnumerator notavailaway()
	{
		yield return new WaitForSeconds(1);
		initscript.GuiInfoline.text = pushbuttstrg;
	}

	/// <summary>
	/// Steps the bet per line through 1, 2 … 10, then 20, 30 … 100, and back to 1. It then updates
	/// the bet and total displays and saves the bet at once. Lines and pay sides stay fixed, so
	/// with 25 lines and 2 sides the total goes from 500 to 1000 when the bet moves from 10 to 20.
	/// </summary>
	public virtual void betset()
	{
		bool flag = true;
		if (initscript.basescreen == flag)
		{
			// Bets up to 9 rise by one, so 9 becomes 10.
			if (init.bet <= 9)
			{
				init.bet++;
			}
			else
			{
				// 10 jumps straight to 20 instead of 11.
				if (init.bet == 10)
				{
					init.bet = 20;
				}
				else
				{
					// From 20 the bet rises in tens, and 100 + 10 = 110 passes the top and wraps
					// to 1. A loaded bet off these steps, such as 15, continues as 25, 35 … and
					// wraps after 95 + 10 = 105.
					init.bet += 10;
					if (init.bet > 100)
					{
						init.bet = 1;
					}
				}
			}
			Guibet.text = init.bet.ToString();
			init.totbet = init.nrwlines * init.bet * init.paysides;
			Guibetmax.text = init.totbet.ToString();
			// Written to disk at once with Save, so setwinlines reads this bet back on the next
			// start.
			PlayerPrefs.SetInt("bet", init.bet);
			PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// Adds one active line, wrapping from maxnrwlines back to 1, so 25 becomes 1 in a 25-line
	/// layout. It then lights objects up to the new count and dims those above it, saves the count,
	/// and refreshes the line and total displays. With bet 10 and 2 sides, the total goes from 480
	/// at 24 lines to 500 at 25 and then to 20 after the wrap.
	/// </summary>
	public virtual void lineset()
	{
		bool flag = true;
		if (initscript.basescreen == flag)
		{
			// Any count not below the limit, including one already above it, goes to 1 through the
			// else branch.
			if (init.nrwlines < initscript.maxnrwlines)
			{
				init.nrwlines++;
			}
			else
			{
				init.nrwlines = 1;
			}
			// Lighting pass: each object is lit when its number is within the new count, so
			// nrwlines 5 lights wl02 to wl05.
			if (init.nrwlines > 1)
			{
				wl02.renderer.material = wl02lightMaterial;
			}
			if (init.nrwlines > 2)
			{
				wl03.renderer.material = wl03lightMaterial;
			}
			if (init.nrwlines > 3)
			{
				wl04.renderer.material = wl04lightMaterial;
			}
			if (init.nrwlines > 4)
			{
				wl05.renderer.material = wl05lightMaterial;
			}
			if (init.nrwlines > 5)
			{
				wl06.renderer.material = wl06lightMaterial;
			}
			if (init.nrwlines > 6)
			{
				wl07.renderer.material = wl07lightMaterial;
			}
			if (init.nrwlines > 7)
			{
				wl08.renderer.material = wl08lightMaterial;
			}
			if (init.nrwlines > 8)
			{
				wl09.renderer.material = wl09lightMaterial;
			}
			if (init.nrwlines > 9)
			{
				wl10.renderer.material = wl10lightMaterial;
			}
			if (init.nrwlines > 10)
			{
				wl11.renderer.material = wl11lightMaterial;
			}
			if (init.nrwlines > 11)
			{
				wl12.renderer.material = wl12lightMaterial;
			}
			if (init.nrwlines > 12)
			{
				wl13.renderer.material = wl13lightMaterial;
			}
			if (init.nrwlines > 13)
			{
				wl14.renderer.material = wl14lightMaterial;
			}
			if (init.nrwlines > 14)
			{
				wl15.renderer.material = wl15lightMaterial;
			}
			if (init.nrwlines > 15)
			{
				wl16.renderer.material = wl16lightMaterial;
			}
			// In this method, lines 2 to 15 are dimmed in every layout and lines 16 to 25 only
			// inside the maxnrwlines > 15 block.
			if (initscript.maxnrwlines > 15)
			{
				if (init.nrwlines > 16)
				{
					wl17.renderer.material = wl17lightMaterial;
				}
				if (init.nrwlines > 17)
				{
					wl18.renderer.material = wl18lightMaterial;
				}
				if (init.nrwlines > 18)
				{
					wl19.renderer.material = wl19lightMaterial;
				}
				if (init.nrwlines > 19)
				{
					wl20.renderer.material = wl20lightMaterial;
				}
				if (init.nrwlines > 20)
				{
					wl21.renderer.material = wl21lightMaterial;
				}
				if (init.nrwlines > 21)
				{
					wl22.renderer.material = wl22lightMaterial;
				}
				if (init.nrwlines > 22)
				{
					wl23.renderer.material = wl23lightMaterial;
				}
				if (init.nrwlines > 23)
				{
					wl24.renderer.material = wl24lightMaterial;
				}
				if (init.nrwlines > 24)
				{
					wl25.renderer.material = wl25lightMaterial;
				}
			}
			// For any object, at most one of its light test and its dim test is true for a given
			// count, so the two passes never overwrite each other.
			if (init.nrwlines < 2)
			{
				wl02.renderer.material = wl02inaktMaterial;
			}
			if (init.nrwlines < 3)
			{
				wl03.renderer.material = wl03inaktMaterial;
			}
			if (init.nrwlines < 4)
			{
				wl04.renderer.material = wl04inaktMaterial;
			}
			if (init.nrwlines < 5)
			{
				wl05.renderer.material = wl05inaktMaterial;
			}
			if (init.nrwlines < 6)
			{
				wl06.renderer.material = wl06inaktMaterial;
			}
			if (init.nrwlines < 7)
			{
				wl07.renderer.material = wl07inaktMaterial;
			}
			if (init.nrwlines < 8)
			{
				wl08.renderer.material = wl08inaktMaterial;
			}
			if (init.nrwlines < 9)
			{
				wl09.renderer.material = wl09inaktMaterial;
			}
			if (init.nrwlines < 10)
			{
				wl10.renderer.material = wl10inaktMaterial;
			}
			if (init.nrwlines < 11)
			{
				wl11.renderer.material = wl11inaktMaterial;
			}
			if (init.nrwlines < 12)
			{
				wl12.renderer.material = wl12inaktMaterial;
			}
			if (init.nrwlines < 13)
			{
				wl13.renderer.material = wl13inaktMaterial;
			}
			if (init.nrwlines < 14)
			{
				wl14.renderer.material = wl14inaktMaterial;
			}
			if (init.nrwlines < 15)
			{
				wl15.renderer.material = wl15inaktMaterial;
			}
			if (initscript.maxnrwlines > 15)
			{
				if (init.nrwlines < 16)
				{
					wl16.renderer.material = wl16inaktMaterial;
				}
				if (init.nrwlines < 17)
				{
					wl17.renderer.material = wl17inaktMaterial;
				}
				if (init.nrwlines < 18)
				{
					wl18.renderer.material = wl18inaktMaterial;
				}
				if (init.nrwlines < 19)
				{
					wl19.renderer.material = wl19inaktMaterial;
				}
				if (init.nrwlines < 20)
				{
					wl20.renderer.material = wl20inaktMaterial;
				}
				if (init.nrwlines < 21)
				{
					wl21.renderer.material = wl21inaktMaterial;
				}
				if (init.nrwlines < 22)
				{
					wl22.renderer.material = wl22inaktMaterial;
				}
				if (init.nrwlines < 23)
				{
					wl23.renderer.material = wl23inaktMaterial;
				}
				if (init.nrwlines < 24)
				{
					wl24.renderer.material = wl24inaktMaterial;
				}
				if (init.nrwlines < 25)
				{
					wl25.renderer.material = wl25inaktMaterial;
				}
			}
			// Objects 26–50 are lit and dimmed in one block, only in a layout above 25 lines.
			// After a wrap from 50 to 1, this block dims all 25 of them.
			if (initscript.maxnrwlines > 25)
			{
				if (init.nrwlines > 25)
				{
					wl26.renderer.material = wl26lightMaterial;
				}
				if (init.nrwlines > 26)
				{
					wl27.renderer.material = wl27lightMaterial;
				}
				if (init.nrwlines > 27)
				{
					wl28.renderer.material = wl28lightMaterial;
				}
				if (init.nrwlines > 28)
				{
					wl29.renderer.material = wl29lightMaterial;
				}
				if (init.nrwlines > 29)
				{
					wl30.renderer.material = wl30lightMaterial;
				}
				if (init.nrwlines > 30)
				{
					wl31.renderer.material = wl31lightMaterial;
				}
				if (init.nrwlines > 31)
				{
					wl32.renderer.material = wl32lightMaterial;
				}
				if (init.nrwlines > 32)
				{
					wl33.renderer.material = wl33lightMaterial;
				}
				if (init.nrwlines > 33)
				{
					wl34.renderer.material = wl34lightMaterial;
				}
				if (init.nrwlines > 34)
				{
					wl35.renderer.material = wl35lightMaterial;
				}
				if (init.nrwlines > 35)
				{
					wl36.renderer.material = wl36lightMaterial;
				}
				if (init.nrwlines > 36)
				{
					wl37.renderer.material = wl37lightMaterial;
				}
				if (init.nrwlines > 37)
				{
					wl38.renderer.material = wl38lightMaterial;
				}
				if (init.nrwlines > 38)
				{
					wl39.renderer.material = wl39lightMaterial;
				}
				if (init.nrwlines > 39)
				{
					wl40.renderer.material = wl40lightMaterial;
				}
				if (init.nrwlines > 40)
				{
					wl41.renderer.material = wl41lightMaterial;
				}
				if (init.nrwlines > 41)
				{
					wl42.renderer.material = wl42lightMaterial;
				}
				if (init.nrwlines > 42)
				{
					wl43.renderer.material = wl43lightMaterial;
				}
				if (init.nrwlines > 43)
				{
					wl44.renderer.material = wl44lightMaterial;
				}
				if (init.nrwlines > 44)
				{
					wl45.renderer.material = wl45lightMaterial;
				}
				if (init.nrwlines > 45)
				{
					wl46.renderer.material = wl46lightMaterial;
				}
				if (init.nrwlines > 46)
				{
					wl47.renderer.material = wl47lightMaterial;
				}
				if (init.nrwlines > 47)
				{
					wl48.renderer.material = wl48lightMaterial;
				}
				if (init.nrwlines > 48)
				{
					wl49.renderer.material = wl49lightMaterial;
				}
				if (init.nrwlines > 49)
				{
					wl50.renderer.material = wl50lightMaterial;
				}
				if (init.nrwlines < 26)
				{
					wl26.renderer.material = wl26inaktMaterial;
				}
				if (init.nrwlines < 27)
				{
					wl27.renderer.material = wl27inaktMaterial;
				}
				if (init.nrwlines < 28)
				{
					wl28.renderer.material = wl28inaktMaterial;
				}
				if (init.nrwlines < 29)
				{
					wl29.renderer.material = wl29inaktMaterial;
				}
				if (init.nrwlines < 30)
				{
					wl30.renderer.material = wl30inaktMaterial;
				}
				if (init.nrwlines < 31)
				{
					wl31.renderer.material = wl31inaktMaterial;
				}
				if (init.nrwlines < 32)
				{
					wl32.renderer.material = wl32inaktMaterial;
				}
				if (init.nrwlines < 33)
				{
					wl33.renderer.material = wl33inaktMaterial;
				}
				if (init.nrwlines < 34)
				{
					wl34.renderer.material = wl34inaktMaterial;
				}
				if (init.nrwlines < 35)
				{
					wl35.renderer.material = wl35inaktMaterial;
				}
				if (init.nrwlines < 36)
				{
					wl36.renderer.material = wl36inaktMaterial;
				}
				if (init.nrwlines < 37)
				{
					wl37.renderer.material = wl37inaktMaterial;
				}
				if (init.nrwlines < 38)
				{
					wl38.renderer.material = wl38inaktMaterial;
				}
				if (init.nrwlines < 39)
				{
					wl39.renderer.material = wl39inaktMaterial;
				}
				if (init.nrwlines < 40)
				{
					wl40.renderer.material = wl40inaktMaterial;
				}
				if (init.nrwlines < 41)
				{
					wl41.renderer.material = wl41inaktMaterial;
				}
				if (init.nrwlines < 42)
				{
					wl42.renderer.material = wl42inaktMaterial;
				}
				if (init.nrwlines < 43)
				{
					wl43.renderer.material = wl43inaktMaterial;
				}
				if (init.nrwlines < 44)
				{
					wl44.renderer.material = wl44inaktMaterial;
				}
				if (init.nrwlines < 45)
				{
					wl45.renderer.material = wl45inaktMaterial;
				}
				if (init.nrwlines < 46)
				{
					wl46.renderer.material = wl46inaktMaterial;
				}
				if (init.nrwlines < 47)
				{
					wl47.renderer.material = wl47inaktMaterial;
				}
				if (init.nrwlines < 48)
				{
					wl48.renderer.material = wl48inaktMaterial;
				}
				if (init.nrwlines < 49)
				{
					wl49.renderer.material = wl49inaktMaterial;
				}
				if (init.nrwlines < 50)
				{
					wl50.renderer.material = wl50inaktMaterial;
				}
			}
			// Recomputed from the new count with the bet and pay sides as they are. Only the
			// winlines key is saved, since the count is the only value this method changes.
			init.totbet = init.nrwlines * init.bet * init.paysides;
			PlayerPrefs.SetInt("winlines", init.nrwlines);
			PlayerPrefs.Save();
			Guilines.text = init.nrwlines.ToString();
			Guibetmax.text = init.totbet.ToString();
		}
	}

	/// <summary>
	/// Keeps the current line count but sets the bet to 100, the top of betset's cycle, and the pay
	/// sides to 2. With 25 lines the total becomes 25 × 100 × 2 = 5000. Objects up to the count are
	/// relit first, then all three values are saved and shown.
	/// </summary>
	public virtual void maxbet()
	{
		bool flag = true;
		if (initscript.basescreen == flag)
		{
			// Only lighting happens here; 10 lines lights wl02 to wl10 and no object is dimmed.
			if (init.nrwlines > 1)
			{
				wl02.renderer.material = wl02lightMaterial;
			}
			if (init.nrwlines > 2)
			{
				wl03.renderer.material = wl03lightMaterial;
			}
			if (init.nrwlines > 3)
			{
				wl04.renderer.material = wl04lightMaterial;
			}
			if (init.nrwlines > 4)
			{
				wl05.renderer.material = wl05lightMaterial;
			}
			if (init.nrwlines > 5)
			{
				wl06.renderer.material = wl06lightMaterial;
			}
			if (init.nrwlines > 6)
			{
				wl07.renderer.material = wl07lightMaterial;
			}
			if (init.nrwlines > 7)
			{
				wl08.renderer.material = wl08lightMaterial;
			}
			if (init.nrwlines > 8)
			{
				wl09.renderer.material = wl09lightMaterial;
			}
			if (init.nrwlines > 9)
			{
				wl10.renderer.material = wl10lightMaterial;
			}
			if (init.nrwlines > 10)
			{
				wl11.renderer.material = wl11lightMaterial;
			}
			if (init.nrwlines > 11)
			{
				wl12.renderer.material = wl12lightMaterial;
			}
			if (init.nrwlines > 12)
			{
				wl13.renderer.material = wl13lightMaterial;
			}
			if (init.nrwlines > 13)
			{
				wl14.renderer.material = wl14lightMaterial;
			}
			if (init.nrwlines > 14)
			{
				wl15.renderer.material = wl15lightMaterial;
			}
			if (init.nrwlines > 15)
			{
				wl16.renderer.material = wl16lightMaterial;
			}
			if (initscript.maxnrwlines > 15)
			{
				if (init.nrwlines > 16)
				{
					wl17.renderer.material = wl17lightMaterial;
				}
				if (init.nrwlines > 17)
				{
					wl18.renderer.material = wl18lightMaterial;
				}
				if (init.nrwlines > 18)
				{
					wl19.renderer.material = wl19lightMaterial;
				}
				if (init.nrwlines > 19)
				{
					wl20.renderer.material = wl20lightMaterial;
				}
				if (init.nrwlines > 20)
				{
					wl21.renderer.material = wl21lightMaterial;
				}
				if (init.nrwlines > 21)
				{
					wl22.renderer.material = wl22lightMaterial;
				}
				if (init.nrwlines > 22)
				{
					wl23.renderer.material = wl23lightMaterial;
				}
				if (init.nrwlines > 23)
				{
					wl24.renderer.material = wl24lightMaterial;
				}
				if (init.nrwlines > 24)
				{
					wl25.renderer.material = wl25lightMaterial;
				}
				// wl26 sits inside the check for more than 15 lines but outside the one for more
				// than 25. Whenever the count stays within a 25-line limit, its test cannot pass.
				if (init.nrwlines > 25)
				{
					wl26.renderer.material = wl26lightMaterial;
				}
				if (initscript.maxnrwlines > 25)
				{
					if (init.nrwlines > 26)
					{
						wl27.renderer.material = wl27lightMaterial;
					}
					if (init.nrwlines > 27)
					{
						wl28.renderer.material = wl28lightMaterial;
					}
					if (init.nrwlines > 28)
					{
						wl29.renderer.material = wl29lightMaterial;
					}
					if (init.nrwlines > 29)
					{
						wl30.renderer.material = wl30lightMaterial;
					}
					if (init.nrwlines > 30)
					{
						wl31.renderer.material = wl31lightMaterial;
					}
					if (init.nrwlines > 31)
					{
						wl32.renderer.material = wl32lightMaterial;
					}
					if (init.nrwlines > 32)
					{
						wl33.renderer.material = wl33lightMaterial;
					}
					if (init.nrwlines > 33)
					{
						wl34.renderer.material = wl34lightMaterial;
					}
					if (init.nrwlines > 34)
					{
						wl35.renderer.material = wl35lightMaterial;
					}
					if (init.nrwlines > 35)
					{
						wl36.renderer.material = wl36lightMaterial;
					}
					if (init.nrwlines > 36)
					{
						wl37.renderer.material = wl37lightMaterial;
					}
					if (init.nrwlines > 37)
					{
						wl38.renderer.material = wl38lightMaterial;
					}
					if (init.nrwlines > 38)
					{
						wl39.renderer.material = wl39lightMaterial;
					}
					if (init.nrwlines > 39)
					{
						wl40.renderer.material = wl40lightMaterial;
					}
					if (init.nrwlines > 40)
					{
						wl41.renderer.material = wl41lightMaterial;
					}
					if (init.nrwlines > 41)
					{
						wl42.renderer.material = wl42lightMaterial;
					}
					if (init.nrwlines > 42)
					{
						wl43.renderer.material = wl43lightMaterial;
					}
					if (init.nrwlines > 43)
					{
						wl44.renderer.material = wl44lightMaterial;
					}
					if (init.nrwlines > 44)
					{
						wl45.renderer.material = wl45lightMaterial;
					}
					if (init.nrwlines > 45)
					{
						wl46.renderer.material = wl46lightMaterial;
					}
					if (init.nrwlines > 46)
					{
						wl47.renderer.material = wl47lightMaterial;
					}
					if (init.nrwlines > 47)
					{
						wl48.renderer.material = wl48lightMaterial;
					}
					if (init.nrwlines > 48)
					{
						wl49.renderer.material = wl49lightMaterial;
					}
					if (init.nrwlines > 49)
					{
						wl50.renderer.material = wl50lightMaterial;
					}
				}
			}
			// The lighting above depends only on nrwlines, so setting bet and pay sides afterwards
			// does not change which objects are lit.
			init.bet = 100;
			init.paysides = 2;
			init.totbet = init.nrwlines * init.bet * init.paysides;
			// All three keys are saved, including the unchanged line count, so the stored stake
			// matches the totbet just shown.
			PlayerPrefs.SetInt("bet", init.bet);
			PlayerPrefs.SetInt("winlines", init.nrwlines);
			PlayerPrefs.SetInt("paysides", init.paysides);
			PlayerPrefs.Save();
			Guibet.text = init.bet.ToString();
			Guilines.text = init.nrwlines.ToString();
			Guibetmax.text = init.totbet.ToString();
		}
	}

	/// <summary>
	/// Drops every factor to its minimum: one line, bet 1 and one pay side, so the total is 1 × 1 ×
	/// 1 = 1. It then dims every line object the layout uses, saves all three values and refreshes
	/// the three displays.
	/// </summary>
	public virtual void minbet()
	{
		bool flag = true;
		if (initscript.basescreen == flag)
		{
			init.bet = 1;
			init.nrwlines = 1;
			init.paysides = 1;
			// With nrwlines already 1, every test in this chain is true. That dims wl02–wl15 in
			// every layout, wl16–wl25 when maxnrwlines exceeds 15, and wl26–wl50 when it exceeds
			// 25.
			if (init.nrwlines < 2)
			{
				wl02.renderer.material = wl02inaktMaterial;
			}
			if (init.nrwlines < 3)
			{
				wl03.renderer.material = wl03inaktMaterial;
			}
			if (init.nrwlines < 4)
			{
				wl04.renderer.material = wl04inaktMaterial;
			}
			if (init.nrwlines < 5)
			{
				wl05.renderer.material = wl05inaktMaterial;
			}
			if (init.nrwlines < 6)
			{
				wl06.renderer.material = wl06inaktMaterial;
			}
			if (init.nrwlines < 7)
			{
				wl07.renderer.material = wl07inaktMaterial;
			}
			if (init.nrwlines < 8)
			{
				wl08.renderer.material = wl08inaktMaterial;
			}
			if (init.nrwlines < 9)
			{
				wl09.renderer.material = wl09inaktMaterial;
			}
			if (init.nrwlines < 10)
			{
				wl10.renderer.material = wl10inaktMaterial;
			}
			if (init.nrwlines < 11)
			{
				wl11.renderer.material = wl11inaktMaterial;
			}
			if (init.nrwlines < 12)
			{
				wl12.renderer.material = wl12inaktMaterial;
			}
			if (init.nrwlines < 13)
			{
				wl13.renderer.material = wl13inaktMaterial;
			}
			if (init.nrwlines < 14)
			{
				wl14.renderer.material = wl14inaktMaterial;
			}
			if (init.nrwlines < 15)
			{
				wl15.renderer.material = wl15inaktMaterial;
			}
			if (initscript.maxnrwlines > 15)
			{
				if (init.nrwlines < 16)
				{
					wl16.renderer.material = wl16inaktMaterial;
				}
				if (init.nrwlines < 17)
				{
					wl17.renderer.material = wl17inaktMaterial;
				}
				if (init.nrwlines < 18)
				{
					wl18.renderer.material = wl18inaktMaterial;
				}
				if (init.nrwlines < 19)
				{
					wl19.renderer.material = wl19inaktMaterial;
				}
				if (init.nrwlines < 20)
				{
					wl20.renderer.material = wl20inaktMaterial;
				}
				if (init.nrwlines < 21)
				{
					wl21.renderer.material = wl21inaktMaterial;
				}
				if (init.nrwlines < 22)
				{
					wl22.renderer.material = wl22inaktMaterial;
				}
				if (init.nrwlines < 23)
				{
					wl23.renderer.material = wl23inaktMaterial;
				}
				if (init.nrwlines < 24)
				{
					wl24.renderer.material = wl24inaktMaterial;
				}
				if (init.nrwlines < 25)
				{
					wl25.renderer.material = wl25inaktMaterial;
				}
				// The 26–50 group is nested inside the check for more than 15 lines, which any
				// layout above 25 also passes.
				if (initscript.maxnrwlines > 25)
				{
					if (init.nrwlines < 26)
					{
						wl26.renderer.material = wl26inaktMaterial;
					}
					if (init.nrwlines < 27)
					{
						wl27.renderer.material = wl27inaktMaterial;
					}
					if (init.nrwlines < 28)
					{
						wl28.renderer.material = wl28inaktMaterial;
					}
					if (init.nrwlines < 29)
					{
						wl29.renderer.material = wl29inaktMaterial;
					}
					if (init.nrwlines < 30)
					{
						wl30.renderer.material = wl30inaktMaterial;
					}
					if (init.nrwlines < 31)
					{
						wl31.renderer.material = wl31inaktMaterial;
					}
					if (init.nrwlines < 32)
					{
						wl32.renderer.material = wl32inaktMaterial;
					}
					if (init.nrwlines < 33)
					{
						wl33.renderer.material = wl33inaktMaterial;
					}
					if (init.nrwlines < 34)
					{
						wl34.renderer.material = wl34inaktMaterial;
					}
					if (init.nrwlines < 35)
					{
						wl35.renderer.material = wl35inaktMaterial;
					}
					if (init.nrwlines < 36)
					{
						wl36.renderer.material = wl36inaktMaterial;
					}
					if (init.nrwlines < 37)
					{
						wl37.renderer.material = wl37inaktMaterial;
					}
					if (init.nrwlines < 38)
					{
						wl38.renderer.material = wl38inaktMaterial;
					}
					if (init.nrwlines < 39)
					{
						wl39.renderer.material = wl39inaktMaterial;
					}
					if (init.nrwlines < 40)
					{
						wl40.renderer.material = wl40inaktMaterial;
					}
					if (init.nrwlines < 41)
					{
						wl41.renderer.material = wl41inaktMaterial;
					}
					if (init.nrwlines < 42)
					{
						wl42.renderer.material = wl42inaktMaterial;
					}
					if (init.nrwlines < 43)
					{
						wl43.renderer.material = wl43inaktMaterial;
					}
					if (init.nrwlines < 44)
					{
						wl44.renderer.material = wl44inaktMaterial;
					}
					if (init.nrwlines < 45)
					{
						wl45.renderer.material = wl45inaktMaterial;
					}
					if (init.nrwlines < 46)
					{
						wl46.renderer.material = wl46inaktMaterial;
					}
					if (init.nrwlines < 47)
					{
						wl47.renderer.material = wl47inaktMaterial;
					}
					if (init.nrwlines < 48)
					{
						wl48.renderer.material = wl48inaktMaterial;
					}
					if (init.nrwlines < 49)
					{
						wl49.renderer.material = wl49inaktMaterial;
					}
					if (init.nrwlines < 50)
					{
						wl50.renderer.material = wl50inaktMaterial;
					}
				}
			}
			// Always 1 here, since all three factors were just set to 1.
			init.totbet = init.nrwlines * init.bet * init.paysides;
			PlayerPrefs.SetInt("bet", init.bet);
			PlayerPrefs.SetInt("winlines", init.nrwlines);
			PlayerPrefs.SetInt("paysides", init.paysides);
			// Save writes the three keys to disk, so setwinlines loads this minimum stake on the
			// next start.
			PlayerPrefs.Save();
			Guibet.text = init.bet.ToString();
			Guilines.text = init.nrwlines.ToString();
			Guibetmax.text = init.totbet.ToString();
		}
	}
}
