/*
 * Wraps one hero icon around a supplied view and builds its model under the given parent. Icon
 * data is forwarded to the model together with an integer type.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 英雄
/// </summary>
public class C_HeroIconItem : ControlBase
{
    public C_HeroIconItem() : base() { }

    M_HeroIconItem _model;
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_HeroIconItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_HeroIconItem");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_HeroIconItem>();
        this._model.Viewer = this.viewer.GetComponent<V_HeroIconItem>();
        this._model.Msger = _inner_msger;
    }

    /// <summary>
    /// _type is passed unchanged, and M_HeroIconItem decides which display variant it selects.
    /// </summary>
    public virtual void SetHeroIconInfo(object _param, int _type)
    {
        this._model.SetHeroIconInfo(_param, _type);
    }

}
