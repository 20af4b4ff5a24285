/*
 * Registers the single controller for BossBattleState: init replaces stateArr with a Hashtable
 * holding only a C_BossBattle, keyed by its class name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class BossBattleState : StateBase {

	public BossBattleState() {}

	public override void init() {
			ControlBase _local2 = null;
			stateArr = new Hashtable();
			_local2=new C_BossBattle();
			 stateArr.Add("C_BossBattle",_local2);
	}
}
