/*
 * Controls the equipment strengthening panel. It builds the view and the model and hands the model
 * its view component and messenger.
 */
using System;
using UnityEngine;

[Serializable]
public class C_EquipStrengthen : ControlBase {
	private M_EquipStrengthen _model;
	public C_EquipStrengthen():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_EquipStrengthen";
		viewer = BuildView("V_EquipStrengthen",4);
		modeler = BuildModel("M_EquipStrengthen");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_EquipStrengthen>();
		_model.Viewer = viewer.GetComponent<V_EquipStrengthen>();
		_model.Msger = msger;
	}
}
