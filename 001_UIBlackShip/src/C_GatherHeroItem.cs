/*
 * Wraps one soul-gathering entry around a supplied view and builds its model under the given
 * parent. Hero icon data, visibility, position and view-parent changes are forwarded to the model.
 */
using UnityEngine;
using System;

/// <summary>
/// 聚魂条目
/// </summary>
[Serializable]
public class C_GatherHeroItem : ControlBase
{
    public C_GatherHeroItem() : base() { }

    M_GatherHeroItem _model;
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_GatherHeroItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_GatherHeroItem");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GatherHeroItem>();
        // The supplied view object must carry a V_HeroIconItem component, the same view type
        // C_HeroIconItem uses.
        this._model.Viewer = this.viewer.GetComponent<V_HeroIconItem>();
        this._model.Msger = _inner_msger;
    }

    public virtual void SetHeroIconInfo(object _param)
    {
        _model.SetHeroIconInfo(_param);
    }

    public virtual void SetActive(bool flag)
    {
        _model.SetActive(flag);
    }

    public virtual void SetPosition(Vector3 _pos)
    {
        _model.SetPosition(_pos);
    }

    /// <summary>
    /// Hands the new parent to the model, which decides how the view is re-parented.
    /// </summary>
    public virtual void SetParentView(Transform _parentView)
    {
        _model.SetParentView(_parentView);
    }

}
