/*
 * Controls one tattoo entry. It reuses a view the caller passes in, parents the model under the
 * given transform, and forwards entry data through SetItemInfo.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ChangeTattooItem : ControlBase {
	private M_ChangeTattooItem _model;
	public C_ChangeTattooItem():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger ,GameObject _viewer ,Transform _parentObj  ) { 
		name = "M_ChangeTattooItem";
		viewer = _viewer;
		modeler = BuildModel("M_ChangeTattooItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_ChangeTattooItem>();
		_model.Viewer = viewer.GetComponent<V_ChangeEquipItem>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Passes the data to the model unchanged. _model is only set once Build has run.
	/// </summary>
	public virtual void SetItemInfo ( object _param  ) { 
		_model.SetItemInfo(_param);
	}
}
