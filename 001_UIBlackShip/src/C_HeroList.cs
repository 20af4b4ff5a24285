/*
 * Wraps one cell of a hero list around a supplied view and builds its M_HeroList model under the
 * given parent. Cell data is forwarded with the current page and an index, and the view is
 * positioned directly.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 英雄列表每个单元
/// </summary>
public class C_HeroList : ControlBase
{
    public C_HeroList() : base() { }

    M_HeroList _model;

    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_lianmeng_Tollgate_stage";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_HeroList");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_HeroList>();
        this._model.Viewer = this.viewer.GetComponent<V_HeroList>();
        this._model.Msger = _inner_msger;
    }

    public virtual void SetInfo(object _param, int curpage, int i)
    {
        this._model.SetInfo(_param, curpage, i);
    }
    /// <summary>
    /// Sets the view's localPosition, so _pos is relative to the view's parent transform.
    /// </summary>
    public virtual void SetPosition(Vector3 _pos)
    {
        viewer.transform.localPosition = _pos;
    }

}
