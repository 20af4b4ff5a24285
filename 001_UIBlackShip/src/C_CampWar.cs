/*
 * Controls the camp war screen. The model is cached so that Destroy can run its teardown before
 * the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_CampWar : ControlBase {
	private M_CampWar _model;
	public C_CampWar():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_CampWar";
		viewer = BuildView("V_CampWar",5);
		modeler = BuildModel("M_CampWar");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_CampWar>();
		_model.Viewer = viewer.GetComponent<V_CampWar>();
		_model.Msger = msger;
	}

	public override void Destroy () {
		_model.Destroy();
		base.Destroy();
	}
}
