/*
 * Shows progress toward the next level. After loading the saved maxlevel, percent and language
 * into initscript, each frame it turns levelpercent / nextlevel into a percentage capped at 100.
 * It prints that value to one decimal and slides blackpan along x to match.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class percentpanel : MonoBehaviour {

	public GameObject blackpan;
	public TextMesh percent_txt;
	public init initscript;
	public float percent;
	public float temp;
	public int lastlevel = 21;
	public float roundedpercent;
	public string percentstrg = "";

	public IEnumerator Start() {
		yield return new WaitForSeconds(0.1f);

		if (PlayerPrefs.HasKey("maxlevel"))
			initscript.maxlevel = PlayerPrefs.GetInt("maxlevel");
		lastlevel = initscript.maxlevel;

		if (PlayerPrefs.HasKey("percent"))
			initscript.levelpercent = PlayerPrefs.GetInt("percent");
		else {
			initscript.levelpercent = 0;
			PlayerPrefs.SetInt("percent", initscript.levelpercent);
		}
		if (PlayerPrefs.HasKey("language")) {
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
				percentstrg = "Level " + initscript.maxlevel + "\ncoming soon";
			if (initscript.language_nr == 2)
				percentstrg = "Level " + initscript.maxlevel + "\nbald erhältlich";

		}
	}

	public void Update() {
		percent_txt.characterSize = 4.5f;
		temp = (initscript.levelpercent) * 100;

		percent = temp / (initscript.nextlevel);
		// The negated test also catches NaN and infinity, e.g. when nextlevel is 0, so these show
		// as 100.
		if (!(percent <= 100))
			percent = 100;

		// Rounds to one decimal: 33.333 becomes 333.33, rounds to 333, and gives 33.3.
		roundedpercent = Mathf.Round(percent * 10) / 10;

		percent_txt.text = roundedpercent + "%";

		Vector3 panpos = blackpan.transform.position;
		// x runs from 32.4 at 0% to 159.9 at 100%.
		panpos.x = 32.4f + (1.275f * percent);
		blackpan.transform.position = panpos;
	}

}
