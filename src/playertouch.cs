/*
 * Draws a vertical control strip on the left screen edge. When a touch begins on the GUITexture,
 * it moves the player to that touch's screen y.
 */
using UnityEngine;

[System.Serializable]
public class playertouch : MonoBehaviour {

	public Camera babecam;
	public GameObject player;
	public Texture btnplaycontrol;
	public Texture btnplaycontvis;
	public Texture btnplaycontinvis;
	public float faktorscr;
	public float height;
	public gamecontrol gamecontrscr;
	public transition transscript;
	public GUISkin playercontrolSkin;
	public bool pressed;
	public GUITexture texture;

	[System.NonSerialized]
	public static bool multiTouchEnabled = true;

	public void Start() {
		texture = (GUITexture)gameObject.GetComponent(typeof(GUITexture));
	}

	public void Update() {
		bool testbool = true;

		foreach (Touch touch in Input.touches) {

			// The position comes from touch 0 rather than from the touch that hit; the player
			// keeps its x and z, and y takes the touch's pixel value.
			if (texture.HitTest(touch.position, babecam) && Input.touchCount > 0) {
				if (Input.GetTouch(0).phase == TouchPhase.Began) {

					Vector2 tpos = Input.GetTouch(0).position;
					if (gamecontrscr.playeralive == testbool) {
						Vector3 playerpos = player.transform.position;
						playerpos.y = tpos.y;
						player.transform.position = playerpos;
					}
				}

			}
		}
	}

	public void OnGUI() {
		bool testbool = true;
		// A 64 × 256 rectangle at x 0, centred vertically, with its top at half the screen height
		// minus 128.
		Rect guipos = new Rect(
		        Screen.width - Screen.width,
		        Screen.height - Screen.height / 2 - 128,
		        64, 256
		        );
		// Drawn only while the player camera is on and the game is not over; a dead player gets
		// the invisible texture.
		if (gamecontrscr.playercamera.enabled == testbool  &&  gamecontrscr.gameisover == false) {
			if (gamecontrscr.playeralive == testbool)
				btnplaycontrol = btnplaycontvis;
			else
				btnplaycontrol = btnplaycontinvis;
			GUI.DrawTexture(guipos, btnplaycontrol);

		} 

	}
}
