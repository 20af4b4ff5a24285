/*
 * Pairs a new model with a view object passed in by the caller and places the model under the
 * given parent transform. Callers can then forward info to the model or move the view.
 */
using UnityEngine;

[System.Serializable]
public class C_lianmeng_Tollgate_stage : ControlBase
{
    private M_lianmeng_Tollgate_stage _model;

    public C_lianmeng_Tollgate_stage()
    {
    }

    public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _viewer, Transform _parentObj)
    {
        name = "M_lianmeng_Tollgate_stage";
        viewer = _viewer;
        modeler = BuildModel("M_lianmeng_Tollgate_stage");

        modeler.transform.parent = _parentObj;

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        _model = modeler.GetComponent<M_lianmeng_Tollgate_stage>();
        _model.Viewer = viewer.GetComponent<V_lianmeng_Tollgate_stage>();
        _model.Msger = msger;
    }

    public virtual void SetInfo(object _param)
    {
        _model.SetInfo(_param);
    }

    /// <summary>
    /// Sets the supplied view's local position, not the model's.
    /// </summary>
    public virtual void SetPosition(Vector3 _pos)
    {
        viewer.transform.localPosition = _pos;
    }
}
