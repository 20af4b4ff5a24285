using System;
using UnityEngine;

/// <summary>
/// Controller for the DevilGame screen. The model is stored so that it can be torn down in Destroy.
/// </summary>
[Serializable]
public class C_DevilGame : ControlBase {
	private M_DevilGame _model;
	public C_DevilGame():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_DevilGame";
		viewer = BuildView("V_DevilGame",6);
		modeler = BuildModel("M_DevilGame");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_DevilGame>();
		_model.Viewer = viewer.GetComponent<V_DevilGame>();
		_model.Msger = msger;
	}

	/// <summary>
	/// The model cleans up before the base destroys the view and model objects.
	/// </summary>
	public override void Destroy () {
		_model.Destroy();
		base.Destroy();
	}
}
