/*
 * Builds the gang information popup with the popup collider mask and stores its model component in
 * _model. On Destroy it runs the model's Destroy before ControlBase.Destroy, so the model is told
 * before the base teardown.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 军团信息
/// </summary>
public class C_GangInfo : ControlBase
{
    public C_GangInfo() : base() { }

    M_GangInfo _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GangInfo";
        this.viewer = this.BuildView("V_GangInfo", FingerphysicColliderMask.popup);
        this.modeler = this.BuildModel("M_GangInfo");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangInfo>();
        this._model.Viewer = this.viewer.GetComponent<V_GangInfo>();
        this._model.Msger = _inner_msger;
    }
    
    public override void Destroy()
    {
        // Relies on _model having been set in Build.
        this._model.Destroy();
        base.Destroy();
    }
}
