/*
 * Wraps one fruit-tree list entry around a caller-supplied view, building only the model and
 * messenger. It then exposes setters and getters that all delegate to the stored model component.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 果树条目
/// </summary>
public class C_FruitItem : ControlBase
{
    public C_FruitItem() : base()
    {
    }
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        name = "M_FruitItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_FruitItem");
        this.modeler.transform.parent = _parentObj;

        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        _model = this.modeler.GetComponent<M_FruitItem>();
        _model.Viewer = this.viewer.GetComponent<V_FruitItem>();
        _model.Msger = _inner_msger;
    }

    /// <summary>
    /// Set in Build; every accessor below dereferences it, so Build must run before any of them.
    /// </summary>
    M_FruitItem _model;
    public virtual void SetPosition(Vector3 _pos) { _model.SetPosition(_pos); }
    public virtual void SetActive(bool _active) { _model.SetActive(_active); }
    public virtual void SetSelectFrame(bool _flag) { _model.SetSelectFrame(_flag); }
    public virtual void SetInfo(object _param) { _model.SetInfo(_param); }
    /// <summary>
    /// The two state getters and GetFruitName return whatever the model computes; nothing is cached
    /// here.
    /// </summary>
    public virtual int GetActiveState() { return _model.GetActiveState(); }
    public virtual int GetInactiveState() { return _model.GetInactiveState(); }
    public virtual string GetFruitName() { return _model.GetFruitName(); }
    public virtual void SetLevel(int _level) { _model.SetLevel(_level); }

}
