/*
 * Sets up the artifact state with two controllers, the game menu and the artifact screen, in a new
 * table keyed by class name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class ArtifactState : StateBase {

	public ArtifactState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_GameMenu();
		 stateArr.Add("C_GameMenu",_local2);
		_local2=new C_Artifact();
		 stateArr.Add("C_Artifact",_local2);
	}
}
