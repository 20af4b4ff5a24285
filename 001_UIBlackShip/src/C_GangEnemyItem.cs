/*
 * Wraps one gang enemy row around a supplied view, builds its model under the given parent and
 * initialises it. Enemy data, paired with a row index, and a button state are forwarded to the
 * model.
 */
using UnityEngine;
using System;
[Serializable]
/// <summary>
/// 军团敌人
/// </summary>
public class C_GangEnemyItem : ControlBase
{
    public C_GangEnemyItem() : base() { }

    M_GangEnemyItem _model;
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        this.name = "M_GangEnemyItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_GangEnemyItem");
        this.modeler.transform.parent = _parentObj;
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangEnemyItem>();
        this._model.Viewer = this.viewer.GetComponent<V_GangEnemyItem>();
        this._model.Msger = _perDefinedMsger;
        // Init is called once Viewer and Msger are assigned.
        this._model.Init();
    }

    public virtual void SetEnemyInfo(object _param, int index)
    {
        this._model.SetEnemyInfo(_param, index);
    }
    public virtual void SetButtonState(bool state)
    {
        this._model.SetButtonState(state);
    }

}
