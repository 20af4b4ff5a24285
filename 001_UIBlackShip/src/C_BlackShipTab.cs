/*
 * Controls the black ship tab panel. Build creates the view and the model, gives the model its
 * view component and messenger, and then runs the model's Init. Destroy reverses this.
 */
using System;
using UnityEngine;
using UIBlackShip;

[Serializable]
public class C_BlackShipTab : ControlBase {
	public C_BlackShipTab():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_BlackShipTab";
		viewer = BuildView("V_BlackShipTab",5);
		modeler = BuildModel("M_BlackShipTab");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_BlackShipTab
		model = modeler.GetComponent<M_BlackShipTab>();
		model.Viewer = viewer.GetComponent<V_BlackShipTab>();
		model.Msger = msger;
		model.Init();
	}

	public override void Destroy () {
		// No model field is kept, so the component is fetched again here. ChildDestroy runs before
		// the base teardown.
		M_BlackShipTab
		model = 
		modeler.GetComponent<M_BlackShipTab>();
	
		model.ChildDestroy();
		base.Destroy();	
	}
}
