/*
 * Builds the V_FruitInherit popup with the popup collider mask and keeps its model component in
 * _model. On Destroy the model tears itself down before the base class destroys the pair.
 */
using UnityEngine;
using System;



[Serializable]
///果树传承
public class C_FruitInherit : ControlBase
{
    public C_FruitInherit() : base()
    {
    }
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        name = "M_FruitInherit";
        this.viewer = this.BuildView("V_FruitInherit", FingerphysicColliderMask.popup);
        this.modeler = this.BuildModel("M_FruitInherit");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        _model = this.modeler.GetComponent<M_FruitInherit>();
        _model.Viewer = this.viewer.GetComponent<V_FruitInherit>();
        _model.Msger = _inner_msger;
    }

    M_FruitInherit _model;
    public override void Destroy()
    {
        // Destroy depends on Build having set _model first.
        _model.Destroy();
        base.Destroy();
    }


}
