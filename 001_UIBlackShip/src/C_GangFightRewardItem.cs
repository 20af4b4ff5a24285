/*
 * Wraps one gang battle reward row around a supplied view, builds its model under the given parent
 * and initialises it. Reward data is forwarded to the model together with an index.
 */
using UnityEngine;
using System;
[Serializable]
/// <summary>
/// 军团收益
/// </summary>
public class C_GangFightRewardItem : ControlBase
{
    public C_GangFightRewardItem() : base() { }

    M_GangFightRewardItem _model;
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_GangFightRewardItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_GangFightRewardItem");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_GangFightRewardItem>();
        this._model.Viewer = this.viewer.GetComponent<V_GangFightRewardItem>();
        this._model.Msger = _perDefinedMsger;
        // Init runs only after the model has its view and messenger assigned.
        this._model.Init();
    }

    /// <summary>
    /// The index is passed through unchanged; its meaning is set by M_GangFightRewardItem.
    /// </summary>
    public virtual void SetRewardInfo(object _param, int index)
    {
        this._model.SetRewardInfo(_param, index);
    }

}
