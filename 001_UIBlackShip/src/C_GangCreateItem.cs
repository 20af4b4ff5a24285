/*
 * Wraps one selectable gang-creation entry around a supplied view and builds its model under the
 * given parent. It forwards info and an on/off status to the model component.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 创建军团
/// </summary>
public class C_GangCreateItem : ControlBase
{
    public C_GangCreateItem() : base() { }

    M_GangCreateItem _model;
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_GangCreateItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_GangCreateItem");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangCreateItem>();
        this._model.Viewer = this.viewer.GetComponent<V_GangCreateItem>();
        this._model.Msger = _inner_msger;
    }
    public virtual void SetInfo(object _param)
    {
        this._model.SetInfo(_param);
    }
    /// <summary>
    /// Passes the flag straight to M_GangCreateItem.SetStatus, which decides what true or false
    /// shows.
    /// </summary>
    public virtual void SetStatus(bool _status)
    {
        this._model.SetStatus(_status);
    }
}
