/*
 * Drives the first reel of a slot-style game. The Reel1 coroutine charges the bet or updates the
 * free-game counter, greys out the pay, line and bet controls, then moves five symbol objects in
 * 50-unit steps. Along the way it wraps each object by 500 units and redraws its symbol through
 * the mathw1pN methods, which turn a random draw into a symbol index 0..12 in valw1pN and apply
 * the matching material from initscript. Reel1 starts the second reel's Reel2 on its first step,
 * and pausespinp01/02 form a polling path that starts Reel2 only once init.helpaktiv is back to 0.
 * Reelbounce and the bounce blocks in Reel1 jiggle all five objects by offsets that sum to zero,
 * and Aniscroll steps a sprite-sheet animation on two scroll objects.
 */
using System;
using UnityEngine;
using System.Collections;


/// <summary>
/// Every coroutine below, including the second reel's Reel2, is started on this component, so they
/// run only while its GameObject is active.
/// </summary>
[Serializable]
public class walze1_zod : MonoBehaviour
{
  /// <summary>
  /// Supplies the symbol materials, sounds, flags and GUI texts used here; static state such as
  /// init.credit, init.totbet and init.helpaktiv is read through the type instead.
  /// </summary>
  public init initscript;
  /// <summary>
  /// Touched only on five-reel setups, where Reel1 clears its scatterchecked value and the static
  /// checkscatter_zod.nrscatter before the reel moves.
  /// </summary>
  public checkscatter_zod scatter;
  public odometer creditodo;
  /// <summary>
  /// Its Reel2 coroutine is started from here, either on this reel's first step or through the
  /// pausespinp02 polling path.
  /// </summary>
  public walze2_zod walze2scr;
  /// <summary>
  /// Counts the 50-unit moves of the current spin, from 0 up to 20; Reel1's loop ends when it
  /// reaches 20.
  /// </summary>
  public int stepsr1;
  /// <summary>
  /// Symbol index shown at each position: 0..11 select symb0..symb11 materials and 12 selects the
  /// scatter material.
  /// </summary>
  public int valw1p1;
  public int valw1p2;
  public int valw1p3;
  public int valw1p4;
  public int valw1p5;
  public int valw1p6;
  /// <summary>
  /// The five symbol objects; each spin translates them and swaps their material to show the drawn
  /// symbol.
  /// </summary>
  public GameObject w1p1;
  public GameObject w1p2;
  public GameObject w1p3;
  public GameObject w1p4;
  public GameObject w1p5;
  /// <summary>
  /// Objects whose texture offset and scale Aniscroll animates.
  /// </summary>
  public GameObject scrolltop;
  public GameObject scrolldown;
  /// <summary>
  /// Raw draws in 1..92 that mathw1p1..mathw1p3 map to symbol indices; positions 4 and 5 have no
  /// such field.
  /// </summary>
  public int fieldw1p1;
  public int fieldw1p2;
  public int fieldw1p3;
  /// <summary>
  /// Owns the buttons, texts and good-luck string that Reel1 changes at spin start.
  /// </summary>
  public gamecontrol_zodiac contrscr;
  public Material buttnotvisible;
  public Camera gamecamera;
  /// <summary>
  /// Material for greyed-out text; textaktiv_play lights the spin text during free games.
  /// </summary>
  public Material textinaktiv;
  public Material textaktiv_play;
  
  public virtual void Start()
  {
  }
  
