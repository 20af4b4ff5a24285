/*
 * Controls the daily activities panel. The model is cached at build time so that Destroy can run
 * the model's teardown before the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_DailyActivities : ControlBase {
	private M_DailyActivities _model;
	public C_DailyActivities():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_DailyActivities";
		viewer = BuildView("V_DailyActivities",4);
		modeler = BuildModel("M_DailyActivities");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_DailyActivities>();
		_model.Viewer = viewer.GetComponent<V_DailyActivities>();
		_model.Msger = msger;
	}

	public override void Destroy () {
		_model.Destroy();
		base.Destroy();
	}
}
