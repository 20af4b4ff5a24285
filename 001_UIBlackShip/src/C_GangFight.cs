/*
 * Builds the gang battle screen with the button collider mask, links the model to the view and
 * messenger, and runs the model's Init. Teardown goes to the model's Destroy ahead of
 * ControlBase.Destroy.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
///  军团战
/// </summary>
public class C_GangFight : ControlBase
{
    public C_GangFight() : base() { }

    M_GangFight _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_gangFight";
        this.viewer = this.BuildView("V_GangFight", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_GangFight");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangFight>();
        this._model.Viewer = this.viewer.GetComponent<V_GangFight>();
        this._model.Msger = _inner_msger;
        // Init comes after Viewer and Msger are set.
        this._model.Init();
    }

    public override void Destroy()
    {
        this._model.Destroy();
        base.Destroy();
    }
}
