/*
 * Builds the popup listing gem refinement attributes with the popup collider mask. It links the
 * model to the view and messenger and forwards data through SetInfo.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 宝石洗练属性列表
/// </summary>
public class C_GemWashList : ControlBase
{
    public C_GemWashList() : base() { }

    M_GemWashList _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GemWashList";
        this.viewer = this.BuildView("V_GemWashList", FingerphysicColliderMask.popup);
        this.modeler = this.BuildModel("M_GemWashList");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GemWashList>();
        this._model.Viewer = this.viewer.GetComponent<V_GemWashList>();
        this._model.Msger = _inner_msger;
    }

    /// <summary>
    /// The parameter is an untyped object passed unchanged to M_GemWashList.SetInfo; Build must run
    /// first.
    /// </summary>
    public virtual void SetInfo(object _param)
    {
        this._model.SetInfo(_param);
    }
}
