/*
 * Controls the VIP tips panel. It builds the view and the model, hands the model its view
 * component and messenger, and only then calls Init, so both are in place when Init runs.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BlackShipVipTips : ControlBase {
	public C_BlackShipVipTips():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_BlackShipVipTips";
		viewer = BuildView("V_BlackShipVipTips",5);
		modeler = BuildModel("M_BlackShipVipTips");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_BlackShipVipTips
		model = modeler.GetComponent<M_BlackShipVipTips>();
		model.Viewer = viewer.GetComponent<V_BlackShipVipTips>();
		model.Msger = msger;
		model.Init();
	}
}
