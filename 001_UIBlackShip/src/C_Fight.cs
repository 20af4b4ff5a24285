/*
 * Controls the fight screen. It builds the view and the model with no predefined messenger and
 * runs Init.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Fight : ControlBase {
	public M_Fight Modeler;
	public C_Fight():base() {
	}

	public override void Build (	 ) { 
		name = "M_Fight";
		viewer = BuildView("V_Fight",7);
		modeler = BuildModel("M_Fight");
		NotificationCenter msger = BuildMsger( null );
		M_Fight
		model = modeler.GetComponent<M_Fight>();
		// The public Modeler field gives other code access to the model once Build has run.
		Modeler = model;
		model.Viewer = viewer.GetComponent<V_Fight>();
		model.Msger = msger;
		model.Init();
	}
}
