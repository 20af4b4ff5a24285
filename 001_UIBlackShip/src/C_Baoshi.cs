/*
 * Builds the M_Baoshi model with its view and a child messenger. The model is kept in a field so
 * Destroy can run the model's cleanup before the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Baoshi : ControlBase
{
    private M_Baoshi _model;
    public C_Baoshi()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_Baoshi";
        this.viewer = this.BuildView("V_Baoshi", 4);
        this.modeler = this.BuildModel("M_Baoshi");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_Baoshi>();
        this._model.Viewer = this.viewer.GetComponent<V_Baoshi>();
        this._model.Msger = msger;
    }

    /// <summary>
    /// Model cleanup first, then base.Destroy.
    /// </summary>
    public override void  Destroy()
    {
        this._model.Destroy();
        base.Destroy();
    }

}
