/*
 * Switches the slot from base play into free games. initfeature11 turns the triggering count in
 * init.freegames into the number of games awarded, then swaps the materials, starts the free-game
 * audio loop, clears the help and game-over states and restarts the base-game button coroutine.
 */
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class feature11 : MonoBehaviour
{
	public init initscript;
	public  GameObject transbg;
	public  Camera transitioncam;
	public  Camera basecam;
	public  initfeature initfeature;
	public  Material buttvisible;
	public  GameObject slotbg;
	public  GameObject slotfg;
	public  GameObject spinbutton;
	public  gamecontrol contrscr;
	public  TextMesh infotrans;
	public string loadingstrg = string.Empty;
	public  walze1 walze1scr;
	public  Material textaktiv_play;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
	}
	public virtual void initfeature11()
	{
		// Counts of 3, 4, and 5 or more become 5, 10 and 15, and counts below 3 stay unchanged.
		// Testing from high to low keeps a new value of 5 from being remapped to 15.
		if (init.freegames >= 5)
		{
			init.freegames = 15;
		}
		if (init.freegames == 4)
		{
			init.freegames = 10;
		}
		if (init.freegames == 3)
		{
			init.freegames = 5;
		}
		basecam.enabled = true;
		initscript.basescreen = false;
		transitioncam.enabled = true;
		slotbg.renderer.material = initscript.slotbgmatfree;
		slotfg.renderer.material = initscript.slotfgmatfree;
		contrscr.audio.clip = initscript.freegameloop;
		spinbutton.renderer.material = buttvisible;
		contrscr.audio.Play();
		init.helpaktiv = 0;
		contrscr.gameisover = false;
		contrscr.spintxt.renderer.material = textaktiv_play;
		StartCoroutine_Auto(contrscr.basegamebuttons());
	}
	public virtual void Main()
	{
	}
	public int features;
}
