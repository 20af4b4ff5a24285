/*
 * Attaches a new model to a view supplied by the caller instead of building one, and parents the
 * model under a given transform. Callers can then forward info to the model or move the view.
 */
using UnityEngine;

[System.Serializable]
public class C_ban_black : ControlBase
{
    private M_ban_black _model;

    public C_ban_black()
    {
    }

    public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _viewer, Transform _parentObj)
    {
        name = "M_ban_black";
        viewer = _viewer;
        modeler = BuildModel("M_ban_black");

        modeler.transform.parent = _parentObj;

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        _model = modeler.GetComponent<M_ban_black>();
        _model.Viewer = viewer.GetComponent<V_ban_black>();
        _model.Msger = msger;
    }

    public virtual void SetInfo(object _param)
    {
        _model.SetInfo(_param);
    }

    public virtual void SetPosition(Vector3 _pos)
    {
        // The position is local, so it is relative to the parent of the supplied view.
        viewer.transform.localPosition = _pos;
    }
}
