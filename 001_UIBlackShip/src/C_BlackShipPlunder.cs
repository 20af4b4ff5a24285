/*
 * Build creates the V_BlackShipPlunder view and the M_BlackShipPlunder model. It wires them
 * through a child messenger and then initialises the model.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BlackShipPlunder : ControlBase
{
    public C_BlackShipPlunder()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_BlackShipPlunder";
        this.viewer = this.BuildView("V_BlackShipPlunder", 5);
        this.modeler = this.BuildModel("M_BlackShipPlunder");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_BlackShipPlunder model = this.modeler.GetComponent<M_BlackShipPlunder>();
        model.Viewer = this.viewer.GetComponent<V_BlackShipPlunder>();
        model.Msger = msger;
        model.Init();
    }

}
