/*
 * Controls the equipment info container. It builds and links the view and the model, keeps the
 * model, and passes every later request to it: clearing the change-equip part, setting the button
 * menu, setting data and teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_EquipInfoContainer : ControlBase {
	private M_EquipInfoContainer _model;
	public C_EquipInfoContainer():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_EquipInfoContainer";
		viewer = BuildView("V_EquipInfoContainer",4);
		modeler = BuildModel("M_EquipInfoContainer");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_EquipInfoContainer>();
		_model.Viewer = viewer.GetComponent<V_EquipInfoContainer>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Passes the call to the model. As with the other forwarders here, it needs Build to have run.
	/// </summary>
	public virtual void DestroyChangeEquip () { 
		_model.DestroyChangeEquip();
	}

	/// <summary>
	/// Both the type and the index go to the model unchanged, and no range check is done here.
	/// </summary>
	public virtual void SetBtnMenu ( int _type ,int index  ) { 
		_model.SetBtnMenu(_type,index);
	}

	public virtual void SetInfo ( object _param  ) { 
		_model.SetInfo(_param);
	}

	public override void Destroy () {
		_model.Destroy();
		base.Destroy();
	}
}
