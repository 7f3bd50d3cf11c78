/*
 * Runs a one-button menu that shares state with the init and transition scripts. Each frame,
 * Update scales the button by its horizontal distance from x = 0. A polling coroutine started in
 * Start waits for a left click on that button while init.helpaktiv is 0. A click plays a sound and
 * starts transcome, which fades the music, shows a localized loading text, fades the transition
 * background in and then loads the level scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable] 
public class first3level : MonoBehaviour {
	
	public init initscript;
	public transition transscript;
	public GameObject butt;
	public int distance;
	public int scalefactor=0;
	
	public int lvlnr=1;
	public string levelstrg = "lvl0";
	public string levelnamestrg;
	
	public AudioClip buttpushsnd;
	public Camera playercamera;
	public TextMesh infogui;
	
	public string preparestrg;
	
	public void  Start (){
		// With no stored "language" key, or a value other than 1 or 2, preparestrg keeps its
		// inspector value.
		if(PlayerPrefs.HasKey("language")){
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if(initscript.language_nr == 1){preparestrg = "preparing Level";}
			if(initscript.language_nr == 2){preparestrg = "bereite Level vor";}
		}
		
		// With the defaults "lvl0" and 1 this gives "lvl01".
		levelnamestrg = levelstrg + lvlnr.ToString();
		StartCoroutine(maimenuebuttons());
	}
	
	
	public void  Update (){
		
		initscript.actual_level_num = initscript.maxlevel;
		
		// The int cast truncates the position before the absolute value is taken.
		distance = (int)(0 - butt.transform.position.x);
		if(distance<0){distance *=-1;}
		// For x = -20, distance is 20 and the scale is 55 - 20 + 100 = 135. From a distance of 55
		// outward the scale is clamped to 100.
		scalefactor = 55-distance;
		scalefactor += +100;
		if(scalefactor<100){scalefactor = 100;}
		butt.transform.localScale = new Vector3(scalefactor,scalefactor,scalefactor);
		
	}
	
	
	public IEnumerator maimenuebuttons (){
		
		while (true){ 
			RaycastHit hitInfo = new RaycastHit();
			Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
			int i=0;
			// GetMouseButtonDown is true only in the frame the button went down, so holding the
			// button triggers one hit.
			if(Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0) && hitInfo.collider == butt.collider && init.helpaktiv == 0){
				AudioSource.PlayClipAtPoint(buttpushsnd,Camera.main.transform.position,initscript.volume);
				
				StartCoroutine(transcome());
				
			}
			yield return null;
		}
	}
	
	public IEnumerator musicgo (){
		if (initscript.music == true) while (true){
			initscript.volume -= 0.08f;
			// Volume drops 0.08 every 0.04 seconds and is set to 0 once it falls below 0.1.
			// Nothing happens if music is off.
			if(initscript.volume >=0.1f){yield return new WaitForSeconds (0.04f);}else{initscript.volume = 0; break;}
		}
	}
	
	
	public IEnumerator transcome(){
		
		StartCoroutine(musicgo());
		
		
		if(PlayerPrefs.HasKey("language")){
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if(initscript.language_nr == 1){transscript.loadingstrg = "loading..."; }
			if(initscript.language_nr == 2){transscript.loadingstrg = "ladet..."; }
		}else{transscript.loadingstrg = "loading...";}
		
		
		transscript.intransition = true;
		transscript.transitioncam.enabled = true;
		int i = 0;
		Color tmp = transscript.transbg.renderer.material.color;
		// Alpha starts at 0 so the fade begins from fully transparent.
		tmp.a = i;
		transscript.transbg.renderer.material.color = tmp;
		
		
		transscript.infotrans.text = transscript.loadingstrg;
		
		while (true){
			float t = transscript.transbg.renderer.material.color.a + 0.05f;
			Color tmp2 = transscript.transbg.renderer.material.color;
			tmp2.a = t;
			transscript.transbg.renderer.material.color = tmp2;
			// Alpha rises by 0.05 every 0.04 seconds. The scene loads once the alpha read back
			// exceeds 1, after about 20 steps.
			if(transscript.transbg.renderer.material.color.a <= 1){yield return new WaitForSeconds (0.04f);}else{Application.LoadLevel(levelnamestrg); break;}
		}
		
		
	}
}
