/*
 * Build creates and initialises the M_Adventure model. Destroy detaches the model's event
 * listeners before the shared teardown runs.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Adventure : ControlBase
{
    public C_Adventure()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_Adventure";
        this.viewer = this.BuildView("V_Adventure", 5);
        this.modeler = this.BuildModel("M_Adventure");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_Adventure model = this.modeler.GetComponent<M_Adventure>();
        model.Viewer = this.viewer.GetComponent<V_Adventure>();
        model.Msger = msger;
        // Init comes last, so Viewer and Msger are already set when it runs.
        model.Init();
    }

    /// <summary>
    /// No field keeps the model, so its component is looked up again; listeners go before
    /// base.Destroy runs.
    /// </summary>
    public override void  Destroy()
    {
        M_Adventure model = this.modeler.GetComponent<M_Adventure>();
        model.RemoveEventListener();
        base.Destroy();
    }

}
