/*
 * Builds the gang home screen with the button collider mask and stores the model. On Destroy the
 * model removes its event listeners before ControlBase.Destroy runs.
 */
using UnityEngine;
using System;


[Serializable]
/// <summary>
/// 军团主页
/// </summary>
public class C_GangIndex : ControlBase
{
    public C_GangIndex() : base() { }

    M_GangIndex _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GangIndex";
        this.viewer = this.BuildView("V_GangIndex", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_GangIndex");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangIndex>();
        this._model.Viewer = this.viewer.GetComponent<V_GangIndex>();
        this._model.Msger = _inner_msger;
    }

    public override void Destroy()
    {
        // Needs _model from Build; calling Destroy first would throw a NullReferenceException.
        this._model.RemoveEventListener();
        base.Destroy();
    }
}
