/*
 * Controls the cheats panel. The view and the model are each moved under a parent transform that
 * the caller supplies. Viewer and Msger are assigned before Init runs.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Cheats : ControlBase {
	public C_Cheats():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger ,Transform _modelParent ,Transform _viewParent  ) { 
		name = "M_Cheats";
		viewer = BuildView("V_Cheats",5);
		viewer.transform.parent = _viewParent;
		modeler = BuildModel("M_Cheats");
		modeler.transform.parent = _modelParent;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_Cheats
		model = modeler.GetComponent<M_Cheats>();
		model.Viewer = viewer.GetComponent<V_Cheats>();
		model.Msger = msger;
		model.Init();
	}
}
