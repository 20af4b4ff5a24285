/*
 * Registers the single controller for BlackShipState: init replaces stateArr with a Hashtable
 * holding one C_BlackShipTab, with no C_GameMenu.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class BlackShipState : StateBase {

	public BlackShipState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_BlackShipTab();
		stateArr.Add("C_BlackShipTab",_local2);
	}
}
