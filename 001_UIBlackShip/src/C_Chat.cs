/*
 * Controls the chat panel. It builds the view and the model and gives the model its view component
 * and messenger.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Chat : ControlBase {
	public C_Chat():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_Chat";
		viewer = BuildView("V_Chat",6);
		modeler = BuildModel("M_Chat");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_Chat
		model = modeler.GetComponent<M_Chat>();
		model.Viewer = viewer.GetComponent<V_Chat>();
		model.Msger = msger;
	}
}
