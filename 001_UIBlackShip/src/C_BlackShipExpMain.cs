/*
 * Build creates the V_BlackShipExpMain view and the M_BlackShipExpMain model and connects them
 * through a child messenger. It then calls Init last.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BlackShipExpMain : ControlBase
{
    public C_BlackShipExpMain()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_BlackShipExpMain";
        this.viewer = this.BuildView("V_BlackShipExpMain", 5);
        this.modeler = this.BuildModel("M_BlackShipExpMain");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_BlackShipExpMain model = this.modeler.GetComponent<M_BlackShipExpMain>();
        model.Viewer = this.viewer.GetComponent<V_BlackShipExpMain>();
        model.Msger = msger;
        model.Init();
    }

}
