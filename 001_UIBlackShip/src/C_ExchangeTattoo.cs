/*
 * Controls the tattoo exchange panel. It builds the view and the model and hands the model its
 * view component and messenger.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ExchangeTattoo : ControlBase {
	private M_ExchangeTattoo _model;
	public C_ExchangeTattoo():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_ExchangeTattoo";
		viewer = BuildView("V_ExchangeTattoo",4);
		modeler = BuildModel("M_ExchangeTattoo");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_ExchangeTattoo>();
		_model.Viewer = viewer.GetComponent<V_ExchangeTattoo>();
		_model.Msger = msger;
	}
}
