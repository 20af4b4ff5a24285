/*
 * Builds the gang flag view with the blocker collider mask and connects its M_GangFlag model to
 * the view and a messenger built from the optional caller messenger. Its Destroy override adds
 * nothing beyond ControlBase.Destroy.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 军团旗帜
/// </summary>
public class C_GangFlag : ControlBase
{
    public C_GangFlag() : base() { }

    M_GangFlag _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GangFlag";
        this.viewer = this.BuildView("V_GangFlag", FingerphysicColliderMask.blocker);
        this.modeler = this.BuildModel("M_GangFlag");

        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangFlag>();
        this._model.Viewer = this.viewer.GetComponent<V_GangFlag>();
        this._model.Msger = _inner_msger;

    }
    public override void Destroy()
    {
        base.Destroy();
    }
}
