/*
 * Controls the buy-HP dialog. Build builds and links the view and the model, and callers then push
 * data to the model through SetInfo.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BuyHP : ControlBase {
	private M_BuyHP _model;
	public C_BuyHP():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_BuyHP";
		viewer = BuildView("V_BuyHP",3);
		modeler = BuildModel("M_BuyHP");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_BuyHP>();
		_model.Viewer = viewer.GetComponent<V_BuyHP>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Depends on Build having set _model.
	/// </summary>
	public virtual void SetInfo ( object _param  ) { 
		_model.SetInfo(_param);
	}
}
