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
		// Line 1 uses pos2light on all three reels. Each block picks one of pos1light, pos2light
		// or pos3light per reel, so a new line shape needs a new block with both the reel
		// materials and the marker alphas set.
		if (this.currentline == 1)
		{
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos2light;
			float print6 = 1;
			// Color is a struct, so the alpha cannot be set through the property chain directly.
			// The value is copied out, its alpha changed, and the copy assigned back. Dropping the
			// last assignment would leave the marker unchanged.
			Color print5 = this.wl_line1.renderer.material.color;
			print5.a = print6;
			// Reading renderer.material in Unity gives this renderer its own material instance, so
			// changing this alpha affects only this marker. Other objects sharing the original
			// material are not affected.
			this.wl_line1.renderer.material.color = print5;
			// Alpha 0 hides every marker except the one for the current line. The same pattern
			// repeats for lines 2 to 15 below.
			float print3 = 0;
			Color print2 = this.wl_line2.renderer.material.color;
			print2.a = print3;
			this.wl_line2.renderer.material.color = print2;
			float print0 = 0;
			Color print = this.wl_line3.renderer.material.color;
			print.a = print0;
			this.wl_line3.renderer.material.color = print;
			float print9 = 0;
			Color print8 = this.wl_line4.renderer.material.color;
			print8.a = print9;
			this.wl_line4.renderer.material.color = print8;
			float print12 = 0;
			Color print11 = this.wl_line5.renderer.material.color;
			print11.a = print12;
			this.wl_line5.renderer.material.color = print11;
			float print15 = 0;
			Color print14 = this.wl_line6.renderer.material.color;
			print14.a = print15;
			this.wl_line6.renderer.material.color = print14;
			float print18 = 0;
			Color print17 = this.wl_line7.renderer.material.color;
			print17.a = print18;
			this.wl_line7.renderer.material.color = print17;
			float print21 = 0;
			Color print20 = this.wl_line8.renderer.material.color;
			print20.a = print21;
			this.wl_line8.renderer.material.color = print20;
			float print24 = 0;
			Color print23 = this.wl_line9.renderer.material.color;
			print23.a = print24;
			this.wl_line9.renderer.material.color = print23;
			float print27 = 0;
			Color print26 = this.wl_line10.renderer.material.color;
			print26.a = print27;
			this.wl_line10.renderer.material.color = print26;
			float print30 = 0;
			Color print29 = this.wl_line11.renderer.material.color;
			print29.a = print30;
			this.wl_line11.renderer.material.color = print29;
			float print33 = 0;
			Color print32 = this.wl_line12.renderer.material.color;
			print32.a = print33;
			this.wl_line12.renderer.material.color = print32;
			float print36 = 0;
			Color print35 = this.wl_line13.renderer.material.color;
			print35.a = print36;
			this.wl_line13.renderer.material.color = print35;
			float print39 = 0;
			Color print38 = this.wl_line14.renderer.material.color;
			print38.a = print39;
			this.wl_line14.renderer.material.color = print38;
			float print42 = 0;
			Color print41 = this.wl_line15.renderer.material.color;
			print41.a = print42;
			this.wl_line15.renderer.material.color = print41;
		}
		// Line 2 uses pos1light on all three reels and shows only wl_line2.
		if (this.currentline == 2)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos1light;
			this.transreel3.renderer.material = this.pos1light;
			float print48 = 0;
			Color print47 = this.wl_line1.renderer.material.color;
			print47.a = print48;
			this.wl_line1.renderer.material.color = print47;
			float print51 = 1;
			Color print50 = this.wl_line2.renderer.material.color;
			print50.a = print51;
			this.wl_line2.renderer.material.color = print50;
			float print54 = 0;
			Color print53 = this.wl_line3.renderer.material.color;
			print53.a = print54;
			this.wl_line3.renderer.material.color = print53;
			float print57 = 0;
			Color print56 = this.wl_line4.renderer.material.color;
			print56.a = print57;
			this.wl_line4.renderer.material.color = print56;
			float print60 = 0;
			Color print59 = this.wl_line5.renderer.material.color;
			print59.a = print60;
			this.wl_line5.renderer.material.color = print59;
			float print63 = 0;
			Color print62 = this.wl_line6.renderer.material.color;
			print62.a = print63;
			this.wl_line6.renderer.material.color = print62;
			float print66 = 0;
			Color print65 = this.wl_line7.renderer.material.color;
			print65.a = print66;
			this.wl_line7.renderer.material.color = print65;
			float print69 = 0;
			Color print68 = this.wl_line8.renderer.material.color;
			print68.a = print69;
			this.wl_line8.renderer.material.color = print68;
			float print72 = 0;
			Color print71 = this.wl_line9.renderer.material.color;
			print71.a = print72;
			this.wl_line9.renderer.material.color = print71;
			float print75 = 0;
			Color print74 = this.wl_line10.renderer.material.color;
			print74.a = print75;
			this.wl_line10.renderer.material.color = print74;
			float print78 = 0;
			Color print77 = this.wl_line11.renderer.material.color;
			print77.a = print78;
			this.wl_line11.renderer.material.color = print77;
			float print81 = 0;
			Color print80 = this.wl_line12.renderer.material.color;
			print80.a = print81;
			this.wl_line12.renderer.material.color = print80;
			float print84 = 0;
			Color print83 = this.wl_line13.renderer.material.color;
			print83.a = print84;
			this.wl_line13.renderer.material.color = print83;
			float print87 = 0;
			Color print86 = this.wl_line14.renderer.material.color;
			print86.a = print87;
			this.wl_line14.renderer.material.color = print86;
			float print90 = 0;
			Color print89 = this.wl_line15.renderer.material.color;
			print89.a = print90;
			this.wl_line15.renderer.material.color = print89;
		}
		// Line 3 uses pos3light on all three reels and shows only wl_line3.
		if (this.currentline == 3)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos3light;
			this.transreel3.renderer.material = this.pos3light;
			float print93 = 0;
			Color print92 = this.wl_line1.renderer.material.color;
			print92.a = print93;
			this.wl_line1.renderer.material.color = print92;
			float print96 = 0;
			Color print95 = this.wl_line2.renderer.material.color;
			print95.a = print96;
			this.wl_line2.renderer.material.color = print95;
			float print99 = 1;
			Color print98 = this.wl_line3.renderer.material.color;
			print98.a = print99;
			this.wl_line3.renderer.material.color = print98;
			float print102 = 0;
			Color print101 = this.wl_line4.renderer.material.color;
			print101.a = print102;
			this.wl_line4.renderer.material.color = print101;
			float print105 = 0;
			Color print104 = this.wl_line5.renderer.material.color;
			print104.a = print105;
			this.wl_line5.renderer.material.color = print104;
			float print108 = 0;
			Color print107 = this.wl_line6.renderer.material.color;
			print107.a = print108;
			this.wl_line6.renderer.material.color = print107;
			float print111 = 0;
			Color print110 = this.wl_line7.renderer.material.color;
			print110.a = print111;
			this.wl_line7.renderer.material.color = print110;
			float print114 = 0;
			Color print113 = this.wl_line8.renderer.material.color;
			print113.a = print114;
			this.wl_line8.renderer.material.color = print113;
			float print117 = 0;
			Color print116 = this.wl_line9.renderer.material.color;
			print116.a = print117;
			this.wl_line9.renderer.material.color = print116;
			float print120 = 0;
			Color print119 = this.wl_line10.renderer.material.color;
			print119.a = print120;
			this.wl_line10.renderer.material.color = print119;
			float print123 = 0;
			Color print122 = this.wl_line11.renderer.material.color;
			print122.a = print123;
			this.wl_line11.renderer.material.color = print122;
			float print126 = 0;
			Color print125 = this.wl_line12.renderer.material.color;
			print125.a = print126;
			this.wl_line12.renderer.material.color = print125;
			float print129 = 0;
			Color print128 = this.wl_line13.renderer.material.color;
			print128.a = print129;
			this.wl_line13.renderer.material.color = print128;
			float print132 = 0;
			Color print131 = this.wl_line14.renderer.material.color;
			print131.a = print132;
			this.wl_line14.renderer.material.color = print131;
			float print135 = 0;
			Color print134 = this.wl_line15.renderer.material.color;
			print134.a = print135;
			this.wl_line15.renderer.material.color = print134;
		}
		// Line 4 steps pos1, pos2, pos3 from reel 1 to reel 3, and line 5 mirrors it with pos3,
		// pos2, pos1.
		if (this.currentline == 4)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos3light;
			float print138 = 0;
			Color print137 = this.wl_line1.renderer.material.color;
			print137.a = print138;
			this.wl_line1.renderer.material.color = print137;
			float print141 = 0;
			Color print140 = this.wl_line2.renderer.material.color;
			print140.a = print141;
			this.wl_line2.renderer.material.color = print140;
			float print144 = 0;
			Color print143 = this.wl_line3.renderer.material.color;
			print143.a = print144;
			this.wl_line3.renderer.material.color = print143;
			float print147 = 1;
			Color print146 = this.wl_line4.renderer.material.color;
			print146.a = print147;
			this.wl_line4.renderer.material.color = print146;
			float print150 = 0;
			Color print149 = this.wl_line5.renderer.material.color;
			print149.a = print150;
			this.wl_line5.renderer.material.color = print149;
			float print153 = 0;
			Color print152 = this.wl_line6.renderer.material.color;
			print152.a = print153;
			this.wl_line6.renderer.material.color = print152;
			float print156 = 0;
			Color print155 = this.wl_line7.renderer.material.color;
			print155.a = print156;
			this.wl_line7.renderer.material.color = print155;
			float print159 = 0;
			Color print158 = this.wl_line8.renderer.material.color;
			print158.a = print159;
			this.wl_line8.renderer.material.color = print158;
			float print162 = 0;
			Color print161 = this.wl_line9.renderer.material.color;
			print161.a = print162;
			this.wl_line9.renderer.material.color = print161;
			float print165 = 0;
			Color print164 = this.wl_line10.renderer.material.color;
			print164.a = print165;
			this.wl_line10.renderer.material.color = print164;
			float print168 = 0;
			Color print167 = this.wl_line11.renderer.material.color;
			print167.a = print168;
			this.wl_line11.renderer.material.color = print167;
			float print171 = 0;
			Color print170 = this.wl_line12.renderer.material.color;
			print170.a = print171;
			this.wl_line12.renderer.material.color = print170;
			float print174 = 0;
			Color print173 = this.wl_line13.renderer.material.color;
			print173.a = print174;
			this.wl_line13.renderer.material.color = print173;
			float print177 = 0;
			Color print176 = this.wl_line14.renderer.material.color;
			print176.a = print177;
			this.wl_line14.renderer.material.color = print176;
			float print180 = 0;
			Color print179 = this.wl_line15.renderer.material.color;
			print179.a = print180;
			this.wl_line15.renderer.material.color = print179;
		}
		if (this.currentline == 5)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos1light;
			float print183 = 0;
			Color print182 = this.wl_line1.renderer.material.color;
			print182.a = print183;
			this.wl_line1.renderer.material.color = print182;
			float print186 = 0;
			Color print185 = this.wl_line2.renderer.material.color;
			print185.a = print186;
			this.wl_line2.renderer.material.color = print185;
			float print189 = 0;
			Color print188 = this.wl_line3.renderer.material.color;
			print188.a = print189;
			this.wl_line3.renderer.material.color = print188;
			float print192 = 0;
			Color print191 = this.wl_line4.renderer.material.color;
			print191.a = print192;
			this.wl_line4.renderer.material.color = print191;
			float print195 = 1;
			Color print194 = this.wl_line5.renderer.material.color;
			print194.a = print195;
			this.wl_line5.renderer.material.color = print194;
			float print198 = 0;
			Color print197 = this.wl_line6.renderer.material.color;
			print197.a = print198;
			this.wl_line6.renderer.material.color = print197;
			float print201 = 0;
			Color print200 = this.wl_line7.renderer.material.color;
			print200.a = print201;
			this.wl_line7.renderer.material.color = print200;
			float print204 = 0;
			Color print203 = this.wl_line8.renderer.material.color;
			print203.a = print204;
			this.wl_line8.renderer.material.color = print203;
			float print207 = 0;
			Color print206 = this.wl_line9.renderer.material.color;
			print206.a = print207;
			this.wl_line9.renderer.material.color = print206;
			float print210 = 0;
			Color print209 = this.wl_line10.renderer.material.color;
			print209.a = print210;
			this.wl_line10.renderer.material.color = print209;
			float print213 = 0;
			Color print212 = this.wl_line11.renderer.material.color;
			print212.a = print213;
			this.wl_line11.renderer.material.color = print212;
			float print216 = 0;
			Color print215 = this.wl_line12.renderer.material.color;
			print215.a = print216;
			this.wl_line12.renderer.material.color = print215;
			float print219 = 0;
			Color print218 = this.wl_line13.renderer.material.color;
			print218.a = print219;
			this.wl_line13.renderer.material.color = print218;
			float print222 = 0;
			Color print221 = this.wl_line14.renderer.material.color;
			print221.a = print222;
			this.wl_line14.renderer.material.color = print221;
			float print225 = 0;
			Color print224 = this.wl_line15.renderer.material.color;
			print224.a = print225;
			this.wl_line15.renderer.material.color = print224;
		}
		// Lines 6 to 15 mix the three positions per reel. The reel order is always transreel1,
		// transreel2, transreel3.
		if (this.currentline == 6)
		{
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos1light;
			this.transreel3.renderer.material = this.pos2light;
			float print228 = 0;
			Color print227 = this.wl_line1.renderer.material.color;
			print227.a = print228;
			this.wl_line1.renderer.material.color = print227;
			float print231 = 0;
			Color print230 = this.wl_line2.renderer.material.color;
			print230.a = print231;
			this.wl_line2.renderer.material.color = print230;
			float print234 = 0;
			Color print233 = this.wl_line3.renderer.material.color;
			print233.a = print234;
			this.wl_line3.renderer.material.color = print233;
			float print237 = 0;
			Color print236 = this.wl_line4.renderer.material.color;
			print236.a = print237;
			this.wl_line4.renderer.material.color = print236;
			float print240 = 0;
			Color print239 = this.wl_line5.renderer.material.color;
			print239.a = print240;
			this.wl_line5.renderer.material.color = print239;
			float print243 = 1;
			Color print242 = this.wl_line6.renderer.material.color;
			print242.a = print243;
			this.wl_line6.renderer.material.color = print242;
			float print246 = 0;
			Color print245 = this.wl_line7.renderer.material.color;
			print245.a = print246;
			this.wl_line7.renderer.material.color = print245;
			float print249 = 0;
			Color print248 = this.wl_line8.renderer.material.color;
			print248.a = print249;
			this.wl_line8.renderer.material.color = print248;
			float print252 = 0;
			Color print251 = this.wl_line9.renderer.material.color;
			print251.a = print252;
			this.wl_line9.renderer.material.color = print251;
			float print255 = 0;
			Color print254 = this.wl_line10.renderer.material.color;
			print254.a = print255;
			this.wl_line10.renderer.material.color = print254;
			float print258 = 0;
			Color print257 = this.wl_line11.renderer.material.color;
			print257.a = print258;
			this.wl_line11.renderer.material.color = print257;
			float print261 = 0;
			Color print260 = this.wl_line12.renderer.material.color;
			print260.a = print261;
			this.wl_line12.renderer.material.color = print260;
			float print264 = 0;
			Color print263 = this.wl_line13.renderer.material.color;
			print263.a = print264;
			this.wl_line13.renderer.material.color = print263;
			float print267 = 0;
			Color print266 = this.wl_line14.renderer.material.color;
			print266.a = print267;
			this.wl_line14.renderer.material.color = print266;
			float print270 = 0;
			Color print269 = this.wl_line15.renderer.material.color;
			print269.a = print270;
			this.wl_line15.renderer.material.color = print269;
		}
		if (this.currentline == 7)
		{
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos3light;
			this.transreel3.renderer.material = this.pos2light;
			float print273 = 0;
			Color print272 = this.wl_line1.renderer.material.color;
			print272.a = print273;
			this.wl_line1.renderer.material.color = print272;
			float print276 = 0;
			Color print275 = this.wl_line2.renderer.material.color;
			print275.a = print276;
			this.wl_line2.renderer.material.color = print275;
			float print279 = 0;
			Color print278 = this.wl_line3.renderer.material.color;
			print278.a = print279;
			this.wl_line3.renderer.material.color = print278;
			float print282 = 0;
			Color print281 = this.wl_line4.renderer.material.color;
			print281.a = print282;
			this.wl_line4.renderer.material.color = print281;
			float print285 = 0;
			Color print284 = this.wl_line5.renderer.material.color;
			print284.a = print285;
			this.wl_line5.renderer.material.color = print284;
			float print288 = 0;
			Color print287 = this.wl_line6.renderer.material.color;
			print287.a = print288;
			this.wl_line6.renderer.material.color = print287;
			float print291 = 1;
			Color print290 = this.wl_line7.renderer.material.color;
			print290.a = print291;
			this.wl_line7.renderer.material.color = print290;
			float print294 = 0;
			Color print293 = this.wl_line8.renderer.material.color;
			print293.a = print294;
			this.wl_line8.renderer.material.color = print293;
			float print297 = 0;
			Color print296 = this.wl_line9.renderer.material.color;
			print296.a = print297;
			this.wl_line9.renderer.material.color = print296;
			float print300 = 0;
			Color print299 = this.wl_line10.renderer.material.color;
			print299.a = print300;
			this.wl_line10.renderer.material.color = print299;
			float print303 = 0;
			Color print302 = this.wl_line11.renderer.material.color;
			print302.a = print303;
			this.wl_line11.renderer.material.color = print302;
			float print306 = 0;
			Color print305 = this.wl_line12.renderer.material.color;
			print305.a = print306;
			this.wl_line12.renderer.material.color = print305;
			float print309 = 0;
			Color print308 = this.wl_line13.renderer.material.color;
			print308.a = print309;
			this.wl_line13.renderer.material.color = print308;
			float print312 = 0;
			Color print311 = this.wl_line14.renderer.material.color;
			print311.a = print312;
			this.wl_line14.renderer.material.color = print311;
			float print315 = 0;
			Color print314 = this.wl_line15.renderer.material.color;
			print314.a = print315;
			this.wl_line15.renderer.material.color = print314;
		}
		if (this.currentline == 8)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos2light;
			float print318 = 0;
			Color print317 = this.wl_line1.renderer.material.color;
			print317.a = print318;
			this.wl_line1.renderer.material.color = print317;
			float print321 = 0;
			Color print320 = this.wl_line2.renderer.material.color;
			print320.a = print321;
			this.wl_line2.renderer.material.color = print320;
			float print324 = 0;
			Color print323 = this.wl_line3.renderer.material.color;
			print323.a = print324;
			this.wl_line3.renderer.material.color = print323;
			float print327 = 0;
			Color print326 = this.wl_line4.renderer.material.color;
			print326.a = print327;
			this.wl_line4.renderer.material.color = print326;
			float print330 = 0;
			Color print329 = this.wl_line5.renderer.material.color;
			print329.a = print330;
			this.wl_line5.renderer.material.color = print329;
			float print333 = 0;
			Color print332 = this.wl_line6.renderer.material.color;
			print332.a = print333;
			this.wl_line6.renderer.material.color = print332;
			float print336 = 0;
			Color print335 = this.wl_line7.renderer.material.color;
			print335.a = print336;
			this.wl_line7.renderer.material.color = print335;
			float print339 = 1;
			Color print338 = this.wl_line8.renderer.material.color;
			print338.a = print339;
			this.wl_line8.renderer.material.color = print338;
			float print342 = 0;
			Color print341 = this.wl_line9.renderer.material.color;
			print341.a = print342;
			this.wl_line9.renderer.material.color = print341;
			float print345 = 0;
			Color print344 = this.wl_line10.renderer.material.color;
			print344.a = print345;
			this.wl_line10.renderer.material.color = print344;
			float print348 = 0;
			Color print347 = this.wl_line11.renderer.material.color;
			print347.a = print348;
			this.wl_line11.renderer.material.color = print347;
			float print351 = 0;
			Color print350 = this.wl_line12.renderer.material.color;
			print350.a = print351;
			this.wl_line12.renderer.material.color = print350;
			float print354 = 0;
			Color print353 = this.wl_line13.renderer.material.color;
			print353.a = print354;
			this.wl_line13.renderer.material.color = print353;
			float print357 = 0;
			Color print356 = this.wl_line14.renderer.material.color;
			print356.a = print357;
			this.wl_line14.renderer.material.color = print356;
			float print360 = 0;
			Color print359 = this.wl_line15.renderer.material.color;
			print359.a = print360;
			this.wl_line15.renderer.material.color = print359;
		}
		if (this.currentline == 9)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos2light;
			float print363 = 0;
			Color print362 = this.wl_line1.renderer.material.color;
			print362.a = print363;
			this.wl_line1.renderer.material.color = print362;
			float print366 = 0;
			Color print365 = this.wl_line2.renderer.material.color;
			print365.a = print366;
			this.wl_line2.renderer.material.color = print365;
			float print369 = 0;
			Color print368 = this.wl_line3.renderer.material.color;
			print368.a = print369;
			this.wl_line3.renderer.material.color = print368;
			float print372 = 0;
			Color print371 = this.wl_line4.renderer.material.color;
			print371.a = print372;
			this.wl_line4.renderer.material.color = print371;
			float print375 = 0;
			Color print374 = this.wl_line5.renderer.material.color;
			print374.a = print375;
			this.wl_line5.renderer.material.color = print374;
			float print378 = 0;
			Color print377 = this.wl_line6.renderer.material.color;
			print377.a = print378;
			this.wl_line6.renderer.material.color = print377;
			float print381 = 0;
			Color print380 = this.wl_line7.renderer.material.color;
			print380.a = print381;
			this.wl_line7.renderer.material.color = print380;
			float print384 = 0;
			Color print383 = this.wl_line8.renderer.material.color;
			print383.a = print384;
			this.wl_line8.renderer.material.color = print383;
			float print387 = 1;
			Color print386 = this.wl_line9.renderer.material.color;
			print386.a = print387;
			this.wl_line9.renderer.material.color = print386;
			float print390 = 0;
			Color print389 = this.wl_line10.renderer.material.color;
			print389.a = print390;
			this.wl_line10.renderer.material.color = print389;
			float print393 = 0;
			Color print392 = this.wl_line11.renderer.material.color;
			print392.a = print393;
			this.wl_line11.renderer.material.color = print392;
			float print396 = 0;
			Color print395 = this.wl_line12.renderer.material.color;
			print395.a = print396;
			this.wl_line12.renderer.material.color = print395;
			float print399 = 0;
			Color print398 = this.wl_line13.renderer.material.color;
			print398.a = print399;
			this.wl_line13.renderer.material.color = print398;
			float print402 = 0;
			Color print401 = this.wl_line14.renderer.material.color;
			print401.a = print402;
			this.wl_line14.renderer.material.color = print401;
			float print405 = 0;
			Color print404 = this.wl_line15.renderer.material.color;
			print404.a = print405;
			this.wl_line15.renderer.material.color = print404;
		}
		if (this.currentline == 10)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos3light;
			this.transreel3.renderer.material = this.pos2light;
			float print408 = 0;
			Color print407 = this.wl_line1.renderer.material.color;
			print407.a = print408;
			this.wl_line1.renderer.material.color = print407;
			float print411 = 0;
			Color print410 = this.wl_line2.renderer.material.color;
			print410.a = print411;
			this.wl_line2.renderer.material.color = print410;
			float print414 = 0;
			Color print413 = this.wl_line3.renderer.material.color;
			print413.a = print414;
			this.wl_line3.renderer.material.color = print413;
			float print417 = 0;
			Color print416 = this.wl_line4.renderer.material.color;
			print416.a = print417;
			this.wl_line4.renderer.material.color = print416;
			float print420 = 0;
			Color print419 = this.wl_line5.renderer.material.color;
			print419.a = print420;
			this.wl_line5.renderer.material.color = print419;
			float print423 = 0;
			Color print422 = this.wl_line6.renderer.material.color;
			print422.a = print423;
			this.wl_line6.renderer.material.color = print422;
			float print426 = 0;
			Color print425 = this.wl_line7.renderer.material.color;
			print425.a = print426;
			this.wl_line7.renderer.material.color = print425;
			float print429 = 0;
			Color print428 = this.wl_line8.renderer.material.color;
			print428.a = print429;
			this.wl_line8.renderer.material.color = print428;
			float print432 = 0;
			Color print431 = this.wl_line9.renderer.material.color;
			print431.a = print432;
			this.wl_line9.renderer.material.color = print431;
			float print435 = 1;
			Color print434 = this.wl_line10.renderer.material.color;
			print434.a = print435;
			this.wl_line10.renderer.material.color = print434;
			float print438 = 0;
			Color print437 = this.wl_line11.renderer.material.color;
			print437.a = print438;
			this.wl_line11.renderer.material.color = print437;
			float print441 = 0;
			Color print440 = this.wl_line12.renderer.material.color;
			print440.a = print441;
			this.wl_line12.renderer.material.color = print440;
			float print444 = 0;
			Color print443 = this.wl_line13.renderer.material.color;
			print443.a = print444;
			this.wl_line13.renderer.material.color = print443;
			float print447 = 0;
			Color print446 = this.wl_line14.renderer.material.color;
			print446.a = print447;
			this.wl_line14.renderer.material.color = print446;
			float print450 = 0;
			Color print449 = this.wl_line15.renderer.material.color;
			print449.a = print450;
			this.wl_line15.renderer.material.color = print449;
		}
		if (this.currentline == 11)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos1light;
			this.transreel3.renderer.material = this.pos2light;
			float print453 = 0;
			Color print452 = this.wl_line1.renderer.material.color;
			print452.a = print453;
			this.wl_line1.renderer.material.color = print452;
			float print456 = 0;
			Color print455 = this.wl_line2.renderer.material.color;
			print455.a = print456;
			this.wl_line2.renderer.material.color = print455;
			float print459 = 0;
			Color print458 = this.wl_line3.renderer.material.color;
			print458.a = print459;
			this.wl_line3.renderer.material.color = print458;
			float print462 = 0;
			Color print461 = this.wl_line4.renderer.material.color;
			print461.a = print462;
			this.wl_line4.renderer.material.color = print461;
			float print465 = 0;
			Color print464 = this.wl_line5.renderer.material.color;
			print464.a = print465;
			this.wl_line5.renderer.material.color = print464;
			float print468 = 0;
			Color print467 = this.wl_line6.renderer.material.color;
			print467.a = print468;
			this.wl_line6.renderer.material.color = print467;
			float print471 = 0;
			Color print470 = this.wl_line7.renderer.material.color;
			print470.a = print471;
			this.wl_line7.renderer.material.color = print470;
			float print474 = 0;
			Color print473 = this.wl_line8.renderer.material.color;
			print473.a = print474;
			this.wl_line8.renderer.material.color = print473;
			float print477 = 0;
			Color print476 = this.wl_line9.renderer.material.color;
			print476.a = print477;
			this.wl_line9.renderer.material.color = print476;
			float print480 = 0;
			Color print479 = this.wl_line10.renderer.material.color;
			print479.a = print480;
			this.wl_line10.renderer.material.color = print479;
			float print483 = 1;
			Color print482 = this.wl_line11.renderer.material.color;
			print482.a = print483;
			this.wl_line11.renderer.material.color = print482;
			float print486 = 0;
			Color print485 = this.wl_line12.renderer.material.color;
			print485.a = print486;
			this.wl_line12.renderer.material.color = print485;
			float print489 = 0;
			Color print488 = this.wl_line13.renderer.material.color;
			print488.a = print489;
			this.wl_line13.renderer.material.color = print488;
			float print492 = 0;
			Color print491 = this.wl_line14.renderer.material.color;
			print491.a = print492;
			this.wl_line14.renderer.material.color = print491;
			float print495 = 0;
			Color print494 = this.wl_line15.renderer.material.color;
			print494.a = print495;
			this.wl_line15.renderer.material.color = print494;
		}
		if (this.currentline == 12)
		{
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos1light;
			float print498 = 0;
			Color print497 = this.wl_line1.renderer.material.color;
			print497.a = print498;
			this.wl_line1.renderer.material.color = print497;
			float print501 = 0;
			Color print500 = this.wl_line2.renderer.material.color;
			print500.a = print501;
			this.wl_line2.renderer.material.color = print500;
			float print504 = 0;
			Color print503 = this.wl_line3.renderer.material.color;
			print503.a = print504;
			this.wl_line3.renderer.material.color = print503;
			float print507 = 0;
			Color print506 = this.wl_line4.renderer.material.color;
			print506.a = print507;
			this.wl_line4.renderer.material.color = print506;
			float print510 = 0;
			Color print509 = this.wl_line5.renderer.material.color;
			print509.a = print510;
			this.wl_line5.renderer.material.color = print509;
			float print513 = 0;
			Color print512 = this.wl_line6.renderer.material.color;
			print512.a = print513;
			this.wl_line6.renderer.material.color = print512;
			float print516 = 0;
			Color print515 = this.wl_line7.renderer.material.color;
			print515.a = print516;
			this.wl_line7.renderer.material.color = print515;
			float print519 = 0;
			Color print518 = this.wl_line8.renderer.material.color;
			print518.a = print519;
			this.wl_line8.renderer.material.color = print518;
			float print522 = 0;
			Color print521 = this.wl_line9.renderer.material.color;
			print521.a = print522;
			this.wl_line9.renderer.material.color = print521;
			float print525 = 0;
			Color print524 = this.wl_line10.renderer.material.color;
			print524.a = print525;
			this.wl_line10.renderer.material.color = print524;
			float print528 = 0;
			Color print527 = this.wl_line11.renderer.material.color;
			print527.a = print528;
			this.wl_line11.renderer.material.color = print527;
			float print531 = 1;
			Color print530 = this.wl_line12.renderer.material.color;
			print530.a = print531;
			this.wl_line12.renderer.material.color = print530;
			float print534 = 0;
			Color print533 = this.wl_line13.renderer.material.color;
			print533.a = print534;
			this.wl_line13.renderer.material.color = print533;
			float print537 = 0;
			Color print536 = this.wl_line14.renderer.material.color;
			print536.a = print537;
			this.wl_line14.renderer.material.color = print536;
			float print540 = 0;
			Color print539 = this.wl_line15.renderer.material.color;
			print539.a = print540;
			this.wl_line15.renderer.material.color = print539;
		}
		if (this.currentline == 13)
		{
			this.transreel1.renderer.material = this.pos2light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos3light;
			float print543 = 0;
			Color print542 = this.wl_line1.renderer.material.color;
			print542.a = print543;
			this.wl_line1.renderer.material.color = print542;
			float print546 = 0;
			Color print545 = this.wl_line2.renderer.material.color;
			print545.a = print546;
			this.wl_line2.renderer.material.color = print545;
			float print549 = 0;
			Color print548 = this.wl_line3.renderer.material.color;
			print548.a = print549;
			this.wl_line3.renderer.material.color = print548;
			float print552 = 0;
			Color print551 = this.wl_line4.renderer.material.color;
			print551.a = print552;
			this.wl_line4.renderer.material.color = print551;
			float print555 = 0;
			Color print554 = this.wl_line5.renderer.material.color;
			print554.a = print555;
			this.wl_line5.renderer.material.color = print554;
			float print558 = 0;
			Color print557 = this.wl_line6.renderer.material.color;
			print557.a = print558;
			this.wl_line6.renderer.material.color = print557;
			float print561 = 0;
			Color print560 = this.wl_line7.renderer.material.color;
			print560.a = print561;
			this.wl_line7.renderer.material.color = print560;
			float print564 = 0;
			Color print563 = this.wl_line8.renderer.material.color;
			print563.a = print564;
			this.wl_line8.renderer.material.color = print563;
			float print567 = 0;
			Color print566 = this.wl_line9.renderer.material.color;
			print566.a = print567;
			this.wl_line9.renderer.material.color = print566;
			float print570 = 0;
			Color print569 = this.wl_line10.renderer.material.color;
			print569.a = print570;
			this.wl_line10.renderer.material.color = print569;
			float print573 = 0;
			Color print572 = this.wl_line11.renderer.material.color;
			print572.a = print573;
			this.wl_line11.renderer.material.color = print572;
			float print576 = 0;
			Color print575 = this.wl_line12.renderer.material.color;
			print575.a = print576;
			this.wl_line12.renderer.material.color = print575;
			float print579 = 1;
			Color print578 = this.wl_line13.renderer.material.color;
			print578.a = print579;
			this.wl_line13.renderer.material.color = print578;
			float print582 = 0;
			Color print581 = this.wl_line14.renderer.material.color;
			print581.a = print582;
			this.wl_line14.renderer.material.color = print581;
			float print585 = 0;
			Color print584 = this.wl_line15.renderer.material.color;
			print584.a = print585;
			this.wl_line15.renderer.material.color = print584;
		}
		if (this.currentline == 14)
		{
			this.transreel1.renderer.material = this.pos1light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos1light;
			float print588 = 0;
			Color print587 = this.wl_line1.renderer.material.color;
			print587.a = print588;
			this.wl_line1.renderer.material.color = print587;
			float print591 = 0;
			Color print590 = this.wl_line2.renderer.material.color;
			print590.a = print591;
			this.wl_line2.renderer.material.color = print590;
			float print594 = 0;
			Color print593 = this.wl_line3.renderer.material.color;
			print593.a = print594;
			this.wl_line3.renderer.material.color = print593;
			float print597 = 0;
			Color print596 = this.wl_line4.renderer.material.color;
			print596.a = print597;
			this.wl_line4.renderer.material.color = print596;
			float print600 = 0;
			Color print599 = this.wl_line5.renderer.material.color;
			print599.a = print600;
			this.wl_line5.renderer.material.color = print599;
			float print603 = 0;
			Color print602 = this.wl_line6.renderer.material.color;
			print602.a = print603;
			this.wl_line6.renderer.material.color = print602;
			float print606 = 0;
			Color print605 = this.wl_line7.renderer.material.color;
			print605.a = print606;
			this.wl_line7.renderer.material.color = print605;
			float print609 = 0;
			Color print608 = this.wl_line8.renderer.material.color;
			print608.a = print609;
			this.wl_line8.renderer.material.color = print608;
			float print612 = 0;
			Color print611 = this.wl_line9.renderer.material.color;
			print611.a = print612;
			this.wl_line9.renderer.material.color = print611;
			float print615 = 0;
			Color print614 = this.wl_line10.renderer.material.color;
			print614.a = print615;
			this.wl_line10.renderer.material.color = print614;
			float print618 = 0;
			Color print617 = this.wl_line11.renderer.material.color;
			print617.a = print618;
			this.wl_line11.renderer.material.color = print617;
			float print621 = 0;
			Color print620 = this.wl_line12.renderer.material.color;
			print620.a = print621;
			this.wl_line12.renderer.material.color = print620;
			float print624 = 0;
			Color print623 = this.wl_line13.renderer.material.color;
			print623.a = print624;
			this.wl_line13.renderer.material.color = print623;
			float print627 = 1;
			Color print626 = this.wl_line14.renderer.material.color;
			print626.a = print627;
			this.wl_line14.renderer.material.color = print626;
			float print630 = 0;
			Color print629 = this.wl_line15.renderer.material.color;
			print629.a = print630;
			this.wl_line15.renderer.material.color = print629;
		}
		if (this.currentline == 15)
		{
			this.transreel1.renderer.material = this.pos3light;
			this.transreel2.renderer.material = this.pos2light;
			this.transreel3.renderer.material = this.pos3light;
			float print633 = 0;
			Color print632 = this.wl_line1.renderer.material.color;
			print632.a = print633;
			this.wl_line1.renderer.material.color = print632;
			float print636 = 0;
			Color print635 = this.wl_line2.renderer.material.color;
			print635.a = print636;
			this.wl_line2.renderer.material.color = print635;
			float print639 = 0;
			Color print638 = this.wl_line3.renderer.material.color;
			print638.a = print639;
			this.wl_line3.renderer.material.color = print638;
			float print642 = 0;
			Color print641 = this.wl_line4.renderer.material.color;
			print641.a = print642;
			this.wl_line4.renderer.material.color = print641;
			float print645 = 0;
			Color print644 = this.wl_line5.renderer.material.color;
			print644.a = print645;
			this.wl_line5.renderer.material.color = print644;
			float print648 = 0;
			Color print647 = this.wl_line6.renderer.material.color;
			print647.a = print648;
			this.wl_line6.renderer.material.color = print647;
			float print651 = 0;
			Color print650 = this.wl_line7.renderer.material.color;
			print650.a = print651;
			this.wl_line7.renderer.material.color = print650;
			float print654 = 0;
			Color print653 = this.wl_line8.renderer.material.color;
			print653.a = print654;
			this.wl_line8.renderer.material.color = print653;
			float print657 = 0;
			Color print656 = this.wl_line9.renderer.material.color;
			print656.a = print657;
			this.wl_line9.renderer.material.color = print656;
			float print660 = 0;
			Color print659 = this.wl_line10.renderer.material.color;
			print659.a = print660;
			this.wl_line10.renderer.material.color = print659;
			float print663 = 0;
			Color print662 = this.wl_line11.renderer.material.color;
			print662.a = print663;
			this.wl_line11.renderer.material.color = print662;
			float print666 = 0;
			Color print665 = this.wl_line12.renderer.material.color;
			print665.a = print666;
			this.wl_line12.renderer.material.color = print665;
			float print669 = 0;
			Color print668 = this.wl_line13.renderer.material.color;
			print668.a = print669;
			this.wl_line13.renderer.material.color = print668;
			float print672 = 0;
			Color print671 = this.wl_line14.renderer.material.color;
			print671.a = print672;
			this.wl_line14.renderer.material.color = print671;
			float print675 = 1;
			Color print674 = this.wl_line15.renderer.material.color;
			print674.a = print675;
			this.wl_line15.renderer.material.color = print674;
		}
		// aniline stays 1 for the whole animation and drops to 0 only when the last frame has been
		// drawn. If stepsfinal is zero or negative the loop never runs, aniline stays 1, and no
		// follow-up check is ever started.
		this.aniline = 1;
		// a and b are the tile counts of the sprite sheet in x and y. Neither may be zero, or the
		// scale below becomes infinite.
		float a = this.initscript.uvAnimationTileX;
		float b = this.initscript.uvAnimationTileY;
		// c counts frames actually drawn, not loop passes. It only advances while help is
		// inactive.
		int c = 0;
		// d and e are the texture offset of the current frame. They start at posx and posy from
		// initscript.
		float d = this.initscript.posx;
		float e = this.initscript.posy;
		Vector2 vect1 = new Vector2(d, e);
		// The scale shows one tile of the sheet. For example, with a = 4 and b = 2 the scale is
		// (0.25, 0.5), a quarter of the width and half of the height.
		Vector2 vect2 = new Vector2(1.0f / a, 1.0f / b);
		float movex = this.initscript.movex;
		float movey = this.initscript.movey;
		// The first frame is shown at once, before the loop's first wait. The loop then draws
		// stepsfinal more frames, starting from the one after this.
		this.symb2.renderer.material.SetTextureOffset("_MainTex", vect1);
		this.symb2.renderer.material.SetTextureScale("_MainTex", vect2);
		// The loop ends only when c reaches stepsfinal. Each pass ends with a 0.03 second wait, so
		// a full run takes at least stepsfinal times 0.03 seconds, for example 30 steps take at
		// least 0.9 seconds.
		while (c < this.initscript.stepsfinal)
		{
			// While init.helpaktiv is not 0 the frame does not move and c does not grow. The loop
			// keeps waiting in 0.03 second steps, which pauses the animation instead of ending it.
			// It continues where it stopped once helpaktiv returns to 0.
			if (init.helpaktiv == 0)
			{
				// The offset moves one tile to the right per frame. movex is expected to equal one
				// tile width, 1 / a.
				d = d + movex;
				// Past the last column the offset wraps to the left edge and goes down one row,
				// reading the sheet row by row. For example, with movex = 0.25 and maxmovex =
				// 0.75, d runs 0.25, 0.5, 0.75, then 1.0 exceeds 0.75, so d becomes 0 and e drops
				// by posyminus. The test is strictly greater, so a d equal to maxmovex is still
				// drawn.
				if (d > this.initscript.maxmovex)
				{
					d = 0;
					e = e - this.initscript.posyminus;
				}
				// A new Vector2 is built from d and e each frame. The offset is then reapplied to
				// the material.
				vect1 = new Vector2(d, e);
				this.symb2.renderer.material.SetTextureOffset("_MainTex", vect1);
				this.symb2.renderer.material.SetTextureScale("_MainTex", vect2);
				c++;
				// The end-of-animation work runs inside the same pass that drew the last frame.
				// That pass then still does its 0.03 second wait and leaves the loop because c
				// equals stepsfinal.
				if (c == this.initscript.stepsfinal)
				{
					// Clearing aniline before any hand-off lets the next step see that this line's
					// animation is over.
					this.aniline = 0;
					// l1p1 to l1p3 are set back to linetransMat here. This happens on every path
					// out of the animation.
					this.l1p3.renderer.material = this.linetransMat;
					this.l1p2.renderer.material = this.linetransMat;
					this.l1p1.renderer.material = this.linetransMat;
					// When linecheck is 1 the line checks continue: next line, right-to-left pass,
					// or reset and scatter. Any other value leads to the symbol checks in the else
					// branch.
					if (this.initscript.linecheck == 1)
					{
						// When paysides is 1 the right-to-left pass is skipped and only the line
						// count decides what follows.
						if (init.paysides == 1)
						{
							// More winning lines remain while nrwlines is greater than
							// currentline. For example, with nrwlines = 9 and currentline = 9 this
							// is false, so the reset and scatter path runs.
							if (init.nrwlines > this.currentline)
							{
								// The 0.1 second pause comes before every hand-off. checknextline
								// is called directly, not started as a coroutine, and the wait
								// runs inside this coroutine before it.
								yield return new WaitForSeconds(0.1f);
								this.checknextline();
							}
							else
							{
								// Last line shown: the payline parts and all three reel overlays
								// go back to linetransMat. This removes the position highlight
								// before the scatter check.
								this.l1p3.renderer.material = this.linetransMat;
								this.l1p2.renderer.material = this.linetransMat;
								this.l1p1.renderer.material = this.linetransMat;
								this.transreel1.renderer.material = this.linetransMat;
								this.transreel2.renderer.material = this.linetransMat;
								this.transreel3.renderer.material = this.linetransMat;
								// Every marker alpha goes back to 1, so all fifteen line markers
								// are visible again after the single-line highlighting above.
								float print685 = 1;
								Color print689 = this.wl_line1.renderer.material.color;
								print689.a = print685;
								this.wl_line1.renderer.material.color = print689;
								float print701 = 1;
								Color print697 = this.wl_line2.renderer.material.color;
								print697.a = print701;
								this.wl_line2.renderer.material.color = print697;
								float print712 = 1;
								Color print708 = this.wl_line3.renderer.material.color;
								print708.a = print712;
								this.wl_line3.renderer.material.color = print708;
								float print724 = 1;
								Color print720 = this.wl_line4.renderer.material.color;
								print720.a = print724;
								this.wl_line4.renderer.material.color = print720;
								float print734 = 1;
								Color print730 = this.wl_line5.renderer.material.color;
								print730.a = print734;
								this.wl_line5.renderer.material.color = print730;
								float print745 = 1;
								Color print741 = this.wl_line6.renderer.material.color;
								print741.a = print745;
								this.wl_line6.renderer.material.color = print741;
								float print757 = 1;
								Color print753 = this.wl_line7.renderer.material.color;
								print753.a = print757;
								this.wl_line7.renderer.material.color = print753;
								float print768 = 1;
								Color print764 = this.wl_line8.renderer.material.color;
								print764.a = print768;
								this.wl_line8.renderer.material.color = print764;
								float print779 = 1;
								Color print775 = this.wl_line9.renderer.material.color;
								print775.a = print779;
								this.wl_line9.renderer.material.color = print775;
								float print790 = 1;
								Color print786 = this.wl_line10.renderer.material.color;
								print786.a = print790;
								this.wl_line10.renderer.material.color = print786;
								float print801 = 1;
								Color print797 = this.wl_line11.renderer.material.color;
								print797.a = print801;
								this.wl_line11.renderer.material.color = print797;
								float print812 = 1;
								Color print808 = this.wl_line12.renderer.material.color;
								print808.a = print812;
								this.wl_line12.renderer.material.color = print808;
								float print823 = 1;
								Color print819 = this.wl_line13.renderer.material.color;
								print819.a = print823;
								this.wl_line13.renderer.material.color = print819;
								float print834 = 1;
								Color print830 = this.wl_line14.renderer.material.color;
								print830.a = print834;
								this.wl_line14.renderer.material.color = print830;
								float print846 = 1;
								Color print842 = this.wl_line15.renderer.material.color;
								print842.a = print846;
								this.wl_line15.renderer.material.color = print842;
								// The scatter check runs only after the reset above, so it starts
								// with no line highlighted. It is started on this component, so it runs
								// as the component's coroutine.
								this.StartCoroutine(this.scatter.checkscatter());
							}
						}
						else if (this.initscript.lineside == 1)
						{
							// Same 0.1 second pause as the other hand-offs, applied before the
							// right-to-left check starts.
							yield return new WaitForSeconds(0.1f);
							this.StartCoroutine(this.checkline01rtl());
						}
						else if (init.nrwlines > this.currentline)
						{
							yield return new WaitForSeconds(0.1f);
							this.checknextline();
						}
						else
						{
							// This reset repeats the one in the paysides branch: overlays back to
							// linetransMat, all markers visible, then the scatter check. A change
							// to one copy must be made in both.
							this.l1p3.renderer.material = this.linetransMat;
							this.l1p2.renderer.material = this.linetransMat;
							this.l1p1.renderer.material = this.linetransMat;
							this.transreel1.renderer.material = this.linetransMat;
							this.transreel2.renderer.material = this.linetransMat;
							this.transreel3.renderer.material = this.linetransMat;
							float print855 = 1;
							Color print859 = this.wl_line1.renderer.material.color;
							print859.a = print855;
							this.wl_line1.renderer.material.color = print859;
							float print871 = 1;
							Color print867 = this.wl_line2.renderer.material.color;
							print867.a = print871;
							this.wl_line2.renderer.material.color = print867;
							float print882 = 1;
							Color print878 = this.wl_line3.renderer.material.color;
							print878.a = print882;
							this.wl_line3.renderer.material.color = print878;
							float print894 = 1;
							Color print890 = this.wl_line4.renderer.material.color;
							print890.a = print894;
							this.wl_line4.renderer.material.color = print890;
							float print904 = 1;
							Color print900 = this.wl_line5.renderer.material.color;
							print900.a = print904;
							this.wl_line5.renderer.material.color = print900;
							float print915 = 1;
							Color print911 = this.wl_line6.renderer.material.color;
							print911.a = print915;
							this.wl_line6.renderer.material.color = print911;
							float print927 = 1;
							Color print923 = this.wl_line7.renderer.material.color;
							print923.a = print927;
							this.wl_line7.renderer.material.color = print923;
							float print938 = 1;
							Color print934 = this.wl_line8.renderer.material.color;
							print934.a = print938;
							this.wl_line8.renderer.material.color = print934;
							float print949 = 1;
							Color print945 = this.wl_line9.renderer.material.color;
							print945.a = print949;
							this.wl_line9.renderer.material.color = print945;
							float print960 = 1;
							Color print956 = this.wl_line10.renderer.material.color;
							print956.a = print960;
							this.wl_line10.renderer.material.color = print956;
							float print971 = 1;
							Color print967 = this.wl_line11.renderer.material.color;
							print967.a = print971;
							this.wl_line11.renderer.material.color = print967;
							float print982 = 1;
							Color print978 = this.wl_line12.renderer.material.color;
							print978.a = print982;
							this.wl_line12.renderer.material.color = print978;
							float print993 = 1;
							Color print989 = this.wl_line13.renderer.material.color;
							print989.a = print993;
							this.wl_line13.renderer.material.color = print989;
							float print1004 = 1;
							Color print1000 = this.wl_line14.renderer.material.color;
							print1000.a = print1004;
							this.wl_line14.renderer.material.color = print1000;
							float print1016 = 1;
							Color print1012 = this.wl_line15.renderer.material.color;
							print1012.a = print1016;
							this.wl_line15.renderer.material.color = print1012;
							// Only one of the two reset paths runs per call, so the scatter check
							// starts once per finished sequence.
							this.StartCoroutine(this.scatter.checkscatter());
						}
					}
					else
					{
						// The symbol checks depend on lineside: 1 starts checksymb0l1 and 2 starts
						// checksymb0l1rtl. Any other value starts nothing, and the sequence stops
						// after this animation.
						if (this.initscript.lineside == 1)
						{
							yield return new WaitForSeconds(0.1f);
							// checksymb0l1 is called directly after the pause, not started as a
							// coroutine.
							this.checksymb0l1();
						}
						// This is a separate if, not an else. Since lineside holds one value, at
						// most one of the two symbol checks runs.
						if (this.initscript.lineside == 2)
						{
							yield return new WaitForSeconds(0.1f);
							this.checksymb0l1rtl();
						}
					}
				}
			}
			// This wait sets the frame rate of the animation. It also sets how often a paused
			// animation rechecks helpaktiv.
			yield return new WaitForSeconds(0.03f);
		}
		// Reached once the last frame has run its wait. Any follow-up work was already started
		// inside the loop.
		yield break;
	}
}
