/*
 * Runs the win display for one payline on a three-reel layout as a coroutine. From currentline it
 * picks an overlay material for each of the three reels and sets the alpha of all fifteen line
 * markers. It then steps a texture-sheet animation on symb2 by moving its texture offset, using
 * sheet size, start offset, step sizes, wrap limit and step count taken from initscript, and it
 * pauses while init.helpaktiv is nonzero. On the last step, aniline goes back to 0 and the l1p
 * objects are reset. Then initscript.linecheck, init.paysides, initscript.lineside and a
 * comparison of init.nrwlines with currentline choose where control goes next: checknextline,
 * checkline01rtl, checksymb0l1 or checksymb0l1rtl, or, after overlays and markers are reset,
 * scatter.checkscatter.
 */
using UnityEngine;
using System.Collections;

public partial class checklines3reels : MonoBehaviour
{
	/// <summary>
	/// Coroutine that highlights the payline in currentline, plays the symbol animation on
	/// symb2 one frame every 0.03 seconds, then hands off to the next check. Each of the
	/// fifteen blocks below sets all fifteen wl_line markers, not just the chosen one, so a marker
	/// left visible by an earlier call is always hidden again. A currentline outside 1 to 15
	/// matches no block: the reel materials and marker alphas stay as they were, but the animation
	/// and hand-off still run.
	/// </summary>
	public IEnumerator lineanimation()
	{
		// The fifteen blocks are separate if statements, not an else-if chain. Nothing inside them
		// changes currentline, so at most one of them runs. For currentline 1, all three reel
		// overlays get pos2light.
		if (this.currentline == 1)
		{
			// Currentlines 1, 2 and 3 give all three reels one material (pos2light, pos1light and
			// pos3light respectively). The later lines mix the three materials reel by reel.
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos2light;
			// Color is a struct, so material.color yields a copy. The alpha is changed on the
			// local copy and the whole color is assigned back, or the change would be lost. Only
			// alpha is touched; red, green and blue keep the material's values.
			Color line1color = this.wl_line1.renderer.material.color;
			// For currentline 1 this is the one marker raised to alpha 1. It keeps that value
			// through the animation, until the reset path raises all markers or a later call
			// lowers it for a different line.
			line1color.a = 1;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 2 puts pos1light on all three reel overlays and raises only wl_line2.
		if (this.currentline == 2)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos1light;
			this.transreel3.renderer.material = this.pos1light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			// wl_line2 is the only marker set to 1 in this block. The write of 0 to wl_line1 above
			// hides whatever an earlier call for currentline 1 had raised.
			line2color.a = 1;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 3 puts pos3light on all three reels. Together with currentlines 1 and 2,
		// these are the only lines that use a single material for every reel.
		if (this.currentline == 3)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos3light;
			this.transreel3.renderer.material = this.pos3light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			// Here wl_line3 is the marker raised to alpha 1; the fourteen others are written as 0.
			line3color.a = 1;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 4 steps through the materials reel by reel: pos1light on the first reel,
		// pos2light on the second, pos3light on the third.
		if (this.currentline == 4)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos3light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			// Only wl_line4 is set to alpha 1 for currentline 4.
			line4color.a = 1;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 5 is currentline 4 reversed: pos3light, pos2light, pos1light from the first
		// reel to the third.
		if (this.currentline == 5)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos1light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			// Only wl_line5 is set to alpha 1 for currentline 5.
			line5color.a = 1;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 6 uses pos2light, pos1light, pos2light. The outer reels share a material and
		// the middle reel differs, a pattern also used by currentlines 7, 14 and 15.
		if (this.currentline == 6)
		{
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos1light;
			this.transreel3.renderer.material = this.pos2light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			// Only wl_line6 is set to alpha 1 for currentline 6.
			line6color.a = 1;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 7 uses pos2light, pos3light, pos2light: the same outer reels as currentline
		// 6, with pos3light in the middle in place of pos1light.
		if (this.currentline == 7)
		{
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos3light;
			this.transreel3.renderer.material = this.pos2light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			// Only wl_line7 is set to alpha 1 for currentline 7.
			line7color.a = 1;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 8 uses pos1light, pos2light, pos2light. Only the first reel differs from
		// pos2light, as in currentline 9.
		if (this.currentline == 8)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos2light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			// Only wl_line8 is set to alpha 1 for currentline 8.
			line8color.a = 1;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 9 uses pos3light, pos2light, pos2light. It matches currentline 8 except that
		// the first reel has pos3light.
		if (this.currentline == 9)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos2light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			// Only wl_line9 is set to alpha 1 for currentline 9.
			line9color.a = 1;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 10 uses pos3light, pos3light, pos2light. The first two reels match and the
		// third differs, the pattern shared by currentlines 10 to 13.
		if (this.currentline == 10)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos3light;
			this.transreel3.renderer.material = this.pos2light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			// Only wl_line10 is set to alpha 1 for currentline 10.
			line10color.a = 1;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 11 uses pos1light, pos1light, pos2light.
		if (this.currentline == 11)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos1light;
			this.transreel3.renderer.material = this.pos2light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			// Only wl_line11 is set to alpha 1 for currentline 11.
			line11color.a = 1;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 12 uses pos2light, pos2light, pos1light.
		if (this.currentline == 12)
		{
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos1light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			// Only wl_line12 is set to alpha 1 for currentline 12.
			line12color.a = 1;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 13 uses pos2light, pos2light, pos3light.
		if (this.currentline == 13)
		{
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos3light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			// Only wl_line13 is set to alpha 1 for currentline 13.
			line13color.a = 1;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 14 uses pos1light, pos2light, pos1light.
		if (this.currentline == 14)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos1light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			// Only wl_line14 is set to alpha 1 for currentline 14.
			line14color.a = 1;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			line15color.a = 0;
			this.wl_line15.renderer.material.color = line15color;
		}
		// Currentline 15 uses pos3light, pos2light, pos3light. This is the last block; any
		// currentline above 15, or below 1, has skipped every block by the time the animation
		// below starts.
		if (this.currentline == 15)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos3light;
			Color line1color = this.wl_line1.renderer.material.color;
			line1color.a = 0;
			this.wl_line1.renderer.material.color = line1color;
			Color line2color = this.wl_line2.renderer.material.color;
			line2color.a = 0;
			this.wl_line2.renderer.material.color = line2color;
			Color line3color = this.wl_line3.renderer.material.color;
			line3color.a = 0;
			this.wl_line3.renderer.material.color = line3color;
			Color line4color = this.wl_line4.renderer.material.color;
			line4color.a = 0;
			this.wl_line4.renderer.material.color = line4color;
			Color line5color = this.wl_line5.renderer.material.color;
			line5color.a = 0;
			this.wl_line5.renderer.material.color = line5color;
			Color line6color = this.wl_line6.renderer.material.color;
			line6color.a = 0;
			this.wl_line6.renderer.material.color = line6color;
			Color line7color = this.wl_line7.renderer.material.color;
			line7color.a = 0;
			this.wl_line7.renderer.material.color = line7color;
			Color line8color = this.wl_line8.renderer.material.color;
			line8color.a = 0;
			this.wl_line8.renderer.material.color = line8color;
			Color line9color = this.wl_line9.renderer.material.color;
			line9color.a = 0;
			this.wl_line9.renderer.material.color = line9color;
			Color line10color = this.wl_line10.renderer.material.color;
			line10color.a = 0;
			this.wl_line10.renderer.material.color = line10color;
			Color line11color = this.wl_line11.renderer.material.color;
			line11color.a = 0;
			this.wl_line11.renderer.material.color = line11color;
			Color line12color = this.wl_line12.renderer.material.color;
			line12color.a = 0;
			this.wl_line12.renderer.material.color = line12color;
			Color line13color = this.wl_line13.renderer.material.color;
			line13color.a = 0;
			this.wl_line13.renderer.material.color = line13color;
			Color line14color = this.wl_line14.renderer.material.color;
			line14color.a = 0;
			this.wl_line14.renderer.material.color = line14color;
			Color line15color = this.wl_line15.renderer.material.color;
			// Only wl_line15 is set to alpha 1 for currentline 15.
			line15color.a = 1;
			this.wl_line15.renderer.material.color = line15color;
		}
		// aniline becomes 1 before the first frame. It returns to 0 only in the pass where the
		// step counter reaches stepsfinal, so it stays 1 while help pauses the loop. If stepsfinal
		// is zero or less, the loop body never runs, aniline stays 1 and none of the hand-offs
		// below happen.
		this.aniline = 1;
		// a and b are the sheet's tile counts across and down. The scale vect2 built from them
		// makes the material show one tile of that grid.
		float a = this.initscript.uvAnimationTileX;
		float b = this.initscript.uvAnimationTileY;
		// c counts completed animation steps. It rises only in passes where help is off, so paused
		// passes do not count toward stepsfinal.
		int c = 0;
		// d and e are the running texture offset, starting at initscript.posx and initscript.posy.
		// Each step moves d by movex; e moves by posyminus only when d wraps.
		float d = this.initscript.posx;
		float e = this.initscript.posy;
		Vector2 vect1 = new Vector2(d, e);
		// Example: with a = 4 and b = 2 the scale is (0.25, 0.5), so the material shows a quarter
		// of the sheet's width and half its height, which is one tile.
		Vector2 vect2 = new Vector2(1.0f / a, 1.0f / b);
		// movex is copied once here. maxmovex, posyminus and stepsfinal, by contrast, are read
		// from initscript on every pass, so changing them during the animation takes effect on the
		// next step.
		float movex = this.initscript.movex;
		float movey = this.initscript.movey;
		// The start offset and scale are applied before the loop. No yield sits between this point
		// and the first loop step, so when help is off, the first step replaces this offset in the
		// same pass.
		this.symb2.renderer.material.SetTextureOffset("_MainTex", vect1);
		this.symb2.renderer.material.SetTextureScale("_MainTex", vect2);
		// Each pass ends with a 0.03 second wait, so n steps take at least n times 0.03 seconds,
		// and longer if help pauses the loop. The wait also runs once more after the final step
		// and the hand-off.
		while (c < this.initscript.stepsfinal)
		{
			// While init.helpaktiv is nonzero, a pass does nothing but wait, so the current tile
			// stays on screen. The loop has no other way out, so it keeps waiting until helpaktiv
			// is 0 again.
			if (init.helpaktiv == 0)
			{
				// Worked example: posx 0, movex 0.25 and maxmovex 0.75 give d = 0.25, 0.5, 0.75
				// and then 1.0. 1.0 is above 0.75, so d wraps to 0 and e drops by posyminus. A d
				// exactly equal to maxmovex does not wrap; only a value above it does.
				d = d + movex;
				if (d > this.initscript.maxmovex)
				{
					// The wrap sets d to 0, not to posx, and 0 is the offset applied for this
					// step. Every row after the first therefore starts at column offset 0,
					// whatever posx was.
					d = 0;
					e = e - this.initscript.posyminus;
				}
				// A new Vector2 is built from the updated d and e and applied. The scale is
				// written again each step with the same vect2.
				vect1 = new Vector2(d, e);
				this.symb2.renderer.material.SetTextureOffset("_MainTex", vect1);
				this.symb2.renderer.material.SetTextureScale("_MainTex", vect2);
				// The hand-off below runs in the same pass that brings c to stepsfinal, after that
				// step's offset has been applied. Because c rises only here, the hand-off happens
				// exactly once when stepsfinal is 1 or more.
				c++;
				if (c == this.initscript.stepsfinal)
				{
					// aniline returns to 0 and the three l1p objects get linetransMat before any
					// branch below runs, so every route out of the animation starts with them
					// reset.
					this.aniline = 0;
					this.l1p3.renderer.material = this.linetransMat;
					this.l1p2.renderer.material = this.linetransMat;
					this.l1p1.renderer.material = this.linetransMat;
					// With linecheck 1, the next step depends on paysides, lineside and the
					// remaining line count. With any other linecheck value, the else branch
					// further down chooses between the two symbol checks by lineside alone.
					if (this.initscript.linecheck == 1)
					{
						// paysides 1 is tested before lineside, so when paysides is 1 the
						// checkline01rtl branch is never reached, whatever lineside holds.
						if (init.paysides == 1)
						{
							// init.nrwlines above currentline means a further line remains.
							// Example: with nrwlines 9 and currentline 5, checknextline runs; with
							// currentline 9, the reset branch runs instead.
							if (init.nrwlines > this.currentline)
							{
								// The 0.1 second pause keeps the final tile on screen before the
								// next line is checked. checknextline is called as a plain method
								// here, while checkline01rtl and checkscatter are started with
								// StartCoroutine.
								yield return new WaitForSeconds(0.1f);
								this.checknextline();
							}
							else
							{
								// No further line remains. The l1p objects and reel overlays all
								// go to linetransMat, and every marker below is raised to alpha 1,
								// so all fifteen show again instead of the single highlighted one.
								this.l1p3.renderer.material = this.linetransMat;
								this.l1p2.renderer.material = this.linetransMat;
								this.l1p1.renderer.material = this.linetransMat;
								this.transreel1.renderer.material = this.linetransMat;
								this.transreel2.renderer.material = this.linetransMat;
								this.transreel3.renderer.material = this.linetransMat;
								// Same copy, change alpha, assign back sequence as in the blocks
								// above, but with 1 for every marker. It overrides whichever
								// single marker the opening block had raised.
								Color line1color = this.wl_line1.renderer.material.color;
								line1color.a = 1;
								this.wl_line1.renderer.material.color = line1color;
								Color line2color = this.wl_line2.renderer.material.color;
								line2color.a = 1;
								this.wl_line2.renderer.material.color = line2color;
								Color line3color = this.wl_line3.renderer.material.color;
								line3color.a = 1;
								this.wl_line3.renderer.material.color = line3color;
								Color line4color = this.wl_line4.renderer.material.color;
								line4color.a = 1;
								this.wl_line4.renderer.material.color = line4color;
								Color line5color = this.wl_line5.renderer.material.color;
								line5color.a = 1;
								this.wl_line5.renderer.material.color = line5color;
								Color line6color = this.wl_line6.renderer.material.color;
								line6color.a = 1;
								this.wl_line6.renderer.material.color = line6color;
								Color line7color = this.wl_line7.renderer.material.color;
								line7color.a = 1;
								this.wl_line7.renderer.material.color = line7color;
								Color line8color = this.wl_line8.renderer.material.color;
								line8color.a = 1;
								this.wl_line8.renderer.material.color = line8color;
								Color line9color = this.wl_line9.renderer.material.color;
								line9color.a = 1;
								this.wl_line9.renderer.material.color = line9color;
								Color line10color = this.wl_line10.renderer.material.color;
								line10color.a = 1;
								this.wl_line10.renderer.material.color = line10color;
								Color line11color = this.wl_line11.renderer.material.color;
								line11color.a = 1;
								this.wl_line11.renderer.material.color = line11color;
								Color line12color = this.wl_line12.renderer.material.color;
								line12color.a = 1;
								this.wl_line12.renderer.material.color = line12color;
								Color line13color = this.wl_line13.renderer.material.color;
								line13color.a = 1;
								this.wl_line13.renderer.material.color = line13color;
								Color line14color = this.wl_line14.renderer.material.color;
								line14color.a = 1;
								this.wl_line14.renderer.material.color = line14color;
								Color line15color = this.wl_line15.renderer.material.color;
								line15color.a = 1;
								this.wl_line15.renderer.material.color = line15color;
								// The scatter check runs only after the reset above, so it starts
								// with no line highlighted. It is started on this component, so it runs
								// as the component's coroutine.
								this.StartCoroutine(this.scatter.checkscatter());
							}
						}
						else if (this.initscript.lineside == 1)
						{
							// Reached when paysides is not 1 and lineside is 1. After 0.1 seconds,
							// checkline01rtl is started as its own coroutine, and neither nrwlines
							// nor currentline is consulted on this route.
							yield return new WaitForSeconds(0.1f);
							this.StartCoroutine(this.checkline01rtl());
						}
						else if (init.nrwlines > this.currentline)
						{
							// Reached when neither paysides nor lineside is 1. It then acts like
							// the paysides branch: move on with checknextline while init.nrwlines
							// is above currentline, otherwise reset.
							yield return new WaitForSeconds(0.1f);
							this.checknextline();
						}
						else
						{
							// Same reset as in the paysides branch: overlays and l1p objects to
							// linetransMat, then all fifteen markers back to alpha 1.
							this.l1p3.renderer.material = this.linetransMat;
							this.l1p2.renderer.material = this.linetransMat;
							this.l1p1.renderer.material = this.linetransMat;
							this.transreel1.renderer.material = this.linetransMat;
							this.transreel2.renderer.material = this.linetransMat;
							this.transreel3.renderer.material = this.linetransMat;
							Color line1color = this.wl_line1.renderer.material.color;
							line1color.a = 1;
							this.wl_line1.renderer.material.color = line1color;
							Color line2color = this.wl_line2.renderer.material.color;
							line2color.a = 1;
							this.wl_line2.renderer.material.color = line2color;
							Color line3color = this.wl_line3.renderer.material.color;
							line3color.a = 1;
							this.wl_line3.renderer.material.color = line3color;
							Color line4color = this.wl_line4.renderer.material.color;
							line4color.a = 1;
							this.wl_line4.renderer.material.color = line4color;
							Color line5color = this.wl_line5.renderer.material.color;
							line5color.a = 1;
							this.wl_line5.renderer.material.color = line5color;
							Color line6color = this.wl_line6.renderer.material.color;
							line6color.a = 1;
							this.wl_line6.renderer.material.color = line6color;
							Color line7color = this.wl_line7.renderer.material.color;
							line7color.a = 1;
							this.wl_line7.renderer.material.color = line7color;
							Color line8color = this.wl_line8.renderer.material.color;
							line8color.a = 1;
							this.wl_line8.renderer.material.color = line8color;
							Color line9color = this.wl_line9.renderer.material.color;
							line9color.a = 1;
							this.wl_line9.renderer.material.color = line9color;
							Color line10color = this.wl_line10.renderer.material.color;
							line10color.a = 1;
							this.wl_line10.renderer.material.color = line10color;
							Color line11color = this.wl_line11.renderer.material.color;
							line11color.a = 1;
							this.wl_line11.renderer.material.color = line11color;
							Color line12color = this.wl_line12.renderer.material.color;
							line12color.a = 1;
							this.wl_line12.renderer.material.color = line12color;
							Color line13color = this.wl_line13.renderer.material.color;
							line13color.a = 1;
							this.wl_line13.renderer.material.color = line13color;
							Color line14color = this.wl_line14.renderer.material.color;
							line14color.a = 1;
							this.wl_line14.renderer.material.color = line14color;
							Color line15color = this.wl_line15.renderer.material.color;
							line15color.a = 1;
							this.wl_line15.renderer.material.color = line15color;
							// As in the paysides branch, no pause comes before the scatter check,
							// unlike the 0.1 second wait before checknextline. After starting it,
							// this coroutine still runs its final 0.03 second wait before it ends.
							this.StartCoroutine(this.scatter.checkscatter());
						}
					}
					else
					{
						// With linecheck not 1, lineside 1 leads to checksymb0l1 and lineside 2 to
						// checksymb0l1rtl, each after 0.1 seconds and each called as a plain
						// method. Any other lineside value reaches neither, so no further check
						// follows from this coroutine.
						if (this.initscript.lineside == 1)
						{
							yield return new WaitForSeconds(0.1f);
							this.checksymb0l1();
						}
						// This is a separate if, not an else-if, so lineside is read again after
						// the lineside 1 branch has waited and called checksymb0l1. It fires only
						// if lineside is 2 at that moment.
						if (this.initscript.lineside == 2)
						{
							yield return new WaitForSeconds(0.1f);
							this.checksymb0l1rtl();
						}
					}
				}
			}
			// This is the frame interval: one texture step per 0.03 seconds, about 33 per second
			// at most. WaitForSeconds resumes on the first frame after the time has passed, so at
			// low frame rates steps come further apart.
			yield return new WaitForSeconds(0.03f);
		}
		// After the final step, c equals stepsfinal, the loop condition fails and the coroutine
		// ends here, whichever hand-off was taken.
		yield break;
	}
}
