/*
 * Registers three controllers for DailyActivitiesState: init replaces stateArr with a new
 * Hashtable holding C_GameMenu, the shared C_ActivityCommon and C_DailyActivities, each keyed by
 * its class name; the keys are distinct, so Add does not throw.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class DailyActivitiesState : StateBase {

	public DailyActivitiesState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_GameMenu();
		stateArr.Add("C_GameMenu",_local2);
		_local2=new C_ActivityCommon();
		stateArr.Add("C_ActivityCommon",_local2);
		_local2=new C_DailyActivities();
		stateArr.Add("C_DailyActivities",_local2);
	}
}
