/*
 * Build creates the V_BattlePrepare view and the M_BattlePrepare model. It hands the model the
 * view component and a child messenger, and leaves Init uncalled.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BattlePrepare : ControlBase
{
    public C_BattlePrepare()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_BattlePrepare";
        viewer = this.BuildView("V_BattlePrepare", 4);
        modeler = this.BuildModel("M_BattlePrepare");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_BattlePrepare model = this.modeler.GetComponent<M_BattlePrepare>();
        model.Viewer = this.viewer.GetComponent<V_BattlePrepare>();
        model.Msger = msger;
    }

}
