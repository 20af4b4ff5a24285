/*
 * Creates the inheritance confirmation popup from V_FruitInheritConfirmTips and
 * M_FruitInheritConfirmTips with the popup collider mask. It stores the model so Destroy can call
 * the model's own Destroy before ControlBase.Destroy.
 */
using UnityEngine;
using System;

[Serializable]
///果树传承确认提示
public class C_FruitInheritConfirmTips : ControlBase
{
    public C_FruitInheritConfirmTips() : base()
    {

    }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        name = "M_FruitInheritConfirmTips";
        this.viewer = this.BuildView("V_FruitInheritConfirmTips", FingerphysicColliderMask.popup);
        this.modeler = this.BuildModel("M_FruitInheritConfirmTips");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        _model = this.modeler.GetComponent<M_FruitInheritConfirmTips>();
        _model.Viewer = this.viewer.GetComponent<V_FruitInheritConfirmTips>();
        _model.Msger = _inner_msger;
    }

    M_FruitInheritConfirmTips _model;
    public override void Destroy()
    {
        // Model cleanup runs before base.Destroy; calling Destroy without a prior Build throws,
        // since _model is only set there.
        _model.Destroy();
        base.Destroy();
    }

}
