/*
 * Controls the change-tattoo panel. It builds the view and the model and links them. The model is
 * held only in a local variable.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ChangeTattoo : ControlBase {
	public C_ChangeTattoo():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_ChangeTattoo";
		viewer = BuildView("V_ChangeTattoo",4);
		modeler = BuildModel("M_ChangeTattoo");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_ChangeTattoo
		model = modeler.GetComponent<M_ChangeTattoo>();
		model.Viewer = viewer.GetComponent<V_ChangeTattoo>();
		model.Msger = msger;
	}
}
