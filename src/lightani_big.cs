/*
 * Animates 93 numbered light objects by giving each one's renderer either the light_on or the
 * light_off material; nothing else about a light changes here. Start does nothing, so the three
 * coroutines run only when a caller starts them with StartCoroutine. every3rd repeats a
 * three-phase pattern for as long as init.helpaktiv equals 1 and keeps its phase in the shared
 * field step. lightflash_down and lightaround_ccw each play one fixed chase in 0.02 s steps and
 * then finish. All three write to the same renderers, so when two run at once the latest
 * assignment to a light is what shows.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class lightani_big : MonoBehaviour {


/// <summary>
/// Reference to an init component. every3rd reads helpaktiv as a static member through the type
/// name init, not through this field.
/// </summary>
public init initscript;

/// <summary>
/// Material that marks a light as lit; every on state in the coroutines below is this exact
/// assignment. The code never checks it, so it has to be set in the Inspector before any coroutine
/// runs.
/// </summary>
public Material light_on;
/// <summary>
/// Material for the unlit state. lightflash_down gives it to all 93 lights before its chase, and
/// each chase step gives it to the light the lit spot leaves behind.
/// </summary>
public Material light_off;

public Camera gamecamera;

/// <summary>
/// light01 to light93 are addressed only by their number in the hand-written sequences below, so
/// the numbering, not the position in the scene, decides the order of each chase. Each field needs
/// an Inspector assignment and a Renderer component: reaching .renderer.material on a missing
/// object throws an exception, which ends the running coroutine at that line and leaves the lights
/// as they were at that moment.
/// </summary>
public GameObject light01;
public GameObject light02;
public GameObject light03;
public GameObject light04;
public GameObject light05;
public GameObject light06;
public GameObject light07;
public GameObject light08;
public GameObject light09;
public GameObject light10;
public GameObject light11;
public GameObject light12;
public GameObject light13;
public GameObject light14;
public GameObject light15;
public GameObject light16;
public GameObject light17;
public GameObject light18;
public GameObject light19;
public GameObject light20;
public GameObject light21;
public GameObject light22;
public GameObject light23;
public GameObject light24;
public GameObject light25;
public GameObject light26;
public GameObject light27;
public GameObject light28;
public GameObject light29;
public GameObject light30;
public GameObject light31;
public GameObject light32;
public GameObject light33;
/// <summary>
/// light49 is the meeting point of lightflash_down. The upward run from light01 and the downward
/// run from light93 end here, and it is the only light lit in that sequence's last step.
/// </summary>
public GameObject light34;
/// <summary>
/// light50 to light93 form the downward half of lightflash_down's chase, and they are also the
/// first stretch that lightaround_ccw's band passes through.
/// </summary>
public GameObject light35;
public GameObject light36;
public GameObject light37;
public GameObject light38;
public GameObject light39;
public GameObject light40;
public GameObject light41;
public GameObject light42;
public GameObject light43;
public GameObject light44;
public GameObject light45;
public GameObject light46;
public GameObject light47;
public GameObject light48;
public GameObject light49;
public GameObject light50;
public GameObject light51;
public GameObject light52;
public GameObject light53;
public GameObject light54;
public GameObject light55;
public GameObject light56;
public GameObject light57;
public GameObject light58;
public GameObject light59;
public GameObject light60;
public GameObject light61;
public GameObject light62;
public GameObject light63;
public GameObject light64;
public GameObject light65;
public GameObject light66;
public GameObject light67;
public GameObject light68;
public GameObject light69;
public GameObject light70;
public GameObject light71;
public GameObject light72;
public GameObject light73;
public GameObject light74;
public GameObject light75;
public GameObject light76;
public GameObject light77;
/// <summary>
/// light93 comes right after light01 both in lightflash_down's second step and in lightaround_ccw's
/// starting band, so both sequences treat the top of the numbering as adjacent to light01.
/// </summary>
public GameObject light78;
public GameObject light79;
public GameObject light80;
public GameObject light81;
public GameObject light82;
public GameObject light83;
public GameObject light84;
public GameObject light85;
public GameObject light86;
public GameObject light87;
public GameObject light88;
public GameObject light89;
public GameObject light90;
public GameObject light91;
public GameObject light92;
public GameObject light93;
/// <summary>
/// Current phase of every3rd, 1 to 3 while that loop runs. It is public, so another script or the
/// Inspector can change it, and the loop copes with values outside that range as traced at the wrap
/// check below.
/// </summary>
public int step;

	/// <summary>
	/// Unity calls this once before the first frame update. Because it is empty, the lights keep
	/// the materials they were given in the scene until a caller starts one of the coroutines.
	/// </summary>
	public void Start () {
	
	
	
	}//END start

	/// <summary>
	/// Repeating three-phase chase. Each pass draws the phase held in step, advances step and waits
	/// 0.2 s, so one full cycle of the three phases takes at least 0.6 s. Each phase block writes
	/// all 93 lights, so the picture never depends on what was shown before; running this beside a
	/// one-shot chase overwrites that chase's lights every 0.2 s.
	/// </summary>
	public IEnumerator every3rd  ()	{
	
	// Resetting here makes each start of the coroutine begin on phase 1, whatever value step was
	// left at by an earlier run or by another script.
	step = 1;
	
	// The condition is tested before each pass, including the first. If init.helpaktiv is not 1
	// when the coroutine starts, it ends at once without touching any material. If the flag
	// changes during a wait, the loop stops at the next test and leaves the last drawn phase on
	// the lights, because nothing here resets them to light_off.
	while (init.helpaktiv == 1)
		{
			// Phase 1 lights 01, 04, 07 and so on up to 91, each light whose number leaves a
			// remainder of 1 when divided by 3, and switches the other lights off.
			if(step == 1)
				{
			light01.renderer.material = light_on;
			light02.renderer.material = light_off;
			light03.renderer.material = light_off;
			light04.renderer.material = light_on;
			light05.renderer.material = light_off;
			light06.renderer.material = light_off;
			light07.renderer.material = light_on;
			light08.renderer.material = light_off;
			light09.renderer.material = light_off;
			light10.renderer.material = light_on;
			light11.renderer.material = light_off;
			light12.renderer.material = light_off;
			light13.renderer.material = light_on;
			light14.renderer.material = light_off;
			light15.renderer.material = light_off;
			light16.renderer.material = light_on;
			light17.renderer.material = light_off;
			light18.renderer.material = light_off;
			light19.renderer.material = light_on;
			light20.renderer.material = light_off;
			light21.renderer.material = light_off;
			light22.renderer.material = light_on;
			light23.renderer.material = light_off;
			light24.renderer.material = light_off;
			light25.renderer.material = light_on;
			light26.renderer.material = light_off;
			light27.renderer.material = light_off;
			light28.renderer.material = light_on;
			light29.renderer.material = light_off;
			light30.renderer.material = light_off;
			light31.renderer.material = light_on;
			light32.renderer.material = light_off;
			light33.renderer.material = light_off;
			light34.renderer.material = light_on;
			light35.renderer.material = light_off;
			light36.renderer.material = light_off;
			light37.renderer.material = light_on;
			light38.renderer.material = light_off;
			light39.renderer.material = light_off;
			light40.renderer.material = light_on;
			light41.renderer.material = light_off;
			light42.renderer.material = light_off;
			light43.renderer.material = light_on;
			light44.renderer.material = light_off;
			light45.renderer.material = light_off;
			light46.renderer.material = light_on;
			light47.renderer.material = light_off;
			light48.renderer.material = light_off;
			light49.renderer.material = light_on;
			light50.renderer.material = light_off;
			light51.renderer.material = light_off;
			light52.renderer.material = light_on;
			light53.renderer.material = light_off;
			light54.renderer.material = light_off;
			light55.renderer.material = light_on;
			light56.renderer.material = light_off;
			light57.renderer.material = light_off;
			light58.renderer.material = light_on;
			light59.renderer.material = light_off;
			light60.renderer.material = light_off;
			light61.renderer.material = light_on;
			light62.renderer.material = light_off;
			light63.renderer.material = light_off;
			light64.renderer.material = light_on;
			light65.renderer.material = light_off;
			light66.renderer.material = light_off;
			light67.renderer.material = light_on;
			light68.renderer.material = light_off;
			light69.renderer.material = light_off;
			light70.renderer.material = light_on;
			light71.renderer.material = light_off;
			light72.renderer.material = light_off;
			light73.renderer.material = light_on;
			light74.renderer.material = light_off;
			light75.renderer.material = light_off;
			light76.renderer.material = light_on;
			light77.renderer.material = light_off;
			light78.renderer.material = light_off;
			light79.renderer.material = light_on;
			light80.renderer.material = light_off;
			light81.renderer.material = light_off;
			light82.renderer.material = light_on;
			light83.renderer.material = light_off;
			light84.renderer.material = light_off;
			light85.renderer.material = light_on;
			light86.renderer.material = light_off;
			light87.renderer.material = light_off;
			light88.renderer.material = light_on;
			light89.renderer.material = light_off;
			light90.renderer.material = light_off;
			light91.renderer.material = light_on;
			light92.renderer.material = light_off;
			light93.renderer.material = light_off;		
				}//END if
			// Phase 2 moves the lit positions one number up from phase 1, starting with 02, 05 and
			// 08. Because the pattern is written out light by light rather than computed, compare
			// any edit entry by entry against the neighbouring phase blocks.
			if(step == 2)
				{
			light01.renderer.material = light_off;
			light02.renderer.material = light_on;
			light03.renderer.material = light_off;
			light04.renderer.material = light_off;
			light05.renderer.material = light_on;
			light06.renderer.material = light_off;
			light07.renderer.material = light_off;
			light08.renderer.material = light_on;
			light09.renderer.material = light_off;
			light10.renderer.material = light_off;
			light11.renderer.material = light_on;
			light12.renderer.material = light_off;
			light13.renderer.material = light_off;
			light14.renderer.material = light_on;
			light15.renderer.material = light_off;
			light16.renderer.material = light_off;
			light17.renderer.material = light_on;
			light18.renderer.material = light_off;
			light19.renderer.material = light_off;
			light20.renderer.material = light_on;
			light21.renderer.material = light_off;
			light22.renderer.material = light_off;
			light23.renderer.material = light_on;
			light24.renderer.material = light_off;
			light25.renderer.material = light_off;
			light26.renderer.material = light_on;
			light27.renderer.material = light_off;
			light28.renderer.material = light_off;
			light29.renderer.material = light_on;
			light30.renderer.material = light_off;
			light31.renderer.material = light_off;
			light32.renderer.material = light_on;
			light33.renderer.material = light_off;
			light34.renderer.material = light_off;
			light35.renderer.material = light_on;
			light36.renderer.material = light_off;
			light37.renderer.material = light_off;
			light38.renderer.material = light_on;
			light39.renderer.material = light_off;
			light40.renderer.material = light_off;
			light41.renderer.material = light_on;
			light42.renderer.material = light_off;
			light43.renderer.material = light_off;
			light44.renderer.material = light_on;
			light45.renderer.material = light_off;
			light46.renderer.material = light_off;
			light47.renderer.material = light_on;
			light48.renderer.material = light_off;
			light49.renderer.material = light_off;
			light50.renderer.material = light_on;
			light51.renderer.material = light_off;
			light52.renderer.material = light_off;
			light53.renderer.material = light_on;
			light54.renderer.material = light_off;
			light55.renderer.material = light_off;
			light56.renderer.material = light_off;
			light57.renderer.material = light_off;
			light58.renderer.material = light_off;
			light59.renderer.material = light_on;
			light60.renderer.material = light_off;
			light61.renderer.material = light_off;
			light62.renderer.material = light_on;
			light63.renderer.material = light_off;
			light64.renderer.material = light_off;
			light65.renderer.material = light_on;
			light66.renderer.material = light_off;
			light67.renderer.material = light_off;
			light68.renderer.material = light_on;
			light69.renderer.material = light_off;
			light70.renderer.material = light_off;
			light71.renderer.material = light_on;
			light72.renderer.material = light_off;
			light73.renderer.material = light_off;
			light74.renderer.material = light_on;
			light75.renderer.material = light_off;
			light76.renderer.material = light_off;
			light77.renderer.material = light_on;
			light78.renderer.material = light_off;
			light79.renderer.material = light_off;
			light80.renderer.material = light_on;
			light81.renderer.material = light_off;
			light82.renderer.material = light_off;
			light83.renderer.material = light_on;
			light84.renderer.material = light_off;
			light85.renderer.material = light_off;
			light86.renderer.material = light_on;
			light87.renderer.material = light_off;
			light88.renderer.material = light_off;
			light89.renderer.material = light_on;
			light90.renderer.material = light_off;
			light91.renderer.material = light_off;
			light92.renderer.material = light_on;
			light93.renderer.material = light_off;
				}//END if
			// Phase 3 lights 03, 06, 09 and so on up to 93, each number divisible by 3, and turns
			// the others off. Together with the two blocks above, the lit spots seem to step along
			// the row by one position per 0.2 s wait.
			if(step == 3)
				{
			light01.renderer.material = light_off;
			light02.renderer.material = light_off;
			light03.renderer.material = light_on;
			light04.renderer.material = light_off;
			light05.renderer.material = light_off;
			light06.renderer.material = light_on;
			light07.renderer.material = light_off;
			light08.renderer.material = light_off;
			light09.renderer.material = light_on;
			light10.renderer.material = light_off;
			light11.renderer.material = light_off;
			light12.renderer.material = light_on;
			light13.renderer.material = light_off;
			light14.renderer.material = light_off;
			light15.renderer.material = light_on;
			light16.renderer.material = light_off;
			light17.renderer.material = light_off;
			light18.renderer.material = light_on;
			light19.renderer.material = light_off;
			light20.renderer.material = light_off;
			light21.renderer.material = light_on;
			light22.renderer.material = light_off;
			light23.renderer.material = light_off;
			light24.renderer.material = light_on;
			light25.renderer.material = light_off;
			light26.renderer.material = light_off;
			light27.renderer.material = light_on;
			light28.renderer.material = light_off;
			light29.renderer.material = light_off;
			light30.renderer.material = light_on;
			light31.renderer.material = light_off;
			light32.renderer.material = light_off;
			light33.renderer.material = light_on;
			light34.renderer.material = light_off;
			light35.renderer.material = light_off;
			light36.renderer.material = light_on;
			light37.renderer.material = light_off;
			light38.renderer.material = light_off;
			light39.renderer.material = light_on;
			light40.renderer.material = light_off;
			light41.renderer.material = light_off;
			light42.renderer.material = light_on;
			light43.renderer.material = light_off;
			light44.renderer.material = light_off;
			light45.renderer.material = light_on;
			light46.renderer.material = light_off;
			light47.renderer.material = light_off;
			light48.renderer.material = light_on;
			light49.renderer.material = light_off;
			light50.renderer.material = light_off;
			light51.renderer.material = light_on;
			light52.renderer.material = light_off;
			light53.renderer.material = light_off;
			light54.renderer.material = light_on;
			light55.renderer.material = light_off;
			light56.renderer.material = light_off;
			light57.renderer.material = light_on;
			light58.renderer.material = light_off;
			light59.renderer.material = light_off;
			light60.renderer.material = light_on;
			light61.renderer.material = light_off;
			light62.renderer.material = light_off;
			light63.renderer.material = light_on;
			light64.renderer.material = light_off;
			light65.renderer.material = light_off;
			light66.renderer.material = light_on;
			light67.renderer.material = light_off;
			light68.renderer.material = light_off;
			light69.renderer.material = light_on;
			light70.renderer.material = light_off;
			light71.renderer.material = light_off;
			light72.renderer.material = light_on;
			light73.renderer.material = light_off;
			light74.renderer.material = light_off;
			light75.renderer.material = light_on;
			light76.renderer.material = light_off;
			light77.renderer.material = light_off;
			light78.renderer.material = light_on;
			light79.renderer.material = light_off;
			light80.renderer.material = light_off;
			light81.renderer.material = light_on;
			light82.renderer.material = light_off;
			light83.renderer.material = light_off;
			light84.renderer.material = light_on;
			light85.renderer.material = light_off;
			light86.renderer.material = light_off;
			light87.renderer.material = light_on;
			light88.renderer.material = light_off;
			light89.renderer.material = light_off;
			light90.renderer.material = light_on;
			light91.renderer.material = light_off;
			light92.renderer.material = light_off;
			light93.renderer.material = light_on;
				}//END if   
			// Advances to the next phase after drawing. With step = 3 this gives 4, which the
			// check below turns back into 1, so the order is 1, 2, 3, 1, 2, 3.
			step = step +1;
			// Wraps the counter into range and also absorbs values set from outside. If step was 7
			// when a pass began, no block matched, step becomes 8 and is reset to 1, so that pass
			// only waits and phase 1 is drawn on the next pass. A value of 0 likewise draws
			// nothing once and then becomes 1. A negative value climbs by one per pass, drawing
			// nothing, until it reaches 1.
			if(step > 3)
				{
				step=1;
				}//END if
			// Hands control back to Unity until at least 0.2 s of scaled game time has passed.
			// WaitForSeconds follows Time.timeScale, so with a time scale of 0 the loop never
			// resumes and the last phase stays on screen.
			yield return new WaitForSeconds (0.2f);
		}//while

	}//every3rd
	
	/// <summary>
	/// One-shot chase. It clears all 93 lights, then moves one lit spot up from light01 and another
	/// down from light93 until they meet at light49, switching the previous spots off each time new
	/// ones come on. It has 49 waits of 0.02 s, so it lasts at least about one second, and longer
	/// at low frame rates because a wait can end only on a frame update.
	/// </summary>
	public IEnumerator lightflash_down ()	{   
// The clearing needs no particular order. There is no yield between these assignments, so all of
// them take effect before the next frame is drawn and the row goes dark at once. Pairing 01 with
// 49, 02 with 48 and so on down to 25 only changes the order of the writes, not what is seen.
light01.renderer.material = light_off;
   light49.renderer.material = light_off;
 	light02.renderer.material = light_off;
 	light48.renderer.material = light_off;
 	light03.renderer.material = light_off;
 	light47.renderer.material = light_off;
 	light04.renderer.material = light_off;
 	light46.renderer.material = light_off;
 	light05.renderer.material = light_off;
 	light45.renderer.material = light_off;
 	light06.renderer.material = light_off;
 	light44.renderer.material = light_off;
 	light07.renderer.material = light_off;
 	light43.renderer.material = light_off;
 	light08.renderer.material = light_off;
	light42.renderer.material = light_off;
 	light09.renderer.material = light_off;
	light41.renderer.material = light_off;
 	light10.renderer.material = light_off;
	light40.renderer.material = light_off;
 	light11.renderer.material = light_off;
	light39.renderer.material = light_off;
 	light12.renderer.material = light_off;
	light38.renderer.material = light_off;
 	light13.renderer.material = light_off;
	light37.renderer.material = light_off;
 	light14.renderer.material = light_off;
	light36.renderer.material = light_off;
 	light15.renderer.material = light_off;
	light35.renderer.material = light_off;
	light16.renderer.material = light_off;
	light34.renderer.material = light_off;
 	light17.renderer.material = light_off;
	light33.renderer.material = light_off;
 	light18.renderer.material = light_off;
	light32.renderer.material = light_off;
 	light19.renderer.material = light_off;
	light31.renderer.material = light_off;
 	light20.renderer.material = light_off;
	light30.renderer.material = light_off;
 	light21.renderer.material = light_off;
	light29.renderer.material = light_off;
 	light22.renderer.material = light_off;
	light28.renderer.material = light_off;
 	light23.renderer.material = light_off;
	light27.renderer.material = light_off;
 	light24.renderer.material = light_off;
	light26.renderer.material = light_off;
 	light25.renderer.material = light_off;	
	// Lights 50 to 93 are cleared in plain order after the paired block. Together the two blocks
	// set each of the 93 lights to light_off exactly once.
	light50.renderer.material = light_off;
 	light51.renderer.material = light_off;
 	light52.renderer.material = light_off;
 	light53.renderer.material = light_off;
 	light54.renderer.material = light_off;
 	light55.renderer.material = light_off;
 	light56.renderer.material = light_off;
 	light57.renderer.material = light_off;
 	light58.renderer.material = light_off;
 	light59.renderer.material = light_off;
 	light60.renderer.material = light_off;
 	light61.renderer.material = light_off;
 	light62.renderer.material = light_off;
 	light63.renderer.material = light_off;
 	light64.renderer.material = light_off;
 	light65.renderer.material = light_off;
 	light66.renderer.material = light_off;
 	light67.renderer.material = light_off;
 	light68.renderer.material = light_off;
 	light69.renderer.material = light_off;
 	light70.renderer.material = light_off;
 	light71.renderer.material = light_off;
 	light72.renderer.material = light_off;
 	light73.renderer.material = light_off;
 	light74.renderer.material = light_off;
 	light75.renderer.material = light_off;
 	light76.renderer.material = light_off;
 	light77.renderer.material = light_off;
 	light78.renderer.material = light_off;
 	light79.renderer.material = light_off;
 	light80.renderer.material = light_off;
 	light81.renderer.material = light_off;
 	light82.renderer.material = light_off;
 	light83.renderer.material = light_off;
 	light84.renderer.material = light_off;
 	light85.renderer.material = light_off;
 	light86.renderer.material = light_off;
 	light87.renderer.material = light_off;
 	light88.renderer.material = light_off;
 	light89.renderer.material = light_off;
 	light90.renderer.material = light_off;
 	light91.renderer.material = light_off;
 	light92.renderer.material = light_off;
 	light93.renderer.material = light_off;
 
    // First frame of the chase: only light01 is lit. The second lit light of each later step
    // starts from the other end, at light93.
    light01.renderer.material = light_on;
    
    // Each 0.02 s wait holds one frame of the chase. A wait ends only on a frame update, so at 60
    // frames per second each step lasts about two frames, because two 16.7 ms frames are the first
    // to pass 0.02 s. The visible speed therefore depends on the frame rate.
    yield return new WaitForSeconds (0.02f);
 	// From here each step has the same shape: switch off the lights lit in the previous step, then
 	// switch on the next pair. The upward light advances by one number each step, and the downward
 	// light moves from light93 towards light50 as listed, so no more than two lights are lit
 	// between waits.
 	light01.renderer.material = light_off;
 	light02.renderer.material = light_on;
	light93.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light02.renderer.material = light_off;
	light93.renderer.material = light_off;
 	light03.renderer.material = light_on;
	light92.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light03.renderer.material = light_off;
	light92.renderer.material = light_off;
 	light04.renderer.material = light_on;
	light91.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light04.renderer.material = light_off;
	light92.renderer.material = light_off;
 	light05.renderer.material = light_on;
	light91.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light05.renderer.material = light_off;
	light91.renderer.material = light_off;
 	light06.renderer.material = light_on;
	light90.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light06.renderer.material = light_off;
	light90.renderer.material = light_off;
 	light07.renderer.material = light_on;
	light89.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light07.renderer.material = light_off;
	light89.renderer.material = light_off;
 	light08.renderer.material = light_on;
	light88.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light08.renderer.material = light_off;
	light88.renderer.material = light_off;
 	light09.renderer.material = light_on;
	light87.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light09.renderer.material = light_off;
	light87.renderer.material = light_off;
 	light10.renderer.material = light_on;
	light86.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light10.renderer.material = light_off;
	light86.renderer.material = light_off;
 	light11.renderer.material = light_on;
	light85.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light11.renderer.material = light_off;
	light85.renderer.material = light_off;
 	light12.renderer.material = light_on;
	light84.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light12.renderer.material = light_off;
	light84.renderer.material = light_off;
 	light13.renderer.material = light_on;
	light83.renderer.material = light_on;
    
    yield return new WaitForSeconds (0.02f); 	
    light13.renderer.material = light_off;
	light83.renderer.material = light_off;
 	light14.renderer.material = light_on;
	light82.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light14.renderer.material = light_off;
	light82.renderer.material = light_off;
 	light15.renderer.material = light_on;
	light81.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light15.renderer.material = light_off;
	light81.renderer.material = light_off;
 	light16.renderer.material = light_on;
	light80.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light16.renderer.material = light_off;
	light80.renderer.material = light_off;
 	light17.renderer.material = light_on;
	light79.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light17.renderer.material = light_off;
	light79.renderer.material = light_off;
 	light18.renderer.material = light_on;
	light78.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light18.renderer.material = light_off;
	light78.renderer.material = light_off;
 	light19.renderer.material = light_on;
	light77.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light19.renderer.material = light_off;
	light77.renderer.material = light_off;
 	light20.renderer.material = light_on;
	light76.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light20.renderer.material = light_off;
	light76.renderer.material = light_off;
 	light21.renderer.material = light_on;
	light75.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light21.renderer.material = light_off;
	light75.renderer.material = light_off;
 	light22.renderer.material = light_on;
	light74.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light22.renderer.material = light_off;
	light74.renderer.material = light_off;
 	light23.renderer.material = light_on;
	light73.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light23.renderer.material = light_off;
	light73.renderer.material = light_off;
 	light24.renderer.material = light_on;
	light72.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light24.renderer.material = light_off;
	light72.renderer.material = light_off;
 	light25.renderer.material = light_on;
	light71.renderer.material = light_on;
	
    yield return new WaitForSeconds (0.02f); 	
	light25.renderer.material = light_off;
	light71.renderer.material = light_off;
 	light26.renderer.material = light_on;
	light70.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light26.renderer.material = light_off;
	light70.renderer.material = light_off;
 	light27.renderer.material = light_on;
	light69.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light27.renderer.material = light_off;
	light69.renderer.material = light_off;
 	light28.renderer.material = light_on;
	light68.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light28.renderer.material = light_off;
	light68.renderer.material = light_off;
 	light29.renderer.material = light_on;
	light67.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light29.renderer.material = light_off;
	light67.renderer.material = light_off;
 	light30.renderer.material = light_on;
	light66.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light30.renderer.material = light_off;
	light66.renderer.material = light_off;
 	light31.renderer.material = light_on;
	light65.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light31.renderer.material = light_off;
	light65.renderer.material = light_off;
 	light32.renderer.material = light_on;
	light64.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light32.renderer.material = light_off;
	light64.renderer.material = light_off;
 	light33.renderer.material = light_on;
	light63.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light33.renderer.material = light_off;
	light63.renderer.material = light_off;
 	light34.renderer.material = light_on;
	light62.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light34.renderer.material = light_off;
	light62.renderer.material = light_off;
 	light35.renderer.material = light_on;
	light61.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light35.renderer.material = light_off;
	light61.renderer.material = light_off;
 	light36.renderer.material = light_on;
	light60.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light36.renderer.material = light_off;
	light60.renderer.material = light_off;
 	light37.renderer.material = light_on;
	light59.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light37.renderer.material = light_off;
	light59.renderer.material = light_off;
 	light38.renderer.material = light_on;
	light58.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light38.renderer.material = light_off;
	light58.renderer.material = light_off;
 	light39.renderer.material = light_on;
	light57.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light39.renderer.material = light_off;
	light57.renderer.material = light_off;
 	light40.renderer.material = light_on;
	light56.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light40.renderer.material = light_off;
	light56.renderer.material = light_off;
 	light41.renderer.material = light_on;
	light57.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light41.renderer.material = light_off;
	light57.renderer.material = light_off;
 	light42.renderer.material = light_on;
	light56.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light42.renderer.material = light_off;
	light56.renderer.material = light_off;
 	light43.renderer.material = light_on;
	light55.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light43.renderer.material = light_off;
	light55.renderer.material = light_off;
 	light44.renderer.material = light_on;
	light54.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light44.renderer.material = light_off;
	light54.renderer.material = light_off;
 	light45.renderer.material = light_on;
	light53.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light45.renderer.material = light_off;
	light53.renderer.material = light_off;
 	light46.renderer.material = light_on;
	light52.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light46.renderer.material = light_off;
	light52.renderer.material = light_off;
 	light47.renderer.material = light_on;
	light51.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	light47.renderer.material = light_off;
	light51.renderer.material = light_off;
 	light48.renderer.material = light_on;
	light50.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	// Last pair: light48 and light50 go off and light49, the meeting point, is lit alone for one
 	// more wait.
 	light48.renderer.material = light_off;
	light50.renderer.material = light_off;
 	light49.renderer.material = light_on;
 	
    yield return new WaitForSeconds (0.02f);
 	// Switches off the final lit light. The coroutine ends with every light on light_off, the same
 	// state it set at its start, and it then finishes without repeating.
 	light49.renderer.material = light_off;

	}//lightflash_down
	
	/// <summary>
	/// One-shot chase that slides a band of four lit lights down the numbering and then lets the
	/// band run out. Unlike lightflash_down it does not clear the row first, so lights the band
	/// never reaches keep whatever material they had when it started. It has 84 waits of 0.02 s,
	/// which is at least about 1.7 s in total and more at low frame rates.
	/// </summary>
	public IEnumerator lightaround_ccw()	{
	
	// Initial band of four lights, all switched on in the same frame. light01 is the first to go
	// out, so it is the tail of the band and light91 is its head.
	light01.renderer.material = light_on;
	light93.renderer.material = light_on;
	light92.renderer.material = light_on;
	light91.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	// Each following step turns off the oldest lit light and lights the next one ahead, which
	// keeps four lit. Trace: after this step the band is 93, 92, 91, 90; after the next it is 92,
	// 91, 90, 89. Each light goes off four steps after it came on.
	light01.renderer.material = light_off;
	light90.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light93.renderer.material = light_off;
	light89.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light92.renderer.material = light_off;
	light88.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light91.renderer.material = light_off;
	light87.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light90.renderer.material = light_off;
	light86.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light89.renderer.material = light_off;
	light85.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light88.renderer.material = light_off;
	light84.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light87.renderer.material = light_off;
	light83.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light86.renderer.material = light_off;
	light82.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light85.renderer.material = light_off;
	light81.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light84.renderer.material = light_off;
	light80.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light83.renderer.material = light_off;
	light79.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light82.renderer.material = light_off;
	light78.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light81.renderer.material = light_off;
	light77.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light80.renderer.material = light_off;
	light76.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	// The head jumps from light76 to light71 here, so lights 72 to 75 are not lit by this sequence
	// and keep their previous material. The tail still trails the head by four steps because it
	// follows the same list of lights.
	light79.renderer.material = light_off;
	light71.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light78.renderer.material = light_off;
	light70.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light77.renderer.material = light_off;
	light69.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light76.renderer.material = light_off;
	light68.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light71.renderer.material = light_off;
	light67.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light70.renderer.material = light_off;
	light66.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light69.renderer.material = light_off;
	light65.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light68.renderer.material = light_off;
	light64.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light67.renderer.material = light_off;
	light63.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light66.renderer.material = light_off;
	light62.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light65.renderer.material = light_off;
	light61.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light64.renderer.material = light_off;
	light60.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light63.renderer.material = light_off;
	light59.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light62.renderer.material = light_off;
	light58.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light61.renderer.material = light_off;
	light57.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light60.renderer.material = light_off;
	light56.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light59.renderer.material = light_off;
	light55.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light58.renderer.material = light_off;
	light54.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light57.renderer.material = light_off;
	light53.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light56.renderer.material = light_off;
	light52.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light55.renderer.material = light_off;
	light51.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light54.renderer.material = light_off;
	light50.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light53.renderer.material = light_off;
	light49.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light52.renderer.material = light_off;
	light48.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light51.renderer.material = light_off;
	light47.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light50.renderer.material = light_off;
	light46.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light49.renderer.material = light_off;
	light45.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light48.renderer.material = light_off;
	light44.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light47.renderer.material = light_off;
	light43.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light46.renderer.material = light_off;
	light42.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light45.renderer.material = light_off;
	light41.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light44.renderer.material = light_off;
	light40.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light43.renderer.material = light_off;
	light39.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light42.renderer.material = light_off;
	light38.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light41.renderer.material = light_off;
	light37.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light40.renderer.material = light_off;
	light36.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light39.renderer.material = light_off;
	light35.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light38.renderer.material = light_off;
	light34.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light37.renderer.material = light_off;
	light33.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light36.renderer.material = light_off;
	light32.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light35.renderer.material = light_off;
	light31.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light34.renderer.material = light_off;
	light30.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);

	light33.renderer.material = light_off;
	light29.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light32.renderer.material = light_off;
	light28.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light31.renderer.material = light_off;
	light27.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light30.renderer.material = light_off;
	// The head moves from light27 to light25 here, so light26 is passed over and keeps its
	// previous material.
	light25.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light29.renderer.material = light_off;
	light24.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light28.renderer.material = light_off;
	// The head jumps from light24 to light19, so lights 20 to 23 are passed over as well.
	light19.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light27.renderer.material = light_off;
	light18.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light25.renderer.material = light_off;
	light17.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light24.renderer.material = light_off;
	light16.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light19.renderer.material = light_off;
	light15.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light18.renderer.material = light_off;
	light14.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light17.renderer.material = light_off;
	light13.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light16.renderer.material = light_off;
	light12.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light15.renderer.material = light_off;
	light11.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light14.renderer.material = light_off;
	light10.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light13.renderer.material = light_off;
	light09.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light12.renderer.material = light_off;
	light08.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light11.renderer.material = light_off;
	light07.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light10.renderer.material = light_off;
	light06.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light09.renderer.material = light_off;
	light05.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light08.renderer.material = light_off;
	light04.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light07.renderer.material = light_off;
	light03.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	light06.renderer.material = light_off;
	// light02 is the last light the band reaches; light01 is not lit again at the end.
	light02.renderer.material = light_on;
	
	yield return new WaitForSeconds (0.02f);
	
	// No light is switched on from here. The last four steps switch off light05, light04, light03
	// and light02 in turn, each after another wait, so the band shrinks to nothing instead of
	// vanishing at once.
	light05.renderer.material = light_off;
	yield return new WaitForSeconds (0.02f);
	
	light04.renderer.material = light_off;
	yield return new WaitForSeconds (0.02f);
	
	light03.renderer.material = light_off;
	yield return new WaitForSeconds (0.02f);
	
	// After this line every light the sequence lit is off again, since each went off four steps
	// after it came on. The coroutine then ends without a final wait.
	light02.renderer.material = light_off;
	
	
	}//lightaround_ccw

}//class lightani_big
