/*
 * Spins particlesparkle one degree about its y axis every frame, without end, from Start on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class particlerotate : MonoBehaviour {

	public GameObject particlesparkle;

	public void Start() {
		StartCoroutine(rotatesparkle());
	}

	public void Update() {
	}

	public IEnumerator rotatesparkle() {
		while (true) {
            particlesparkle.transform.Rotate(0, 1, 0);
			yield return null;
		}
	}

}
