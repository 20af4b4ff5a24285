/*
 * Controls the discount stores panel. The model is cached so that Destroy can tear it down before
 * the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_DiscountStores : ControlBase {
	private M_DiscountStores _model;
	public C_DiscountStores():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_DiscountStores";
		viewer = BuildView("V_DiscountStores",4);
		modeler = BuildModel("M_DiscountStores");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_DiscountStores>();
		_model.Viewer = viewer.GetComponent<V_DiscountStores>();
		_model.Msger = msger;
	}

	public override void Destroy () {
		_model.Destroy();
		base.Destroy();
	}
}
