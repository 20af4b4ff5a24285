/*
 * Builds the group purchase view with the top collider mask and wires its model to the view and a
 * messenger built from the optional caller messenger. Destroy only defers to ControlBase.Destroy.
 */
using UnityEngine;
using System;


[Serializable]
public class C_Grouppurchase : ControlBase
{

    public C_Grouppurchase() : base()
    {
    }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_Grouppurchase";
        this.viewer = this.BuildView("V_Grouppurchase", FingerphysicColliderMask.top);
        this.modeler = this.BuildModel("M_Grouppurchase");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_Grouppurchase>();
        this._model.Viewer = this.viewer.GetComponent<V_Grouppurchase>();
        this._model.Msger = _inner_msger;

    }

    M_Grouppurchase _model;
    public override void Destroy()
    {
        base.Destroy();
    }
}
