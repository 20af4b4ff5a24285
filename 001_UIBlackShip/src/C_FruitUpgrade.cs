/*
 * Builds the fruit upgrade popup with the popup collider mask and wires the model to the view and
 * messenger. On Destroy it calls the model's Destroy before the base cleanup.
 */
using UnityEngine;
using System;



[Serializable]
///果树升级
public class C_FruitUpgrade : ControlBase
{
    public C_FruitUpgrade() : base()
    {
    }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        name = "M_FruitUpgrade";
        this.viewer = this.BuildView("V_FruitUpgrade", FingerphysicColliderMask.popup);
        this.modeler = this.BuildModel("M_FruitUpgrade");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        _model = this.modeler.GetComponent<M_FruitUpgrade>();
        _model.Viewer = this.viewer.GetComponent<V_FruitUpgrade>();
        _model.Msger = _inner_msger;
    }

    M_FruitUpgrade _model;
    public override void Destroy()
    {
        // Requires a prior Build, since _model is only assigned there.
        _model.Destroy();
        base.Destroy();
    }


}
