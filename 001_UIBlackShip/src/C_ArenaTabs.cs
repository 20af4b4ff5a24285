/*
 * Builds and initialises the M_ArenaTabs model and keeps it in a field so Destroy can reach it
 * later.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ArenaTabs : ControlBase
{
    private M_ArenaTabs _model;
    public C_ArenaTabs()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_ArenaTabs";
        this.viewer = this.BuildView("V_ArenaTabs", 5);
        this.modeler = this.BuildModel("M_ArenaTabs");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_ArenaTabs>();
        this._model.Viewer = this.viewer.GetComponent<V_ArenaTabs>();
        this._model.Msger = msger;
        this._model.Init();
    }

    /// <summary>
    /// Objects owned by the model go first, then the model and view objects themselves;
    /// base.Destroy is not called here.
    /// </summary>
    public override void  Destroy()
    {
        this._model.DestroyChild();
        UnityEngine.Object.Destroy(this.modeler);
        UnityEngine.Object.Destroy(this.viewer);
    }

}
