/*
 * Builds and initialises the M_BlackShip model with its view and a child messenger. The model is
 * kept in a field so Destroy can clean it up before the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BlackShip : ControlBase
{
    private M_BlackShip _model;
    public C_BlackShip()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_BlackShip";
        this.viewer = this.BuildView("V_BlackShip", 5);
        this.modeler = this.BuildModel("M_BlackShip");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_BlackShip>();
        this._model.Viewer = this.viewer.GetComponent<V_BlackShip>();
        this._model.Msger = msger;
        // Runs after Viewer and Msger are assigned.
        this._model.Init();
    }

    public override void  Destroy()
    {
        this._model.Destroy();
        base.Destroy();
    }

}
