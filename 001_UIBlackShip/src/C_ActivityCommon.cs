/*
 * Build makes the view and model objects and a child messenger built from the given one. It then
 * hands the V_ActivityCommon component and that messenger to the M_ActivityCommon model, without
 * calling Init.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ActivityCommon : ControlBase
{
    public C_ActivityCommon()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_ActivityCommon";
        this.viewer = this.BuildView("V_ActivityCommon", 6);
        this.modeler = this.BuildModel("M_ActivityCommon");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_ActivityCommon model = this.modeler.GetComponent<M_ActivityCommon>();
        model.Viewer = this.viewer.GetComponent<V_ActivityCommon>();
        model.Msger = msger;
    }

}
