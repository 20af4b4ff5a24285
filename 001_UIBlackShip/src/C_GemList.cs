/*
 * Builds the gem list popup with the popup collider mask and wires the model to the view and
 * messenger. SetInfo passes list data straight to the model.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 宝石列表
/// </summary>
public class C_GemList : ControlBase
{
    public C_GemList() : base() { }

    M_GemList _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GemList";
        this.viewer = this.BuildView("V_GemList", FingerphysicColliderMask.popup);
        this.modeler = this.BuildModel("M_GemList");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GemList>();
        this._model.Viewer = this.viewer.GetComponent<V_GemList>();
        this._model.Msger = _inner_msger;
    }
    /// <summary>
    /// Callable only after Build has assigned _model.
    /// </summary>
    public virtual void SetInfo(object _param)
    {
        this._model.SetInfo(_param);
    }
}
