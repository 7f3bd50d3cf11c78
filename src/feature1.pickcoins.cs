/*
 * Runs the coin-picking bonus round as a coroutine. Each frame, while the feature camera is
 * enabled and featurerun is true, it casts a ray from the mouse. A left click that hits one of the
 * twelve unpicked coin colliders reveals that coin. Each coin's valcoinN holds its symbol: 0 is
 * damage, and 1 to 5 are prizes worth 10, 5, 3, 2 and 1 free games. A symbol acts only on its
 * second showing. The shared flags symb0picked to symb5picked record the first showing, which
 * shows a hurt or try-again message; the second showing pays out or, for damage, ends the round.
 * The method starts the fades, symbol animations, allopen and opencoins as separate coroutines and
 * waits only for a one-second pause before opencoins.
 */
using UnityEngine;
using System.Collections;

public partial class feature1 : MonoBehaviour {


       /// <summary>
       /// Must be run through StartCoroutine. One pass of the loop handles at most one click and
       /// ends with a one-frame yield. The twelve coin blocks below are plain if statements tested
       /// one after another against the same hitInfo; a block runs only when the hit collider is
       /// its own coin's collider. Results are written to fields rather than returned: the
       /// coinNpicked and symbNpicked flags, coinsum, featurerun, Guiinfo.text and init.freegames.
       /// </summary>
       public virtual IEnumerator pickcoins(){   //picking coins
	// run is a constant true used only in the loop test. The loop continues only while
	// featurecamera.enabled and featurerun are both true, so clearing either field ends the
	// coroutine at the next test.
	var run = true;
	while(featurecamera.enabled == run && featurerun==run){
		// hitInfo is filled by Physics.Raycast and read only inside the click branch, where it is
		// valid because the raycast returned true.
		RaycastHit hitInfo; //checking if whe click any coin
		// The ray starts at the feature camera and passes through the mouse position in screen
		// pixels. A coin can therefore be picked only if it is visible to featurecamera and has a
		// collider the physics raycast can hit.
		Ray r = featurecamera.ScreenPointToRay(Input.mousePosition);
		
		int i = 0;
		// The raycast is evaluated first, every frame. The click counts only in the single frame
		// where the left button goes down, so holding the button does not pick again. Clicks on
		// nothing, or on colliders other than the twelve coins, fall through every block and
		// change nothing.
		if( (Physics.Raycast(r, out hitInfo)) && (Input.GetMouseButtonDown(0)) )	
			{
					
						// coin1picked is the per-coin guard. Setting it to 1 as the first step
						// means a later click on the same coin fails this test, so one coin can
						// never count twice toward the symbol flags or the award.
						if( (hitInfo.collider == fgpick1.collider) && (coin1picked==0) ){
							
							coin1picked=1;
							// coinsum goes down by one for each coin revealed. Because each coin's
							// picked flag blocks a repeat, one round can lower it by at most
							// twelve.
							coinsum--;
							// The fade runs as a separate coroutine. The rest of this block runs
							// in the same frame without waiting for it.
							StartCoroutine(coin1fade());
														
							// Value 0 is the damage symbol. It never touches init.freegames. Its
							// effects are the hurt text and sound and, on the second damage coin,
							// ending the round.
							if (valcoin1==0){
							  Guiinfo.text=hurtstrg;
							  
					                  
			// This ==1 test is placed before the ==0 test on purpose. On the first damage coin the
			// flag is still 0, so this block is skipped and the block below sets the flag. If the
			// two tests were swapped, the flag set by the ==0 block would be seen here in the same
			// pass, and the first damage coin would already end the round.
			if (symb0picked==1){
				// Clearing featurerun ends the while loop, but only when control returns to the
				// loop test. That happens after the one-second wait and the rest of this pass.
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    // Delays opencoins by one second of scaled game time after the damage animation
			    // and sound have been started. When this pass resumes, it goes on through the
			    // remaining coin blocks with the same hitInfo.
			    yield return new WaitForSeconds(1);
				// opencoins is started and not awaited. None of the later coin blocks match this
				// click's collider, so the pass reaches the frame yield and the loop exits because
				// featurerun is now false. Free games already added to init.freegames stay in
				// place.
				StartCoroutine(opencoins());
						}
                                                // First damage coin: marks symb0picked so that the
                                                // next damage coin, on any of the twelve coins, ends
                                                // the round. Guiinfo keeps the hurt text set above,
                                                // and play continues.
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }
							// Values 1 to 5 follow one pattern. allopen is started on every such
							// pick, whether or not it pays. The matching symbN flag then chooses
							// between a payout (flag already 1) and a try-again (flag still 0).
							if (valcoin1==1){
							 StartCoroutine(allopen());
							 
							 // Second coin showing symbol 1. For example, if coins 4 and 9 both
							 // hold value 1, the first of them clicked sets symb1picked and shows
							 // tryagainstrg. The other one then adds 10 to init.freegames. The
							 // flag is not cleared, so any further value-1 coin would also pay 10.
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());

							 // The award is added to init.freegames, not assigned, so free games
							 // counted earlier in the round or before it are kept.
							 init.freegames += 10;
							// Only the 10-game prize puts greatstrg in front. The message is built
							// from literal numbers with spaces: youwinstrg, " 10 ", then
							// freegamesstrg.
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 // This test comes after the ==1 test, so the flag it sets takes
							 // effect only from the next click on a coin with the same value,
							 // never in this pass.
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 pays 5 free games on its second showing. Its progress is
							// held in symb2picked, which is shared across all twelve coins.
							if (valcoin1==2){
							 StartCoroutine(allopen());
							 
							 // Second symbol-2 coin: the animation starts, 5 is added to the
							 // free-games count, and the win text names 5.
							 if (symb2picked==1){
							StartCoroutine(animate_symb2());
							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 // First symbol-2 coin: no award, only the try-again text and the
							 // flag. The coin-open sound plays in both branches.
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 pays 3 free games after an earlier value-3 coin has set
							// symb3picked.
							if (valcoin1==3){
							 StartCoroutine(allopen());
							 
							 // For example, with picks showing 3, 0, 3: the first pick sets
							 // symb3picked and shows try-again. The 0 sets symb0picked and shows
							 // hurt. The second 3 adds 3 to init.freegames.
							 if (symb3picked==1){
							StartCoroutine(animate_symb3());
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 pays 2 free games on its second showing, using the same
							// two-step check on symb4picked.
							if (valcoin1==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							StartCoroutine(animate_symb4());
							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 pays the smallest prize, one free game through
							// init.freegames++. A valcoin1 outside 0 to 5 matches none of these
							// tests: the coin is still marked picked, counted down and faded, but
							// it sets no text, flag or award.
							if (valcoin1==5){
							 StartCoroutine(allopen());
							 
							 // Second symbol-5 coin: the animation starts and one free game is
							 // added. The message uses the literal " 1 ".
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());
							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							}   //end fgpick1
							
							
							// Coin 2 runs the same steps as coin 1 with coin2picked, valcoin2 and
							// coin2fade. The symbol flags are the same shared fields, so a symbol
							// first seen on coin 1 can pay out when it shows up on coin 2.
							if( (hitInfo.collider == fgpick2.collider) && (coin2picked==0) ){
							
							// Marked picked before anything else, so clicking coin 2 again later
							// does nothing.
							coin2picked=1;
							coinsum--;
							StartCoroutine(coin2fade()); 	
							// Damage branch for coin 2. The outcome depends only on whether any
							// earlier coin, whichever it was, already showed damage.
							if (valcoin2==0){
							  Guiinfo.text=hurtstrg;
							  
                                                          
              			// Second damage overall. The round ends after the one-second pause, and
              			// opencoins is started.
              			if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    // The pause holds this coroutine for one second. featurerun is already false, so
			    // no click can be handled in the meantime.
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }                                       
							// Value 1 on coin 2. It pays only if symb1picked was set by an earlier
							// coin.
							if (valcoin2==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							 StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 2. The payout and the try-again both play
							// coinopensnd at the camera position, at initscript.volume.
							if (valcoin2==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							 StartCoroutine(animate_symb2());
							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 on coin 2. Same rule: the second showing adds 3.
							if (valcoin2==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							 StartCoroutine(animate_symb3());
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 2. The second showing adds 2.
							if (valcoin2==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							 StartCoroutine(animate_symb4());
							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 2. The second showing adds 1.
							if (valcoin2==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());
							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick2    
							// Coin 3 block. The structure is unchanged; only the picked flag,
							// value field and fade coroutine differ.
							if( (hitInfo.collider == fgpick3.collider) && (coin3picked==0) ){
							
							coin3picked=1;
							// Every coin that gets past its guard lowers coinsum by exactly one,
							// whatever symbol it shows.
							coinsum--;
							StartCoroutine(coin3fade());
							
							
							// Damage on coin 3. The first damage coin only records the flag; the
							// second ends the round.
							if (valcoin3==0){
							  Guiinfo.text=hurtstrg;
							  
                                                             
                                   		// Reached only when symb0picked was set on an earlier
                                   		// pass, never in the pass that set it.
                                   		if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }                                 
							// Value 1 on coin 3. If this is the first value-1 coin, only
							// symb1picked changes and no free games are added.
							if (valcoin3==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							 StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 3. It pays 5 when symb2picked is already 1.
							if (valcoin3==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							 StartCoroutine(animate_symb2());

							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 on coin 3.
							if (valcoin3==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							 StartCoroutine(animate_symb3());
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 3. The second showing adds 2.
							if (valcoin3==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							 StartCoroutine(animate_symb4());

							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 3. The second showing adds 1.
							if (valcoin3==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());
							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick3     
							// Coin 4 block, identical in logic to the coins before it.
							if( (hitInfo.collider == fgpick4.collider) && (coin4picked==0) ){
							
							coin4picked=1;
							coinsum--;
							StartCoroutine(coin4fade());
							
							// Damage on coin 4. The hurt text is set before the flag check, so it
							// shows in both cases.
							if (valcoin4==0){
							  Guiinfo.text=hurtstrg;
							  
                                                          
                            		// The round ends here only if a damage coin was already
                            		// revealed.
                            		if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }                                       
							// Value 1 on coin 4. A win here shows greatstrg in front of the usual
							// win text.
							if (valcoin4==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 4.
							if (valcoin4==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							 StartCoroutine(animate_symb2());

							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 on coin 4.
							if (valcoin4==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							StartCoroutine(animate_symb3());
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 4.
							if (valcoin4==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							StartCoroutine(animate_symb4());
							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 4.
							if (valcoin4==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());
							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick4  
							// Coin 5 block, using coin5picked, valcoin5 and coin5fade.
							if( (hitInfo.collider == fgpick5.collider) && (coin5picked==0) ){
							coin5picked=1;
							coinsum--;
							StartCoroutine(coin5fade());
							
							// Damage on coin 5, following the same two-step rule on symb0picked.
							if (valcoin5==0){
							  Guiinfo.text=hurtstrg;
							  
                                                          
							          			if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }                                      
							// Value 1 on coin 5. For example, if coin 2 showed 1 earlier, this
							// pick adds 10 and shows the great-win text.
							if (valcoin5==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 5.
							if (valcoin5==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							StartCoroutine(animate_symb2());
							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 on coin 5.
							if (valcoin5==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							StartCoroutine(animate_symb3());
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 5.
							if (valcoin5==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							StartCoroutine(animate_symb4());
							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 5.
							if (valcoin5==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());
							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick5   
							// Coin 6 block, using coin6picked, valcoin6 and coin6fade.
							if( (hitInfo.collider == fgpick6.collider) && (coin6picked==0) ){
							coin6picked=1;
							coinsum--;
							StartCoroutine(coin6fade());
							
							// Damage on coin 6. A second damage showing ends the round, even if
							// the player has already won free games.
							if (valcoin6==0){
							  Guiinfo.text=hurtstrg;
							  
                                                          
							              			if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }                                     
							// Value 1 on coin 6.
							if (valcoin6==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 6.
							if (valcoin6==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							StartCoroutine(animate_symb2());
							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 on coin 6.
							if (valcoin6==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							StartCoroutine(animate_symb3());

							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 6.
							if (valcoin6==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							 StartCoroutine(animate_symb4());
							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 6.
							if (valcoin6==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());
							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick6   
							// Coin 7 block, using coin7picked, valcoin7 and coin7fade.
							if( (hitInfo.collider == fgpick7.collider) && (coin7picked==0) ){
							coin7picked=1;
							coinsum--;
							StartCoroutine(coin7fade());
							// Damage on coin 7.
							if (valcoin7==0){
							  Guiinfo.text=hurtstrg;
							  
                                                          
							        			if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }                                   
							// Value 1 on coin 7.
							if (valcoin7==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 7.
							if (valcoin7==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							StartCoroutine(animate_symb2());
							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 on coin 7.
							if (valcoin7==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							StartCoroutine(animate_symb3());
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 7.
							if (valcoin7==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							StartCoroutine(animate_symb4());
							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 7.
							if (valcoin7==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());
							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick7   
							// Coin 8 block, using coin8picked, valcoin8 and coin8fade.
							if( (hitInfo.collider == fgpick8.collider) && (coin8picked==0) ){
							coin8picked=1;
							coinsum--;
							StartCoroutine(coin8fade());							
							// Damage on coin 8.
							if (valcoin8==0){
							  Guiinfo.text=hurtstrg;
							  
                                                          
							        			if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }   							
							// Value 1 on coin 8.
							if (valcoin8==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
                                                           Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 8.
							if (valcoin8==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							StartCoroutine(animate_symb2());
							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							
              // Value 3 on coin 8. In this block the free games and text are set before the
              // animation starts. All of these steps finish in the same pass, before the frame
              // yield.
              if (valcoin8==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
							StartCoroutine(animate_symb3());
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 8. In this block the text is set first, then the
							// award and the animation.
							if (valcoin8==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
					     Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
							 init.freegames+=2;
							StartCoroutine(animate_symb4());
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 8.
							if (valcoin8==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());
							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick8    
							// Coin 9 block, using coin9picked, valcoin9 and coin9fade.
							if( (hitInfo.collider == fgpick9.collider) && (coin9picked==0) ){
							
							coin9picked=1;
							coinsum--;
							StartCoroutine(coin9fade());
							
							// Damage on coin 9.
							if (valcoin9==0){
							  Guiinfo.text=hurtstrg;
							  
                                                          
							         			if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }    							
							// Value 1 on coin 9.
							if (valcoin9==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 9.
							if (valcoin9==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							StartCoroutine(animate_symb2());

							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							
							// Value 3 on coin 9. The award is added before the animation starts.
							if (valcoin9==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
							StartCoroutine(animate_symb3());

                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 9.
							if (valcoin9==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							StartCoroutine(animate_symb4());

							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 9.
							if (valcoin9==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());

							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick9     
							// Coin 10 block, using coin10picked, valcoin10 and coin10fade.
							if( (hitInfo.collider == fgpick10.collider) && (coin10picked==0) ){
							coin10picked=1;
							coinsum--;
							StartCoroutine(coin10fade());							
							// Damage on coin 10.
							if (valcoin10==0){
							  Guiinfo.text=hurtstrg;
							  StartCoroutine(allopen());
							          			if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }
							    
							// Value 1 on coin 10.
							if (valcoin10==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 10.
							if (valcoin10==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							StartCoroutine(animate_symb2());
							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 on coin 10.
							if (valcoin10==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
							StartCoroutine(animate_symb3());

                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 10.
							if (valcoin10==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							 StartCoroutine(animate_symb4());

							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 10.
							if (valcoin10==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());
							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick10    
							// Coin 11 block, using coin11picked, valcoin11 and coin11fade.
							if( (hitInfo.collider == fgpick11.collider) && (coin11picked==0) ){
							
							coin11picked=1;
							coinsum--;
							StartCoroutine(coin11fade());							
							// Damage on coin 11.
							if (valcoin11==0){
							  Guiinfo.text=hurtstrg;
							  
                                                          
														if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }   							
							// Value 1 on coin 11.
							if (valcoin11==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 11.
							if (valcoin11==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							StartCoroutine(animate_symb2());
							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 on coin 11.
							if (valcoin11==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
							StartCoroutine(animate_symb3());

                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 11.
							if (valcoin11==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							StartCoroutine(animate_symb4());

							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 11.
							if (valcoin11==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());

							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick11   
							// Coin 12 block, the last coin tested for each click; it follows the
							// same steps with coin12picked, valcoin12 and coin12fade.
							if( (hitInfo.collider == fgpick12.collider) && (coin12picked==0) ){
							
							coin12picked=1;
							coinsum--;
							StartCoroutine(coin12fade());
							// Damage on coin 12.
							if (valcoin12==0){
							  Guiinfo.text=hurtstrg;
							  
							          			// Reached only when an earlier pick already set
							          			// symb0picked. The round then ends after this pass's
							          			// one-second pause.
							          			if (symb0picked==1){
				featurerun=false;
                StartCoroutine(animate_symb0());
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
			    yield return new WaitForSeconds(1);
				StartCoroutine(opencoins());
						}
                                                if (symb0picked==0){
				             symb0picked=1;
                AudioSource.PlayClipAtPoint(damnsnd,featurecamera.transform.position,initscript.volume); 
						 } 
							  }   							
							// Value 1 on coin 12.
							if (valcoin12==1){
							 StartCoroutine(allopen());
							 
							 if (symb1picked==1){
							StartCoroutine(animate_symb1());
							 init.freegames += 10;
							Guiinfo.text=greatstrg+youwinstrg+" 10 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 }
							 if (symb1picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb1picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}
							
							// Value 2 on coin 12.
							if (valcoin12==2){
							 StartCoroutine(allopen());
							 
							 if (symb2picked==1){
							StartCoroutine(animate_symb2());
							 init.freegames += 5;
							Guiinfo.text=youwinstrg+" 5 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb2picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb2picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 3 on coin 12.
							if (valcoin12==3){
							 StartCoroutine(allopen());
							 
							 if (symb3picked==1){
							 init.freegames+=3;
							Guiinfo.text=youwinstrg+" 3 "+freegamesstrg;
							StartCoroutine(animate_symb3());
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb3picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb3picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 4 on coin 12.
							if (valcoin12==4){
							 StartCoroutine(allopen());
							 
							 if (symb4picked==1){
							StartCoroutine(animate_symb4());

							 init.freegames+=2;
							Guiinfo.text=youwinstrg+" 2 "+freegamesstrg;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb4picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb4picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							} 
							// Value 5 on coin 12. After this block the click branch ends and
							// control drops to the frame yield.
							if (valcoin12==5){
							 StartCoroutine(allopen());
							 
							 if (symb5picked==1){
							StartCoroutine(animate_symb5());

							 init.freegames++;
							Guiinfo.text=youwinstrg+" 1 "+freegamesstrg;
                                                          AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
						         }
							 if (symb5picked==0){
							   Guiinfo.text=tryagainstrg;
							   symb5picked=1;
                                                        AudioSource.PlayClipAtPoint(coinopensnd,featurecamera.transform.position,initscript.volume);
							 } 
							}} //end fgpick12            
				           }
				      // Gives control back for one frame on every pass, click or not. This keeps
				      // the coroutine from blocking the frame, and it is why GetMouseButtonDown
				      // sees each press only once. The loop test is checked again when the
				      // coroutine resumes on the next frame.
				      yield return 0;
		                    }  
 }			     
}			     
