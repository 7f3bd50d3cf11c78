/*
 * Switches the slot scene into free-game mode: enables both cameras, swaps reel materials and
 * music for the init script's free-game versions, resets help and game-over state, then starts the
 * controller's button coroutine.
 */
using UnityEngine;

[System.Serializable]
public class feature3 : MonoBehaviour {
	
	public init initscript;
	
	public GameObject transbg;
	public Camera transitioncam; 
	public Camera basecam;
	public initfeature initfeature;
	public Material buttvisible;
		
	public GameObject slotbg;
	public GameObject slotfg;
	public GameObject spinbutton;
	
	public gamecontrol_zodiac contrscr;
	public TextMesh infotrans;
	
	public string loadingstrg = "";
	
	public walze1_zod walze1scr;
	
	public Material textaktiv_play;
	
	public int features = 0;
	
	public virtual void Start () {
		
	}
	
	public virtual void Update () {
		
	}

	public virtual void initfeature3 () {
		basecam.enabled = true;
		initscript.basescreen = false;
		transitioncam.enabled = true; 
		
		slotbg.renderer.material = initscript.slotbgmatfree;
		slotfg.renderer.material = initscript.slotfgmatfree;
		contrscr.audio.clip = initscript.freegameloop;
		
		spinbutton.renderer.material = buttvisible;
		// Play follows the clip assignment, so the free-game loop is what starts.
		contrscr.audio.Play ();
		
		init.helpaktiv = 0;
		
		contrscr.gameisover = false;
		
		contrscr.spintxt.renderer.material = textaktiv_play;
		
		// The coroutine runs on this component, so deactivating this object stops it.
		StartCoroutine (contrscr.basegamebuttons ());
	}
	
	public virtual void Main () {
		
	}
}
