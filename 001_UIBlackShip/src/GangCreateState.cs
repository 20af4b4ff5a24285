/*
 * Registers the controllers for GangCreateState: init replaces stateArr with a new Hashtable
 * holding a C_GameMenu and a C_GangCreate, each keyed by its class name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class GangCreateState : StateBase {

	public GangCreateState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_GameMenu();
		 stateArr.Add("C_GameMenu",_local2);
		_local2=new C_GangCreate();
		 stateArr.Add("C_GangCreate",_local2);
	}
}