  /// <summary>
  /// Draws a weighted symbol for position 1. Random.Range(1, 93) with ints yields 1..92, so index 0
  /// covers 3 values, index 1 covers 7, indices 2..11 cover 8 each and the scatter (12) covers 91
  /// and 92. Example: a draw of 50 falls in 43..50, giving index 6 and symb6spriteMaterial.
  /// </summary>
  public virtual void mathw1p1()
  {
    this.fieldw1p1 = UnityEngine.Random.Range(1, 93);
    if (this.fieldw1p1 < 4)
      this.valw1p1 = 0;
    if (this.fieldw1p1 >= 4 && this.fieldw1p1 < 11)
      this.valw1p1 = 1;
    if (this.fieldw1p1 >= 11 && this.fieldw1p1 < 19)
      this.valw1p1 = 2;
    if (this.fieldw1p1 >= 19 && this.fieldw1p1 < 27)
      this.valw1p1 = 3;
    if (this.fieldw1p1 >= 27 && this.fieldw1p1 < 35)
      this.valw1p1 = 4;
    if (this.fieldw1p1 >= 35 && this.fieldw1p1 < 43)
      this.valw1p1 = 5;
    if (this.fieldw1p1 >= 43 && this.fieldw1p1 < 51)
      this.valw1p1 = 6;
    if (this.fieldw1p1 >= 51 && this.fieldw1p1 < 59)
      this.valw1p1 = 7;
    if (this.fieldw1p1 >= 59 && this.fieldw1p1 < 67)
      this.valw1p1 = 8;
    if (this.fieldw1p1 >= 67 && this.fieldw1p1 < 75)
      this.valw1p1 = 9;
    if (this.fieldw1p1 >= 75 && this.fieldw1p1 < 83)
      this.valw1p1 = 10;
    if (this.fieldw1p1 >= 83 && this.fieldw1p1 < 91)
      this.valw1p1 = 11;
    // The bucket sizes add to 92 (3 + 7 + 8×10 + 2), so every draw sets valw1p1.
    if (this.fieldw1p1 >= 91)
      this.valw1p1 = 12;
    // Only one equality test can match, so exactly one material is applied; the early return below
    // keeps the scatter material off every other index.
    if (this.valw1p1 == 0)
      this.w1p1.renderer.material = this.initscript.symb0spriteMaterial;
    if (this.valw1p1 == 1)
      this.w1p1.renderer.material = this.initscript.symb1spriteMaterial;
    if (this.valw1p1 == 2)
      this.w1p1.renderer.material = this.initscript.symb2spriteMaterial;
    if (this.valw1p1 == 3)
      this.w1p1.renderer.material = this.initscript.symb3spriteMaterial;
    if (this.valw1p1 == 4)
      this.w1p1.renderer.material = this.initscript.symb4spriteMaterial;
    if (this.valw1p1 == 5)
      this.w1p1.renderer.material = this.initscript.symb5spriteMaterial;
    if (this.valw1p1 == 6)
      this.w1p1.renderer.material = this.initscript.symb6spriteMaterial;
    if (this.valw1p1 == 7)
      this.w1p1.renderer.material = this.initscript.symb7spriteMaterial;
    if (this.valw1p1 == 8)
      this.w1p1.renderer.material = this.initscript.symb8spriteMaterial;
    if (this.valw1p1 == 9)
      this.w1p1.renderer.material = this.initscript.symb9spriteMaterial;
    if (this.valw1p1 == 10)
      this.w1p1.renderer.material = this.initscript.symb10spriteMaterial;
    if (this.valw1p1 == 11)
      this.w1p1.renderer.material = this.initscript.symb11spriteMaterial;
    if (this.valw1p1 != 12)
      return;
    this.w1p1.renderer.material = this.initscript.symbscatterspriteMaterial;
  }
  
  /// <summary>
  /// Same weighting as position 1, except when initscript.capture is true. In that case the draw
  /// still happens and fieldw1p2 is updated, but valw1p2 is then replaced by initscript.w1symb2
  /// before the material is chosen.
  /// </summary>
  public virtual void mathw1p2()
  {
    bool flag = true;
    this.fieldw1p2 = UnityEngine.Random.Range(1, 93);
    if (this.fieldw1p2 < 4)
      this.valw1p2 = 0;
    if (this.fieldw1p2 >= 4 && this.fieldw1p2 < 11)
      this.valw1p2 = 1;
    if (this.fieldw1p2 >= 11 && this.fieldw1p2 < 19)
      this.valw1p2 = 2;
    if (this.fieldw1p2 >= 19 && this.fieldw1p2 < 27)
      this.valw1p2 = 3;
    if (this.fieldw1p2 >= 27 && this.fieldw1p2 < 35)
      this.valw1p2 = 4;
    if (this.fieldw1p2 >= 35 && this.fieldw1p2 < 43)
      this.valw1p2 = 5;
    if (this.fieldw1p2 >= 43 && this.fieldw1p2 < 51)
      this.valw1p2 = 6;
    if (this.fieldw1p2 >= 51 && this.fieldw1p2 < 59)
      this.valw1p2 = 7;
    if (this.fieldw1p2 >= 59 && this.fieldw1p2 < 67)
      this.valw1p2 = 8;
    if (this.fieldw1p2 >= 67 && this.fieldw1p2 < 75)
      this.valw1p2 = 9;
    if (this.fieldw1p2 >= 75 && this.fieldw1p2 < 83)
      this.valw1p2 = 10;
    if (this.fieldw1p2 >= 83 && this.fieldw1p2 < 91)
      this.valw1p2 = 11;
    if (this.fieldw1p2 >= 91)
      this.valw1p2 = 12;
    // If w1symb2 lies outside 0..12, none of the tests below match and the object keeps its
    // previous material.
    if (this.initscript.capture == flag)
      this.valw1p2 = this.initscript.w1symb2;
    if (this.valw1p2 == 0)
      this.w1p2.renderer.material = this.initscript.symb0spriteMaterial;
    if (this.valw1p2 == 1)
      this.w1p2.renderer.material = this.initscript.symb1spriteMaterial;
    if (this.valw1p2 == 2)
      this.w1p2.renderer.material = this.initscript.symb2spriteMaterial;
    if (this.valw1p2 == 3)
      this.w1p2.renderer.material = this.initscript.symb3spriteMaterial;
    if (this.valw1p2 == 4)
      this.w1p2.renderer.material = this.initscript.symb4spriteMaterial;
    if (this.valw1p2 == 5)
      this.w1p2.renderer.material = this.initscript.symb5spriteMaterial;
    if (this.valw1p2 == 6)
      this.w1p2.renderer.material = this.initscript.symb6spriteMaterial;
    if (this.valw1p2 == 7)
      this.w1p2.renderer.material = this.initscript.symb7spriteMaterial;
    if (this.valw1p2 == 8)
      this.w1p2.renderer.material = this.initscript.symb8spriteMaterial;
    if (this.valw1p2 == 9)
      this.w1p2.renderer.material = this.initscript.symb9spriteMaterial;
    if (this.valw1p2 == 10)
      this.w1p2.renderer.material = this.initscript.symb10spriteMaterial;
    if (this.valw1p2 == 11)
      this.w1p2.renderer.material = this.initscript.symb11spriteMaterial;
    if (this.valw1p2 != 12)
      return;
    this.w1p2.renderer.material = this.initscript.symbscatterspriteMaterial;
  }
  
