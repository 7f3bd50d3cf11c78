using System;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Collections;

/// <summary>
/// Each marker holds one reward; it rerolls and reshows whenever the wheel raises initbonus, then
/// pays out once when the wanderer comes within range.
/// </summary>
[Serializable]
public class waypoints : MonoBehaviour
{
	
	public feature8 feature8scr; // instance of the free spin wheel
	public init initscript; // script that keeps track of core game vals
	public GameObject wanderer; // the player instance we want to collect objs
	public TextMesh itmytext; // the reward value for this object


	public bool picked; // lets us know if the tally value has been picked up
	public int mynr; // current waypoint array nr
	public int myval; // my reward value

	public float distance; // distance to player


	public void Start (){
	}

	public void Update (){

		bool a = true;
		// program the tally field once the wheel mech is engaged
		// this triggers ALL the tally amounts
		if (feature8scr.initbonus == a)

		{
			
			myval = UnityEngine.Random.Range (1,10); // random ranger reward (1-9)
			itmytext.text = myval.ToString(); // target obj text
			itmytext.renderer.enabled = true; // enable text visual
			picked = false;
			// Only marker 2 clears the flag, after a short delay, so every marker sees initbonus
			// true on at least one frame and rerolls together.
			if(mynr == 2) StartCoroutine(resetbonus());
			
		}


		// if index nrs (waypoints) match...then we get access to distance API
		if (feature8scr.position == mynr) 
		{
			// our distance var evaluates the player position to each obj reward tally
			distance = Vector3.Distance(wanderer.transform.position, itmytext.transform.position);
			
			// if player is within range of reward..offer award..only allow pickup once
			if (distance < 40 && picked == false && feature8scr.initbonus != a)
			{
				// The picked flag stops this from adding again on later frames while the wanderer
				// stays in range.
				init.freegames += myval; // update main free gamez bank with pickup tally
				feature8scr.freegames.text = RuntimeServices.op_Addition(feature8scr.freegamesstrg, init.freegames.ToString()); // tally text display
				
				// make the current tally go poof, and update pickup status
				itmytext.renderer.enabled = false; 
				picked = true;
				
			}		
		}
		
	}

	public IEnumerator resetbonus ()
	{
		yield return new WaitForSeconds(0.05f);
		// Until this runs, every Update keeps rerolling myval and resetting picked.
		feature8scr.initbonus = false; // allow spins to happen again
	}



}
