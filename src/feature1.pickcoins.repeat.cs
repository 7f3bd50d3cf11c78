/*
 * Runs a pick-a-coin round as a coroutine that checks the mouse once per frame. Each frame it
 * casts a ray from the mouse through featurecamera, and on a left-click that hits one of twelve
 * unopened coin colliders it marks that coin opened, lowers coinsum, starts the coin's fade and
 * then acts on the coin's valcoin value. The values 1 to 5 are paired through the symbNpicked
 * flags, which all coins share. The first reveal of a value only arms its flag, and each later
 * reveal of the same value adds 10, 5, 3, 2 or 1 to init.freegames and starts that symbol's
 * animation. Value 0 is paired the same way, but its repeat clears featurerun, waits one second
 * and starts opencoins, which ends the loop.
 */
using UnityEngine;
using System.Collections;

public partial class feature1 : MonoBehaviour {
    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine on its own, so this method begins when the
    /// component starts and then resumes once per frame at each yield. Once the loop condition
    /// fails the method returns, and nothing in it restarts the round.
    /// </summary>
    private IEnumerator Start() {
        // Both conditions are read again at the top of every pass. Disabling featurecamera or
        // clearing featurerun ends the round. If either one is already false when Start runs, the
        // body never executes and no click is ever handled.
        while (featurecamera.enabled == true && featurerun == true) {
            // The new value is only a placeholder. Physics.Raycast overwrites hit through its out
            // parameter, and hit is read only after the raycast reports a hit.
            RaycastHit hit = new RaycastHit();
            // The ray starts at the current mouse position in screen pixels and goes into the
            // scene through featurecamera, so picking follows that camera's view and no other.
            Ray ray = featurecamera.ScreenPointToRay(Input.mousePosition);
            // The raycast runs every frame, but the branch is taken only when something was hit
            // and the left button went down in that same frame. GetMouseButtonDown is true for
            // only one frame per press, so holding the button opens at most one coin. Only the
            // nearest collider on the ray counts, so a coin behind another collider cannot be
            // picked.
            if (Physics.Raycast(ray, out hit) && Input.GetMouseButtonDown(0))
            {
                // Each coin block compares the hit collider with one fgpick object's collider and
                // tests that coin's own coinNpicked flag. The flag test makes a second click on a
                // coin that is already open do nothing.
                if (hit.collider == fgpick1.collider && coin1picked == 0)
                {
                    // The flag is set first, before any sound, text or wait, so the coin stays
                    // used up even if this pass later suspends for a second.
                    coin1picked = 1;
                    // coinsum drops by exactly one for each distinct coin opened, because the flag
                    // guard above blocks repeats. After three different coins it is three below
                    // its starting value. Nothing in this method reads it.
                    coinsum -= 1;
                    // The fade runs as its own coroutine next to this loop. Nothing here waits for
                    // it to finish before the coin's value is evaluated.
                    StartCoroutine(coin1fade());
                    // The value branches are separate ifs, not else-ifs. valcoin1 is not changed
                    // inside any of them, so exactly one branch runs for values 0 to 5. Any other
                    // value leaves the coin opened and fading with no text, sound or award.
                    if (valcoin1 == 0) {
                        // hurtstrg is shown for both the first and the repeated zero, before the
                        // flag decides which of the two cases applies.
                        Guiinfo.text = hurtstrg;
                        // This branch is taken only when a zero was already revealed on an earlier
                        // coin, so the second zero of the round ends it.
                        if (symb0picked == 1) {
                            // The flag is cleared before the wait. When the coroutine resumes, the
                            // while test at the top of the next pass fails and the round stops
                            // checking for clicks.
                            featurerun = false;
                            // The symbol animation and the sound below start without waiting, so
                            // both play during the one-second pause that follows.
                            StartCoroutine(animate_symb0());
                            // Every sound in this method is played at the camera's position, with
                            // the volume that initscript holds.
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            // While this coroutine waits, no clicks are read, because the checking
                            // loop itself is suspended. The fade, the animation and the sound keep
                            // running.
                            yield return new WaitForSeconds(1);
                            // opencoins starts only after the pause. The pass then goes through
                            // the remaining coin blocks, which cannot match because hit.collider
                            // is coin 1's, unless two fgpick objects share a collider.
                            StartCoroutine(opencoins());
                        }
                        // This test must stay after the repeat test. If it came first, it would
                        // set the flag and the repeat branch would then fire on the same pick, so
                        // the first zero would end the round. In the current order a first zero
                        // only arms the flag.
                        if (symb0picked == 0) {
                            // symb0picked is shared by all twelve coins, so a zero on any coin can
                            // pair with a zero on any other. For example, a zero on coin 1
                            // followed by a zero on coin 9 ends the round at coin 9.
                            symb0picked = 1;
                            // A first zero only plays the sound. featurerun stays true and
                            // opencoins is not started, so play goes on.
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 pays the largest amount: a repeat adds 10 free games.
                    if (valcoin1 == 1) {
                        // allopen starts on every reveal of this value, first or repeat, before
                        // the flag is checked.
                        StartCoroutine(allopen());
                        // The ordering rule is the same as for zero. The repeat test comes before
                        // the first-reveal test, so arming the flag never pays out on the same
                        // pick.
                        if (symb1picked == 1) {
                            // This method never resets the flag, so each further value-1 coin pays
                            // again. With three such coins the first arms, the second adds 10 and
                            // the third adds another 10, for 20 in total.
                            init.freegames += 10;
                            // animate_symb1 starts only on a paying reveal, never on the arming
                            // one.
                            StartCoroutine(animate_symb1());
                            // Only this prize puts greatstrg in front. The fields are joined with
                            // " 10 " between them, so any spacing beyond those two spaces must
                            // come from the string fields themselves.
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        // On the first value-1 reveal, tryagainstrg replaces the text and the flag
                        // is armed for the next value-1 coin.
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 pays 5 on a repeat. For example, coin 1 showing 2 arms symb2picked,
                    // and any later coin showing 2 adds 5.
                    if (valcoin1 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            // Each paying reveal adds 5, so three value-2 coins add 10 in total:
                            // one arms and two pay.
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            // The text differs from the value-1 prize only in the amount and the
                            // missing greatstrg. The smaller prizes never use greatstrg.
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        // This is the arming reveal, so init.freegames is left unchanged.
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 pays 3 on a repeat.
                    if (valcoin1 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            // If two value-3 coins and two value-5 coins are opened, this branch
                            // and the value-5 branch together add 3 + 1 = 4.
                            init.freegames += 3;
                            StartCoroutine(animate_symb3());
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 pays 2 on a repeat.
                    if (valcoin1 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            // Adding 2 here touches no other counter. coinsum has already been
                            // lowered for this coin whatever its value.
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 pays the smallest amount, 1, on a repeat.
                    if (valcoin1 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            // Example: coin 4 showed 5 earlier, and coin 1 now shows 5, so
                            // symb5picked is already 1 and one free game is added.
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        // The first value-5 reveal arms the flag. The prize for this value still
                        // depends on some other coin showing 5 later.
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 2 runs the same steps against fgpick2, with its own coin2picked, valcoin2
                // and coin2fade, but it uses the same symbNpicked flags as coin 1. Pairs can
                // therefore span coins: coin 1 showing 4 arms symb4picked, and coin 2 showing 4
                // then adds 2.
                if (hit.collider == fgpick2.collider && coin2picked == 0)
                {
                    // coin2picked is separate from coin1picked, so opening coin 2 has no effect on
                    // whether coin 1 can still be picked.
                    coin2picked = 1;
                    coinsum -= 1;
                    StartCoroutine(coin2fade());
                    // A zero here pairs with a zero from any earlier coin. If coin 1 showed zero,
                    // this is the second zero and the round ends.
                    if (valcoin2 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            // From here the round is over even if other coins are still unopened.
                            // This method never evaluates their values.
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            // The wait suspends the whole checking loop, so a click on another
                            // coin during this second is not stored. GetMouseButtonDown is read
                            // again only after the loop resumes, and by then the loop is about to
                            // end.
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 2 pays 10 only if an earlier coin, of any number, already
                    // showed 1.
                    if (valcoin2 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            // Example: coin 5 showed 1 earlier and coin 2 now shows 1, so
                            // symb1picked is 1 and init.freegames grows by 10.
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // The order in which the two value-2 coins are opened does not matter.
                    // Whichever comes first arms the flag, and whichever comes second pays.
                    if (valcoin2 == 2) { 
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    if (valcoin2 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            StartCoroutine(animate_symb3());
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // If coin 2 is the first to show 4, this only arms symb4picked. The 2 free
                    // games come from the next coin that shows 4.
                    if (valcoin2 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 2 adds 1. For every amount, what a round can add depends on
                    // how many coins share each value, and this method sets no limit on that.
                    if (valcoin2 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 3 repeats the pattern for fgpick3. Worked sequence: coin 1 shows 3 and arms
                // symb3picked, coin 2 shows 0 and arms symb0picked, then coin 3 shows 3 and pays
                // 3. coinsum has then dropped by 3, and the round goes on because only one zero
                // has appeared.
                if (hit.collider == fgpick3.collider && coin3picked == 0)
                {
                    coin3picked = 1;
                    coinsum -= 1;
                    // coin3fade starts whatever the value turns out to be, including a value that
                    // ends the round.
                    StartCoroutine(coin3fade());
                    // If a zero is already armed, reaching this branch ends the round at once,
                    // however many prizes were paid or armed before.
                    if (valcoin3 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            // Free games already added to init.freegames stay in place during and
                            // after this pause. The zero branch subtracts nothing.
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // A value-1 reveal on coin 3 behaves the same whether coins 1 and 2 are open
                    // or not. Only the shared symb1picked flag matters.
                    if (valcoin3 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // For value 2 on coin 3, symb2picked decides the outcome: 0 arms it, and 1
                    // pays 5.
                    if (valcoin3 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    if (valcoin3 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            // Example total: if coins 1, 2 and 3 all show 3, then coin 1 arms,
                            // coin 2 pays 3 and coin 3 pays 3 again, for 6 free games.
                            init.freegames += 3;
                            StartCoroutine(animate_symb3());
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 3 pays 2 on a repeat, paired through symb4picked with any
                    // other coin.
                    if (valcoin3 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 3 pays 1 on a repeat.
                    if (valcoin3 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 4 follows the same steps against fgpick4. If its zero ends the round, the
                // pass resumes after the pause and falls through the blocks for coins 5 to 12.
                // Their collider tests fail for coin 4's hit, so nothing else changes before the
                // final yield.
                if (hit.collider == fgpick4.collider && coin4picked == 0)
                {
                    // Marking the coin here also guards the frames after the pause. Even if the
                    // loop ran again, coin 4 could not be opened a second time.
                    coin4picked = 1;
                    coinsum -= 1;
                    StartCoroutine(coin4fade());
                    // Zero on coin 4: hurtstrg is shown, and symb0picked picks one of the two
                    // outcomes below.
                    if (valcoin4 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            // featurerun is cleared only in these repeat-zero branches, so in this
                            // method nothing else ends the round except featurecamera being
                            // disabled.
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 4 pays 10 on a repeat.
                    if (valcoin4 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            // Every paying branch adds to init.freegames without an upper bound
                            // check. The result is the previous total plus 10.
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 on coin 4: arm on the first reveal, pay 5 on a repeat.
                    if (valcoin4 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 on coin 4: arm on the first reveal, pay 3 on a repeat.
                    if (valcoin4 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            StartCoroutine(animate_symb3());
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 4: arm on the first reveal, pay 2 on a repeat.
                    if (valcoin4 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 4: arm on the first reveal, pay 1 on a repeat.
                    if (valcoin4 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 5 follows the same steps against fgpick5. An armed zero does not block
                // prizes. With symb0picked already 1, a value 2 on this coin still arms or pays
                // through symb2picked as usual, and only a second zero ends the round.
                if (hit.collider == fgpick5.collider && coin5picked == 0)
                {
                    coin5picked = 1;
                    // Like every coin block, this lowers coinsum before the value is known, so a
                    // coin whose value ends the round still counts.
                    coinsum -= 1;
                    StartCoroutine(coin5fade());
                    // Zero on coin 5: if this is the first zero of the round, the player may keep
                    // opening coins.
                    if (valcoin5 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 5 pays 10 on a repeat.
                    if (valcoin5 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            // Example: coins 3 and 5 both show 1. Coin 3 armed the flag, so coin 5
                            // adds 10 here and starts animate_symb1.
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 on coin 5 pays 5 on a repeat.
                    if (valcoin5 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 on coin 5 pays 3 on a repeat.
                    if (valcoin5 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            StartCoroutine(animate_symb3());
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 5 pays 2 on a repeat.
                    if (valcoin5 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 5 pays 1 on a repeat.
                    if (valcoin5 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 6 follows the same steps against fgpick6. Interleaved example: coin 6 shows
                // 1 and arms, coin 7 shows 2 and arms, coin 8 shows 1 and pays 10, coin 9 shows 2
                // and pays 5. Each value keeps its own flag, so mixing values never cancels a
                // pending pair.
                if (hit.collider == fgpick6.collider && coin6picked == 0)
                {
                    // coin6picked blocks later clicks on coin 6, even those in the frames where
                    // its fade is still running.
                    coin6picked = 1;
                    coinsum -= 1;
                    StartCoroutine(coin6fade());
                    // Zero on coin 6: a second zero ends the round, and a first one arms
                    // symb0picked.
                    if (valcoin6 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 6 pays 10 on a repeat.
                    if (valcoin6 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 on coin 6 pays 5 on a repeat.
                    if (valcoin6 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 on coin 6 pays 3 on a repeat.
                    if (valcoin6 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            StartCoroutine(animate_symb3());
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 6 pays 2 on a repeat.
                    if (valcoin6 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 6 pays 1 on a repeat.
                    if (valcoin6 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 7 follows the same steps against fgpick7. Prizes are added to
                // init.freegames at the moment they are paid, so a round that ends on a zero here
                // keeps everything earned from earlier pairs.
                if (hit.collider == fgpick7.collider && coin7picked == 0)
                {
                    coin7picked = 1;
                    coinsum -= 1;
                    // coin7fade and any symbol animation started below run at the same time. This
                    // method does not order one after the other.
                    StartCoroutine(coin7fade());
                    // Zero on coin 7: whether this ends the round depends only on symb0picked, not
                    // on how many coins are still closed.
                    if (valcoin7 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            // The pause is one second of game time, because WaitForSeconds is
                            // measured in scaled time.
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 7 pays 10 on a repeat.
                    if (valcoin7 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 on coin 7 pays 5 on a repeat.
                    if (valcoin7 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 on coin 7 pays 3 on a repeat.
                    if (valcoin7 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            StartCoroutine(animate_symb3());
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 7 pays 2 on a repeat.
                    if (valcoin7 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 7 pays 1 on a repeat.
                    if (valcoin7 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 8 follows the same steps against fgpick8, with valcoin8 choosing the
                // branch.
                if (hit.collider == fgpick8.collider && coin8picked == 0)
                {
                    coin8picked = 1;
                    coinsum -= 1;
                    StartCoroutine(coin8fade());
                    // Zero on coin 8 has the same two outcomes as on every other coin: arm on the
                    // first zero, end the round on the second.
                    if (valcoin8 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 8 pays 10 on a repeat.
                    if (valcoin8 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 on coin 8 pays 5 on a repeat.
                    if (valcoin8 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 on coin 8 pays 3 on a repeat.
                    if (valcoin8 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            // Here the text is set before the animation starts. Both happen in the
                            // same frame, so the order has no visible effect.
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            StartCoroutine(animate_symb3());
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 8 pays 2 on a repeat.
                    if (valcoin8 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            // The text is set before the 2 is added. Both run in the same frame,
                            // so the displayed amount and the counter agree.
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 8 pays 1 on a repeat.
                    if (valcoin8 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 9 follows the same steps against fgpick9. By the ninth distinct coin,
                // coinsum is nine below its start, whatever values were shown.
                if (hit.collider == fgpick9.collider && coin9picked == 0)
                {
                    coin9picked = 1;
                    coinsum -= 1;
                    StartCoroutine(coin9fade());
                    // Zero on coin 9: it ends the round if any of coins 1 to 8, or coins 10 to 12
                    // opened earlier, showed zero.
                    if (valcoin9 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 9 pays 10 on a repeat.
                    if (valcoin9 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 on coin 9 pays 5 on a repeat.
                    if (valcoin9 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 on coin 9 pays 3 on a repeat.
                    if (valcoin9 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            StartCoroutine(animate_symb3());
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 9 pays 2 on a repeat.
                    if (valcoin9 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 9 pays 1 on a repeat.
                    if (valcoin9 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 10 follows the same steps against fgpick10. When a click hits, all twelve
                // collider tests run in that pass even after one has matched. At most one can
                // match, because the guards compare against a single hit.collider.
                if (hit.collider == fgpick10.collider && coin10picked == 0)
                {
                    coin10picked = 1;
                    coinsum -= 1;
                    // The fade starts before the value is inspected, so it plays even when this
                    // coin ends the round.
                    StartCoroutine(coin10fade());
                    if (valcoin10 == 0) {
                        Guiinfo.text = hurtstrg;
                        StartCoroutine(allopen());
                        if (symb0picked == 1) {
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 10 pays 10 on a repeat.
                    if (valcoin10 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 on coin 10 pays 5 on a repeat.
                    if (valcoin10 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 on coin 10 pays 3 on a repeat.
                    if (valcoin10 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            StartCoroutine(animate_symb3());
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 10 pays 2 on a repeat.
                    if (valcoin10 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            // Example: coin 2 showed 4 and coin 10 now shows 4, so init.freegames
                            // rises by 2 and animate_symb4 starts.
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 10 pays 1 on a repeat.
                    if (valcoin10 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 11 follows the same steps against fgpick11. Its picks pair through the same
                // shared flags as every other coin.
                if (hit.collider == fgpick11.collider && coin11picked == 0)
                {
                    coin11picked = 1;
                    coinsum -= 1;
                    StartCoroutine(coin11fade());
                    // Zero on coin 11: the repeat case clears featurerun, then pauses, then starts
                    // opencoins. The arming case only sets the flag.
                    if (valcoin11 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 11 pays 10 on a repeat.
                    if (valcoin11 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = greatstrg + youwinstrg + " 10 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 on coin 11 pays 5 on a repeat.
                    if (valcoin11 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 on coin 11 pays 3 on a repeat.
                    if (valcoin11 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            StartCoroutine(animate_symb3());
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 11 pays 2 on a repeat.
                    if (valcoin11 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 11 pays 1 on a repeat.
                    if (valcoin11 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
                // Coin 12 is the last block checked in each pass, using fgpick12, coin12picked and
                // valcoin12. Once it is done, the pass reaches the per-frame yield.
                if (hit.collider == fgpick12.collider && coin12picked == 0)
                {
                    coin12picked = 1;
                    coinsum -= 1;
                    StartCoroutine(coin12fade());
                    // Zero on coin 12 ends the round if symb0picked was already armed by another
                    // coin.
                    if (valcoin12 == 0) {
                        Guiinfo.text = hurtstrg;
                        if (symb0picked == 1) {
                            featurerun = false;
                            StartCoroutine(animate_symb0());
                            AudioSource.PlayClipAtPoint(damnsnd, featurecamera.transform.position, initscript.volume);
                            yield return new WaitForSeconds(1);
                            StartCoroutine(opencoins());
                        }
                        if (symb0picked == 0) {
                            symb0picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 1 on coin 12 pays 10 on a repeat.
                    if (valcoin12 == 1) {
                        StartCoroutine(allopen());
                        if (symb1picked == 1) {
                            init.freegames += 10;
                            StartCoroutine(animate_symb1());
                            Guiinfo.text = "GREAT!!\n You win 10 freegames!";
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb1picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb1picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 2 on coin 12 pays 5 on a repeat.
                    if (valcoin12 == 2) {
                        StartCoroutine(allopen());
                        if (symb2picked == 1) {
                            init.freegames += 5;
                            StartCoroutine(animate_symb2());
                            Guiinfo.text = youwinstrg + " 5 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb2picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb2picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 3 on coin 12 pays 3 on a repeat.
                    if (valcoin12 == 3) {
                        StartCoroutine(allopen());
                        if (symb3picked == 1) {
                            init.freegames += 3;
                            StartCoroutine(animate_symb3());
                            Guiinfo.text = youwinstrg + " 3 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb3picked == 0) {
                            symb3picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 4 on coin 12 pays 2 on a repeat.
                    if (valcoin12 == 4) {
                        StartCoroutine(allopen());
                        if (symb4picked == 1) {
                            init.freegames += 2;
                            StartCoroutine(animate_symb4());
                            Guiinfo.text = youwinstrg + " 2 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb4picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb4picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                    // Value 5 on coin 12 pays 1 on a repeat.
                    if (valcoin12 == 5) {
                        StartCoroutine(allopen());
                        if (symb5picked == 1) {
                            init.freegames += 1;
                            StartCoroutine(animate_symb5());
                            Guiinfo.text = youwinstrg + " 1 " + freegamesstrg;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                        if (symb5picked == 0) {
                            Guiinfo.text = tryagainstrg;
                            symb5picked = 1;
                            AudioSource.PlayClipAtPoint(coinopensnd, featurecamera.transform.position, initscript.volume);
                        }
                    }
                }
            }
            // Yielding null hands control back to Unity until the next frame, so clicks are
            // checked once per frame. Without it the while loop would spin inside a single frame
            // and freeze the game. After a round-ending zero, this yield adds one more frame
            // before the while test fails.
            yield return null;
        }
    }
}
