/*
 * Controls the boss battle screen. The model is cached in a field so that Destroy can tear it down
 * first and then run the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BossBattle : ControlBase {
	private M_BossBattle _model;
	public C_BossBattle():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_BossBattle";
		viewer = BuildView("V_BossBattle",5);
		modeler = BuildModel("M_BossBattle");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_BossBattle>();
		_model.Viewer = viewer.GetComponent<V_BossBattle>();
		_model.Msger = msger;
	}

	public override void Destroy () {
		_model.Destroy();
		base.Destroy();
	}
}
