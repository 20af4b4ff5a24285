/*
 * Build creates the V_Arena view and the M_Arena model and links them through a child messenger.
 * It then initialises the model.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Arena : ControlBase
{
    public C_Arena()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_Arena";
        this.viewer = this.BuildView("V_Arena", 5);
        this.modeler = this.BuildModel("M_Arena");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_Arena model = this.modeler.GetComponent<M_Arena>();
        model.Viewer = this.viewer.GetComponent<V_Arena>();
        model.Msger = msger;
        // Runs only after Viewer and Msger are assigned.
        model.Init();
    }

}
