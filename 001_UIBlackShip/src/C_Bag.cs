/*
 * Builds the M_Bag model with its view and a child messenger. On Destroy, it lets the model clean
 * up before the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Bag : ControlBase
{
    /// <summary>
    /// Kept so that Destroy can reach the model; null until Build runs.
    /// </summary>
    private M_Bag _model;
    public C_Bag()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_Bag";
        this.viewer = this.BuildView("V_Bag", 5);
        this.modeler = this.BuildModel("M_Bag");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_Bag>();
        this._model.Viewer = this.viewer.GetComponent<V_Bag>();
        this._model.Msger = msger;
    }

    public override void  Destroy()
    {
        this._model.Destroy();
        base.Destroy();
    }

}
