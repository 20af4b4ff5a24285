/*
 * Wraps one gem slot around a supplied view and builds its model under the given parent. Position,
 * visibility, selection frame and info changes are forwarded to the model component.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 宝石
/// </summary>
public class C_GemItem : ControlBase
{
    public C_GemItem() : base() { }

    M_GemItem _model;
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_GemItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_GemItem");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GemItem>();
        this._model.Viewer = this.viewer.GetComponent<V_GemItem>();
        this._model.Msger = _inner_msger;
    }

    public virtual void SetPosition(Vector3 _pos)
    {
        _model.SetPosition(_pos);
    }
    public virtual void SetActive(bool _active)
    {
        _model.SetActive(_active);
    }
    /// <summary>
    /// The selection frame takes a type selector and an on/off flag, both passed through unchanged.
    /// </summary>
    public virtual void SetSelectFrame(int _type, bool _flag)
    {
        _model.SetSelectFrame(_type, _flag);
    }
    /// <summary>
    /// The flag travels with the data to M_GemItem.SetInfo, which decides what it controls.
    /// </summary>
    public virtual void SetInfo(object _param, bool _flag)
    {
        _model.SetInfo(_param, _flag);
    }

}
