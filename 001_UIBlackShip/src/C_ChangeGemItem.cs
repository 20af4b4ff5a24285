/*
 * Controls one gem entry. It reuses a view the caller passes in and parents the model under the
 * given transform. Both data and placement go through the cached model.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ChangeGemItem : ControlBase {
	private M_ChangeGemItem _model;
	public C_ChangeGemItem():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger ,GameObject _viewer ,Transform _parentObj  ) { 
		name = "M_ChangeGemItem";
		viewer = _viewer;
		modeler = BuildModel("M_ChangeGemItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_ChangeGemItem>();
		_model.Viewer = viewer.GetComponent<V_ChangeGemItem>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Placement is delegated to the model, and this method does not touch the view transform
	/// itself.
	/// </summary>
	public virtual void SetPosition ( Vector3 _pos  ) { 
		_model.SetPosition(_pos);
	}

	public virtual void SetInfo ( object _param  ) { 
		_model.SetInfo(_param);
	}
}
