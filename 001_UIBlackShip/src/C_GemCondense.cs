/*
 * Builds the gem synthesis screen with the button collider mask and creates a messenger from the
 * optional caller messenger. It then connects the M_GemCondense model to its V_GemCondense view
 * and that messenger.
 */
using UnityEngine;
using System;
[Serializable]
/// <summary>
/// 宝石合成
/// </summary>
public class C_GemCondense : ControlBase
{
    public C_GemCondense() : base() { }

    M_GemCondense _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GemCondense";
        this.viewer = this.BuildView("V_GemCondense", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_GemCondense");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GemCondense>();
        this._model.Viewer = this.viewer.GetComponent<V_GemCondense>();
        this._model.Msger = _inner_msger;
    }
}
