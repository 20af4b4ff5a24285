/*
 * Wraps one gang application row around a caller-supplied view and builds the model under the
 * given parent. SetInfo forwards data to the model, while SetPosition moves the view itself.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 军团申请
/// </summary>
public class C_GangAskItem : ControlBase
{
    public C_GangAskItem() : base() { }

    M_GangAskItem _model;
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_GangAskItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_GangAskItem");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangAskItem>();
        this._model.Viewer = this.viewer.GetComponent<V_GangAskItem>();
        this._model.Msger = _inner_msger;
    }

    public virtual void SetInfo(object _param)
    {
        this._model.SetInfo(_param);
    }

    /// <summary>
    /// Sets localPosition on the view transform, so _pos is relative to the view's parent, not
    /// world space.
    /// </summary>
    public virtual void SetPosition(Vector3 _pos)
    {
        viewer.transform.localPosition = _pos;
    }
}
