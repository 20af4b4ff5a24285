/*
 * Builds a text tip view with the tooltip collider mask and stores its model. Tip text, selection
 * visibility and font size go to the model, and the view can be moved along z.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 文字提醒
/// </summary>
public class C_GoldTips : ControlBase
{
    public C_GoldTips() : base() { }

    M_GoldTips _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GoldTips";
        this.viewer = this.BuildView("V_GoldTips", FingerphysicColliderMask.tooltip);
        this.modeler = this.BuildModel("M_GoldTips");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GoldTips>();
        this._model.Viewer = this.viewer.GetComponent<V_GoldTips>();
        this._model.Msger = _inner_msger;

    }
    public virtual void SetTips(string tips)
    {
        this._model.SetTips(tips);
    }
    public virtual void SetSelectActive(bool _active)
    {
        this._model.SetSelectActive(_active);
    }

    public virtual void SetTipsFontsSize(int _size)
    {
        this._model.SetTipsFontsSize(_size);
    }
    
    public virtual void SetViewPositionZ(int _z)
    {
        // Reads the local position, changes only z and writes the whole vector back, because a
        // Vector3 read from a property is a copy. For example, (10, 20, 0) with _z 5 becomes (10,
        // 20, 5).
        Vector3 pos = viewer.transform.localPosition;
        pos.z = _z;
        viewer.transform.localPosition = pos;

    }
}
