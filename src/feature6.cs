/*
 * Runs a bonus round in which a lit marker circles twelve numbered positions and the player stops
 * it with one start/stop button to win the number shown there as free games. initfeature6 must run
 * after Start has loaded the localized strings. It fills the positions with random values, takes
 * the number of tries from init.freegames, clears that total and starts the featurebuttons polling
 * coroutine. A click while idle runs lightmovestart, which speeds the light up and hands over to
 * lightmove. A click while spinning clears playspin, so lightmove hands over to lightstop, which
 * slows the light, pays out and counts down a try. Every step goes through setposlight, and when
 * the tries run out control passes to transscript.feature_to_free1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class feature6 : MonoBehaviour
{
	/// <summary>
	/// Supplies the language number and sound volume used here.
	/// </summary>
	public init initscript;
	
	public ap scatter;
	
	/// <summary>
	/// Its feature_to_free1 coroutine is started once the last try is used up.
	/// </summary>
	public transition transscript;
	
	public Material lightnormmat;
	
	public Material lightaktivmat;
	
	/// <summary>
	/// Camera whose screen-to-ray projection decides whether a click hit the start button.
	/// </summary>
	public Camera featurecam;
	
	/// <summary>
	/// Default cat material, restored whenever the round is idle. catfollowmat replaces it while a
	/// cycle runs.
	/// </summary>
	public Material catdefmat;
	
	public Material catfollowmat;
	
	public Material startnormmat;
	
	public Material stopnormmat;
	
	/// <summary>
	/// Shown on the button from the STOP click until the next try is ready, as a sign that further
	/// clicks are ignored.
	/// </summary>
	public Material startinaktmat;
	
	/// <summary>
	/// The twelve lamps of the ring, lit one at a time by setposlight in the order 1 to 12.
	/// </summary>
	public GameObject light1;
	
	public GameObject light2;
	
	public GameObject light3;
	
	public GameObject light4;
	
	public GameObject light5;
	
	public GameObject light6;
	
	public GameObject light7;
	
	public GameObject light8;
	
	public GameObject light9;
	
	public GameObject light10;
	
	public GameObject light11;
	
	public GameObject light12;
	
	public GameObject objcat;
	
	public GameObject startbutton;
	
	public AudioClip fieldsnd;
	
	public AudioClip buttpushsnd;
	
	/// <summary>
	/// Prize for each ring position, from 1 to 9 after initfeature6, shown in the matching textpos
	/// field and added to init.freegames when the light stops there.
	/// </summary>
	public int valpos1;
	
	public int valpos2;
	
	public int valpos3;
	
	public int valpos4;
	
	public int valpos5;
	
	public int valpos6;
	
	public int valpos7;
	
	public int valpos8;
	
	public int valpos9;
	
	public int valpos10;
	
	public int valpos11;
	
	public int valpos12;
	
	public TextMesh textpos1;
	
	public TextMesh textpos2;
	
	public TextMesh textpos3;
	
	public TextMesh textpos4;
	
	public TextMesh textpos5;
	
	public TextMesh textpos6;
	
	public TextMesh textpos7;
	
	public TextMesh textpos8;
	
	public TextMesh textpos9;
	
	public TextMesh textpos10;
	
	public TextMesh textpos11;
	
	public TextMesh textpos12;
	
	public TextMesh textspeech;
	
	public TextMesh textspininfo;
	
	public TextMesh textfreegamestot;
	
	public TextMesh descr5scatter;
	
	public TextMesh descr4scatter;
	
	public TextMesh descr3scatter;
	
	public TextMesh buttontext;
	
	/// <summary>
	/// Tries left in this round. featurebuttons keeps polling only while it is above zero.
	/// </summary>
	public int spins;
	
	/// <summary>
	/// True while the light should keep running. A STOP click clears it, which ends lightmove's
	/// loop.
	/// </summary>
	public bool playspin;
	
	/// <summary>
	/// True from the START click until lightstop has paid out. While it is set, setposlight also
	/// moves the cat frame and START clicks are ignored.
	/// </summary>
	public bool playcycle;
	
	public GUISkin bg1Skin;
	
	/// <summary>
	/// Current lit ring position. setposlight and Anicatfollow react only to values 1 to 12, and
	/// every advance wraps 12 back to 1.
	/// </summary>
	public int poslight;
	
	/// <summary>
	/// Prize of the most recent stop only. The running total lives in init.freegames.
	/// </summary>
	public int freegames;
	
	public float delay;
	
	public string stopbuttstrg;
	
	public string startbuttstrg;
	
	public string startbuttagainstrg;
	
	public string spinsleftstrg;
	
	public string wonfreegamesstrg;
	
	public string freegamesstrg;
	
	public string youwinstrg;
	
	/// <summary>
	/// Sets defaults for a new instance. Unity then overwrites serialized public fields with the
	/// values stored in the scene, so these only take effect where nothing was saved. The texts
	/// stay empty until Start fills them.
	/// </summary>
	public feature6()
	{
		this.spins = 3;
		this.poslight = 1;
		this.delay = 0.75f;
		this.stopbuttstrg = string.Empty;
		this.startbuttstrg = string.Empty;
		this.startbuttagainstrg = string.Empty;
		this.spinsleftstrg = string.Empty;
		this.wonfreegamesstrg = string.Empty;
		this.freegamesstrg = string.Empty;
		this.youwinstrg = string.Empty;
	}
	
	public virtual void Start()
	{
		// Language choice is read from PlayerPrefs. A stored 1 selects the English texts and 2 the
		// German ones. Any other stored value leaves all texts at the empty constructor defaults,
		// and descr texts keep whatever the scene set.
		if (global::UnityEngine.PlayerPrefs.HasKey("language"))
		{
			this.initscript.@language_nr = global::UnityEngine.PlayerPrefs.GetInt("language");
			if (this.initscript.@language_nr == 1)
			{
				this.stopbuttstrg = "Push STOP Button!!!";
				this.startbuttstrg = "Push START Button!!!";
				this.startbuttagainstrg = "Push START BUTTON again!!!";
				this.freegamesstrg = " freegames";
				this.spinsleftstrg = "Remaining tries: ";
				this.wonfreegamesstrg = "Won freegames: ";
				this.youwinstrg = "You win ";
				this.descr5scatter.text = "5x or more: 5 Tries";
				this.descr4scatter.text = "4x : 4 Tries";
				this.descr3scatter.text = "3x : 3 Tries";
			}
			if (this.initscript.@language_nr == 2)
			{
				this.stopbuttstrg = "Druecke STOP Knopf!!!";
				this.startbuttstrg = "Druecke START Knopf!!!";
				this.startbuttagainstrg = "Druecke START Knopf nochmals!!!";
				this.freegamesstrg = " Freispiele";
				this.spinsleftstrg = "Verbl. Versuche: ";
				this.wonfreegamesstrg = "Gew. Freispiele: ";
				this.youwinstrg = "Du gewinnst ";
				this.descr5scatter.text = "5x od. mehr: 5 Vers.";
				this.descr4scatter.text = "4x : 4 Versuche";
				this.descr3scatter.text = "3x : 3 Versuche";
			}
		}
		else
		{
			this.stopbuttstrg = "Push STOP Button!!!";
			this.startbuttstrg = "Push START Button!!!";
			this.startbuttagainstrg = "Push START BUTTON again!!!";
			this.freegamesstrg = " freegames";
			this.spinsleftstrg = "Remaining tries: ";
			this.wonfreegamesstrg = "Won freegames: ";
			this.youwinstrg = "You win ";
			this.descr5scatter.text = "5x or more: 5 Tries";
			this.descr4scatter.text = "4x : 4 Tries";
			this.descr3scatter.text = "3x : 3 Tries";
		}
	}
	
	/// <summary>
	/// Picks one cell of a 4×4 sprite sheet on the cat's main texture to match poslight. Texture
	/// offsets start at the bottom-left, so positions 1–4 map to the top row (y 0.75), 5–8 to the
	/// next row down (y 0.5) and 9–12 to the third (y 0.25). Columns step by 0.25 across each row.
	/// For example, poslight 7 gives offset (0.5, 0.5), the third cell of the second row. A value
	/// outside 1–12 falls through to (0, 0), the bottom-left cell.
	/// </summary>
	public virtual void Anicatfollow()
	{
		// The field sound is played at a fixed world point with init's volume on each cat frame
		// change, which happens on every light step during a cycle.
		global::UnityEngine.AudioSource.PlayClipAtPoint(this.fieldsnd, new Vector3(250, 0, 220), this.initscript.@volume);
		int columns = 4;
		int rows = 4;
		float offsetX = 0;
		float offsetY = 0;
		if (this.poslight == 1)
		{
			offsetX = 0;
			offsetY = 0.75f;
		}
		if (this.poslight == 2)
		{
			offsetX = 0.25f;
			offsetY = 0.75f;
		}
		if (this.poslight == 3)
		{
			offsetX = 0.5f;
			offsetY = 0.75f;
		}
		if (this.poslight == 4)
		{
			offsetX = 0.75f;
			offsetY = 0.75f;
		}
		if (this.poslight == 5)
		{
			offsetX = 0;
			offsetY = 0.5f;
		}
		if (this.poslight == 6)
		{
			offsetX = 0.25f;
			offsetY = 0.5f;
		}
		if (this.poslight == 7)
		{
			offsetX = 0.5f;
			offsetY = 0.5f;
		}
		if (this.poslight == 8)
		{
			offsetX = 0.75f;
			offsetY = 0.5f;
		}
		if (this.poslight == 9)
		{
			offsetX = 0;
			offsetY = 0.25f;
		}
		if (this.poslight == 10)
		{
			offsetX = 0.25f;
			offsetY = 0.25f;
		}
		if (this.poslight == 11)
		{
			offsetX = 0.5f;
			offsetY = 0.25f;
		}
		if (this.poslight == 12)
		{
			offsetX = 0.75f;
			offsetY = 0.25f;
		}
		Vector2 offsetValue = new Vector2(offsetX, offsetY);
		// Scale 1/4 by 1/4 makes the texture show exactly one cell of the 4×4 sheet.
		Vector2 scaleValue = new Vector2(1f / columns, 1f / rows);
		this.objcat.renderer.material.SetTextureOffset("_MainTex", offsetValue);
		this.objcat.renderer.material.SetTextureScale("_MainTex", scaleValue);
	}
	
	/// <summary>
	/// Starts a round. It must run after Start, since it copies the localized texts. Note that
	/// init.freegames is read as the try count before it is reset to 0. For example, 4 free games
	/// won earlier become 4 tries here, and the total then restarts from zero to collect this
	/// round's prizes.
	/// </summary>
	public virtual void initfeature6()
	{
		this.spins = init.freegames;
		this.textspeech.text = this.startbuttstrg;
		this.buttontext.text = "Start";
		this.objcat.renderer.material = this.catdefmat;
		this.startbutton.renderer.material = this.startnormmat;
		// The integer overload of Random.Range excludes its upper bound, so the start position is
		// 1 to 11.
		this.poslight = global::UnityEngine.Random.Range(1, 12);
		this.playspin = false;
		this.playcycle = false;
		init.freegames = 0;
		this.freegames = 0;
		this.textfreegamestot.text = this.wonfreegamesstrg + init.freegames.ToString();
		// Integer Random.Range(1, 10) yields 1 to 9, so each position is worth 1 to 9 free games.
		this.valpos1 = global::UnityEngine.Random.Range(1, 10);
		this.valpos2 = global::UnityEngine.Random.Range(1, 10);
		this.valpos3 = global::UnityEngine.Random.Range(1, 10);
		this.valpos4 = global::UnityEngine.Random.Range(1, 10);
		this.valpos5 = global::UnityEngine.Random.Range(1, 10);
		this.valpos6 = global::UnityEngine.Random.Range(1, 10);
		this.valpos7 = global::UnityEngine.Random.Range(1, 10);
		this.valpos8 = global::UnityEngine.Random.Range(1, 10);
		this.valpos9 = global::UnityEngine.Random.Range(1, 10);
		this.valpos10 = global::UnityEngine.Random.Range(1, 10);
		this.valpos11 = global::UnityEngine.Random.Range(1, 10);
		this.valpos12 = global::UnityEngine.Random.Range(1, 10);
		this.textpos1.text = this.valpos1.ToString();
		this.textpos2.text = this.valpos2.ToString();
		this.textpos3.text = this.valpos3.ToString();
		this.textpos4.text = this.valpos4.ToString();
		this.textpos5.text = this.valpos5.ToString();
		this.textpos6.text = this.valpos6.ToString();
		this.textpos7.text = this.valpos7.ToString();
		this.textpos8.text = this.valpos8.ToString();
		this.textpos9.text = this.valpos9.ToString();
		this.textpos10.text = this.valpos10.ToString();
		this.textpos11.text = this.valpos11.ToString();
		this.textpos12.text = this.valpos12.ToString();
		this.textspininfo.text = this.spinsleftstrg + this.spins.ToString();
		// Lights the starting lamp. playcycle was just cleared, so the cat frame is not moved yet.
		this.setposlight();
		// The polling coroutine runs until spins reaches zero and is the only input path in this
		// class.
		this.StartCoroutine(this.featurebuttons());
	}
	
	/// <summary>
	/// Gives the lamp at poslight the active material and all eleven others the normal one, so
	/// exactly one lamp is lit after any call with poslight 1–12. Any other value leaves every lamp
	/// unchanged.
	/// </summary>
	public virtual void setposlight()
	{
		if (this.poslight == 1)
		{
			this.light1.renderer.material = this.lightaktivmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 2)
		{
			this.light2.renderer.material = this.lightaktivmat;
			this.light1.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 3)
		{
			this.light3.renderer.material = this.lightaktivmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 4)
		{
			this.light4.renderer.material = this.lightaktivmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 5)
		{
			this.light5.renderer.material = this.lightaktivmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 6)
		{
			this.light6.renderer.material = this.lightaktivmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 7)
		{
			this.light7.renderer.material = this.lightaktivmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 8)
		{
			this.light8.renderer.material = this.lightaktivmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 9)
		{
			this.light9.renderer.material = this.lightaktivmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 10)
		{
			this.light10.renderer.material = this.lightaktivmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 11)
		{
			this.light11.renderer.material = this.lightaktivmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light12.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		if (this.poslight == 12)
		{
			this.light12.renderer.material = this.lightaktivmat;
			this.light11.renderer.material = this.lightnormmat;
			this.light10.renderer.material = this.lightnormmat;
			this.light9.renderer.material = this.lightnormmat;
			this.light8.renderer.material = this.lightnormmat;
			this.light7.renderer.material = this.lightnormmat;
			this.light6.renderer.material = this.lightnormmat;
			this.light5.renderer.material = this.lightnormmat;
			this.light4.renderer.material = this.lightnormmat;
			this.light3.renderer.material = this.lightnormmat;
			this.light2.renderer.material = this.lightnormmat;
			this.light1.renderer.material = this.lightnormmat;
		}
		// The cat follows the light only during a cycle. Idle repaints, such as the one in
		// initfeature6, leave its frame alone.
		if (this.playcycle)
		{
			this.Anicatfollow();
		}
	}
	
	/// <summary>
	/// Slows the light to a halt after STOP. It takes fifteen more steps with delays rising from
	/// 0.05 s to 0.4 s, so the final position is always the stop position plus 15, wrapped. For
	/// example, stopping at 11 gives 11 + 15 = 26, which wraps to 2. That position's prize is then
	/// paid.
	/// </summary>
	public virtual IEnumerator lightstop()
	{
		yield return new WaitForSeconds(0.05f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.05f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.05f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.1f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.1f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.1f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.15f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.15f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.15f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.2f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.2f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.2f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.3f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.3f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.4f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		// Pays the prize of the lamp the light ended on. The prize is added to the running total
		// and kept separately as the latest win for the message.
		if (this.poslight == 1)
		{
			init.freegames = init.freegames + this.valpos1;
			this.freegames = this.valpos1;
		}
		if (this.poslight == 2)
		{
			init.freegames = init.freegames + this.valpos2;
			this.freegames = this.valpos2;
		}
		if (this.poslight == 3)
		{
			init.freegames = init.freegames + this.valpos3;
			this.freegames = this.valpos3;
		}
		if (this.poslight == 4)
		{
			init.freegames = init.freegames + this.valpos4;
			this.freegames = this.valpos4;
		}
		if (this.poslight == 5)
		{
			init.freegames = init.freegames + this.valpos5;
			this.freegames = this.valpos5;
		}
		if (this.poslight == 6)
		{
			init.freegames = init.freegames + this.valpos6;
			this.freegames = this.valpos6;
		}
		if (this.poslight == 7)
		{
			init.freegames = init.freegames + this.valpos7;
			this.freegames = this.valpos7;
		}
		if (this.poslight == 8)
		{
			init.freegames = init.freegames + this.valpos8;
			this.freegames = this.valpos8;
		}
		if (this.poslight == 9)
		{
			init.freegames = init.freegames + this.valpos9;
			this.freegames = this.valpos9;
		}
		if (this.poslight == 10)
		{
			init.freegames = init.freegames + this.valpos10;
			this.freegames = this.valpos10;
		}
		if (this.poslight == 11)
		{
			init.freegames = init.freegames + this.valpos11;
			this.freegames = this.valpos11;
		}
		if (this.poslight == 12)
		{
			init.freegames = init.freegames + this.valpos12;
			this.freegames = this.valpos12;
		}
		this.textspeech.text = this.youwinstrg + this.freegames.ToString() + this.freegamesstrg;
		// This decrement is what ends the featurebuttons loop after the last try. The loop sees
		// the new value on its next frame.
		this.spins = this.spins - 1;
		this.textspininfo.text = this.spinsleftstrg + this.spins.ToString();
		this.textfreegamestot.text = this.wonfreegamesstrg + init.freegames.ToString();
		// Holds the win message for one second. Because playcycle is still true during that time,
		// START clicks stay blocked until the reset below.
		yield return new WaitForSeconds(1);
		if (this.spins > 0)
		{
			this.textspeech.text = this.startbuttagainstrg;
			this.objcat.renderer.material = this.catdefmat;
			this.startbutton.renderer.material = this.startnormmat;
			this.buttontext.text = "Start";
			// Clearing playcycle, with playspin already false, returns the round to the idle state
			// that featurebuttons accepts as START.
			this.playcycle = false;
		}
		else
		{
			// No tries are left. featurebuttons has already left its loop, and the transition
			// script takes over.
			this.StartCoroutine(this.transscript.feature_to_free1());
		}
	}
	
	/// <summary>
	/// Keeps the light running one position every 0.02 s until a STOP click clears playspin, then
	/// starts the slowdown.
	/// </summary>
	public virtual IEnumerator lightmove()
	{
		this.textspeech.text = this.stopbuttstrg;
		// While init.helpaktiv is nonzero the light stays where it is, and it moves on again once
		// help is closed.
		while (this.playspin)
		{
			if (init.helpaktiv == 0)
			{
				this.poslight = this.poslight + 1;
				if (this.poslight > 12)
				{
					this.poslight = 1;
				}
				this.setposlight();
			}
			yield return new WaitForSeconds(0.02f);
		}
		// The loop only exits once playspin is false, so the slowdown always starts here.
		if (!this.playspin)
		{
			this.StartCoroutine(this.lightstop());
		}
	}
	
	/// <summary>
	/// Begins a try. Setting both flags puts featurebuttons into its running state, so a STOP click
	/// is accepted from the first frame. The light then makes six steps with delays shrinking from
	/// 0.3 s to 0.05 s before lightmove takes over at full speed.
	/// </summary>
	public virtual IEnumerator lightmovestart()
	{
		// playcycle must be set before the first setposlight so that the cat starts following at
		// once.
		this.playcycle = true;
		this.playspin = true;
		this.objcat.renderer.material = this.catfollowmat;
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.3f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.25f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.2f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.1f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		yield return new WaitForSeconds(0.05f);
		this.poslight = this.poslight + 1;
		if (this.poslight > 12)
		{
			this.poslight = 1;
		}
		this.setposlight();
		// If STOP was already clicked during this speed-up, playspin is false here. lightmove then
		// skips its loop and goes straight to lightstop.
		this.StartCoroutine(this.lightmove());
	}
	
	/// <summary>
	/// Polls every frame while tries remain. A click counts only when the left button went down
	/// this frame and the ray from featurecam through the mouse hits the start button's collider.
	/// </summary>
	public virtual IEnumerator featurebuttons()
	{
		while (this.spins > 0)
		{
			RaycastHit hitInfo = new RaycastHit();
			Ray r = this.featurecam.ScreenPointToRay(global::UnityEngine.Input.mousePosition);
			if (global::UnityEngine.Physics.Raycast(r, out hitInfo) && global::UnityEngine.Input.GetMouseButtonDown(0) && hitInfo.collider == this.startbutton.collider)
			{
				// Running state: a STOP click clears playspin, and lightmove's loop picks that up.
				// playcycle stays true, so the idle check below fails in the same frame, and
				// clicks stay ignored until lightstop finishes.
				if (this.playcycle && this.playspin)
				{
					this.startbutton.renderer.material = this.startinaktmat;
					this.buttontext.text = "Start";
					global::UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, new Vector3(250, 0, 220), this.initscript.@volume);
					this.playspin = false;
				}
				// Idle state: both flags clear means no try is in progress. Any mixed flag state,
				// such as during the slowdown, ignores the click.
				if (!this.playcycle && !this.playspin)
				{
					global::UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, new Vector3(250, 0, 220), this.initscript.@volume);
					this.startbutton.renderer.material = this.stopnormmat;
					this.buttontext.text = "STOP";
					this.StartCoroutine(this.lightmovestart());
				}
			}
			// Waits one frame so the mouse state is sampled each frame.
			yield return null;
		}
	}
}
