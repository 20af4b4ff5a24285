/*
 * Build creates the V_ArenaReport view and the M_ArenaReport model. It connects them through a
 * child messenger and then initialises the model.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ArenaReport : ControlBase
{
    public C_ArenaReport()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_ArenaReport";
        this.viewer = this.BuildView("V_ArenaReport", 5);
        this.modeler = this.BuildModel("M_ArenaReport");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_ArenaReport model = this.modeler.GetComponent<M_ArenaReport>();
        model.Viewer = this.viewer.GetComponent<V_ArenaReport>();
        model.Msger = msger;
        // Called after both Viewer and Msger are set.
        model.Init();
    }

}
