/*
 * Controls the email detail panel. It builds the view and the model and gives the model its view
 * component and messenger.
 */
using System;
using UnityEngine;

[Serializable]
public class C_EmailDetail : ControlBase {
	public C_EmailDetail():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_EmailDetail";
		viewer = BuildView("V_EmailDetail",6);
		modeler = BuildModel("M_EmailDetail");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_EmailDetail
		model = modeler.GetComponent<M_EmailDetail>();
		model.Viewer = viewer.GetComponent<V_EmailDetail>();
		model.Msger = msger;
	}
}