  /// <summary>
  /// Differs from position 1 only in the first two buckets: index 0 covers draws 1..2 and index 1
  /// covers 3..10. For example, a draw of 3 gives index 1 here but index 0 in mathw1p1.
  /// </summary>
  public virtual void mathw1p3()
  {
    this.fieldw1p3 = UnityEngine.Random.Range(1, 93);
    if (this.fieldw1p3 < 3)
      this.valw1p3 = 0;
    if (this.fieldw1p3 >= 3 && this.fieldw1p3 < 11)
      this.valw1p3 = 1;
    if (this.fieldw1p3 >= 11 && this.fieldw1p3 < 19)
      this.valw1p3 = 2;
    if (this.fieldw1p3 >= 19 && this.fieldw1p3 < 27)
      this.valw1p3 = 3;
    if (this.fieldw1p3 >= 27 && this.fieldw1p3 < 35)
      this.valw1p3 = 4;
    if (this.fieldw1p3 >= 35 && this.fieldw1p3 < 43)
      this.valw1p3 = 5;
    if (this.fieldw1p3 >= 43 && this.fieldw1p3 < 51)
      this.valw1p3 = 6;
    if (this.fieldw1p3 >= 51 && this.fieldw1p3 < 59)
      this.valw1p3 = 7;
    if (this.fieldw1p3 >= 59 && this.fieldw1p3 < 67)
      this.valw1p3 = 8;
    if (this.fieldw1p3 >= 67 && this.fieldw1p3 < 75)
      this.valw1p3 = 9;
    if (this.fieldw1p3 >= 75 && this.fieldw1p3 < 83)
      this.valw1p3 = 10;
    if (this.fieldw1p3 >= 83 && this.fieldw1p3 < 91)
      this.valw1p3 = 11;
    if (this.fieldw1p3 >= 91)
      this.valw1p3 = 12;
    if (this.valw1p3 == 0)
      this.w1p3.renderer.material = this.initscript.symb0spriteMaterial;
    if (this.valw1p3 == 1)
      this.w1p3.renderer.material = this.initscript.symb1spriteMaterial;
    if (this.valw1p3 == 2)
      this.w1p3.renderer.material = this.initscript.symb2spriteMaterial;
    if (this.valw1p3 == 3)
      this.w1p3.renderer.material = this.initscript.symb3spriteMaterial;
    if (this.valw1p3 == 4)
      this.w1p3.renderer.material = this.initscript.symb4spriteMaterial;
    if (this.valw1p3 == 5)
      this.w1p3.renderer.material = this.initscript.symb5spriteMaterial;
    if (this.valw1p3 == 6)
      this.w1p3.renderer.material = this.initscript.symb6spriteMaterial;
    if (this.valw1p3 == 7)
      this.w1p3.renderer.material = this.initscript.symb7spriteMaterial;
    if (this.valw1p3 == 8)
      this.w1p3.renderer.material = this.initscript.symb8spriteMaterial;
    if (this.valw1p3 == 9)
      this.w1p3.renderer.material = this.initscript.symb9spriteMaterial;
    if (this.valw1p3 == 10)
      this.w1p3.renderer.material = this.initscript.symb10spriteMaterial;
    if (this.valw1p3 == 11)
      this.w1p3.renderer.material = this.initscript.symb11spriteMaterial;
    if (this.valw1p3 != 12)
      return;
    this.w1p3.renderer.material = this.initscript.symbscatterspriteMaterial;
  }
  
