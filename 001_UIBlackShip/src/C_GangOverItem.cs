/*
 * Wraps one row of the gang gate-battle result list around a supplied view, builds its model under
 * the given parent and initialises it. Result data is forwarded to the model with an index.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 军团城门战胜利界面
/// </summary>
public class C_GangOverItem : ControlBase
{
    public C_GangOverItem() : base() { }

    M_GangOverItem _model;
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_GangOverItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_GangOverItem");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangOverItem>();
        this._model.Viewer = this.viewer.GetComponent<V_GangOverItem>();
        this._model.Msger = _perDefinedMsger;
        // Init follows the Viewer and Msger assignments.
        this._model.Init();
    }

    public virtual void SetOverInfo(object _param, int index)
    {
        this._model.SetOverInfo(_param, index);
    }
}
