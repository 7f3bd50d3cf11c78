/*
 * Ends the coin-picking round and animates matching picks. allopen waits 0.2 s and then starts
 * opencoins, depending on coinsum and symb0picked. opencoins fades the unpicked coins, blinks a
 * free-games win message, shows a farewell text and starts the transition coroutine on
 * transscript. One second later it hides every renderer of the round. animate_symb1 plays a sound
 * and pulses the bgpick objects whose valcoin flag is 1, growing their scale in five steps and
 * shrinking it back in five. All three read or toggle state held elsewhere in the partial class:
 * the coinNpicked and valcoinN flags, coinsum, and the bgpick, fgpick and item objects.
 */
using UnityEngine;
using System.Collections;

public partial class feature1 : MonoBehaviour {

	public virtual IEnumerator opencoins (){

		// A coin's fade coroutine starts only when its picked flag is 0, so coins the player
		// already revealed are left alone. The twelve fades are started, not awaited, so they run
		// alongside the message blinking below.
		if(coin1picked==0){StartCoroutine(coin1fade());}
		if(coin2picked==0){StartCoroutine(coin2fade());}
		if(coin3picked==0){StartCoroutine(coin3fade());}
		if(coin4picked==0){StartCoroutine(coin4fade());}
		if(coin5picked==0){StartCoroutine(coin5fade());}
		if(coin6picked==0){StartCoroutine(coin6fade());}
		if(coin7picked==0){StartCoroutine(coin7fade());}
		if(coin8picked==0){StartCoroutine(coin8fade());}
		if(coin9picked==0){StartCoroutine(coin9fade());}
		if(coin10picked==0){StartCoroutine(coin10fade());}
		if(coin11picked==0){StartCoroutine(coin11fade());}
		if(coin12picked==0){StartCoroutine(coin12fade());}		

		// The text is youwinstrg, the free-games count from init, a newline and freegamesstrg. The
		// count is read again at each of the three showings. Each showing lasts 0.75 s with 0.25 s
		// blank gaps, so the blink takes 0.75+0.25+0.75+0.25+0.75 = 2.75 s before the farewell
		// text.
		Guiinfo.text=youwinstrg+init.freegames.ToString()+"\n"+freegamesstrg;
		yield return new WaitForSeconds(0.75F);
		Guiinfo.text=string.Empty;
		yield return new WaitForSeconds(0.25F);
		Guiinfo.text=youwinstrg+init.freegames.ToString()+"\n"+freegamesstrg;
		yield return new WaitForSeconds(0.75F);
		Guiinfo.text=string.Empty;
		yield return new WaitForSeconds(0.25F);
		Guiinfo.text=youwinstrg+init.freegames.ToString()+"\n"+freegamesstrg;
		yield return new WaitForSeconds(0.75F);

		// The farewell text replaces the win message and stays visible until the Guiinfo renderer
		// is switched off one second later.
		Guiinfo.text=byebyestrg;

		// The transition coroutine is started, not waited on, so it runs during the following
		// one-second pause. The hiding below happens after that second whether or not the
		// transition has finished.
		StartCoroutine(transscript.feature_to_free1());
		yield return new WaitForSeconds(1);
		// Only the renderers are switched off; the objects stay active and keep their transforms.
		// Whatever shows these pieces again has to re-enable each renderer listed here.
		Guiinfo.renderer.enabled=false;
		Guifreegames.renderer.enabled=false;
		Guifreegameshead.renderer.enabled=false;
		bgpick1.renderer.enabled=false;
		bgpick2.renderer.enabled=false;
		bgpick3.renderer.enabled=false;
		bgpick4.renderer.enabled=false;
		bgpick5.renderer.enabled=false;
		bgpick6.renderer.enabled=false;
		bgpick7.renderer.enabled=false;
		bgpick8.renderer.enabled=false;
		bgpick9.renderer.enabled=false;
		bgpick10.renderer.enabled=false;
		bgpick11.renderer.enabled=false;
		bgpick12.renderer.enabled=false;


		// The fgpick renderers for all twelve positions are hidden the same way as the bgpick ones
		// above.
		fgpick1.renderer.enabled=false;
		fgpick2.renderer.enabled=false;
		fgpick3.renderer.enabled=false;
		fgpick4.renderer.enabled=false;
		fgpick5.renderer.enabled=false;
		fgpick6.renderer.enabled=false;
		fgpick7.renderer.enabled=false;
		fgpick8.renderer.enabled=false;
		fgpick9.renderer.enabled=false;
		fgpick10.renderer.enabled=false;
		fgpick11.renderer.enabled=false;
		fgpick12.renderer.enabled=false;

		// After the feature background, each of the six item rows has three renderers to hide:
		// description, multiplier and icon.
		bgfeature.renderer.enabled=false;
		item1descr.renderer.enabled=false;
		item1multipl.renderer.enabled=false;
		item1icon.renderer.enabled=false;
		item2descr.renderer.enabled=false;
		item2multipl.renderer.enabled=false;
		item2icon.renderer.enabled=false;
		item3descr.renderer.enabled=false;
		item3multipl.renderer.enabled=false;
		item3icon.renderer.enabled=false;
		item4descr.renderer.enabled=false;
		item4multipl.renderer.enabled=false;
		item4icon.renderer.enabled=false;
		item5descr.renderer.enabled=false;
		item5multipl.renderer.enabled=false;
		item5icon.renderer.enabled=false;
		item6descr.renderer.enabled=false;
		item6multipl.renderer.enabled=false;
		item6icon.renderer.enabled=false;

	}

