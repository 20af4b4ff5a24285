/*
 * Controls the cheat features panel. The view is parented under the caller's view transform before
 * the model is built and parented under the model transform. Init is called last, so the model's
 * view and messenger are ready when it runs.
 */
using System;
using UnityEngine;

[Serializable]
public class C_CheatsFeatures : ControlBase {
	public C_CheatsFeatures():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger ,Transform _modelParent ,Transform _viewParent  ) { 
		name = "M_CheatsFeatures";
		viewer = BuildView("V_CheatsFeatures",5);
		viewer.transform.parent = _viewParent;
		modeler = BuildModel("M_CheatsFeatures");
		modeler.transform.parent = _modelParent;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_CheatsFeatures
		model = modeler.GetComponent<M_CheatsFeatures>();
		model.Viewer = viewer.GetComponent<V_CheatsFeatures>();
		model.Msger = msger;
		model.Init();
	}
}
