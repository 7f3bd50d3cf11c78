using UnityEngine;
using System.Collections;

public partial class checklines3reels_lvl07 : MonoBehaviour {

internal sealed partial class LineAnimationGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {

internal sealed partial class LineAnimationEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {

/// <summary>
/// Each Yield(n, ...) resumes here at case n; state 7 repeats one animation step every 0.03 s.
/// </summary>
public override bool MoveNext() {
switch (_state) {
case 1:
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
// With lineside 2, the right-to-left symbol check follows 0.1 s later.
if (owner.initscript.lineside==2)
{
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
// Array index k holds line k+1.
setlinealpha(lines[k], k + 1 == owner.currentline ? 1 : 0);
}
}
owner.aniline=1;
this.ilf=owner.initscript.uvAnimationTileX;
this.ilg=owner.initscript.uvAnimationTileY;
this.ilh=0;
this.ili=owner.initscript.posx;
this.ilj=owner.initscript.posy;
this.ilk=new Vector2(this.ili, this.ilj);
// One frame of the sheet, e.g. 4×2 tiles gives scale (0.25, 0.5).
this.ill=new Vector2(1f / this.ilf, 1f / this.ilg);
this.ilm=owner.initscript.movex;
this.iln=owner.initscript.movey;
owner.symb2.renderer.material.SetTextureOffset("_MainTex", this.ilk);
owner.symb2.renderer.material.SetTextureScale("_MainTex", this.ill);
return this.nextstep();
}
return Yield(7, new WaitForSeconds(0.03f));
}

private bool nextstep() {
// After the last frame, state 1 is set so the next resume ends the coroutine.
if (this.ilh >= owner.initscript.stepsfinal) {
YieldDefault(1);
return false;
}
// While help is open, neither the offset nor the step count advances, so the animation pauses but
// still polls every 0.03 s.
if (init.helpaktiv == 0) {
this.ili += this.ilm;
// Past maxmovex the sheet wraps: column back to 0, row lowered by posyminus.
if (this.ili > owner.initscript.maxmovex)
{
this.ili=0;
this.ilj-=owner.initscript.posyminus;
}
// Move the material's texture offset
this.ilk = new Vector2(this.ili, this.ilj);
owner.symb2.renderer.material.SetTextureOffset("_MainTex", this.ilk);

// Recalculate and assign the correct scale
owner.symb2.renderer.material.SetTextureScale("_MainTex", this.ill);

// Move forward a step
this.ilh++;

// Check if the last animation frame is reached
if (this.ilh == owner.initscript.stepsfinal) {
owner.aniline = 0;
owner.l1p3.renderer.material = owner.linetransMat;
owner.l1p2.renderer.material = owner.linetransMat;
owner.l1p1.renderer.material = owner.linetransMat;
if (owner.initscript.linecheck == 1) {
if (init.paysides==1)
{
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
