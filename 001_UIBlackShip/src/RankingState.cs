/*
 * Registers the single controller for RankingState: init replaces stateArr with a Hashtable
 * holding only a C_Ranking, keyed by its name.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class RankingState : StateBase {

	public RankingState() {}

	public override void init() {
			ControlBase _local2 = null;
			stateArr = new Hashtable();
			_local2=new C_Ranking();
			 stateArr.Add("C_Ranking",_local2);
	}
}
