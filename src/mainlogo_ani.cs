/*
 * After a half-second wait, slides the logo down 10 units per frame until its y is 375 or less,
 * then plays a timed bounce. Start launches logo_move, which launches logo_bounce when the drop
 * ends. Each step changes only the logo's y, keeping x and z.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class mainlogo_ani : MonoBehaviour
{
	
	public GameObject logo; // our ''free spins'' logo
	
	public IEnumerator Start (){
		
		// this is needed because we dont want to overlap with the backprop turn off vert_hold exe
		yield return new WaitForSeconds(0.5f);
		
		// enter freespins logo drop and settle pattern at start of bonus mode
		StartCoroutine(logo_move());
	}

	public void Update (){
	}


	
	/// <summary>
	/// Starting from y 400, the logo goes to 390, 380, then 370, which is at or below 375, so the
	/// bounce begins there. A logo that starts at or below 375 never enters the loop and gets no
	/// bounce.
	/// </summary>
	public IEnumerator logo_move ()
	{
		
		// drop logo straight down as it fades in..then bounce
		while (logo.transform.position.y > 375)
		{
			logo.transform.position = 
				new Vector3(logo.transform.position.x, logo.transform.position.y - 10 ,  logo.transform.position.z);
			
			if (logo.transform.position.y <= 375)
			{
				StartCoroutine(logo_bounce());
				// Stops the drop so that only the bounce coroutine moves the logo after this
				// point.
				break;
			}			
			yield return null;		
		}
		
	}
	
		/// <summary>
		/// Eleven steps, 0.04 seconds apart, whose offsets add up to -12, so the logo settles 12
		/// units below where the drop stopped (370 becomes 358).
		/// </summary>
		public IEnumerator logo_bounce ()
	{

		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y - 8 ,  logo.transform.position.z);
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y - 4 ,  logo.transform.position.z);
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y - 2 ,  logo.transform.position.z);
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y + 2 ,  logo.transform.position.z);
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y + 4 ,  logo.transform.position.z);
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y + 2 ,  logo.transform.position.z);
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y + 1 ,  logo.transform.position.z);	
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y - 1 ,  logo.transform.position.z);
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y - 3 ,  logo.transform.position.z);
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y - 2 ,  logo.transform.position.z);
		yield return new WaitForSeconds(0.04f);
		logo.transform.position = 
			new Vector3(logo.transform.position.x, logo.transform.position.y - 1 ,  logo.transform.position.z);
		
	}
}
