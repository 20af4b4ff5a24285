/*
 * Builds the gang invitation view with the dialog collider mask. It wires the M_GangInvite model
 * to that view and to a messenger derived from the optional caller messenger.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 军团邀请
/// </summary>
public class C_GangInvite : ControlBase
{
    public C_GangInvite() : base() { }

    M_GangInvite _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GangInvite";
        this.viewer = this.BuildView("V_GangInvite", FingerphysicColliderMask.dialog);
        this.modeler = this.BuildModel("M_GangInvite");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);
        
        this._model = this.modeler.GetComponent<M_GangInvite>();
        this._model.Viewer = this.viewer.GetComponent<V_GangInvite>();
        this._model.Msger = _inner_msger;
    }
}
