/*
 * Controls the email panel. It builds and links the view and the model, and it caches the model so
 * that Destroy can run its teardown before the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Email : ControlBase {
	private M_Email _model;
	public C_Email():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_Email";
		viewer = BuildView("V_Email",6);
		modeler = BuildModel("M_Email");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_Email>();
		_model.Viewer = viewer.GetComponent<V_Email>();
		_model.Msger = msger;
	}

	public override void Destroy () {
		_model.Destroy();
		base.Destroy();
	}
}