  /// <summary>
  /// Unweighted: Random.Range(0, 12) with ints returns 0..11 with equal chance, and that value is
  /// used directly as the symbol index.
  /// </summary>
  public virtual void mathw1p4()
  {
    this.valw1p4 = UnityEngine.Random.Range(0, 12);
    if (this.valw1p4 == 0)
      this.w1p4.renderer.material = this.initscript.symb0spriteMaterial;
    if (this.valw1p4 == 1)
      this.w1p4.renderer.material = this.initscript.symb1spriteMaterial;
    if (this.valw1p4 == 2)
      this.w1p4.renderer.material = this.initscript.symb2spriteMaterial;
    if (this.valw1p4 == 3)
      this.w1p4.renderer.material = this.initscript.symb3spriteMaterial;
    if (this.valw1p4 == 4)
      this.w1p4.renderer.material = this.initscript.symb4spriteMaterial;
    if (this.valw1p4 == 5)
      this.w1p4.renderer.material = this.initscript.symb5spriteMaterial;
    if (this.valw1p4 == 6)
      this.w1p4.renderer.material = this.initscript.symb6spriteMaterial;
    if (this.valw1p4 == 7)
      this.w1p4.renderer.material = this.initscript.symb7spriteMaterial;
    if (this.valw1p4 == 8)
      this.w1p4.renderer.material = this.initscript.symb8spriteMaterial;
    if (this.valw1p4 == 9)
      this.w1p4.renderer.material = this.initscript.symb9spriteMaterial;
    if (this.valw1p4 == 10)
      this.w1p4.renderer.material = this.initscript.symb10spriteMaterial;
    if (this.valw1p4 == 11)
      this.w1p4.renderer.material = this.initscript.symb11spriteMaterial;
    if (this.valw1p4 != 12)
      return;
    this.w1p4.renderer.material = this.initscript.symbscatterspriteMaterial;
  }
  
  /// <summary>
  /// Same unweighted draw as position 4, applied to the fifth symbol object.
  /// </summary>
  public virtual void mathw1p5()
  {
    this.valw1p5 = UnityEngine.Random.Range(0, 12);
    if (this.valw1p5 == 0)
      this.w1p5.renderer.material = this.initscript.symb0spriteMaterial;
    if (this.valw1p5 == 1)
      this.w1p5.renderer.material = this.initscript.symb1spriteMaterial;
    if (this.valw1p5 == 2)
      this.w1p5.renderer.material = this.initscript.symb2spriteMaterial;
    if (this.valw1p5 == 3)
      this.w1p5.renderer.material = this.initscript.symb3spriteMaterial;
    if (this.valw1p5 == 4)
      this.w1p5.renderer.material = this.initscript.symb4spriteMaterial;
    if (this.valw1p5 == 5)
      this.w1p5.renderer.material = this.initscript.symb5spriteMaterial;
    if (this.valw1p5 == 6)
      this.w1p5.renderer.material = this.initscript.symb6spriteMaterial;
    if (this.valw1p5 == 7)
      this.w1p5.renderer.material = this.initscript.symb7spriteMaterial;
    if (this.valw1p5 == 8)
      this.w1p5.renderer.material = this.initscript.symb8spriteMaterial;
    if (this.valw1p5 == 9)
      this.w1p5.renderer.material = this.initscript.symb9spriteMaterial;
    if (this.valw1p5 == 10)
      this.w1p5.renderer.material = this.initscript.symb10spriteMaterial;
    if (this.valw1p5 == 11)
      this.w1p5.renderer.material = this.initscript.symb11spriteMaterial;
    if (this.valw1p5 != 12)
      return;
    this.w1p5.renderer.material = this.initscript.symbscatterspriteMaterial;
  }
  
