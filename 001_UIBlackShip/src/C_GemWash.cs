/*
 * Builds the gem refinement screen with the button collider mask and keeps its model component. On
 * Destroy it calls the model's Destroy ahead of ControlBase.Destroy.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 宝石洗练
/// </summary>
public class C_GemWash : ControlBase 
{
    public C_GemWash() : base() { }

    M_GemWash _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GemWash";
        this.viewer = this.BuildView("V_GemWash", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_GemWash");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GemWash>();
        this._model.Viewer = this.viewer.GetComponent<V_GemWash>();
        this._model.Msger = _inner_msger;
    }

    public override void Destroy()
    {
        // Throws if Build has not run, since _model is set only there.
        this._model.Destroy();
        base.Destroy();
    }

}
