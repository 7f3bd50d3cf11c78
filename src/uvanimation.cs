using System.Collections.Generic;
using UnityEngine;

// The sprite-sheet animation of a winning symbol, as the Aniw*p2 coroutines of the line checks
// run it: the texture offset steps across uvAnimationTileX by uvAnimationTileY cells every 0.03 s,
// held while help is open.
public static class uvanimation
{
	public static IEnumerator<WaitForSeconds> run(init initscript, GameObject symb)
	{
		int steps = 0;
		float posx = initscript.posx;
		float posy = initscript.posy;
		Vector2 size = new Vector2(1.0f / initscript.uvAnimationTileX, 1.0f / initscript.uvAnimationTileY);
		symb.renderer.material.SetTextureOffset("_MainTex", new Vector2(posx, posy));
		symb.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < initscript.stepsfinal)
		{
			if (init.helpaktiv == 0)
			{
				posx += initscript.movex;
				if (!(posx <= initscript.maxmovex))
				{
					posx = 0;
					posy -= initscript.posyminus;
				}
				symb.renderer.material.SetTextureOffset("_MainTex", new Vector2(posx, posy));
				symb.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

	// Shows (1) or hides (0) a win line, as the line animations do for the won line and the rest.
	public static void setlinealpha(GameObject line, float alpha)
	{
		Color color = line.renderer.material.color;
		color.a = alpha;
		line.renderer.material.color = color;
	}
}
