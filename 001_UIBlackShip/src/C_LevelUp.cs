/*
 * Builds the level-up view with the blocker collider mask and exposes its model publicly through
 * _model. SetInfo forwards a haxe.lang DynamicObject to the model.
 */
using UnityEngine;
using System;
using haxe.lang;

[Serializable]

public class C_LevelUp : ControlBase
{

    public M_LevelUp _model;

    public C_LevelUp() : base()
    {
    }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_LevelUp";
        this.viewer = this.BuildView("V_LevelUp", FingerphysicColliderMask.blocker);
        this.modeler = this.BuildModel("M_LevelUp");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);


        this._model = this.modeler.GetComponent<M_LevelUp>();
        this._model.Viewer = this.viewer.GetComponent<V_LevelUp>();
        this._model.Msger = _inner_msger;

    }

    /// <summary>
    /// Requires Build first, since _model is only assigned there.
    /// </summary>
    public virtual void SetInfo(DynamicObject _info) { _model.SetInfo(_info); }
}
