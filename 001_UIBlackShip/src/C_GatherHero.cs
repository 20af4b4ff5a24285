/*
 * Builds the soul-gathering screen with the button collider mask and keeps the model component.
 * Destroy is routed through the model's Destroy before ControlBase.Destroy.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 聚魂
/// </summary>
public class C_GatherHero : ControlBase
{
    M_GatherHero _model;
    public C_GatherHero() : base() { }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GatherHero";
        this.viewer = this.BuildView("V_GatherHero", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_GatherHero");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GatherHero>();
        this._model.Viewer = this.viewer.GetComponent<V_GatherHero>();
        this._model.Msger = _inner_msger;

    }

    public override void Destroy()
    {
        // _model is only assigned in Build, so calling Destroy before Build throws.
        _model.Destroy();
        base.Destroy();
    }
}
