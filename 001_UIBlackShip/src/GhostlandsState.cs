/*
 * Sets up the ghostlands state with two controllers, the game menu and the ghostlands menu, in a
 * new table keyed by class name.
 */
using System;
using System.Collections;

[System.Serializable]
public class GhostlandsState : StateBase {

	public GhostlandsState() {}

	public override void init() {
		ControlBase _local2 = null;
		stateArr = new Hashtable();
		_local2=new C_GameMenu();
		 stateArr.Add("C_GameMenu",_local2);
		_local2=new C_Ghostlands();
		 stateArr.Add("C_Ghostlands",_local2);
	}
}
