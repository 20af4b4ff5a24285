/*
 * Controls the camp war player list. It builds and links the view and the model, caches the model,
 * and forwards the camp type and list data to it. On Destroy it tears down the model before the
 * base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_CampWarPlayerList : ControlBase {
	private M_CampWarPlayerList _model;
	public C_CampWarPlayerList():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_CampWarPlayerList";
		viewer = BuildView("V_CampWarPlayerList",4);
		modeler = BuildModel("M_CampWarPlayerList");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_CampWarPlayerList>();
		_model.Viewer = viewer.GetComponent<V_CampWarPlayerList>();
		_model.Msger = msger;
	}

	public override void Destroy () {
		_model.Destroy();
		base.Destroy();
	}

	/// <summary>
	/// Passes the camp type to the model. Like SetInfo, it only works after Build has set _model.
	/// </summary>
	public virtual void SetCampType ( int _type  ) { 
		_model.SetCampType(_type);
	}

	public virtual void SetInfo ( object _param  ) { 
		_model.SetInfo(_param);
	}
}
