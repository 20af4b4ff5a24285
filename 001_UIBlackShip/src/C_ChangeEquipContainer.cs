/*
 * Controls the change-equipment container. It builds the view and the model and connects them. The
 * model is held only in a local variable, so no later call from this class reaches it.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ChangeEquipContainer : ControlBase {
	public C_ChangeEquipContainer():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_ChangeEquipContainer";
		viewer = BuildView("V_ChangeEquipContainer",4);
		modeler = BuildModel("M_ChangeEquipContainer");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_ChangeEquipContainer
		model = modeler.GetComponent<M_ChangeEquipContainer>();
		model.Viewer = viewer.GetComponent<V_ChangeEquipContainer>();
		model.Msger = msger;
	}
}
