/*
 * Controls the cheer list. It builds and links the view and the model, and it caches the model so
 * that SetInfo can pass list data to it.
 */
using System;
using UnityEngine;

[Serializable]
public class C_CheerList : ControlBase {
	private M_CheerList _model;
	public C_CheerList():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_CheerList";
		viewer = BuildView("V_CheerList",4);
		modeler = BuildModel("M_CheerList");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_CheerList>();
		_model.Viewer = viewer.GetComponent<V_CheerList>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Passes the data to the model unchanged. Build must have run first.
	/// </summary>
	public virtual void SetInfo ( object _param  ) { 
		_model.SetInfo(_param);
	}
}
