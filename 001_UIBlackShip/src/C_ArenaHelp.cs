/*
 * Build creates the V_ArenaHelp view and the M_ArenaHelp model. It links them with a messenger
 * derived from the given one and initialises the model last.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ArenaHelp : ControlBase
{
    public C_ArenaHelp()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_ArenaHelp";
        this.viewer = this.BuildView("V_ArenaHelp", 5);
        this.modeler = this.BuildModel("M_ArenaHelp");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_ArenaHelp model = this.modeler.GetComponent<M_ArenaHelp>();
        model.Viewer = this.viewer.GetComponent<V_ArenaHelp>();
        model.Msger = msger;
        // Viewer and Msger are assigned first, so both are in place here.
        model.Init();
    }

}
