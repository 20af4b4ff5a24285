/*
 * Builds the M_BlackShipMyCapture model under caller-given view and model parents and initialises
 * it with a data object. Destroy runs the model's cleanup before the base teardown.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class C_BlackShipMyCapture : ControlBase
{
    private M_BlackShipMyCapture _model;
    public C_BlackShipMyCapture()
    {
    }

    public virtual void  Build(NotificationCenter _perDefinedMsger, UnityEngine.Transform _viewParent, UnityEngine.Transform _modelParent, DynamicObject _data)
    {
        this.name = "M_BlackShipMyCapture";
        this.viewer = this.BuildView("V_BlackShipMyCapture", 5);
        // Only the parent is set; unlike the item builders, no local position is applied to the
        // view here.
        this.viewer.transform.parent = _viewParent;
        this.modeler = this.BuildModel("M_BlackShipMyCapture");
        this.modeler.transform.parent = _modelParent;
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_BlackShipMyCapture>();
        this._model.Viewer = this.viewer.GetComponent<V_BlackShipMyCapture>();
        this._model.Msger = msger;
        // Runs after Viewer and Msger are set, with the caller's data.
        this._model.Init(_data);
    }

    public override void  Destroy()
    {
        this._model.Destroy();
        base.Destroy();
    }

}
