/*
 * Registers the controllers for PeoplePropertyState: init replaces stateArr with a new Hashtable
 * holding a C_GameMenu and a C_PeoplePropertyContainer, each keyed by its class name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class PeoplePropertyState : StateBase {

	public PeoplePropertyState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_GameMenu();
		 stateArr.Add("C_GameMenu",_local2);
		_local2=new C_PeoplePropertyContainer();
		 stateArr.Add("C_PeoplePropertyContainer",_local2);
	}
}
