/*
 * Attaches an M_BagGoodItem model to a view object the caller already holds. Build creates only
 * the model, parents it and wires the view and messenger. The other methods forward position,
 * info, active state, selection frame and parent view to the model.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BagGoodItem : ControlBase
{
    private M_BagGoodItem _model;
    public C_BagGoodItem()
    {
    }

    public virtual void  Build(NotificationCenter _perDefinedMsger, UnityEngine.GameObject _viewer, UnityEngine.Transform _parentObj)
    {
        name = "M_BagGoodItem";
        // The view is supplied, not built. It must carry a V_BagGoodItem component, or
        // GetComponent leaves the model's Viewer null.
        viewer = _viewer;
        modeler = this.BuildModel("M_BagGoodItem");
        // The model object goes under the given parent, and the view is left where it is.
        modeler.transform.parent = _parentObj;
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_BagGoodItem>();
        this._model.Viewer = this.viewer.GetComponent<V_BagGoodItem>();
        this._model.Msger = msger;
    }

    public virtual void  SetPosition(UnityEngine.Vector3 _pos)
    {
        this._model.SetPosition(_pos);
    }

    public virtual void  SetInfo(object _param, bool _flag)
    {
        this._model.SetInfo(_param, _flag);
    }

    public virtual void  SetActive(bool _active)
    {
        this._model.SetActive(_active);
    }

    public virtual void  SetSelectFrame(int _type, bool _flag)
    {
        this._model.SetSelectFrame(_type, _flag);
    }

    public virtual void  SetParentView(UnityEngine.Transform _parentView)
    {
        this._model.SetParentView(_parentView);
    }

}
