/*
 * Builds the intelligence-challenge screen with the button collider mask and keeps its model. Data
 * comes in through SetInfo, and on Destroy it calls the model's Destroy before
 * ControlBase.Destroy.
 */
using UnityEngine;
using System;



[Serializable]
///智力挑战
public class C_IQChallenge : ControlBase
{
    public C_IQChallenge() : base()
    {
    }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        name = "M_IQChallenge";
        this.viewer = this.BuildView("V_IQChallenge", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_IQChallenge");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        _model = this.modeler.GetComponent<M_IQChallenge>();
        _model.Viewer = this.viewer.GetComponent<V_IQChallenge>();
        _model.Msger = _inner_msger;
    }

    /// <summary>
    /// Assigned in Build; both Destroy and SetInfo dereference it.
    /// </summary>
    M_IQChallenge _model;
    public override void Destroy()
    {
        _model.Destroy();
        base.Destroy();
    }

    public virtual void SetInfo(object _param) { _model.SetInfo(_param); }


}
