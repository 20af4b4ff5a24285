/*
 * Wraps one player row of a gang battle list around a supplied view and builds its model under the
 * given parent. SetPlayerInfo forwards data and an index to the model, and SetItemPosition moves
 * the view directly.
 */
using UnityEngine;
using System;


[Serializable]
public class C_GangFightItem : ControlBase
{
    public C_GangFightItem() : base() { }

    M_GangFightItem _model;
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_GangFightItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_GangFightItem");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangFightItem>();
        this._model.Viewer = this.viewer.GetComponent<V_GangFightItem>();
    }

    public virtual void SetPlayerInfo(object _param, int index)
    {
        this._model.SetPlayerInfo(_param, index);
    }
    /// <summary>
    /// Sets the view's localPosition, relative to its parent transform, not the model's transform.
    /// </summary>
    public virtual void SetItemPosition(Vector3 _pos)
    {
        viewer.transform.localPosition = _pos;
    }

}
