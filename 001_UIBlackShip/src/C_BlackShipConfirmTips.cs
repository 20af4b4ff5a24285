/*
 * Build creates the V_BlackShipConfirmTips view and the M_BlackShipConfirmTips model. It links
 * them with a child messenger and initialises the model once both references are in place.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BlackShipConfirmTips : ControlBase
{
    private M_BlackShipConfirmTips _model;
    public C_BlackShipConfirmTips()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_BlackShipConfirmTips";
        this.viewer = this.BuildView("V_BlackShipConfirmTips", 5);
        this.modeler = this.BuildModel("M_BlackShipConfirmTips");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_BlackShipConfirmTips model = this.modeler.GetComponent<M_BlackShipConfirmTips>();
        model.Viewer = this.viewer.GetComponent<V_BlackShipConfirmTips>();
        model.Msger = msger;
        // Called after Viewer and Msger are assigned.
        model.Init();
    }

}
