/*
 * Registers the single controller for ChatState: init replaces stateArr with a Hashtable holding
 * only a C_Chat, keyed by its name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class ChatState : StateBase {

	public ChatState() {}

	public override void init() {
			ControlBase _local2 = null;
			stateArr = new Hashtable();
			_local2=new C_Chat();
			 stateArr.Add("C_Chat",_local2);
	}
}
