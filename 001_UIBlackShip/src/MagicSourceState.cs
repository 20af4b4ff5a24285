/*
 * Registers the controllers for MagicSourceState: init replaces stateArr with a new Hashtable
 * holding a C_GameMenu and a C_MagicSource, each keyed by its class name, so lookups use those
 * names.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class MagicSourceState : StateBase {

	public MagicSourceState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_GameMenu();
		 stateArr.Add("C_GameMenu",_local2);
		_local2=new C_MagicSource();
		 stateArr.Add("C_MagicSource",_local2);
	}
}
