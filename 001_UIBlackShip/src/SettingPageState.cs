/*
 * Registers the single controller for SettingPageState: init replaces stateArr with a Hashtable
 * holding only a C_SettingPage, with no C_GameMenu.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class SettingPageState : StateBase {

	public SettingPageState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_SettingPage();
		stateArr.Add("C_SettingPage",_local2);
	}
}
