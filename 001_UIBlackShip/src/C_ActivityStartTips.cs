/*
 * Wraps the M_ActivityStartTips model. Build wires the model to its view and a child messenger,
 * and SetInfo and CloseCheck pass straight through to the model.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ActivityStartTips : ControlBase
{
    /// <summary>
    /// Assigned only in Build, so SetInfo and CloseCheck hit a null reference if called before
    /// Build.
    /// </summary>
    public M_ActivityStartTips _model;
    public C_ActivityStartTips()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_ActivityStartTips";
        this.viewer = this.BuildView("V_ActivityStartTips", 6);
        this.modeler = this.BuildModel("M_ActivityStartTips");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_ActivityStartTips>();
        this._model.Viewer = this.viewer.GetComponent<V_ActivityStartTips>();
        this._model.Msger = msger;
    }

    public virtual void  SetInfo(string _info)
    {
        this._model.SetInfo(_info);
    }

    public virtual void  CloseCheck(string type)
    {
        this._model.CloseCheck(type);
    }

}
