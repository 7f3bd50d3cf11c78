/*
 * Grants a one-time bonus of 5000 credits when the scene starts. Start picks the greeting and
 * bonus text from the stored language setting. If the PlayerPrefs flag gimmeast15 is absent, it
 * shows both texts over a background, adds the credits to the shared init.credit and persists the
 * values and the flag. It then blinks the text three times and hides everything, holding
 * init.helpaktiv at 1 for the whole display.
 */
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class easterbonus15 : MonoBehaviour
{
	public init initscript;
	public  TextMesh textpos1;
	public  TextMesh textpos2;
	public string happyeasterstrg = string.Empty;
	public string addcredstrg = string.Empty;
	public  GameObject bgeaster;
	public  odometer creditodo;
	public  Material bgmat;
	public virtual System.Collections.IEnumerator Start()
	{
		// A stored language other than 1 or 2 leaves both strings with whatever value they already
		// held.
		if (PlayerPrefs.HasKey("language"))
		{
			initscript.language_nr = PlayerPrefs.GetInt("language");
			if (initscript.language_nr == 1)
			{
				happyeasterstrg = "HAPPY EASTER 2015!";
				addcredstrg = "We give You\n5000 additional Credits!";
			}
			if (initscript.language_nr == 2)
			{
				happyeasterstrg = "FROHE OSTERN 2015!";
				addcredstrg = "Wir schenken Dir\n5000 zusaetzliche Kredite!";
			}
		}
		else
		{
			happyeasterstrg = "HAPPY EASTER 2015!";
			addcredstrg = "We give You\n5000 additional Credits!";
		}
		// This flag is the only guard, so once it is set the coroutine ends with nothing shown.
		if (PlayerPrefs.HasKey("gimmeast15"))
		{
		}
		else
		{
			yield return new WaitForSeconds(1);
			init.helpaktiv = 1;
			textpos1.text = happyeasterstrg;
			textpos2.text = addcredstrg;
			bgeaster.renderer.enabled = true;
			bgeaster.renderer.material = bgmat;
			textpos1.renderer.enabled = true;
			textpos2.renderer.enabled = true;
			init.credit += 5000;
			creditodo.value = init.credit;
			creditodo.inkrement_odometer();
			PlayerPrefs.SetInt("credit", init.credit);
			// Reloads the stored score first, so the write below keeps that value rather than the
			// in-memory one.
			if (PlayerPrefs.HasKey("score")) init.score = PlayerPrefs.GetInt("score");
			PlayerPrefs.SetInt("score", init.score);
			PlayerPrefs.SetInt("percent", initscript.levelpercent);
			// The flag is saved in the same step as the credits, so a later start skips the bonus.
			PlayerPrefs.SetInt("gimmeast15", 1);
			PlayerPrefs.Save();
			StartCoroutine_Auto(initscript.savgamevals());
			// Each blink hides the texts for 0.25 s and then shows them for 0.75 s, and three
			// blinks follow this first second.
			yield return new WaitForSeconds(1);
			textpos1.renderer.enabled = false;
			textpos2.renderer.enabled = false;
			yield return new WaitForSeconds(0.25f);
			textpos1.renderer.enabled = true;
			textpos2.renderer.enabled = true;
			yield return new WaitForSeconds(0.75f);
			textpos1.renderer.enabled = false;
			textpos2.renderer.enabled = false;
			yield return new WaitForSeconds(0.25f);
			textpos1.renderer.enabled = true;
			textpos2.renderer.enabled = true;
			yield return new WaitForSeconds(0.75f);
			textpos1.renderer.enabled = false;
			textpos2.renderer.enabled = false;
			yield return new WaitForSeconds(0.25f);
			textpos1.renderer.enabled = true;
			textpos2.renderer.enabled = true;
			yield return new WaitForSeconds(0.75f);
			textpos1.renderer.enabled = false;
			textpos2.renderer.enabled = false;
			bgeaster.renderer.enabled = false;
			init.helpaktiv = 0;
		}
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
