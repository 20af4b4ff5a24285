/*
 * Registers three controllers for RechargeState: init replaces stateArr with a new Hashtable
 * holding C_GameMenu, the shared C_GiftCommon and C_Recharge, each keyed by its class name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class RechargeState : StateBase {

	public RechargeState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_GameMenu();
		 stateArr.Add("C_GameMenu",_local2);
		_local2=new C_GiftCommon();
		 stateArr.Add("C_GiftCommon",_local2);
		_local2=new C_Recharge();
		 stateArr.Add("C_Recharge",_local2);
	}
}