  /// <summary>
  /// One half of a polling loop with pausespinp02: wait 0.05 s, then hand control back so the help
  /// check runs again.
  /// </summary>
  public virtual IEnumerator pausespinp01()
  {
    yield return new WaitForSeconds(0.05f);
    // Started by name, so it can also be stopped with StopCoroutine("pausespinp02").
    StartCoroutine("pausespinp02");
  }
  
  /// <summary>
  /// Has no yield, so its body runs at once when StartCoroutine invokes it. While init.helpaktiv is
  /// non-zero it restarts pausespinp01, giving a 0.05 s retry cycle; once it is 0 it starts the
  /// second reel.
  /// </summary>
  public virtual IEnumerator pausespinp02()
  {
    if (init.helpaktiv == 0)
      StartCoroutine(this.walze2scr.Reel2());
    else
      StartCoroutine("pausespinp01");
    // The empty enumerator only satisfies the IEnumerator return type, so StartCoroutine completes
    // it immediately.
    return new ArrayList().GetEnumerator();
  }
  
  /// <summary>
  /// Runs one spin of this reel. It marks the game as running, settles the bet or free-game
  /// display, greys out controls, resets win and scatter state, optionally bounces, then makes 20
  /// timed moves of 50 units in the spin direction. A spin lasts about 20 × 0.04 s plus the lead-in
  /// and, when paid, the 0.25 s delay, and longer while help is open.
  /// </summary>
  public virtual IEnumerator Reel1()
  {
    bool flag = true;
    this.initscript.gamerun = 1;
    // basescreen false means a free game: no credit is taken, and the spin button shows the
    // free-game panel and the remaining game count.
    if (!this.initscript.basescreen)
    {
      this.contrscr.buttspin.renderer.material = this.initscript.panfreegame;
      this.contrscr.spintxt.renderer.material = this.textaktiv_play;
      this.initscript.GuiGamesleft.text = init.freegames.ToString();
    }
    else
    {
      // A paid spin reduces the static credit by the total bet before any delay or movement.
      init.credit = init.credit - init.totbet;
      yield return new WaitForSeconds(0.25f);
      this.contrscr.buttspin.renderer.material = this.contrscr.buttplayinakt;
      this.contrscr.spintxt.renderer.material = this.textinaktiv;
    }
    // Greys out the pay, line, bet and max-bet controls together with their texts for the duration
    // of the spin.
    this.contrscr.buttpay.renderer.material = this.contrscr.paninakt;
    this.contrscr.payindikator.renderer.material = this.textinaktiv;
    this.contrscr.payhead1.renderer.material = this.textinaktiv;
    this.contrscr.payhead2.renderer.material = this.textinaktiv;
    this.contrscr.buttline.renderer.material = this.contrscr.paninakt;
    this.contrscr.buttlineheadtxt.renderer.material = this.textinaktiv;
    this.contrscr.buttlineheadtxt.renderer.material = this.textinaktiv;
    this.contrscr.buttlinevaltxt.renderer.material = this.textinaktiv;
    this.contrscr.buttbet.renderer.material = this.contrscr.paninakt;
    this.contrscr.buttbetheadtxt.renderer.material = this.textinaktiv;
    this.contrscr.buttbetvaltxt.renderer.material = this.textinaktiv;
    this.contrscr.buttmaxbet.renderer.material = this.contrscr.paninakt;
    this.contrscr.buttmaxbetind.renderer.material = this.textinaktiv;
    this.contrscr.buttmaxbethead1.renderer.material = this.textinaktiv;
    this.contrscr.buttmaxbethead2.renderer.material = this.textinaktiv;
    AudioSource.PlayClipAtPoint(this.initscript.reelspinsnd, this.gamecamera.transform.position, this.initscript.volume);
    this.stepsr1 = 0;
    // Clears both win counters and shows 0 in the win display before the reels move.
    init.newwin = 0;
    this.initscript.gamerun = 1;
    init.lastwin = 0;
    this.initscript.Guinewwin.text = init.lastwin.ToString();
    // Scatter counters are reset only for five-reel setups, and the scroll animation also needs
    // currentscene to be 5.
    if (this.initscript.reels == 5)
    {
      checkscatter_zod.nrscatter = 0;
      this.scatter.scatterchecked = 0;
      if (this.initscript.currentscene == 5)
        StartCoroutine("Aniscroll");
    }
    this.initscript.GuiInfoline.text = this.contrscr.goodluckstrg;
    // spindown selects the direction: true moves the symbols by -50 per step and wraps them up by
    // 500, and false mirrors both.
    if (this.initscript.spindown == flag)
    {
      // The pre-spin bounce offsets 4, 10, 4, -6 and -12 sum to 0, so the symbols end where they
      // started; without reelbounce a 0.1 s pause takes its place.
      if (this.initscript.reelbounce == flag)
      {
        this.w1p1.transform.Translate(0, 4, 0);
        this.w1p2.transform.Translate(0, 4, 0);
        this.w1p3.transform.Translate(0, 4, 0);
        this.w1p4.transform.Translate(0, 4, 0);
        this.w1p5.transform.Translate(0, 4, 0);
        yield return new WaitForSeconds(0.04f);
        this.w1p1.transform.Translate(0, 10, 0);
        this.w1p2.transform.Translate(0, 10, 0);
        this.w1p3.transform.Translate(0, 10, 0);
        this.w1p4.transform.Translate(0, 10, 0);
        this.w1p5.transform.Translate(0, 10, 0);
        yield return new WaitForSeconds(0.04f);
        this.w1p1.transform.Translate(0, 4, 0);
        this.w1p2.transform.Translate(0, 4, 0);
        this.w1p3.transform.Translate(0, 4, 0);
        this.w1p4.transform.Translate(0, 4, 0);
        this.w1p5.transform.Translate(0, 4, 0);
        yield return new WaitForSeconds(0.04f);
        this.w1p1.transform.Translate(0, -6, 0);
        this.w1p2.transform.Translate(0, -6, 0);
        this.w1p3.transform.Translate(0, -6, 0);
        this.w1p4.transform.Translate(0, -6, 0);
        this.w1p5.transform.Translate(0, -6, 0);
        yield return new WaitForSeconds(0.04f);
        this.w1p1.transform.Translate(0, -12, 0);
        this.w1p2.transform.Translate(0, -12, 0);
        this.w1p3.transform.Translate(0, -12, 0);
        this.w1p4.transform.Translate(0, -12, 0);
        this.w1p5.transform.Translate(0, -12, 0);
      }
      else
        yield return new WaitForSeconds(0.1f);
      // While init.helpaktiv is non-zero the counter does not advance but the 0.04 s wait still
      // runs, so the reel freezes in place until help closes.
      while (this.stepsr1 < 20)
      {
        if (init.helpaktiv == 0)
        {
          this.w1p1.transform.Translate(0, -50, 0);
          this.w1p2.transform.Translate(0, -50, 0);
          this.w1p3.transform.Translate(0, -50, 0);
          this.w1p4.transform.Translate(0, -50, 0);
          this.w1p5.transform.Translate(0, -50, 0);
          ++this.stepsr1;
          // At 50 units per step, a 500-unit jump moves an object ten steps' worth back to the far
          // end. On odd steps one object is wrapped, and usually redrawn: w1p4, for example, wraps
          // with a new symbol at step 1.
          if (this.stepsr1 == 1)
          {
            this.w1p4.transform.Translate(0, 500, 0);
            // The second reel starts on this reel's first moving step, about one 0.04 s tick after
            // this one.
            StartCoroutine(this.walze2scr.Reel2());
            this.mathw1p4();
          }
          if (this.stepsr1 == 3)
          {
            this.w1p3.transform.Translate(0, 500, 0);
            this.mathw1p3();
          }
          if (this.stepsr1 == 5)
          {
            this.w1p2.transform.Translate(0, 500, 0);
            this.mathw1p2();
          }
          if (this.stepsr1 == 7)
          {
            this.w1p1.transform.Translate(0, 500, 0);
            this.mathw1p1();
          }
          if (this.stepsr1 == 9)
          {
            this.w1p5.transform.Translate(0, 500, 0);
            this.mathw1p5();
          }
          // Steps 11 and 13 wrap w1p4 and w1p3 without calling their math methods, so those
          // objects keep the symbols drawn at steps 1 and 3.
          if (this.stepsr1 == 11)
            this.w1p4.transform.Translate(0, 500, 0);
          if (this.stepsr1 == 13)
            this.w1p3.transform.Translate(0, 500, 0);
          if (this.stepsr1 == 15)
          {
            this.w1p2.transform.Translate(0, 500, 0);
            this.mathw1p2();
          }
          if (this.stepsr1 == 19)
          {
            this.w1p1.transform.Translate(0, 500, 0);
            this.mathw1p1();
          }
          // Final step: the last wrap, the stop sound at a fixed world position, and the landing
          // bounce, which this branch starts without checking reelbounce.
          if (this.stepsr1 == 20)
          {
            this.w1p5.transform.Translate(0, 500, 0);
            this.mathw1p5();
            AudioSource.PlayClipAtPoint(this.initscript.reelstop1, new Vector3(250, 0, 220), this.initscript.volume);
            StartCoroutine("Reelbounce");
          }
        }
        yield return new WaitForSeconds(0.04f);
      }
    }
    else
    {
      // Upward mirror of the pre-spin bounce: -4, -10, -4, 6 and 12 also sum to 0.
      if (this.initscript.reelbounce == flag)
      {
        this.w1p1.transform.Translate(0, -4, 0);
        this.w1p2.transform.Translate(0, -4, 0);
        this.w1p3.transform.Translate(0, -4, 0);
        this.w1p4.transform.Translate(0, -4, 0);
        this.w1p5.transform.Translate(0, -4, 0);
        yield return new WaitForSeconds(0.04f);
        this.w1p1.transform.Translate(0, -10, 0);
        this.w1p2.transform.Translate(0, -10, 0);
        this.w1p3.transform.Translate(0, -10, 0);
        this.w1p4.transform.Translate(0, -10, 0);
        this.w1p5.transform.Translate(0, -10, 0);
        yield return new WaitForSeconds(0.04f);
        this.w1p1.transform.Translate(0, -4, 0);
        this.w1p2.transform.Translate(0, -4, 0);
        this.w1p3.transform.Translate(0, -4, 0);
        this.w1p4.transform.Translate(0, -4, 0);
        this.w1p5.transform.Translate(0, -4, 0);
        yield return new WaitForSeconds(0.04f);
        this.w1p1.transform.Translate(0, 6, 0);
        this.w1p2.transform.Translate(0, 6, 0);
        this.w1p3.transform.Translate(0, 6, 0);
        this.w1p4.transform.Translate(0, 6, 0);
        this.w1p5.transform.Translate(0, 6, 0);
        yield return new WaitForSeconds(0.04f);
        this.w1p1.transform.Translate(0, 12, 0);
        this.w1p2.transform.Translate(0, 12, 0);
        this.w1p3.transform.Translate(0, 12, 0);
        this.w1p4.transform.Translate(0, 12, 0);
        this.w1p5.transform.Translate(0, 12, 0);
      }
      else
        yield return new WaitForSeconds(0.1f);
      // Same freeze rule as the downward loop: a non-zero init.helpaktiv holds stepsr1 while the
      // waits continue.
      while (this.stepsr1 < 20)
      {
        if (init.helpaktiv == 0)
        {
          this.w1p1.transform.Translate(0, 50, 0);
          this.w1p2.transform.Translate(0, 50, 0);
          this.w1p3.transform.Translate(0, 50, 0);
          this.w1p4.transform.Translate(0, 50, 0);
          this.w1p5.transform.Translate(0, 50, 0);
          ++this.stepsr1;
          // Wrap order in this direction is w1p5, w1p1, w1p2, w1p3, w1p4, and it repeats from step
          // 11, with every wrap redrawing the symbol.
          if (this.stepsr1 == 1)
          {
            this.w1p5.transform.Translate(0, -500, 0);
            StartCoroutine(this.walze2scr.Reel2());
            this.mathw1p5();
          }
          if (this.stepsr1 == 3)
          {
            this.w1p1.transform.Translate(0, -500, 0);
            this.mathw1p1();
          }
          if (this.stepsr1 == 5)
          {
            this.w1p2.transform.Translate(0, -500, 0);
            this.mathw1p2();
          }
          if (this.stepsr1 == 7)
          {
            this.w1p3.transform.Translate(0, -500, 0);
            this.mathw1p3();
          }
          if (this.stepsr1 == 9)
          {
            this.w1p4.transform.Translate(0, -500, 0);
            this.mathw1p4();
          }
          if (this.stepsr1 == 11)
          {
            this.w1p5.transform.Translate(0, -500, 0);
            this.mathw1p5();
          }
          if (this.stepsr1 == 13)
          {
            this.w1p1.transform.Translate(0, -500, 0);
            this.mathw1p1();
          }
          if (this.stepsr1 == 15)
          {
            this.w1p2.transform.Translate(0, -500, 0);
            this.mathw1p2();
          }
          if (this.stepsr1 == 19)
          {
            this.w1p3.transform.Translate(0, -500, 0);
            this.mathw1p3();
          }
          // Unlike the downward branch, the landing bounce here starts only when reelbounce is
          // set.
          if (this.stepsr1 == 20)
          {
            this.w1p4.transform.Translate(0, -500, 0);
            this.mathw1p4();
            AudioSource.PlayClipAtPoint(this.initscript.reelstop1, new Vector3(250, 0, 220), this.initscript.volume);
            if (this.initscript.reelbounce == flag)
              StartCoroutine("Reelbounce");
          }
        }
        yield return new WaitForSeconds(0.04f);
      }
    }
  }
  
