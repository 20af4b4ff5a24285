using System;
using UnityEngine;

/// <summary>
/// Controller for the dialogue screen. Init runs after the view and hub are assigned.
/// </summary>
[Serializable]
public class C_Dialogue : ControlBase {
	public C_Dialogue():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_Dialogue";
		viewer = BuildView("V_Dialogue",5);
		modeler = BuildModel("M_Dialogue");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_Dialogue
		model = modeler.GetComponent<M_Dialogue>();
		model.Viewer = viewer.GetComponent<V_Dialogue>();
		model.Msger = msger;
		model.Init();
	}
}
