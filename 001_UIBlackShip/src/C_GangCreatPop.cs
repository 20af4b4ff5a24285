/*
 * Builds the V_GangCreatPop view with the popup collider mask and creates the M_GangCreatPop model
 * plus a messenger from the optional caller messenger. It then connects the model component to
 * both.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 创建军团
/// </summary>
public class C_GangCreatPop : ControlBase
{
    public C_GangCreatPop() : base() { }

    M_GangCreatPop _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GangCreatPop";
        this.viewer = this.BuildView("V_GangCreatPop", FingerphysicColliderMask.popup);
        this.modeler = this.BuildModel("M_GangCreatPop");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangCreatPop>();
        this._model.Viewer = this.viewer.GetComponent<V_GangCreatPop>();
        this._model.Msger = _inner_msger;
    }
}
