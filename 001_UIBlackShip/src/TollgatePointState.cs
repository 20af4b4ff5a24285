/*
 * Registers the single controller for TollgatePointState: init replaces stateArr with a Hashtable
 * holding only a C_TollgatePoint, with no C_GameMenu.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class TollgatePointState : StateBase {

	public TollgatePointState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_TollgatePoint();
		 stateArr.Add("C_TollgatePoint",_local2);
	}
}
