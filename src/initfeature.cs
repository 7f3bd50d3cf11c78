/*
 * Starts the feature setup that belongs to the init component's currentscene. setfeature checks
 * scene numbers 1 to 8 and 11: scenes 1 and 5 run their setup as coroutines owned by this
 * component, the rest are called directly, and any other number does nothing.
 */
using System;
using System.Timers;
using System.Security.Cryptography;
using UnityEngine;

[Serializable]
public class initfeature:MonoBehaviour{
	
	public init initscript;
	
	public feature1 feature1;
	public feature2 feature2;
	public feature3 feature3;
	public feature4 feature4;
	public feature5 feature5;
	public feature6 feature6;
	public feature7 feature7;
	public feature8 feature8;
	public feature11 feature11;
	


	public virtual void Start () {
	}
	
	public virtual void Update () {
	}

	/// <summary>
	/// The checks are separate ifs, but since currentscene holds one value at most one branch runs,
	/// e.g. 5 starts only feature5's coroutine.
	/// </summary>
	public virtual void setfeature(){
			
			if(initscript.currentscene==1){
				StartCoroutine(feature1.initfeature1());
			}
			if(initscript.currentscene==2){
				feature2.initfeature2();
			}
			if(initscript.currentscene==3){
				feature3.initfeature3();
			}
			if(initscript.currentscene==4){
				feature4.initfeature4();
			}
			if(initscript.currentscene==5){
				StartCoroutine(feature5.initfeature5());
			}
			if(initscript.currentscene==6){
				feature6.initfeature6();
			}
			if(initscript.currentscene==7){
				feature7.initfeature7();
			}
			if(initscript.currentscene==8){
				feature8.initfeature8();
			}
			if(initscript.currentscene==11){
				feature11.initfeature11();
			}
	
	}
	
	public virtual void Main() {
	}
}
