/*
 * Controls the purchase window. Build builds and links the view and the model, and Init then
 * passes the purchase payload to the cached model.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Buy_WindowShow : ControlBase {
	private M_Buy_WindowShow _model;
	public C_Buy_WindowShow():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_Buy_WindowShow";
		viewer = BuildView("V_Buy_WindowShow",8);
		modeler = BuildModel("M_Buy_WindowShow");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_Buy_WindowShow>();
		_model.Viewer = viewer.GetComponent<V_Buy_WindowShow>();
		_model.Msger = msger;
	}

	public override void Destroy(	 ) { 
		base.Destroy();
	}

	/// <summary>
	/// Passes the payload, the gold count and the page number to the model unchanged. It can only
	/// be called after Build has set _model.
	/// </summary>
	public virtual void Init ( object _param ,int num_gold ,int CurPage  ) { 
		_model.Init(_param,num_gold,CurPage);
	}
}
