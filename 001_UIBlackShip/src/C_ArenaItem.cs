/*
 * Builds one arena entry. The view goes under a caller-given parent at a local position, the model
 * goes under a second parent, and the entry's data goes to the model's Init.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class C_ArenaItem : ControlBase
{
    public C_ArenaItem()
    {
    }

    public virtual void  Build(NotificationCenter _perDefinedMsger, UnityEngine.Transform _viewParent, UnityEngine.Transform _modelParent, UnityEngine.Vector3 _pos, DynamicObject _data)
    {
        this.name = "M_ArenaItem";
        this.viewer = this.BuildView("V_ArenaItem", 5);
        // The parent is set before localPosition, so _pos is measured from _viewParent rather than
        // from the world origin.
        this.viewer.transform.parent = _viewParent;
        this.viewer.transform.localPosition = _pos;
        this.modeler = this.BuildModel("M_ArenaItem");
        this.modeler.transform.parent = _modelParent;
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_ArenaItem model = this.modeler.GetComponent<M_ArenaItem>();
        model.Viewer = this.viewer.GetComponent<V_ArenaItem>();
        model.Msger = msger;
        model.Init(_data);
    }

}
