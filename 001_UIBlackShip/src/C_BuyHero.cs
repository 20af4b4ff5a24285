/*
 * Controls the buy-hero dialog. It builds the view and the model and links them, and it adds no
 * other entry points and no teardown of its own.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BuyHero : ControlBase {
	private M_BuyHero _model;
	public C_BuyHero():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_BuyHero";
		viewer = BuildView("V_BuyHero",3);
		modeler = BuildModel("M_BuyHero");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_BuyHero>();
		_model.Viewer = viewer.GetComponent<V_BuyHero>();
		_model.Msger = msger;
	}
}
