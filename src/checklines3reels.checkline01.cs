/*
 * Evaluates the first payline of a three-position line, reading the symbol codes symb1val,
 * symb2val and symb3val. Code 0 acts as a wild that stands in for any paying code from 1 to 8. A
 * run of two or three matching codes starting at the first position does several things: it
 * changes linecheck from its sentinel 1000 to 1, adds a fixed amount to init.newwin, swaps the
 * shown symbol materials, colours the line segments, starts the per-position coroutines and plays
 * the symbol's sound. With no match, control goes to checknextline(), to checkline01rtl(), or to
 * resetting the line visuals and starting the scatter check. In help mode the check is deferred to
 * pause_line01(), and winpres() runs at the end whenever newwin is positive.
 */
using UnityEngine;
using System.Collections;

public partial class checklines3reels : MonoBehaviour
{
	/// <summary>
	/// The method is a coroutine, but its only yield is in the help-mode branch. With helpaktiv at
	/// 0, the whole evaluation, including the follow-up calls, runs inside the first step after
	/// StartCoroutine. The win blocks below are separate if statements, not an else-if chain, yet
	/// at most one can match. Each needs a distinct pair of first two codes, (s,s), (s,0) or (0,s)
	/// for s from 1 to 8. The two-wild-start blocks need (0,0) plus one specific third code.
	/// </summary>
	public virtual IEnumerator checkline01 (){
	// sidepay and lineside are set to 1 on every entry, before the help test, so they hold even
	// when the check is deferred.
	sidepay=1;
	// Resetting newwin means the amounts added below cover this line only. The final test before
	// winpres() reads this total.
	init.newwin=0;
	initscript.lineside=1;
	// Only with help mode off does any of the matching below run; otherwise the else branch at the
	// end waits and hands over.
	if (init.helpaktiv==0) {
		// 1000 is a no-win sentinel. Every matching block sets it to 1, and the tail tests for
		// 1000 to pick the no-win path. Two different paying codes such as (3,5,x) leave it at
		// 1000. So does (0,0,0), because no block covers three wilds.
		initscript.linecheck=1000;
		// Code 1 pair: pays 20, and a third position holding 1 or a wild adds 30, for 50 in all.
		// The (1,0) and (0,1) blocks below pay the same amounts. A wild therefore changes only
		// which material is shown, never the payout.
		if ((symb1val==1)&&(symb2val==1)){
			initscript.linecheck=1;
			    // Positions holding the symbol get that symbol's material and positions holding a
			    // wild get the wild material. This way each position shows what actually matched.
			    symb1.renderer.material=initscript.symb1spriteMaterial;
		        symb2.renderer.material=initscript.symb1spriteMaterial;
		        // wline1 is set to 1 in every matching block, for two-long and three-long runs
		        // alike.
		        initscript.wline1=1;
		        init.newwin=init.newwin+20;
		        // Positions one and two are animated for any pair. Aniw3p2 starts only when the
		        // third position extends the run.
		        StartCoroutine(Aniw1p2());
		        StartCoroutine(Aniw2p2());
		        // l1p1 and l1p2 switch to linecolMat for any pair. l1p3 is decided below:
		        // linecolMat for a three-run, linegreyMat otherwise.
		        l1p1.renderer.material=linecolMat;
		        l1p2.renderer.material=linecolMat;
		        // The sound plays once per line win at a fixed world position and the shared
		        // volume. Each symbol code has its own clip, and the run length does not change
		        // it.
		        AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
		   // A wild or matching third code extends the run. Example: (1,1,0) pays 20 + 30 = 50,
		   // with the third position shown as wild. Example: (1,1,4) stays at 20 and greys l1p3.
		   if ((symb3val==0)||(symb3val==1)){
	                    l1p3.renderer.material=linecolMat;
	                    init.newwin=init.newwin+30;
	      // Only one of these two assignments can apply, since the enclosing test admits just 0 or
	      // 1.
	      if (symb3val==0){
	                    symb3.renderer.material=initscript.symbwildspriteMaterial;
	                    }
	       if (symb3val==1){
	                    symb3.renderer.material=initscript.symb1spriteMaterial;
	      }           
	                    StartCoroutine(Aniw3p2());
		            }else{l1p3.renderer.material=linegreyMat;}
		        }
		       // Wild in the second position: the same 20, plus 30 for a third, as a natural pair;
		       // only the second position shows the wild material.
		       if ((symb1val==1)&&(symb2val==0)){
		            initscript.linecheck=1;
		            symb1.renderer.material=initscript.symb1spriteMaterial;
		            symb2.renderer.material=initscript.symbwildspriteMaterial;
		            initscript.wline1=1;
		            init.newwin=init.newwin+20;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);	
		            // Example: (1,0,1) pays 20 + 30 = 50, and all three segments light.
		            if ((symb3val==0)||(symb3val==1)){
		                    l1p3.renderer.material=linecolMat;
		   			 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					       if (symb3val==1){
					                    symb3.renderer.material=initscript.symb1spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());                
						                    init.newwin=init.newwin+30;
						            }else{l1p3.renderer.material=linegreyMat;}
						        }
						        // A leading wild takes the value of the second code, here 1. It is
						        // the only case where the wild material appears on the first
						        // position for a pair.
						        if ((symb1val==0)&&(symb2val==1)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symbwildspriteMaterial;
						            symb2.renderer.material=initscript.symb1spriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+20;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
		            // Example: (0,1,0) has two wilds around a 1 and still pays the full 50, with
		            // both outer positions shown as wild.
		            if ((symb3val==0)||(symb3val==1)){
		                    l1p3.renderer.material=linecolMat;
		   			 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					       if (symb3val==1){
					                    symb3.renderer.material=initscript.symb1spriteMaterial;
					                    }            
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+30;
					               }else{l1p3.renderer.material=linegreyMat;}
					       }
					       // Two leading wilds: the third code alone decides the symbol, and the
					       // pair and third amounts are paid together in one step (50 = 20 + 30).
					       // All three positions animate and light. A third code of 0 matches no
					       // block, so (0,0,0) falls through to the no-win path.
					       if ((symb1val==0)&&(symb2val==0)&&(symb3val==1)){
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symbwildspriteMaterial;
					            symb3.renderer.material=initscript.symb1spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+50;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            StartCoroutine(Aniw3p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            l1p3.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
		       }
		       // Code 2 follows the same four-case layout as code 1 with smaller amounts: 15 for a
		       // pair, 20 more for a third, 35 when two wilds lead.
		       if ((symb1val==2)&&(symb2val==2)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb2spriteMaterial;
						            symb2.renderer.material=initscript.symb2spriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+15;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
		   			// Example: (2,2,2) pays 15 + 20 = 35. Example: (2,2,6) pays 15, and l1p3 turns
		   			// grey.
		   			if ((symb3val==0)||(symb3val==2)){
		              	l1p3.renderer.material=linecolMat;
		                    init.newwin=init.newwin+20;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                   }
					     if (symb3val==2){
					                    symb3.renderer.material=initscript.symb2spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());             
						            }else{l1p3.renderer.material=linegreyMat;}
						        }
						        // Example: (2,0,2) lands here and pays 15 + 20 = 35, with the
						        // middle position showing the wild material.
						        if ((symb1val==2)&&(symb2val==0)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb2spriteMaterial;
						            symb2.renderer.material=initscript.symbwildspriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+15;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);	
		   			if ((symb3val==0)||(symb3val==2)){
		              	l1p3.renderer.material=linecolMat;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==2){
					                    symb3.renderer.material=initscript.symb2spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+20;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // The leading wild counts as a 2; a third code of 0 or 2 adds the 20.
					        if ((symb1val==0)&&(symb2val==2)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symbwildspriteMaterial;
						            symb2.renderer.material=initscript.symb2spriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+15;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);	
			    		if ((symb3val==0)||(symb3val==2)){
					              l1p3.renderer.material=linecolMat;
							    if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					            if (symb3val==2){
					                    symb3.renderer.material=initscript.symb2spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+20;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Wild, wild, 2 pays 35, the same as a code 2 pair plus third.
					        if ((symb1val==0)&&(symb2val==0)&&(symb3val==2)){							                
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symbwildspriteMaterial;
					            symb3.renderer.material=initscript.symb2spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+35;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            StartCoroutine(Aniw3p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            l1p3.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);	
		       }
		       // Code 3: 10 for a pair, 15 more for a third, 25 for wild, wild, 3.
		       if ((symb1val==3)&&(symb2val==3)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb3spriteMaterial;
						            symb2.renderer.material=initscript.symb3spriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+10;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
		   			if ((symb3val==0)||(symb3val==3)){
		              	l1p3.renderer.material=linecolMat;
		                    init.newwin=init.newwin+15;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==3){
					                    symb3.renderer.material=initscript.symb3spriteMaterial;
					                    }            
					                    StartCoroutine(Aniw3p2());					
						            }else{l1p3.renderer.material=linegreyMat;}
						        }
						        // Example: (3,0,7) pays only the pair, 10. Aniw3p2 is not started,
						        // and l1p3 takes linegreyMat.
						        if ((symb1val==3)&&(symb2val==0)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb3spriteMaterial;
						            symb2.renderer.material=initscript.symbwildspriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+10;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);	
		   			if ((symb3val==0)||(symb3val==3)){
		              	l1p3.renderer.material=linecolMat;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==3){
					                    symb3.renderer.material=initscript.symb3spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+15;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Example: (0,3,3) pays 10 + 15 = 25.
					        if ((symb1val==0)&&(symb2val==3)){
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symb3spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+10;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);	
		   			if ((symb3val==0)||(symb3val==3)){
		              	l1p3.renderer.material=linecolMat;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==3){
					                    symb3.renderer.material=initscript.symb3spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+15;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Pays 25 in one step, equal to 10 + 15 from the pair cases.
					        if ((symb1val==0)&&(symb2val==0)&&(symb3val==3)){							                
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symbwildspriteMaterial;
					            symb3.renderer.material=initscript.symb3spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+25;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            StartCoroutine(Aniw3p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            l1p3.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);	
		       }
		       // Code 4: 5 for a pair, 7 more for a third.
		       if ((symb1val==4)&&(symb2val==4)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb4spriteMaterial;
						            symb2.renderer.material=initscript.symb4spriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+5;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
		   			if ((symb3val==0)||(symb3val==4)){
		              	l1p3.renderer.material=linecolMat;
		                    init.newwin=init.newwin+7;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==4){
					                    symb3.renderer.material=initscript.symb4spriteMaterial;
					                    }            
					                    StartCoroutine(Aniw3p2());					
						            }else{l1p3.renderer.material=linegreyMat;}
						        }
						        // Example: (4,0,0) pays 5 + 7 = 12, with both later positions
						        // shown as wild.
						        if ((symb1val==4)&&(symb2val==0)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb4spriteMaterial;
						            symb2.renderer.material=initscript.symbwildspriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+5;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);	
		   			if ((symb3val==0)||(symb3val==4)){
		              	l1p3.renderer.material=linecolMat;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==4){
					                    symb3.renderer.material=initscript.symb4spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+7;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Example: (0,4,1) pays only 5, because a third code of 1 neither
					        // matches 4 nor is wild.
					        if ((symb1val==0)&&(symb2val==4)){
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symb4spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+5;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);	
				    	if ((symb3val==0)||(symb3val==4)){
					              l1p3.renderer.material=linecolMat;
							    if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					            if (symb3val==4){
					                    symb3.renderer.material=initscript.symb4spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+7;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Wild, wild, 4 pays 12, the sum of the pair and third amounts.
					        if ((symb1val==0)&&(symb2val==0)&&(symb3val==4)){							                
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symbwildspriteMaterial;
					            symb3.renderer.material=initscript.symb4spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+12;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            StartCoroutine(Aniw3p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            l1p3.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
		       }
		       // Code 5: 4 for a pair, 5 more for a third, 9 in all.
		       if ((symb1val==5)&&(symb2val==5)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb5spriteMaterial;
						            symb2.renderer.material=initscript.symb5spriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+4;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
		   			if ((symb3val==0)||(symb3val==5)){
		              	l1p3.renderer.material=linecolMat;
		                    init.newwin=init.newwin+5;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==5){
					                    symb3.renderer.material=initscript.symb5spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());						
					
						            }else{l1p3.renderer.material=linegreyMat;}
						        }
						        // Example: (5,0,5) pays 4 + 5 = 9.
						        if ((symb1val==5)&&(symb2val==0)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb5spriteMaterial;
						            symb2.renderer.material=initscript.symbwildspriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+4;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);	
		   			if ((symb3val==0)||(symb3val==5)){
		              	l1p3.renderer.material=linecolMat;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==5){
					                    symb3.renderer.material=initscript.symb5spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+5;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Example: (0,5,8) pays 4; the 8 does not extend a 5 run.
					        if ((symb1val==0)&&(symb2val==5)){
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symb5spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+4;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);	
			    		if ((symb3val==0)||(symb3val==5)){
					              l1p3.renderer.material=linecolMat;
					                    if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					            if (symb3val==5){
					                    symb3.renderer.material=initscript.symb5spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+5;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Wild, wild, 5 pays 9 = 4 + 5.
					        if ((symb1val==0)&&(symb2val==0)&&(symb3val==5)){							                
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symbwildspriteMaterial;
					            symb3.renderer.material=initscript.symb5spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+9;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            StartCoroutine(Aniw3p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            l1p3.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);	
		       }
		       // Code 6: 3 for a pair, 4 more for a third, 7 in all.
		       if ((symb1val==6)&&(symb2val==6)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb6spriteMaterial;
						            symb2.renderer.material=initscript.symb6spriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+3;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
		   			if ((symb3val==0)||(symb3val==6)){
		              	l1p3.renderer.material=linecolMat;
		                    init.newwin=init.newwin+4;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==6){
					                    symb3.renderer.material=initscript.symb6spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());					
					
						            }else{l1p3.renderer.material=linegreyMat;}
						        }
						        // Example: (6,0,0) pays 3 + 4 = 7.
						        if ((symb1val==6)&&(symb2val==0)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb6spriteMaterial;
						            symb2.renderer.material=initscript.symbwildspriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+3;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
		   			if ((symb3val==0)||(symb3val==6)){
		              	l1p3.renderer.material=linecolMat;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==6){
					                    symb3.renderer.material=initscript.symb6spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+4;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Example: (0,6,6) pays 7, with only the first position shown as wild.
					        if ((symb1val==0)&&(symb2val==6)){
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symb6spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+3;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);	
				    	if ((symb3val==0)||(symb3val==6)){
					              l1p3.renderer.material=linecolMat;
					                    if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					            if (symb3val==6){
					                    symb3.renderer.material=initscript.symb6spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+4;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Wild, wild, 6 pays 7 = 3 + 4.
					        if ((symb1val==0)&&(symb2val==0)&&(symb3val==6)){							                
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symbwildspriteMaterial;
					            symb3.renderer.material=initscript.symb6spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+7;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            StartCoroutine(Aniw3p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            l1p3.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);	
		       }
		       // Code 7: 2 for a pair, 3 more for a third, 5 in all.
		       if ((symb1val==7)&&(symb2val==7)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb7spriteMaterial;
						            symb2.renderer.material=initscript.symb7spriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+2;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
		   			if ((symb3val==0)||(symb3val==7)){
		              	l1p3.renderer.material=linecolMat;
		                    init.newwin=init.newwin+3;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==7){
					                    symb3.renderer.material=initscript.symb7spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());					
						            }else{l1p3.renderer.material=linegreyMat;}
						        }
						        // Example: (7,0,2) pays 2, and l1p3 turns grey.
						        if ((symb1val==7)&&(symb2val==0)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb7spriteMaterial;
						            symb2.renderer.material=initscript.symbwildspriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+2;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);	
		   			if ((symb3val==0)||(symb3val==7)){
		              	l1p3.renderer.material=linecolMat;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==7){
					                    symb3.renderer.material=initscript.symb7spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+3;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Example: (0,7,0) pays 2 + 3 = 5.
					        if ((symb1val==0)&&(symb2val==7)){
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symb7spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+2;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);	
			    		if ((symb3val==0)||(symb3val==7)){
					              l1p3.renderer.material=linecolMat;
					                    if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					            if (symb3val==7){
					                    symb3.renderer.material=initscript.symb7spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+3;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Wild, wild, 7 pays 5 = 2 + 3.
					        if ((symb1val==0)&&(symb2val==0)&&(symb3val==7)){							                
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symbwildspriteMaterial;
					            symb3.renderer.material=initscript.symb7spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+5;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            StartCoroutine(Aniw3p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            l1p3.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);	
		       }
		       // Code 8: the pair pays 2, the same as code 7, and a third adds 2 for a total of 4.
		       if ((symb1val==8)&&(symb2val==8)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb8spriteMaterial;
						            symb2.renderer.material=initscript.symb8spriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+2;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
		   			if ((symb3val==0)||(symb3val==8)){
		              	l1p3.renderer.material=linecolMat;
		                    init.newwin=init.newwin+2;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==8){
					                    symb3.renderer.material=initscript.symb8spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());					
						            }else{l1p3.renderer.material=linegreyMat;}
						        }
						        // Example: (8,0,8) pays 2 + 2 = 4.
						        if ((symb1val==8)&&(symb2val==0)){
						            initscript.linecheck=1;
						            symb1.renderer.material=initscript.symb8spriteMaterial;
						            symb2.renderer.material=initscript.symbwildspriteMaterial;
						            initscript.wline1=1;
		            init.newwin=init.newwin+2;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);	
		   			if ((symb3val==0)||(symb3val==8)){
		              	l1p3.renderer.material=linecolMat;
					 if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					     if (symb3val==8){
					                    symb3.renderer.material=initscript.symb8spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+2;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Example: (0,8,3) pays only the pair, 2.
					        if ((symb1val==0)&&(symb2val==8)){
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symb8spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+2;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);	
				    	if ((symb3val==0)||(symb3val==8)){
					              l1p3.renderer.material=linecolMat;
					                    if (symb3val==0){
					                    symb3.renderer.material=initscript.symbwildspriteMaterial;
					                    }
					            if (symb3val==8){
					                    symb3.renderer.material=initscript.symb8spriteMaterial;
					                    }             
					                    StartCoroutine(Aniw3p2());
					                    init.newwin=init.newwin+2;
					               }else{l1p3.renderer.material=linegreyMat;}
					        }
					        // Wild, wild, 8 pays 4 = 2 + 2. This is the last win block; any code
					        // combination not listed above leaves linecheck at 1000.
					        if ((symb1val==0)&&(symb2val==0)&&(symb3val==8)){							                
					            initscript.linecheck=1;
					            symb1.renderer.material=initscript.symbwildspriteMaterial;
					            symb2.renderer.material=initscript.symbwildspriteMaterial;
					            symb3.renderer.material=initscript.symb8spriteMaterial;
					            initscript.wline1=1;
		            init.newwin=init.newwin+4;
		            StartCoroutine(Aniw1p2());
		            StartCoroutine(Aniw2p2());
		            StartCoroutine(Aniw3p2());
		            l1p1.renderer.material=linecolMat;
		            l1p2.renderer.material=linecolMat;
		            l1p3.renderer.material=linecolMat;
		            AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);	
		       }
		       // Only a line with no match reaches the code inside. On a win, this method starts
		       // neither checknextline(), checkline01rtl() nor the scatter check. It only falls
		       // through to winpres().
		       if (initscript.linecheck==1000){
			       	// With paysides at 1, a no-win on this line moves on from here. Any other
			       	// value hands this same line to checkline01rtl() instead.
			       	if (init.paysides==1){
			       		// While init.nrwlines is greater than currentline, checknextline() takes
			       		// over. The visual reset and scatter check below run only once the line
			       		// count has been reached.
			       		if (init.nrwlines>currentline){checknextline();}else{
			       			// Every line segment and all three reel overlays get linetransMat,
			       			// including the segments this method may have coloured on earlier
			       			// passes.
			       			l1p3.renderer.material=linetransMat;
					       	l1p2.renderer.material=linetransMat;
					       	l1p1.renderer.material=linetransMat;
					       	transreel1.renderer.material=linetransMat;
						   	transreel2.renderer.material=linetransMat;
						   	transreel3.renderer.material=linetransMat;
						   	// The colour is read out, edited and written back because Color is a
						   	// struct. Assigning .a on material.color directly would change only a
						   	// temporary copy and does not compile.
						   	Color lineColor;
						   	// Only alpha changes, and it is set to 1 on all fifteen wl_line
						   	// objects whatever their previous value; the RGB parts are kept.
						   	lineColor = wl_line1.renderer.material.color; lineColor.a = 1; wl_line1.renderer.material.color = lineColor;
		   					lineColor = wl_line2.renderer.material.color; lineColor.a = 1; wl_line2.renderer.material.color = lineColor;
		   					lineColor = wl_line3.renderer.material.color; lineColor.a = 1; wl_line3.renderer.material.color = lineColor;
		   					lineColor = wl_line4.renderer.material.color; lineColor.a = 1; wl_line4.renderer.material.color = lineColor;
		   	                lineColor = wl_line5.renderer.material.color; lineColor.a = 1; wl_line5.renderer.material.color = lineColor;
		   					lineColor = wl_line6.renderer.material.color; lineColor.a = 1; wl_line6.renderer.material.color = lineColor;
		   					lineColor = wl_line7.renderer.material.color; lineColor.a = 1; wl_line7.renderer.material.color = lineColor;
		   					lineColor = wl_line8.renderer.material.color; lineColor.a = 1; wl_line8.renderer.material.color = lineColor;
		   					lineColor = wl_line9.renderer.material.color; lineColor.a = 1; wl_line9.renderer.material.color = lineColor;
		   					lineColor = wl_line10.renderer.material.color; lineColor.a = 1; wl_line10.renderer.material.color = lineColor;
		   					lineColor = wl_line11.renderer.material.color; lineColor.a = 1; wl_line11.renderer.material.color = lineColor;
		   					lineColor = wl_line12.renderer.material.color; lineColor.a = 1; wl_line12.renderer.material.color = lineColor;
		   					lineColor = wl_line13.renderer.material.color; lineColor.a = 1; wl_line13.renderer.material.color = lineColor;
		   					lineColor = wl_line14.renderer.material.color; lineColor.a = 1; wl_line14.renderer.material.color = lineColor;
		   					lineColor = wl_line15.renderer.material.color; lineColor.a = 1; wl_line15.renderer.material.color = lineColor;
					       	// The scatter check starts only after the visuals are reset; it is the
					       	// last step on the final no-win path.
					       	StartCoroutine(scatter.checkscatter());
			       		}
			       	}else{
			       		// The handover runs synchronously up to its first yield, so its effects
			       		// can be in place before the winpres test below.
			       		StartCoroutine(checkline01rtl());
			       	}
		       }		    
		     }else{
			        // In help mode nothing is evaluated. After 0.1 seconds pause_line01() is
			        // started, and this is the only point where this coroutine yields.
			        yield return new WaitForSeconds(0.1f);
			        StartCoroutine(pause_line01());                  
		     }
		     // newwin was zeroed on entry, and every win block adds a positive amount. On the
		     // normal path winpres() therefore runs when a block matched, unless a call started in
		     // the no-win path changes newwin first. In the help branch nothing here raises it, so
		     // winpres() runs only if something else did during the wait.
		     if (init.newwin > 0) winpres();
	}
}
