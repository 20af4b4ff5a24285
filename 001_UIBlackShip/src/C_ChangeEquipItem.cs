/*
 * Controls one entry in the change-equipment list. The caller passes in the entry's view, the
 * model is parented under the given transform, and item data is forwarded through
 * SetEquipItemInfo.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ChangeEquipItem : ControlBase {
	private M_ChangeEquipItem _model;
	public C_ChangeEquipItem():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger ,GameObject _viewer ,Transform _parentObj  ) { 
		name = "M_ChangeEquipItem";
		viewer = _viewer;
		modeler = BuildModel("M_ChangeEquipItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_ChangeEquipItem>();
		_model.Viewer = viewer.GetComponent<V_ChangeEquipItem>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Passes the item data to the model unchanged. It depends on Build having run.
	/// </summary>
	public virtual void SetEquipItemInfo ( object _param  ) { 
		_model.SetEquipItemInfo(_param);
	}
}
