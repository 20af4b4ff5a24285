/*
 * Controls the cheat tabs. It builds the view and the model, links them through Viewer and Msger,
 * and then runs the model's Init.
 */
using System;
using UnityEngine;

[Serializable]
public class C_CheatsTabs : ControlBase {
	public C_CheatsTabs():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_CheatsTabs";
		viewer = BuildView("V_CheatsTabs",5);
		modeler = BuildModel("M_CheatsTabs");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_CheatsTabs
		model = modeler.GetComponent<M_CheatsTabs>();
		model.Viewer = viewer.GetComponent<V_CheatsTabs>();
		model.Msger = msger;
		model.Init();
	}
}
