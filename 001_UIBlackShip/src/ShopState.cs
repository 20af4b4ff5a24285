/*
 * Registers three controllers for ShopState: init replaces stateArr with a new Hashtable holding
 * C_GameMenu, the shared C_GiftCommon and C_Shop, each keyed by its class name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class ShopState : StateBase {

	public ShopState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_GameMenu();
		 stateArr.Add("C_GameMenu",_local2);
		_local2=new C_GiftCommon();
		 stateArr.Add("C_GiftCommon",_local2);
		_local2=new C_Shop();
		 stateArr.Add("C_Shop",_local2);
	}
}
