/*
 * Attaches a training model to a view that the caller supplies, since no view is built here. The
 * model is nested under the given parent transform, and its view and messenger are set before Init
 * runs.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BlackShipTraining : ControlBase {
	public C_BlackShipTraining():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger,V_BlackShipTraining viewer,Transform parentModel  ) { 
		name = "M_BlackShipTraining";
		modeler = BuildModel("M_BlackShipTraining");
		modeler.transform.parent = parentModel;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_BlackShipTraining
		model = modeler.GetComponent<M_BlackShipTraining>();
		model.Viewer = viewer;
		model.Msger = msger;
		model.Init();
	}
}