  /// <summary>
  /// Shakes all five symbol objects with offsets -12, -4, 4, 12, -6 and 6 at 0.04 s intervals. The
  /// offsets sum to 0, so resting positions are unchanged after about 0.2 s.
  /// </summary>
  public virtual IEnumerator Reelbounce()
  {
    this.w1p1.transform.Translate(0, -12, 0);
    this.w1p2.transform.Translate(0, -12, 0);
    this.w1p3.transform.Translate(0, -12, 0);
    this.w1p4.transform.Translate(0, -12, 0);
    this.w1p5.transform.Translate(0, -12, 0);
    yield return new WaitForSeconds(0.04f);
    this.w1p1.transform.Translate(0, -4, 0);
    this.w1p2.transform.Translate(0, -4, 0);
    this.w1p3.transform.Translate(0, -4, 0);
    this.w1p4.transform.Translate(0, -4, 0);
    this.w1p5.transform.Translate(0, -4, 0);
    yield return new WaitForSeconds(0.04f);
    this.w1p1.transform.Translate(0, 4, 0);
    this.w1p2.transform.Translate(0, 4, 0);
    this.w1p3.transform.Translate(0, 4, 0);
    this.w1p4.transform.Translate(0, 4, 0);
    this.w1p5.transform.Translate(0, 4, 0);
    yield return new WaitForSeconds(0.04f);
    this.w1p1.transform.Translate(0, 12, 0);
    this.w1p2.transform.Translate(0, 12, 0);
    this.w1p3.transform.Translate(0, 12, 0);
    this.w1p4.transform.Translate(0, 12, 0);
    this.w1p5.transform.Translate(0, 12, 0);
    yield return new WaitForSeconds(0.04f);
    this.w1p1.transform.Translate(0, -6, 0);
    this.w1p2.transform.Translate(0, -6, 0);
    this.w1p3.transform.Translate(0, -6, 0);
    this.w1p4.transform.Translate(0, -6, 0);
    this.w1p5.transform.Translate(0, -6, 0);
    yield return new WaitForSeconds(0.04f);
    this.w1p1.transform.Translate(0, 6, 0);
    this.w1p2.transform.Translate(0, 6, 0);
    this.w1p3.transform.Translate(0, 6, 0);
    this.w1p4.transform.Translate(0, 6, 0);
    this.w1p5.transform.Translate(0, 6, 0);
  }
  
