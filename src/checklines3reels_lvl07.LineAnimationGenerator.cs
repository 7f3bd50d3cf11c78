/*
 * Plays a sprite-sheet animation on symb2 by moving its texture offset through the sheet in
 * 0.03-second steps, then moves on to the next win-line check. The state comes from
 * owner.initscript and is kept on the enumerator between resumes. The first resume shows only the
 * current win line and sets up the offset and scale. Each later resume calls nextstep, which
 * advances one frame. After the last frame, nextstep either waits 0.1 seconds and hands off to a
 * line or symbol check, or shows every win line and starts the scatter check.
 */
using UnityEngine;
using System.Collections;

public partial class checklines3reels_lvl07 : MonoBehaviour {

internal sealed partial class LineAnimationGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {

internal sealed partial class LineAnimationEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {

/// <summary>
/// States 2 to 6 run the check chosen when the last frame was reached, then break to the
/// 0.03-second yield; the following nextstep finds steps at stepsfinal and ends the sequence.
/// </summary>
public override bool MoveNext() {
switch (_state) {
case 1:
// State 1 is the finished state set by YieldDefault(1), so further calls stay false.
return false;
case 2:
owner.checknextline();
break;
case 3:
owner.StartCoroutine_Auto(owner.checkline01rtl());
break;
case 4:
owner.checknextline();
break;
case 5:
owner.checksymb0l1();
if (owner.initscript.lineside==2)
{
// In state 5, when lineside is 2, the right-to-left symbol check is chained 0.1 seconds after the
// left-to-right one.
return Yield(6, new WaitForSeconds(0.1f));
}
break;
case 6:
owner.checksymb0l1rtl();
break;
case 7:
return this.nextstep();
default:
// show only the current win line
if (owner.currentline >= 1 && owner.currentline <= 15)
{
GameObject[] lines = this.winlines();
for (int k = 0; k < lines.Length; k++)
{
setlinealpha(lines[k], k + 1 == owner.currentline ? 1 : 0);
}
}
owner.aniline=1;
this.uvAnimationTileX=owner.initscript.uvAnimationTileX;
this.uvAnimationTileY=owner.initscript.uvAnimationTileY;
this.steps=0;
this.posx=owner.initscript.posx;
this.posy=owner.initscript.posy;
this.offset=new Vector2(this.posx, this.posy);
// With 4 tiles across and 2 down, the scale is (0.25, 0.5), so one frame fills the renderer.
this.size=new Vector2(1f / this.uvAnimationTileX, 1f / this.uvAnimationTileY);
this.movex=owner.initscript.movex;
this.movey=owner.initscript.movey;
owner.symb2.renderer.material.SetTextureOffset("_MainTex", this.offset);
owner.symb2.renderer.material.SetTextureScale("_MainTex", this.size);
return this.nextstep();
}
return Yield(7, new WaitForSeconds(0.03f));
}

private bool nextstep() {
if (this.steps >= owner.initscript.stepsfinal) {
YieldDefault(1);
return false;
}
// While helpaktiv is nonzero, no frame advances but the 0.03-second yield still repeats, so the
// animation pauses instead of ending.
if (init.helpaktiv == 0) {
this.posx += this.movex;
// With posx at 0.75, movex at 0.25 and maxmovex at 0.75, posx becomes 1.0, wraps to 0, and the
// sheet drops one row.
if (this.posx > owner.initscript.maxmovex)
{
this.posx=0;
this.posy-=owner.initscript.posyminus;
}
// Move the material's texture offset
this.offset = new Vector2(this.posx, this.posy);
owner.symb2.renderer.material.SetTextureOffset("_MainTex", this.offset);

// Recalculate and assign the correct scale
owner.symb2.renderer.material.SetTextureScale("_MainTex", this.size);

// Move forward a step
this.steps++;

// Check if the last animation frame is reached
if (this.steps == owner.initscript.stepsfinal) {
owner.aniline = 0;
owner.l1p3.renderer.material = owner.linetransMat;
owner.l1p2.renderer.material = owner.linetransMat;
owner.l1p1.renderer.material = owner.linetransMat;
if (owner.initscript.linecheck == 1) {
if (init.paysides==1)
{
// More winning lines remain after the current one, so the next line is checked instead of showing
// them all.
if (init.nrwlines>owner.currentline)
{
return Yield(2, new WaitForSeconds(0.1f));
}
this.showalllines();
}
else if (owner.initscript.lineside==1)
{
return Yield(3, new WaitForSeconds(0.1f));
}
else if (init.nrwlines>owner.currentline)
{
return Yield(4, new WaitForSeconds(0.1f));
}
else
{
this.showalllines();
}
}
else
{
if (owner.initscript.lineside==1)
{
return Yield(5, new WaitForSeconds(0.1f));
}
if (owner.initscript.lineside==2)
{
return Yield(6, new WaitForSeconds(0.1f));
}
}
}
}
return Yield(7, new WaitForSeconds(0.03f));
}

private void showalllines() {
owner.l1p3.renderer.material = owner.linetransMat;
owner.l1p2.renderer.material = owner.linetransMat;
owner.l1p1.renderer.material = owner.linetransMat;
GameObject[] lines = this.winlines();
for (int k = 0; k < lines.Length; k++)
{
setlinealpha(lines[k], 1);
}
owner.StartCoroutine_Auto(owner.scatter.checkscatter());
}

private GameObject[] winlines() {
return new GameObject[] {
owner.wl_line1, owner.wl_line2, owner.wl_line3, owner.wl_line4, owner.wl_line5,
owner.wl_line6, owner.wl_line7, owner.wl_line8, owner.wl_line9, owner.wl_line10,
owner.wl_line11, owner.wl_line12, owner.wl_line13, owner.wl_line14, owner.wl_line15
};
}

private static void setlinealpha(GameObject line, float alpha) {
Color color = line.renderer.material.color;
color.a = alpha;
line.renderer.material.color = color;
}
}
}
}
