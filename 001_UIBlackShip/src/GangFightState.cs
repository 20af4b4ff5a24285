/*
 * Registers the single controller for GangFightState: init replaces stateArr with a Hashtable
 * holding only a C_GangFight, keyed by its name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class GangFightState : StateBase {

	public GangFightState() {}

	public override void init() {
			ControlBase _local2 = null;
			stateArr = new Hashtable();
			_local2=new C_GangFight();
			 stateArr.Add("C_GangFight",_local2);
	}
}
