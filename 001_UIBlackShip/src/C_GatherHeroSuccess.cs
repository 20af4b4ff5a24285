/*
 * Builds the soul-gathering success popup with the popup collider mask and links its model to the
 * view and messenger. Callers push result data through SetInfo.
 */
using UnityEngine;
using System;

/// <summary>
///  聚魂成功
/// </summary>
[Serializable]
public class C_GatherHeroSuccess : ControlBase
{
    public C_GatherHeroSuccess() : base() { }

    M_GatherHeroSuccess _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GatherHeroSuccess";
        this.viewer = this.BuildView("V_GatherHeroSuccess", FingerphysicColliderMask.popup);
        this.modeler = this.BuildModel("M_GatherHeroSuccess");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GatherHeroSuccess>();
        this._model.Viewer = this.viewer.GetComponent<V_GatherHeroSuccess>();
        this._model.Msger = _inner_msger;

    }

    /// <summary>
    /// Must follow Build, which assigns _model. The data is an untyped object, and
    /// M_GatherHeroSuccess decides how to read it.
    /// </summary>
    public virtual void SetInfo(object _param)
    {
        _model.SetInfo(_param);
    }
}
