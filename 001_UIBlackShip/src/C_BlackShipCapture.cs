/*
 * Builds and initialises the M_BlackShipCapture model with its view and a child messenger. Destroy
 * calls the model's Destroy and then the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BlackShipCapture : ControlBase
{
    private M_BlackShipCapture _model;
    public C_BlackShipCapture()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_BlackShipCapture";
        this.viewer = this.BuildView("V_BlackShipCapture", 5);
        this.modeler = this.BuildModel("M_BlackShipCapture");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_BlackShipCapture>();
        this._model.Viewer = this.viewer.GetComponent<V_BlackShipCapture>();
        this._model.Msger = msger;
        // Viewer and Msger are set first, so Init can rely on them.
        this._model.Init();
    }

    public override void  Destroy()
    {
        this._model.Destroy();
        base.Destroy();
    }

}
