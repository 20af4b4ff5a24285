/*
 * Build creates the V_BlackShipStoreMain view and the M_BlackShipStoreMain model, joins them with
 * a messenger derived from the given one, and initialises the model.
 */
using System;
using UnityEngine;
using UIBlackShip;

[Serializable]
public class C_BlackShipStoreMain : ControlBase
{
    public C_BlackShipStoreMain()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_BlackShipStoreMain";
        this.viewer = this.BuildView("V_BlackShipStoreMain", 5);
        this.modeler = this.BuildModel("M_BlackShipStoreMain");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_BlackShipStoreMain model = this.modeler.GetComponent<M_BlackShipStoreMain>();
        model.Viewer = this.viewer.GetComponent<V_BlackShipStoreMain>();
        model.Msger = msger;
        // Runs after Viewer and Msger are assigned.
        model.Init();
    }

}
