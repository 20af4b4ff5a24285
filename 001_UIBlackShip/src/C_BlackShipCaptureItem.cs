/*
 * Builds one capture entry. The view is placed under a given parent at a local position, the model
 * is placed under a second parent, and the model is initialised with the supplied data object.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class C_BlackShipCaptureItem : ControlBase
{
    public C_BlackShipCaptureItem()
    {
    }

    public virtual void  Build(NotificationCenter _perDefinedMsger, UnityEngine.Transform _viewParent, UnityEngine.Transform _modelParent, UnityEngine.Vector3 _pos, DynamicObject _data)
    {
        this.name = "M_BlackShipCaptureItem";
        this.viewer = this.BuildView("V_BlackShipCaptureItem", 5);
        // Parenting happens before localPosition, so _pos is relative to _viewParent.
        this.viewer.transform.parent = _viewParent;
        this.viewer.transform.localPosition = _pos;
        this.modeler = this.BuildModel("M_BlackShipCaptureItem");
        this.modeler.transform.parent = _modelParent;
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_BlackShipCaptureItem model = this.modeler.GetComponent<M_BlackShipCaptureItem>();
        model.Viewer = this.viewer.GetComponent<V_BlackShipCaptureItem>();
        model.Msger = msger;
        model.Init(_data);
    }

}
