/*
 * Builds one arena report entry from a data object. The view goes under a given parent at a local
 * position, the model goes under another parent, and the data goes to the model's Init.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class C_ArenaReportItem : ControlBase
{
    public C_ArenaReportItem()
    {
    }

    /// <summary>
    /// Unlike C_ArenaItem.Build, this list takes the model parent before the view parent, so
    /// callers must pass them in this order.
    /// </summary>
    public virtual void  Build(NotificationCenter _perDefinedMsger, UnityEngine.Transform _modelParent, UnityEngine.Transform _viewParent, UnityEngine.Vector3 _pos, DynamicObject _data)
    {
        this.name = "M_ArenaReportItem";
        this.viewer = this.BuildView("V_ArenaReportItem", 5);
        this.viewer.transform.parent = _viewParent;
        // Set after parenting, so the position is local to _viewParent.
        this.viewer.transform.localPosition = _pos;
        this.modeler = this.BuildModel("M_ArenaReportItem");
        this.modeler.transform.parent = _modelParent;
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_ArenaReportItem model = this.modeler.GetComponent<M_ArenaReportItem>();
        model.Viewer = this.viewer.GetComponent<V_ArenaReportItem>();
        model.Msger = msger;
        model.Init(_data);
    }

}
