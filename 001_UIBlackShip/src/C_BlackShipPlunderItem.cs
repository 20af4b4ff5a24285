/*
 * Builds one plunder entry from loosely typed arguments. Each parent is coerced to a Transform
 * when needed, the view is positioned under its parent, and the model is initialised with the data
 * object.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class C_BlackShipPlunderItem : ControlBase
{
    public C_BlackShipPlunderItem()
    {
    }

    public virtual void  Build(NotificationCenter _perDefinedMsger, System.Object _modelParent, System.Object _viewParent, System.Object _viewPos, DynamicObject _data)
    {
        this.name = "M_BlackShipPlunderItem";
        this.viewer = this.BuildView("V_BlackShipPlunderItem", 5);
        UnityEngine.Transform viewTransform = this.viewer.transform;
        System.Object viewParent = _viewParent;
        // A Transform is used as is. Anything else goes through the Boo runtime's coercion first,
        // and the cast below needs that result to be a Transform.
        if (!(_viewParent is UnityEngine.Transform))
        {
            viewParent = Boo.Lang.Runtime.RuntimeServices.Coerce(viewParent, typeof(UnityEngine.Transform));
        }

        viewTransform.parent = (UnityEngine.Transform)viewParent;
        this.modeler = this.BuildModel("M_BlackShipPlunderItem");
        UnityEngine.Transform modelTransform = this.modeler.transform;
        System.Object modelParent = _modelParent;
        if (!(_modelParent is UnityEngine.Transform))
        {
            modelParent = Boo.Lang.Runtime.RuntimeServices.Coerce(modelParent, typeof(UnityEngine.Transform));
        }

        modelTransform.parent = (UnityEngine.Transform)modelParent;
        // _viewPos must be a boxed Vector3, because this unboxing cast performs no conversion. It
        // runs after parenting, so the position is local to the view parent.
        this.viewer.transform.localPosition = (UnityEngine.Vector3)_viewPos;
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_BlackShipPlunderItem model = this.modeler.GetComponent<M_BlackShipPlunderItem>();
        model.Viewer = this.viewer.GetComponent<V_BlackShipPlunderItem>();
        model.Msger = msger;
        model.Init(_data);
    }

}