	/// <summary>
	/// Two separate checks decide whether the round ends. If exactly one coin is counted and
	/// symb0picked is still 0, opencoins starts; it also starts when coinsum is 0. Any other
	/// coinsum, or coinsum 1 with symb0picked nonzero, leaves the round running. In both cases the
	/// 0.2 s delay comes before opencoins starts.
	/// </summary>
	public virtual IEnumerator allopen(){

		// The second check is evaluated only after this delay has passed, so it sees coinsum as it
		// stands 0.2 s later.
		if(coinsum==1 && symb0picked==0){yield return new WaitForSeconds(0.2f); StartCoroutine(opencoins());}	
		if(coinsum==0){yield return new WaitForSeconds(0.2f); StartCoroutine(opencoins());}
	}

	/// <summary>
	/// The pulse starts 0.3 s after the call, then takes ten scale steps 0.04 s apart, 0.36 s in
	/// all. The valcoin flags are read again at every step. A flag must therefore stay the same for
	/// the whole pulse, or the additions and subtractions will not cancel and the object keeps a
	/// changed scale.
	/// </summary>
	public virtual IEnumerator animate_symb1 (){
		yield return new WaitForSeconds(0.3f);
		// PlayClipAtPoint plays the hurray clip once at the feature camera's position, using the
		// volume held by initscript. It does not wait for the clip to finish.
		AudioSource.PlayClipAtPoint(hurray, featurecamera.transform.position, initscript.volume);

       // The growth is added to localScale on all three axes, so it builds on whatever scale the
       // object already has. With a starting scale of 1 the five steps give 2.1, 3.3, 4.6, 6.0 and
       // 7.5.
       if(valcoin1==1){bgpick1.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin2==1){bgpick2.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin3==1){bgpick3.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin4==1){bgpick4.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin5==1){bgpick5.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin6==1){bgpick6.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin7==1){bgpick7.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin8==1){bgpick8.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin9==1){bgpick9.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin10==1){bgpick10.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin11==1){bgpick11.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}
       if(valcoin12==1){bgpick12.transform.localScale+=new Vector3(1.1f, 1.1f, 1.1f);}



		// The second growth step adds 1.2 to each flagged object; with a starting scale of 1 it
		// reaches 3.3.
		yield return new WaitForSeconds(0.04f);
       if(valcoin1==1){bgpick1.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin2==1){bgpick2.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin3==1){bgpick3.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin4==1){bgpick4.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin5==1){bgpick5.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin6==1){bgpick6.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin7==1){bgpick7.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin8==1){bgpick8.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin9==1){bgpick9.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin10==1){bgpick10.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin11==1){bgpick11.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}
       if(valcoin12==1){bgpick12.transform.localScale+=new Vector3(1.2f, 1.2f, 1.2f);}




		yield return new WaitForSeconds(0.04f);
      // The third growth step adds 1.3, taking a starting scale of 1 to 4.6.
      if(valcoin1==1){bgpick1.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin2==1){bgpick2.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin3==1){bgpick3.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin4==1){bgpick4.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin5==1){bgpick5.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin6==1){bgpick6.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin7==1){bgpick7.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin8==1){bgpick8.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin9==1){bgpick9.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin10==1){bgpick10.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin11==1){bgpick11.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}
      if(valcoin12==1){bgpick12.transform.localScale+=new Vector3(1.3f, 1.3f, 1.3f);}





		yield return new WaitForSeconds(0.04f);
     // The fourth growth step adds 1.4, taking a starting scale of 1 to 6.0.
     if(valcoin1==1){bgpick1.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin2==1){bgpick2.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin3==1){bgpick3.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin4==1){bgpick4.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin5==1){bgpick5.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin6==1){bgpick6.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin7==1){bgpick7.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin8==1){bgpick8.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin9==1){bgpick9.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin10==1){bgpick10.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin11==1){bgpick11.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}
     if(valcoin12==1){bgpick12.transform.localScale+=new Vector3(1.4f, 1.4f, 1.4f);}




		yield return new WaitForSeconds(0.04f);
    // The largest growth step adds 1.5, so the peak is the start plus 6.5 (7.5 for a starting
    // scale of 1).
    if(valcoin1==1){bgpick1.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin2==1){bgpick2.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin3==1){bgpick3.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin4==1){bgpick4.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin5==1){bgpick5.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin6==1){bgpick6.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin7==1){bgpick7.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin8==1){bgpick8.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin9==1){bgpick9.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin10==1){bgpick10.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin11==1){bgpick11.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin12==1){bgpick12.transform.localScale+=new Vector3(1.5f, 1.5f, 1.5f);}


		yield return new WaitForSeconds(0.04f);
    // The shrink subtracts the growth steps in reverse order, 1.5 down to 1.1. From 7.5 it passes
    // through 6.0, 4.6, 3.3 and 2.1 back to 1.0, mirroring the growth.
    if(valcoin1==1){bgpick1.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin2==1){bgpick2.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin3==1){bgpick3.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin4==1){bgpick4.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin5==1){bgpick5.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin6==1){bgpick6.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin7==1){bgpick7.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin8==1){bgpick8.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin9==1){bgpick9.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin10==1){bgpick10.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin11==1){bgpick11.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}
    if(valcoin12==1){bgpick12.transform.localScale-=new Vector3(1.5f, 1.5f, 1.5f);}


		yield return new WaitForSeconds(0.04f);
    // Subtracting 1.4 takes the example back from 6.0 to 4.6.
    if(valcoin1==1){bgpick1.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin2==1){bgpick2.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin3==1){bgpick3.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin4==1){bgpick4.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin5==1){bgpick5.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin6==1){bgpick6.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin7==1){bgpick7.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin8==1){bgpick8.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin9==1){bgpick9.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin10==1){bgpick10.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin11==1){bgpick11.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}
    if(valcoin12==1){bgpick12.transform.localScale-=new Vector3(1.4f, 1.4f, 1.4f);}


		yield return new WaitForSeconds(0.04f);
    // Subtracting 1.3 takes the example from 4.6 to 3.3.
    if(valcoin1==1){bgpick1.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin2==1){bgpick2.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin3==1){bgpick3.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin4==1){bgpick4.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin5==1){bgpick5.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin6==1){bgpick6.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin7==1){bgpick7.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin8==1){bgpick8.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin9==1){bgpick9.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin10==1){bgpick10.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin11==1){bgpick11.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}
    if(valcoin12==1){bgpick12.transform.localScale-=new Vector3(1.3f, 1.3f, 1.3f);}


		yield return new WaitForSeconds(0.04f);
   // Subtracting 1.2 takes the example from 3.3 to 2.1.
   if(valcoin1==1){bgpick1.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin2==1){bgpick2.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin3==1){bgpick3.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin4==1){bgpick4.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin5==1){bgpick5.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin6==1){bgpick6.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin7==1){bgpick7.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin8==1){bgpick8.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin9==1){bgpick9.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin10==1){bgpick10.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin11==1){bgpick11.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}
   if(valcoin12==1){bgpick12.transform.localScale-=new Vector3(1.2f, 1.2f, 1.2f);}


		yield return new WaitForSeconds(0.04f);
    // The last subtraction of 1.1 returns each flagged object to its starting scale, up to float
    // rounding. The five additions and five subtractions each total 6.5. Nothing resets the scale
    // afterwards, so any rounding drift stays on the object.
    if(valcoin1==1){bgpick1.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin2==1){bgpick2.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin3==1){bgpick3.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin4==1){bgpick4.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin5==1){bgpick5.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin6==1){bgpick6.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin7==1){bgpick7.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin8==1){bgpick8.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin9==1){bgpick9.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin10==1){bgpick10.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin11==1){bgpick11.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
    if(valcoin12==1){bgpick12.transform.localScale-=new Vector3(1.1f, 1.1f, 1.1f);}
					

	}	
}
