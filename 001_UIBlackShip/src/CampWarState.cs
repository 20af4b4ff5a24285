/*
 * Registers the single controller for CampWarState: init replaces stateArr with a Hashtable
 * holding only a C_CampWar, keyed by its name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class CampWarState : StateBase {

	public CampWarState() {}

	public override void init() {
			ControlBase _local2 = null;
			stateArr = new Hashtable();
			_local2=new C_CampWar();
			 stateArr.Add("C_CampWar",_local2);
	}
}