  /// <summary>
  /// Plays a sprite sheet of 5 columns by 8 rows on both scroll objects: the texture scale shows
  /// one 0.2 × 0.125 tile, and the offset starts at x 0, y 0.75.
  /// </summary>
  public virtual IEnumerator Aniscroll()
  {
    int uvAnimationTileX = 5;
    int uvAnimationTileY = 8;
    int steps = 0;
    float posx = 0f;
    float posy = 0.75f;
    Vector2 offset = new Vector2(posx, posy);
    Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
    float movex = 0.2f;
    this.scrolltop.renderer.material.SetTextureOffset("_MainTex", offset);
    this.scrolltop.renderer.material.SetTextureScale("_MainTex",  size);
    this.scrolldown.renderer.material.SetTextureOffset("_MainTex", offset);
    this.scrolldown.renderer.material.SetTextureScale("_MainTex", size);
    while (steps < 35)
    {
      // Moves one column right per step; once x passes 0.8 it returns to column 0 and drops one
      // row by 0.125.
      posx += movex;
      if (posx > 0.8f)
      {
        posx = 0f;
        posy -= 0.125f;
      }
      offset = new Vector2(posx, posy);
      this.scrolltop.renderer.material.SetTextureOffset("_MainTex", offset);
      this.scrolltop.renderer.material.SetTextureScale("_MainTex",  size);
      this.scrolldown.renderer.material.SetTextureOffset("_MainTex", offset);
      this.scrolldown.renderer.material.SetTextureScale("_MainTex", size);
      ++steps;
      // The coroutine ends through yield break on the 34th update, about 34 × 0.04 s after it
      // starts.
      if (steps == 34)
      {
        posx = 0f;
        posy = 0.75f;
        yield break;
      }
      else
        yield return new WaitForSeconds(0.04f);
    }
  }
  
  public virtual void Main()
  {
  }
}
