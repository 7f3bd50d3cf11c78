/*
 * Runs the on-screen side of a pick bonus round on feature1. A coroutine pulses the background
 * tiles of slots whose valcoinN is 0, and a Boo-style generator opens the round. The generator's
 * enumerator picks the interface strings from a stored language setting, shows every tile, icon
 * and label, and clears all pick counters. It then sets featurerun, calls pickbgset and starts the
 * pickcoins coroutine. After a one-second wait, its next step replaces the welcome line with the
 * find-pairs prompt. Each generator and enumerator keeps an owner reference to the feature1
 * instance whose fields it reads and writes.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class feature1 : MonoBehaviour
{
	/// <summary>
	/// Pulses bgpick1 to bgpick12 in ten steps, with a 0.04 second wait between steps. The first
	/// five steps add 1.1, 1.2, 1.3, 1.4 and 1.5 to each scale axis, and the last five subtract
	/// them in reverse order. The change is added to localScale, not multiplied, so the peak is the
	/// start scale plus 6.5 on each axis. A tile at scale 1 goes 2.1, 3.3, 4.6, 6.0, 7.5 and back
	/// down 6.0, 4.6, 3.3, 2.1, 1.0. It needs to run through StartCoroutine for the WaitForSeconds
	/// delays to take effect.
	/// </summary>
	public virtual IEnumerator animate_symb0()
	{
		// The first step only happens after this 0.3 second delay. With nine 0.04 second gaps
		// after it, a full run takes about 0.66 seconds and ends right after the last shrink, with
		// no trailing wait.
		yield return new WaitForSeconds(0.3f);
		// Each step reads valcoinN afresh, so a slot whose value stops being 0 during the run gets
		// only the steps taken while it was 0. The tile returns to its start size only if its
		// value stays 0 for all ten steps. Slots with any nonzero value are never touched.
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.1f, 1.1f, 1.1f);
		}
		// Steps two to five grow the tile by a larger amount each time (1.2, 1.3, 1.4, 1.5), so
		// the growth speeds up toward the peak.
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.2f, 1.2f, 1.2f);
		}
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.3f, 1.3f, 1.3f);
		}
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.4f, 1.4f, 1.4f);
		}
		yield return new WaitForSeconds(0.04f);
		// Largest step: after it the tile sits at its peak, start scale plus 6.5 per axis.
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale + new Vector3(1.5f, 1.5f, 1.5f);
		}
		// The shrinking half starts after this wait and subtracts the same amounts in reverse, 1.5
		// first, so each grow step is undone by a matching shrink step.
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.5f, 1.5f, 1.5f);
		}
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.4f, 1.4f, 1.4f);
		}
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.3f, 1.3f, 1.3f);
		}
		yield return new WaitForSeconds(0.04f);
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.2f, 1.2f, 1.2f);
		}
		yield return new WaitForSeconds(0.04f);
		// Last step removes the first 1.1, bringing the tile back to its start scale, up to float
		// rounding from the ten additions and subtractions.
		if (valcoin1 == 0)
		{
			bgpick1.transform.localScale = bgpick1.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin2 == 0)
		{
			bgpick2.transform.localScale = bgpick2.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin3 == 0)
		{
			bgpick3.transform.localScale = bgpick3.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin4 == 0)
		{
			bgpick4.transform.localScale = bgpick4.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin5 == 0)
		{
			bgpick5.transform.localScale = bgpick5.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin6 == 0)
		{
			bgpick6.transform.localScale = bgpick6.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin7 == 0)
		{
			bgpick7.transform.localScale = bgpick7.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin8 == 0)
		{
			bgpick8.transform.localScale = bgpick8.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin9 == 0)
		{
			bgpick9.transform.localScale = bgpick9.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin10 == 0)
		{
			bgpick10.transform.localScale = bgpick10.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin11 == 0)
		{
			bgpick11.transform.localScale = bgpick11.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
		if (valcoin12 == 0)
		{
			bgpick12.transform.localScale = bgpick12.transform.localScale - new Vector3(1.1f, 1.1f, 1.1f);
		}
	}
	
	public virtual void Main()
	{
	}
	
	/// <summary>
	/// Enumerable wrapper over the round-opening sequence. Each GetEnumerator call hands out a
	/// fresh ShowFeatureEnumerator bound to the same owner, so every enumeration replays the whole
	/// opening from its start.
	/// </summary>
	[Serializable]
	internal sealed class ShowFeatureGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// The feature1 instance passed in at construction; every enumerator this generator creates
		/// receives this same reference.
		/// </summary>
		internal feature1 owner;
		
		public ShowFeatureGenerator(feature1 self_)
		{
			owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new feature1.ShowFeatureGenerator.ShowFeatureEnumerator(owner);
		}
		
		/// <summary>
		/// Hand-written state machine: _state selects which part of the sequence the next MoveNext
		/// runs, and Yield and YieldDefault record the state to resume at.
		/// </summary>
		[Serializable]
		internal sealed class ShowFeatureEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal feature1 owner;
			
			public ShowFeatureEnumerator(feature1 self_)
			{
				owner = self_;
			}
			
			/// <summary>
			/// The first call, in a state that is neither 1 nor 2, runs the whole setup and returns
			/// true with a one-second WaitForSeconds as the current value. The second call, in
			/// state 2, swaps the info text to the find-pairs prompt and ends. Any later call
			/// returns false at once.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					// State 1 marks the finished sequence, so calling MoveNext again neither
					// repeats the setup nor resets the text.
					case 1:
						return false;
					// Entered on the second MoveNext; only this short branch runs, and the setup
					// below is skipped.
					case 2:
						owner.Guiinfo.text = owner.findpairstrg;
						// Stores state 1 before returning false, so later calls land in the
						// finished case rather than rewriting the info text.
						YieldDefault(1);
						return false;
				}
				// Without a stored "language" key, language_nr and the string fields keep whatever
				// values they already had. A stored value other than 1 or 2 is copied into
				// language_nr but changes no string.
				if (PlayerPrefs.HasKey("language"))
				{
					owner.initscript.language_nr = PlayerPrefs.GetInt("language");
					// Value 1 gives the English texts and value 2 the German ones below. Both
					// branches set the same nine fields, so switching language leaves no string
					// from the other language behind.
					if (owner.initscript.language_nr == 1)
					{
						owner.findpairstrg = "Find pairs of symbols!";
						owner.hurtstrg = "That hurts!";
						owner.youwinstrg = "You win ";
						owner.freegamesstrg = " freegame(s)!";
						owner.tryagainstrg = "Try again!";
						owner.welcomestrg = "Welcome to Bonusgame";
						// This string ends with a line break, so whatever follows it in the same
						// text starts on the next line.
						owner.greatstrg = "GREAT\n";
						owner.byebyestrg = "See You soon!";
						owner.freegameswonstrg = "Won Freegames: ";
					}
					if (owner.initscript.language_nr == 2)
					{
						owner.findpairstrg = "Finde die Symbolpaare!";
						owner.hurtstrg = "Das schmerzt!";
						owner.youwinstrg = "Du gewinnst  ";
						owner.freegamesstrg = " Freispiel(e)!";
						owner.tryagainstrg = "Versuch es nochmal!";
						owner.welcomestrg = "Willkommen im Bonusspiel";
						owner.greatstrg = "FANTASTISCH\n";
						owner.byebyestrg = "Bis bald!";
						owner.freegameswonstrg = "Gew. Freispiele: ";
					}
				}
				// From here on the setup runs for every language value. It makes the bonus screen
				// visible by enabling the renderers of the three text displays, the twelve
				// background and twelve foreground tiles, the backdrop and the six item rows.
				owner.Guiinfo.renderer.enabled = true;
				owner.Guifreegames.renderer.enabled = true;
				owner.Guifreegameshead.renderer.enabled = true;
				owner.bgpick1.renderer.enabled = true;
				owner.bgpick2.renderer.enabled = true;
				owner.bgpick3.renderer.enabled = true;
				owner.bgpick4.renderer.enabled = true;
				owner.bgpick5.renderer.enabled = true;
				owner.bgpick6.renderer.enabled = true;
				owner.bgpick7.renderer.enabled = true;
				owner.bgpick8.renderer.enabled = true;
				owner.bgpick9.renderer.enabled = true;
				owner.bgpick10.renderer.enabled = true;
				owner.bgpick11.renderer.enabled = true;
				owner.bgpick12.renderer.enabled = true;
				owner.fgpick1.renderer.enabled = true;
				owner.fgpick2.renderer.enabled = true;
				owner.fgpick3.renderer.enabled = true;
				owner.fgpick4.renderer.enabled = true;
				owner.fgpick5.renderer.enabled = true;
				owner.fgpick6.renderer.enabled = true;
				owner.fgpick7.renderer.enabled = true;
				owner.fgpick8.renderer.enabled = true;
				owner.fgpick9.renderer.enabled = true;
				owner.fgpick10.renderer.enabled = true;
				owner.fgpick11.renderer.enabled = true;
				owner.fgpick12.renderer.enabled = true;
				owner.bgfeature.renderer.enabled = true;
				// Each of the six item rows has three parts, a description, a multiplier and an
				// icon, all turned on together.
				owner.item1descr.renderer.enabled = true;
				owner.item1multipl.renderer.enabled = true;
				owner.item1icon.renderer.enabled = true;
				owner.item2descr.renderer.enabled = true;
				owner.item2multipl.renderer.enabled = true;
				owner.item2icon.renderer.enabled = true;
				owner.item3descr.renderer.enabled = true;
				owner.item3multipl.renderer.enabled = true;
				owner.item3icon.renderer.enabled = true;
				owner.item4descr.renderer.enabled = true;
				owner.item4multipl.renderer.enabled = true;
				owner.item4icon.renderer.enabled = true;
				owner.item5descr.renderer.enabled = true;
				owner.item5multipl.renderer.enabled = true;
				owner.item5icon.renderer.enabled = true;
				owner.item6descr.renderer.enabled = true;
				owner.item6multipl.renderer.enabled = true;
				owner.item6icon.renderer.enabled = true;
				// The string fields must be filled before this point, since the displays copy them
				// at this moment; a later change to those fields does not update text already set.
				owner.Guiinfo.text = owner.welcomestrg;
				// The free-game count is read from the static init.freegames, not from initscript.
				// It is turned into text once here, and this sequence does not refresh it
				// afterward.
				owner.Guifreegames.text = init.freegames.ToString();
				owner.Guifreegameshead.text = owner.freegameswonstrg;
				// Clears the pick record for all twelve slots so a new round starts with none
				// picked.
				owner.coin1picked = 0;
				owner.coin2picked = 0;
				owner.coin3picked = 0;
				owner.coin4picked = 0;
				owner.coin5picked = 0;
				owner.coin6picked = 0;
				owner.coin7picked = 0;
				owner.coin8picked = 0;
				owner.coin9picked = 0;
				owner.coin10picked = 0;
				owner.coin11picked = 0;
				owner.coin12picked = 0;
				// Resets the six symbol counters, numbered 0 to 5, to zero.
				owner.symb0picked = 0;
				owner.symb1picked = 0;
				owner.symb2picked = 0;
				owner.symb3picked = 0;
				owner.symb4picked = 0;
				owner.symb5picked = 0;
				// coinsum starts at 11 for each round; nothing later in this sequence changes it.
				owner.coinsum = 11;
				// featurerun is set true before pickbgset and pickcoins are called, so it already
				// holds when they run.
				owner.featurerun = true;
				owner.pickbgset();
				// pickcoins runs as its own coroutine on the owner, alongside this sequence. It is
				// therefore already running during the one-second wait below and after this
				// sequence ends.
				owner.StartCoroutine_Auto(owner.pickcoins());
				// Moves to state 2 and hands Unity a one-second wait. The welcome text stays on
				// screen for that second before case 2 replaces it.
				return Yield(2, new WaitForSeconds(1f));
			}
		}
	}
	
	[Serializable]
	internal sealed partial class PickGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Same role as the owner in ShowFeatureGenerator: the feature1 instance that each
		/// PickEnumerator receives.
		/// </summary>
		internal feature1 owner;
		
		public PickGenerator(feature1 self_)
		{
			owner = self_;
		}
		
		/// <summary>
		/// Returns a new PickEnumerator on each call, so every enumeration starts with its own hit,
		/// ray and index values.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new feature1.PickGenerator.PickEnumerator(owner);
		}
		
		[Serializable]
		internal sealed partial class PickEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// hit, ray and index are fields rather than locals, so their values carry over between
			/// MoveNext calls across each yield of the sequence.
			/// </summary>
			internal RaycastHit hit;
			
			internal Ray ray;
			
			internal int index;
			
			internal feature1 owner;
			
			public PickEnumerator(feature1 self_)
			{
				owner = self_;
			}
		}
	}
}
