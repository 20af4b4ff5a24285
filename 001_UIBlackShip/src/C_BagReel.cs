/*
 * Build creates the V_BagReel view and the M_BagReel model. It joins them with a messenger derived
 * from the given one and does not call Init.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BagReel : ControlBase
{
    public C_BagReel()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_BagReel";
        this.viewer = this.BuildView("V_BagReel", 4);
        this.modeler = this.BuildModel("M_BagReel");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_BagReel model = this.modeler.GetComponent<M_BagReel>();
        model.Viewer = this.viewer.GetComponent<V_BagReel>();
        model.Msger = msger;
    }

}
